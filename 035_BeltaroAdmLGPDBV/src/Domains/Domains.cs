/*
 * Fixed lookup domains, each a class of string codes such as "1" and "2" with a display text and
 * an identifier-style name. Every class exposes three views of the same codes that have to stay in
 * step. GetValues maps code to display text, built once and cached under a per-class lock.
 * GetNames builds a fresh code-to-name map on every call. One static DomainKeyPair property per
 * code returns a backing field whose FunctionalPoint attribute repeats its Value and DisplayName.
 * Adding or changing a code therefore means editing the GetValues map, the GetNames map, the
 * attribute text and the backing field together.
 */
using Beltaro.Tools;
using System.Collections.Generic;

namespace Beltaro.Adm.LGPD.BV.Domains
{
	/// <summary>
	/// Codes 1 and 2 are shared with TipoCampo, but here the display text of code 1 is upper-case
	/// "CPF" while TipoCampo shows "Cpf".
	/// </summary>
	public class LX_TIPO_DADO_RECEBIDO
	{
		/// <summary>
		/// Builds the code-to-display-text map on the first call and hands that same instance to
		/// every later caller, so a caller that adds or removes an entry changes what all other
		/// callers see.
		/// </summary>
		public static Dictionary<string, string> GetValues() 
		{
			// The lock keeps two concurrent first calls from each building and assigning their own
			// dictionary.
			lock (domainValuesLock)
			{
			if (domainValues == null)
			{
				domainValues = new Dictionary<string, string>{
				{"1","CPF"},
				{"2","Email"}
				};
			}
			}
			return domainValues;
		}
		
		/// <summary>
		/// Unlike GetValues, returns a new dictionary on each call, so changes made by one caller
		/// stay private to it.
		/// </summary>
		public static Dictionary<string, string> GetNames() 
		{
			Dictionary<string, string> domainNames = new Dictionary<string, string>{
				{"1","Cpf"},
				{"2","Email"}
				};
			return domainNames;
		}
		
		/// <summary>
		/// The attribute text restates the Value and DisplayName of the backing field below; both
		/// have to change together.
		/// </summary>
		[FunctionalPoint("Value[1];DisplayName[CPF]")]
		public static DomainKeyPair Cpf
		{
			get { return _Cpf; }
		}
		[FunctionalPoint("Value[2];DisplayName[Email]")]
		public static DomainKeyPair Email
		{
			get { return _Email; }
		}
		/// <summary>
		/// Null until the first GetValues call fills it.
		/// </summary>
		private static Dictionary<string, string> domainValues;
		private static readonly object domainValuesLock = new object();
		
	#region Private fields
		
		/// <summary>
		/// Its Value has to match the key used for the same entry in GetValues and GetNames, or
		/// lookups by this pair's Value will miss.
		/// </summary>
		private static DomainKeyPair _Cpf = new DomainKeyPair{Value="1", DisplayName="CPF"};
		private static DomainKeyPair _Email = new DomainKeyPair{Value="2", DisplayName="Email"};
		
	#endregion

	}
	
	
	/// <summary>
	/// Request scope codes, 1 Parcial and 2 Total; here display text and name are identical, so
	/// GetValues and GetNames return equal contents.
	/// </summary>
	public class LX_TIPO_SOLICITACAO
	{
		public static Dictionary<string, string> GetValues() 
		{
			lock (domainValuesLock)
			{
			if (domainValues == null)
			{
				domainValues = new Dictionary<string, string>{
				{"1","Parcial"},
				{"2","Total"}
				};
			}
			}
			return domainValues;
		}
		
		public static Dictionary<string, string> GetNames() 
		{
			Dictionary<string, string> domainNames = new Dictionary<string, string>{
				{"1","Parcial"},
				{"2","Total"}
				};
			return domainNames;
		}
		
		[FunctionalPoint("Value[1];DisplayName[Parcial]")]
		public static DomainKeyPair Parcial
		{
			get { return _Parcial; }
		}
		[FunctionalPoint("Value[2];DisplayName[Total]")]
		public static DomainKeyPair Total
		{
			get { return _Total; }
		}
		private static Dictionary<string, string> domainValues;
		private static readonly object domainValuesLock = new object();
		
	#region Private fields
		
		private static DomainKeyPair _Parcial = new DomainKeyPair{Value="1", DisplayName="Parcial"};
		private static DomainKeyPair _Total = new DomainKeyPair{Value="2", DisplayName="Total"};
		
	#endregion

	}
	
	
	/// <summary>
	/// Request status codes 1 to 4, listed by display text rather than by code; lookups go by key,
	/// so that order does not affect them. Example: GetValues()["2"] gives "Aguardando
	/// Temporalidade", GetNames()["2"] gives "AguardandoTemporalidade", and the property of that
	/// name holds Value "2".
	/// </summary>
	public class LX_STATUS_SOLICITACAO
	{
		public static Dictionary<string, string> GetValues() 
		{
			lock (domainValuesLock)
			{
			if (domainValues == null)
			{
				domainValues = new Dictionary<string, string>{
				{"2","Aguardando Temporalidade"},
				{"4","Erro"},
				{"3","Finalizado"},
				{"1","Não Iniciado"}
				};
			}
			}
			return domainValues;
		}
		
		/// <summary>
		/// Names drop the spaces and the accent of the display text, so each matches a property
		/// name below.
		/// </summary>
		public static Dictionary<string, string> GetNames() 
		{
			Dictionary<string, string> domainNames = new Dictionary<string, string>{
				{"2","AguardandoTemporalidade"},
				{"4","Erro"},
				{"3","Finalizado"},
				{"1","NaoIniciado"}
				};
			return domainNames;
		}
		
		[FunctionalPoint("Value[2];DisplayName[Aguardando Temporalidade]")]
		public static DomainKeyPair AguardandoTemporalidade
		{
			get { return _AguardandoTemporalidade; }
		}
		[FunctionalPoint("Value[4];DisplayName[Erro]")]
		public static DomainKeyPair Erro
		{
			get { return _Erro; }
		}
		[FunctionalPoint("Value[3];DisplayName[Finalizado]")]
		public static DomainKeyPair Finalizado
		{
			get { return _Finalizado; }
		}
		[FunctionalPoint("Value[1];DisplayName[Não Iniciado]")]
		public static DomainKeyPair NaoIniciado
		{
			get { return _NaoIniciado; }
		}
		private static Dictionary<string, string> domainValues;
		private static readonly object domainValuesLock = new object();
		
	#region Private fields
		
		private static DomainKeyPair _AguardandoTemporalidade = new DomainKeyPair{Value="2", DisplayName="Aguardando Temporalidade"};
		private static DomainKeyPair _Erro = new DomainKeyPair{Value="4", DisplayName="Erro"};
		private static DomainKeyPair _Finalizado = new DomainKeyPair{Value="3", DisplayName="Finalizado"};
		/// <summary>
		/// Display text keeps the accented "Não Iniciado", while GetNames returns "NaoIniciado" for
		/// the same code.
		/// </summary>
		private static DomainKeyPair _NaoIniciado = new DomainKeyPair{Value="1", DisplayName="Não Iniciado"};
		
	#endregion

	}
	
	
	/// <summary>
	/// Same codes as LX_STATUS_SOLICITACAO except 2, which has no entry here: GetValues()["2"]
	/// throws KeyNotFoundException, so mapping a request status of 2 through this class needs
	/// TryGetValue or ContainsKey.
	/// </summary>
	public class LX_STATUS_TEMPORALIDADE
	{
		public static Dictionary<string, string> GetValues() 
		{
			lock (domainValuesLock)
			{
			if (domainValues == null)
			{
				domainValues = new Dictionary<string, string>{
				{"4","Erro"},
				{"3","Finalizado"},
				{"1","Não Iniciado"}
				};
			}
			}
			return domainValues;
		}
		
		public static Dictionary<string, string> GetNames() 
		{
			Dictionary<string, string> domainNames = new Dictionary<string, string>{
				{"4","Erro"},
				{"3","Finalizado"},
				{"1","NaoIniciado"}
				};
			return domainNames;
		}
		
		[FunctionalPoint("Value[4];DisplayName[Erro]")]
		public static DomainKeyPair Erro
		{
			get { return _Erro; }
		}
		[FunctionalPoint("Value[3];DisplayName[Finalizado]")]
		public static DomainKeyPair Finalizado
		{
			get { return _Finalizado; }
		}
		[FunctionalPoint("Value[1];DisplayName[Não Iniciado]")]
		public static DomainKeyPair NaoIniciado
		{
			get { return _NaoIniciado; }
		}
		private static Dictionary<string, string> domainValues;
		private static readonly object domainValuesLock = new object();
		
	#region Private fields
		
		private static DomainKeyPair _Erro = new DomainKeyPair{Value="4", DisplayName="Erro"};
		private static DomainKeyPair _Finalizado = new DomainKeyPair{Value="3", DisplayName="Finalizado"};
		private static DomainKeyPair _NaoIniciado = new DomainKeyPair{Value="1", DisplayName="Não Iniciado"};
		
	#endregion

	}
	
	
	/// <summary>
	/// Seven action modes with codes 1 to 7, listed by display text rather than by code. Two
	/// display texts carry spaces, "Criar Sequencial Unico" and "Espaco em Branco", which GetNames
	/// removes.
	/// </summary>
	public class LX_MODO_ACAO
	{
		public static Dictionary<string, string> GetValues() 
		{
			lock (domainValuesLock)
			{
			if (domainValues == null)
			{
				domainValues = new Dictionary<string, string>{
				{"2","Anonimizar"},
				{"5","Criar Sequencial Unico"},
				{"6","Customizado"},
				{"4","Espaco em Branco"},
				{"7","Fixo"},
				{"1","Nulo"},
				{"3","Randomizar"}
				};
			}
			}
			return domainValues;
		}
		
		public static Dictionary<string, string> GetNames() 
		{
			Dictionary<string, string> domainNames = new Dictionary<string, string>{
				{"2","Anonimizar"},
				{"5","CriarSequencialUnico"},
				{"6","Customizado"},
				{"4","EspacoEmBranco"},
				{"7","Fixo"},
				{"1","Nulo"},
				{"3","Randomizar"}
				};
			return domainNames;
		}
		
		[FunctionalPoint("Value[2];DisplayName[Anonimizar]")]
		public static DomainKeyPair Anonimizar
		{
			get { return _Anonimizar; }
		}
		[FunctionalPoint("Value[5];DisplayName[Criar Sequencial Unico]")]
		public static DomainKeyPair CriarSequencialUnico
		{
			get { return _CriarSequencialUnico; }
		}
		[FunctionalPoint("Value[6];DisplayName[Customizado]")]
		public static DomainKeyPair Customizado
		{
			get { return _Customizado; }
		}
		[FunctionalPoint("Value[4];DisplayName[Espaco em Branco]")]
		public static DomainKeyPair EspacoEmBranco
		{
			get { return _EspacoEmBranco; }
		}
		[FunctionalPoint("Value[7];DisplayName[Fixo]")]
		public static DomainKeyPair Fixo
		{
			get { return _Fixo; }
		}
		[FunctionalPoint("Value[1];DisplayName[Nulo]")]
		public static DomainKeyPair Nulo
		{
			get { return _Nulo; }
		}
		[FunctionalPoint("Value[3];DisplayName[Randomizar]")]
		public static DomainKeyPair Randomizar
		{
			get { return _Randomizar; }
		}
		private static Dictionary<string, string> domainValues;
		private static readonly object domainValuesLock = new object();
		
	#region Private fields
		
		private static DomainKeyPair _Anonimizar = new DomainKeyPair{Value="2", DisplayName="Anonimizar"};
		private static DomainKeyPair _CriarSequencialUnico = new DomainKeyPair{Value="5", DisplayName="Criar Sequencial Unico"};
		private static DomainKeyPair _Customizado = new DomainKeyPair{Value="6", DisplayName="Customizado"};
		private static DomainKeyPair _EspacoEmBranco = new DomainKeyPair{Value="4", DisplayName="Espaco em Branco"};
		private static DomainKeyPair _Fixo = new DomainKeyPair{Value="7", DisplayName="Fixo"};
		private static DomainKeyPair _Nulo = new DomainKeyPair{Value="1", DisplayName="Nulo"};
		private static DomainKeyPair _Randomizar = new DomainKeyPair{Value="3", DisplayName="Randomizar"};
		
	#endregion

	}
	
	
	/// <summary>
	/// Two codes, 1 Anonimizar and 2 Excluir. Anonimizar is code 1 here but code 2 in LX_MODO_ACAO,
	/// so a code only has meaning together with its class.
	/// </summary>
	public class LX_TIPO
	{
		public static Dictionary<string, string> GetValues() 
		{
			lock (domainValuesLock)
			{
			if (domainValues == null)
			{
				domainValues = new Dictionary<string, string>{
				{"1","Anonimizar"},
				{"2","Excluir"}
				};
			}
			}
			return domainValues;
		}
		
		public static Dictionary<string, string> GetNames() 
		{
			Dictionary<string, string> domainNames = new Dictionary<string, string>{
				{"1","Anonimizar"},
				{"2","Excluir"}
				};
			return domainNames;
		}
		
		[FunctionalPoint("Value[1];DisplayName[Anonimizar]")]
		public static DomainKeyPair Anonimizar
		{
			get { return _Anonimizar; }
		}
		[FunctionalPoint("Value[2];DisplayName[Excluir]")]
		public static DomainKeyPair Excluir
		{
			get { return _Excluir; }
		}
		private static Dictionary<string, string> domainValues;
		private static readonly object domainValuesLock = new object();
		
	#region Private fields
		
		private static DomainKeyPair _Anonimizar = new DomainKeyPair{Value="1", DisplayName="Anonimizar"};
		private static DomainKeyPair _Excluir = new DomainKeyPair{Value="2", DisplayName="Excluir"};
		
	#endregion

	}
	
	
	/// <summary>
	/// Same codes 1 and 2 as LX_TIPO_DADO_RECEBIDO, with display texts identical to the names.
	/// </summary>
	public class TipoCampo
	{
		public static Dictionary<string, string> GetValues() 
		{
			lock (domainValuesLock)
			{
			if (domainValues == null)
			{
				domainValues = new Dictionary<string, string>{
				{"1","Cpf"},
				{"2","Email"}
				};
			}
			}
			return domainValues;
		}
		
		public static Dictionary<string, string> GetNames() 
		{
			Dictionary<string, string> domainNames = new Dictionary<string, string>{
				{"1","Cpf"},
				{"2","Email"}
				};
			return domainNames;
		}
		
		[FunctionalPoint("Value[1];DisplayName[Cpf]")]
		public static DomainKeyPair Cpf
		{
			get { return _Cpf; }
		}
		[FunctionalPoint("Value[2];DisplayName[Email]")]
		public static DomainKeyPair Email
		{
			get { return _Email; }
		}
		private static Dictionary<string, string> domainValues;
		private static readonly object domainValuesLock = new object();
		
	#region Private fields
		
		/// <summary>
		/// DisplayName "Cpf" matches the FunctionalPoint text on the Cpf property; changing one
		/// without the other leaves them disagreeing.
		/// </summary>
		private static DomainKeyPair _Cpf = new DomainKeyPair{Value="1", DisplayName="Cpf"};
		private static DomainKeyPair _Email = new DomainKeyPair{Value="2", DisplayName="Email"};
		
	#endregion

	}
	 
	 
}
