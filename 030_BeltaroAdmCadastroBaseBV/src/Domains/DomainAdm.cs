using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.Adm.CadastroBase.BV.Domains
{
	/// <summary>
	/// <para xml:lang="pt-BR">Domínio para Sinal</para>
	/// <para xml:lang="en-US">Domain for Signal</para>
	/// </summary>
	public class LX_SINAL
	{
		/// <summary>
		/// Cache filled on the first GetValues call and then shared by every caller. The check and
		/// fill run under one lock, so no caller sees a dictionary that is still being filled.
		/// </summary>
		private static Dictionary<string, string> domainValues;

		private static readonly object domainValuesLock = new object();

		public static Dictionary<string, string> GetValues()
		{
			// The dictionary is built only once, so a pair added or changed later shows up here
			// only after the process restarts.
			lock(domainValuesLock)
			{
			if(domainValues == null ) 
			{
				domainValues = new Dictionary<string, string>();
				// Dictionary.Add throws ArgumentException on a repeated key, so every Value in
				// this class must be distinct.
				domainValues.Add(Somar.Value, Somar.DisplayName);
				domainValues.Add(Subtrair.Value, Subtrair.DisplayName);
			}
			}
			// The same instance goes to every caller, and a caller that adds or removes entries
			// changes the list for everyone else.
			return domainValues;
		}

		/// <summary>
		/// Unlike GetValues, this builds a new dictionary on every call, so callers may change it
		/// freely. The result maps each stored code to the member name, for example "+" to "Somar".
		/// </summary>
		public static Dictionary<string, string> GetNames()
		{
			Dictionary<string, string> domainNameValues = new Dictionary<string, string>();
			domainNameValues.Add(Somar.Value, nameof(Somar));
			domainNameValues.Add(Subtrair.Value, nameof(Subtrair));
			return domainNameValues;
		}

		/// <summary>
		/// <para xml:lang="pt-BR">Somar</para>
		/// <para xml:lang="en-US">Somar</para>
		/// </summary>
		[FunctionalPoint("Value[+];DisplayName[Somar]")]
		public static DomainKeyPair Somar => _Somar;
		/// <summary>
		/// <para xml:lang="pt-BR">Subtrair</para>
		/// <para xml:lang="en-US">Subtrair</para>
		/// </summary>
		[FunctionalPoint("Value[-];DisplayName[Subtrair]")]
		public static DomainKeyPair Subtrair => _Subtrair;
		/// <summary>
		/// The backing fields are static initializers. The properties above read them, and
		/// GetValues reads them through those properties.
		/// </summary>
		private static DomainKeyPair _Somar = new DomainKeyPair { Value = "+", DisplayName = "Somar" };
		private static DomainKeyPair _Subtrair = new DomainKeyPair { Value = "-", DisplayName = "Subtrair" };
	}

	/// <summary>
	/// <para xml:lang="pt-BR">Domínio para colunas de Saldo e Resultado.</para>
	/// <para xml:lang="en-US">Domain for Balance and Result columns.</para>
	/// </summary>
	public class LX_COLUNA
	{
		/// <summary>
		/// Cache shared by every caller and filled lazily under a lock, as in LX_SINAL.
		/// </summary>
		private static Dictionary<string, string> domainValues;

		private static readonly object domainValuesLock = new object();

		/// <summary>
		/// Pairs are added in alphabetical order of member name, not in code order. Dictionary
		/// enumeration order is not guaranteed, so callers needing code order 1..7 must sort.
		/// </summary>
		public static Dictionary<string, string> GetValues()
		{
			lock(domainValuesLock)
			{
			if(domainValues == null ) 
			{
				domainValues = new Dictionary<string, string>();
				domainValues.Add(Credito.Value, Credito.DisplayName);
				domainValues.Add(Debito.Value, Debito.DisplayName);
				domainValues.Add(Desconto.Value, Desconto.DisplayName);
				domainValues.Add(Juros.Value, Juros.DisplayName);
				domainValues.Add(Multa.Value, Multa.DisplayName);
				domainValues.Add(ValorInformativo.Value, ValorInformativo.DisplayName);
				domainValues.Add(ValorOriginal.Value, ValorOriginal.DisplayName);
			}
			}
			return domainValues;
		}

		/// <summary>
		/// Returns a new dictionary on each call that maps a code to its member name, for example
		/// "6" to "Credito".
		/// </summary>
		public static Dictionary<string, string> GetNames()
		{
			Dictionary<string, string> domainNameValues = new Dictionary<string, string>();
			domainNameValues.Add(Credito.Value, nameof(Credito));
			domainNameValues.Add(Debito.Value, nameof(Debito));
			domainNameValues.Add(Desconto.Value, nameof(Desconto));
			domainNameValues.Add(Juros.Value, nameof(Juros));
			domainNameValues.Add(Multa.Value, nameof(Multa));
			domainNameValues.Add(ValorInformativo.Value, nameof(ValorInformativo));
			domainNameValues.Add(ValorOriginal.Value, nameof(ValorOriginal));
			return domainNameValues;
		}

		/// <summary>
		/// <para xml:lang="pt-BR">Crédito</para>
		/// <para xml:lang="en-US">Crédito</para>
		/// </summary>
		[FunctionalPoint("Value[6];DisplayName[Crédito]")]
		public static DomainKeyPair Credito => _Credito;
		/// <summary>
		/// <para xml:lang="pt-BR">Débito</para>
		/// <para xml:lang="en-US">Débito</para>
		/// </summary>
		[FunctionalPoint("Value[7];DisplayName[Débito]")]
		public static DomainKeyPair Debito => _Debito;
		/// <summary>
		/// <para xml:lang="pt-BR">Desconto</para>
		/// <para xml:lang="en-US">Desconto</para>
		/// </summary>
		[FunctionalPoint("Value[3];DisplayName[Desconto]")]
		public static DomainKeyPair Desconto => _Desconto;
		/// <summary>
		/// <para xml:lang="pt-BR">Juros</para>
		/// <para xml:lang="en-US">Juros</para>
		/// </summary>
		[FunctionalPoint("Value[2];DisplayName[Juros]")]
		public static DomainKeyPair Juros => _Juros;
		/// <summary>
		/// <para xml:lang="pt-BR">Multa</para>
		/// <para xml:lang="en-US">Multa</para>
		/// </summary>
		[FunctionalPoint("Value[4];DisplayName[Multa]")]
		public static DomainKeyPair Multa => _Multa;
		/// <summary>
		/// <para xml:lang="pt-BR">Valor Informativo</para>
		/// <para xml:lang="en-US">Valor Informativo</para>
		/// </summary>
		[FunctionalPoint("Value[5];DisplayName[Valor Informativo]")]
		public static DomainKeyPair ValorInformativo => _ValorInformativo;
		/// <summary>
		/// <para xml:lang="pt-BR">Valor Original</para>
		/// <para xml:lang="en-US">Valor Original</para>
		/// </summary>
		[FunctionalPoint("Value[1];DisplayName[Valor Original]")]
		public static DomainKeyPair ValorOriginal => _ValorOriginal;
		/// <summary>
		/// Codes are the strings "1" to "7". Comparisons are by string, so "06" would not match
		/// Credito.
		/// </summary>
		private static DomainKeyPair _Credito = new DomainKeyPair { Value = "6", DisplayName = "Crédito" };
		private static DomainKeyPair _Debito = new DomainKeyPair { Value = "7", DisplayName = "Débito" };
		private static DomainKeyPair _Desconto = new DomainKeyPair { Value = "3", DisplayName = "Desconto" };
		private static DomainKeyPair _Juros = new DomainKeyPair { Value = "2", DisplayName = "Juros" };
		private static DomainKeyPair _Multa = new DomainKeyPair { Value = "4", DisplayName = "Multa" };
		private static DomainKeyPair _ValorInformativo = new DomainKeyPair { Value = "5", DisplayName = "Valor Informativo" };
		private static DomainKeyPair _ValorOriginal = new DomainKeyPair { Value = "1", DisplayName = "Valor Original" };
	}

	/// <summary>
	/// <para xml:lang="pt-BR">Domínio para crédito e débito contábil.</para>
	/// <para xml:lang="en-US">Domain for accounting credit and debit.</para>
	/// </summary>
	public class LX_CREDITO_DEBITO_CONTABIL
	{
		/// <summary>
		/// Cache shared by every caller and filled once under a lock.
		/// </summary>
		private static Dictionary<string, string> domainValues;

		private static readonly object domainValuesLock = new object();

		public static Dictionary<string, string> GetValues()
		{
			lock(domainValuesLock)
			{
			if(domainValues == null ) 
			{
				domainValues = new Dictionary<string, string>();
				domainValues.Add(Credito.Value, Credito.DisplayName);
				domainValues.Add(Debito.Value, Debito.DisplayName);
			}
			}
			return domainValues;
		}

		/// <summary>
		/// Returns a new map from code to member name, for example "C" to "Credito".
		/// </summary>
		public static Dictionary<string, string> GetNames()
		{
			Dictionary<string, string> domainNameValues = new Dictionary<string, string>();
			domainNameValues.Add(Credito.Value, nameof(Credito));
			domainNameValues.Add(Debito.Value, nameof(Debito));
			return domainNameValues;
		}

		/// <summary>
		/// <para xml:lang="pt-BR">Crédíto</para>
		/// <para xml:lang="en-US">Credito</para>
		/// </summary>
		[FunctionalPoint("Value[C];DisplayName[Crédito]")]
		public static DomainKeyPair Credito => _Credito;
		/// <summary>
		/// <para xml:lang="pt-BR">Débito</para>
		/// <para xml:lang="en-US">Débito</para>
		/// </summary>
		[FunctionalPoint("Value[D];DisplayName[Débito]")]
		public static DomainKeyPair Debito => _Debito;
		/// <summary>
		/// Single-letter codes, compared case-sensitively by the default string comparer, so "c" is
		/// not a key.
		/// </summary>
		private static DomainKeyPair _Credito = new DomainKeyPair { Value = "C", DisplayName = "Crédito" };
		private static DomainKeyPair _Debito = new DomainKeyPair { Value = "D", DisplayName = "Débito" };
	}

	/// <summary>
	/// <para xml:lang="pt-BR">Domínio para Nartureza de Conta Pai</para>
	/// <para xml:lang="en-US">Domain for Parent Account Nature</para>
	/// </summary>
	public class LX_NATUREZA_CONTA_REF
	{
		/// <summary>
		/// Cache shared by every caller and filled once under a lock.
		/// </summary>
		private static Dictionary<string, string> domainValues;

		private static readonly object domainValuesLock = new object();

		public static Dictionary<string, string> GetValues()
		{
			lock(domainValuesLock)
			{
			if(domainValues == null ) 
			{
				domainValues = new Dictionary<string, string>();
				domainValues.Add(Ativo.Value, Ativo.DisplayName);
				domainValues.Add(Passivo.Value, Passivo.DisplayName);
				domainValues.Add(Patrimonio.Value, Patrimonio.DisplayName);
				domainValues.Add(Resultado.Value, Resultado.DisplayName);
			}
			}
			return domainValues;
		}

		/// <summary>
		/// Returns a new map from code to member name, for example "3" to "Patrimonio".
		/// </summary>
		public static Dictionary<string, string> GetNames()
		{
			Dictionary<string, string> domainNameValues = new Dictionary<string, string>();
			domainNameValues.Add(Ativo.Value, nameof(Ativo));
			domainNameValues.Add(Passivo.Value, nameof(Passivo));
			domainNameValues.Add(Patrimonio.Value, nameof(Patrimonio));
			domainNameValues.Add(Resultado.Value, nameof(Resultado));
			return domainNameValues;
		}

		/// <summary>
		/// <para xml:lang="pt-BR">Ativo</para>
		/// <para xml:lang="en-US">Ativo</para>
		/// </summary>
		[FunctionalPoint("Value[1];DisplayName[Conta de Ativo]")]
		public static DomainKeyPair Ativo => _Ativo;
		/// <summary>
		/// <para xml:lang="pt-BR">Passivo</para>
		/// <para xml:lang="en-US">Passivo</para>
		/// </summary>
		[FunctionalPoint("Value[2];DisplayName[Conta de Passivo]")]
		public static DomainKeyPair Passivo => _Passivo;
		/// <summary>
		/// <para xml:lang="pt-BR">Patrimônio</para>
		/// <para xml:lang="en-US">Patrimonio</para>
		/// </summary>
		[FunctionalPoint("Value[3];DisplayName[Conta de Patrimônio Líquido]")]
		public static DomainKeyPair Patrimonio => _Patrimonio;
		/// <summary>
		/// <para xml:lang="pt-BR">Resultado</para>
		/// <para xml:lang="en-US">Resultado</para>
		/// </summary>
		[FunctionalPoint("Value[4];DisplayName[Conta de Resultado]")]
		public static DomainKeyPair Resultado => _Resultado;
		/// <summary>
		/// The display names are longer than the member names, for example "Conta de Ativo" for
		/// Ativo, so GetValues and GetNames return different text for the same code.
		/// </summary>
		private static DomainKeyPair _Ativo = new DomainKeyPair { Value = "1", DisplayName = "Conta de Ativo" };
		private static DomainKeyPair _Passivo = new DomainKeyPair { Value = "2", DisplayName = "Conta de Passivo" };
		private static DomainKeyPair _Patrimonio = new DomainKeyPair { Value = "3", DisplayName = "Conta de Patrimônio Líquido" };
		private static DomainKeyPair _Resultado = new DomainKeyPair { Value = "4", DisplayName = "Conta de Resultado" };
	}

	/// <summary>
	/// <para xml:lang="pt-BR">Domínio para os tipos de instituição responsável pela conta.</para>
	/// <para xml:lang="en-US">Domain for the types of institutions responsible for the account</para>
	/// </summary>
	public class LX_CTB_INSTITUICAO_RESPONSAVEL
	{
		/// <summary>
		/// Cache shared by every caller and filled once under a lock.
		/// </summary>
		private static Dictionary<string, string> domainValues;

		private static readonly object domainValuesLock = new object();

		/// <summary>
		/// The codes are "10", "20" and "30", not 1 to 3. They are added in the order 20, 10, 30.
		/// </summary>
		public static Dictionary<string, string> GetValues()
		{
			lock(domainValuesLock)
			{
			if(domainValues == null ) 
			{
				domainValues = new Dictionary<string, string>();
				domainValues.Add(BancoCentral.Value, BancoCentral.DisplayName);
				domainValues.Add(ReceitaFederal.Value, ReceitaFederal.DisplayName);
				domainValues.Add(Susep.Value, Susep.DisplayName);
			}
			}
			return domainValues;
		}

		/// <summary>
		/// Returns a new map from code to member name, for example "30" to "Susep".
		/// </summary>
		public static Dictionary<string, string> GetNames()
		{
			Dictionary<string, string> domainNameValues = new Dictionary<string, string>();
			domainNameValues.Add(BancoCentral.Value, nameof(BancoCentral));
			domainNameValues.Add(ReceitaFederal.Value, nameof(ReceitaFederal));
			domainNameValues.Add(Susep.Value, nameof(Susep));
			return domainNameValues;
		}

		/// <summary>
		/// <para xml:lang="pt-BR">Banco Central</para>
		/// <para xml:lang="en-US">BancoCentral</para>
		/// </summary>
		[FunctionalPoint("Value[20];DisplayName[Banco Central do Brasil (Cosif) ]")]
		public static DomainKeyPair BancoCentral => _BancoCentral;
		/// <summary>
		/// <para xml:lang="pt-BR">Receita Federal</para>
		/// <para xml:lang="en-US">ReceitaFederal</para>
		/// </summary>
		[FunctionalPoint("Value[10];DisplayName[Receita Federal do Brasil]")]
		public static DomainKeyPair ReceitaFederal => _ReceitaFederal;
		/// <summary>
		/// <para xml:lang="pt-BR">Susep</para>
		/// <para xml:lang="en-US">Susep</para>
		/// </summary>
		[FunctionalPoint("Value[30];DisplayName[Superintendência de Seguros Privados (Susep) ]")]
		public static DomainKeyPair Susep => _Susep;
		/// <summary>
		/// Two of the display names end with a trailing space, and that space is returned as part
		/// of the GetValues text.
		/// </summary>
		private static DomainKeyPair _BancoCentral = new DomainKeyPair { Value = "20", DisplayName = "Banco Central do Brasil (Cosif) " };
		private static DomainKeyPair _ReceitaFederal = new DomainKeyPair { Value = "10", DisplayName = "Receita Federal do Brasil" };
		private static DomainKeyPair _Susep = new DomainKeyPair { Value = "30", DisplayName = "Superintendência de Seguros Privados (Susep) " };
	}

	/// <summary>
	/// <para xml:lang="pt-BR">Domínio para tipo de integração de atendimentos.</para>
	/// <para xml:lang="en-US">Domain for type of integration of appointments</para>
	/// </summary>
	public class LX_TIPO_ATENDIMENTO_INTEGRACAO
	{
		/// <summary>
		/// Cache shared by every caller and filled once under a lock.
		/// </summary>
		private static Dictionary<string, string> domainValues;

		private static readonly object domainValuesLock = new object();

		public static Dictionary<string, string> GetValues()
		{
			lock(domainValuesLock)
			{
			if(domainValues == null ) 
			{
				domainValues = new Dictionary<string, string>();
				domainValues.Add(Devolucao.Value, Devolucao.DisplayName);
				domainValues.Add(Todos.Value, Todos.DisplayName);
				domainValues.Add(Venda.Value, Venda.DisplayName);
			}
			}
			return domainValues;
		}

		public static Dictionary<string, string> GetNames()
		{
			Dictionary<string, string> domainNameValues = new Dictionary<string, string>();
			domainNameValues.Add(Devolucao.Value, nameof(Devolucao));
			domainNameValues.Add(Todos.Value, nameof(Todos));
			domainNameValues.Add(Venda.Value, nameof(Venda));
			return domainNameValues;
		}

		/// <summary>
		/// <para xml:lang="pt-BR">Devolução</para>
		/// <para xml:lang="en-US">Devolucao</para>
		/// </summary>
		[FunctionalPoint("Value[2];DisplayName[Devolução]")]
		public static DomainKeyPair Devolucao => _Devolucao;
		/// <summary>
		/// <para xml:lang="pt-BR">Todas</para>
		/// <para xml:lang="en-US">Todos</para>
		/// </summary>
		[FunctionalPoint("Value[3];DisplayName[Todos]")]
		public static DomainKeyPair Todos => _Todos;
		/// <summary>
		/// <para xml:lang="pt-BR">Venda</para>
		/// <para xml:lang="en-US">Venda</para>
		/// </summary>
		[FunctionalPoint("Value[1];DisplayName[Venda]")]
		public static DomainKeyPair Venda => _Venda;
		private static DomainKeyPair _Devolucao = new DomainKeyPair { Value = "2", DisplayName = "Devolução" };
		private static DomainKeyPair _Todos = new DomainKeyPair { Value = "3", DisplayName = "Todos" };
		private static DomainKeyPair _Venda = new DomainKeyPair { Value = "1", DisplayName = "Venda" };
	}

	/// <summary>
	/// <para xml:lang="pt-BR">Classificação das regras de imposto</para>
	/// <para xml:lang="en-US">Classification of tax rules</para>
	/// </summary>
	public class LX_CLASSIFICACAO_REGRA_IMPOSTO
	{
		/// <summary>
		/// Cache shared by every caller and filled once under a lock.
		/// </summary>
		private static Dictionary<string, string> domainValues;

		private static readonly object domainValuesLock = new object();

		public static Dictionary<string, string> GetValues()
		{
			lock(domainValuesLock)
			{
			if(domainValues == null ) 
			{
				domainValues = new Dictionary<string, string>();
				domainValues.Add(Federado.Value, Federado.DisplayName);
				domainValues.Add(Especifica.Value, Especifica.DisplayName);
			}
			}
			return domainValues;
		}

		/// <summary>
		/// Returns a new map from code to member name, for example "2" to "Especifica".
		/// </summary>
		public static Dictionary<string, string> GetNames()
		{
			Dictionary<string, string> domainNameValues = new Dictionary<string, string>();
			domainNameValues.Add(Federado.Value, nameof(Federado));
			domainNameValues.Add(Especifica.Value, nameof(Especifica));
			return domainNameValues;
		}

		/// <summary>
		/// <para xml:lang="pt-BR">Federado</para>
		/// <para xml:lang="en-US">Federado</para>
		/// </summary>
		[FunctionalPoint("Value[1];DisplayName[Federado]")]
		public static DomainKeyPair Federado => _Federado;
		/// <summary>
		/// <para xml:lang="pt-BR">Específica</para>
		/// <para xml:lang="en-US">Específica</para>
		/// </summary>
		[FunctionalPoint("Value[2];DisplayName[Específica]")]
		public static DomainKeyPair Especifica => _Especifica;
		private static DomainKeyPair _Federado = new DomainKeyPair { Value = "1", DisplayName = "Federado" };
		private static DomainKeyPair _Especifica = new DomainKeyPair { Value = "2", DisplayName = "Específica" };
	}

	/// <summary>
	/// <para xml:lang="pt-BR">Situação da regra</para>
	/// <para xml:lang="en-US">Rule situation</para>
	/// </summary>
	public class LX_SITUACAO_REGRA
	{
		/// <summary>
		/// Cache shared by every caller and filled once under a lock.
		/// </summary>
		private static Dictionary<string, string> domainValues;

		private static readonly object domainValuesLock = new object();

		/// <summary>
		/// NaoAutorizada uses code "99" rather than following on from 1 to 3. It is added first,
		/// but entry order in the dictionary is not guaranteed.
		/// </summary>
		public static Dictionary<string, string> GetValues()
		{
			lock(domainValuesLock)
			{
			if(domainValues == null ) 
			{
				domainValues = new Dictionary<string, string>();
				domainValues.Add(NaoAutorizada.Value, NaoAutorizada.DisplayName);
				domainValues.Add(Aprovada.Value, Aprovada.DisplayName);
				domainValues.Add(Rejeitada.Value, Rejeitada.DisplayName);
				domainValues.Add(Desativada.Value, Desativada.DisplayName);
			}
			}
			return domainValues;
		}

		/// <summary>
		/// Returns a new map from code to member name, for example "99" to "NaoAutorizada".
		/// </summary>
		public static Dictionary<string, string> GetNames()
		{
			Dictionary<string, string> domainNameValues = new Dictionary<string, string>();
			domainNameValues.Add(NaoAutorizada.Value, nameof(NaoAutorizada));
			domainNameValues.Add(Aprovada.Value, nameof(Aprovada));
			domainNameValues.Add(Rejeitada.Value, nameof(Rejeitada));
			domainNameValues.Add(Desativada.Value, nameof(Desativada));
			return domainNameValues;
		}

		/// <summary>
		/// <para xml:lang="pt-BR">Não Autorizada</para>
		/// <para xml:lang="en-US">Não Autorizada</para>
		/// </summary>
		[FunctionalPoint("Value[99];DisplayName[Não Autorizada]")]
		public static DomainKeyPair NaoAutorizada => _NaoAutorizada;
		/// <summary>
		/// <para xml:lang="pt-BR">Aprovada</para>
		/// <para xml:lang="en-US">Aprovada</para>
		/// </summary>
		[FunctionalPoint("Value[1];DisplayName[Aprovada]")]
		public static DomainKeyPair Aprovada => _Aprovada;
		/// <summary>
		/// <para xml:lang="pt-BR">Rejeitada</para>
		/// <para xml:lang="en-US">Rejeitada</para>
		/// </summary>
		[FunctionalPoint("Value[2];DisplayName[Rejeitada]")]
		public static DomainKeyPair Rejeitada => _Rejeitada;
		/// <summary>
		/// <para xml:lang="pt-BR">Desativada</para>
		/// <para xml:lang="en-US">Desativada</para>
		/// </summary>
		[FunctionalPoint("Value[3];DisplayName[Desativada]")]
		public static DomainKeyPair Desativada => _Desativada;
		/// <summary>
		/// Codes are strings, so "99" compares as text, and numeric ordering needs a conversion
		/// first.
		/// </summary>
		private static DomainKeyPair _NaoAutorizada = new DomainKeyPair { Value = "99", DisplayName = "Não Autorizada" };
		private static DomainKeyPair _Aprovada = new DomainKeyPair { Value = "1", DisplayName = "Aprovada" };
		private static DomainKeyPair _Rejeitada = new DomainKeyPair { Value = "2", DisplayName = "Rejeitada" };
		private static DomainKeyPair _Desativada = new DomainKeyPair { Value = "3", DisplayName = "Desativada" };
	}

}
