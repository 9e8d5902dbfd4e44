/*
 * Defines seven static classes, each a fixed list of short string codes paired with display texts.
 * Each class gives the list in three forms. GetValues returns one cached dictionary of code to
 * display text, built under a lock on the first call. GetNames builds a new dictionary of code to
 * property name on every call. Each code also has a static DomainKeyPair property holding the same
 * code and display text, with a FunctionalPoint attribute that repeats both. The three forms are
 * kept in step by hand, so a code added or renamed in one must be changed in the others. No call
 * order is required, and the classes share no state.
 */
using System.Collections.Generic;

namespace Beltaro.Opl.Estoque.Inventario.BV.Domains
{
	/// <summary>
	/// Three roles keyed "1" to "3". For example, GetValues()["2"] and Gerente.DisplayName both
	/// give "Gerente", and GetNames()["2"] gives the property name "Gerente".
	/// </summary>
	public class LX_FUNCAO_VENDEDOR
	{
		/// <summary>
		/// Stays null until the first GetValues call fills it. From then on it points to the one
		/// dictionary that every caller of GetValues receives for the life of the process.
		/// </summary>
		private static Dictionary<string, string> domainValues = null;

		/// <summary>
		/// Private lock object used only by GetValues, so no outside code can lock on it and hold
		/// up the first fill.
		/// </summary>
		private static readonly object domainValuesLock = new object();

		/// <summary>
		/// Returns the shared code-to-display-text map. Every caller gets the same dictionary, so
		/// entries that one caller adds or removes are seen by all later callers.
		/// </summary>
		public static Dictionary<string, string> GetValues() {
			// The null check and the fill run inside one lock, so two threads making the first
			// call together cannot both build a dictionary or read one that is half filled.
			lock(domainValuesLock) {
			// True only on the first call. Later calls take the lock, find the field set and go
			// straight to the return.
			if(domainValues == null) {
				domainValues = new Dictionary<string, string>();
				// Dictionary.Add throws ArgumentException on a repeated key, so each code may
				// appear only once in this list.
				domainValues.Add("3", "Caixa");
				domainValues.Add("2", "Gerente");
				domainValues.Add("1", "Vendedor");
			
			}
			}
			// Read after the lock is released. This works because the field is never reassigned
			// once it is set.
			return domainValues;
		}

		/// <summary>
		/// Maps each code to the name of its static property, not to its display text. A new
		/// dictionary is built on each call, so callers may change it without affecting anyone
		/// else. In this class the names and the display texts happen to be the same.
		/// </summary>
		public static Dictionary<string, string> GetNames() {
			return new Dictionary<string, string>{
				{"3", "Caixa"},
				{"2", "Gerente"},
				{"1", "Vendedor"},
			};
		}

		/// <summary>
		/// The attribute string repeats the property's Value and DisplayName in the form
		/// Value[...];DisplayName[...]. It must be edited together with the field below.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Value[3];DisplayName[Caixa]")]
		public static Beltaro.Tools.DomainKeyPair Caixa{ get { return _Caixa; } }

		/// <summary>
		/// Set once by the static field initializer and only returned by the property above. Its
		/// code and text match entry "3" of GetValues.
		/// </summary>
		private static Beltaro.Tools.DomainKeyPair _Caixa = new Beltaro.Tools.DomainKeyPair() { 
			Value = "3",
			DisplayName = "Caixa"
		};	

		[Beltaro.Tools.FunctionalPoint("Value[2];DisplayName[Gerente]")]
		public static Beltaro.Tools.DomainKeyPair Gerente{ get { return _Gerente; } }

		private static Beltaro.Tools.DomainKeyPair _Gerente = new Beltaro.Tools.DomainKeyPair() { 
			Value = "2",
			DisplayName = "Gerente"
		};	

		[Beltaro.Tools.FunctionalPoint("Value[1];DisplayName[Vendedor]")]
		public static Beltaro.Tools.DomainKeyPair Vendedor{ get { return _Vendedor; } }

		private static Beltaro.Tools.DomainKeyPair _Vendedor = new Beltaro.Tools.DomainKeyPair() { 
			Value = "1",
			DisplayName = "Vendedor"
		};	
	}
}

namespace Beltaro.Opl.Estoque.Inventario.BV.Domains
{
	/// <summary>
	/// Two kinds: "1" Oficial and "2" Simulação. The property name Simulação keeps its accented
	/// letter, unlike the accent-free identifiers in the later classes.
	/// </summary>
	public class LX_TIPO_COMISSAO
	{
		private static Dictionary<string, string> domainValues = null;

		private static readonly object domainValuesLock = new object();

		/// <summary>
		/// Same locked lazy build as the class above, with its own lock and cache. Filling this
		/// list never waits on another class's lock.
		/// </summary>
		public static Dictionary<string, string> GetValues() {
			lock(domainValuesLock) {
			if(domainValues == null) {
				domainValues = new Dictionary<string, string>();
				domainValues.Add("1", "Oficial");
				domainValues.Add("2", "Simulação");
			
			}
			}
			return domainValues;
		}

		/// <summary>
		/// Because the property is named Simulação, GetNames returns that accented name for "2".
		/// This dictionary always mirrors the property identifiers, not the display texts.
		/// </summary>
		public static Dictionary<string, string> GetNames() {
			return new Dictionary<string, string>{
				{"1", "Oficial"},
				{"2", "Simulação"},
			};
		}

		[Beltaro.Tools.FunctionalPoint("Value[1];DisplayName[Oficial]")]
		public static Beltaro.Tools.DomainKeyPair Oficial{ get { return _Oficial; } }

		private static Beltaro.Tools.DomainKeyPair _Oficial = new Beltaro.Tools.DomainKeyPair() { 
			Value = "1",
			DisplayName = "Oficial"
		};	

		/// <summary>
		/// Value "2" must stay equal to the "2" key used in GetValues and GetNames.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Value[2];DisplayName[Simulação]")]
		public static Beltaro.Tools.DomainKeyPair Simulação{ get { return _Simulação; } }

		private static Beltaro.Tools.DomainKeyPair _Simulação = new Beltaro.Tools.DomainKeyPair() { 
			Value = "2",
			DisplayName = "Simulação"
		};	
	}
}

namespace Beltaro.Opl.Estoque.Inventario.BV.Domains
{
	/// <summary>
	/// Two statuses: "1" Gerado and "2" Aprovado. Both lists put "2" first because the entries are
	/// ordered by display text, not by code.
	/// </summary>
	public class LX_STATUS_PAF_ECF_ESTOQUE_CONTROLE
	{
		private static Dictionary<string, string> domainValues = null;

		private static readonly object domainValuesLock = new object();

		/// <summary>
		/// Builds and caches the two-entry map on the first call, under this class's own lock.
		/// </summary>
		public static Dictionary<string, string> GetValues() {
			lock(domainValuesLock) {
			if(domainValues == null) {
				domainValues = new Dictionary<string, string>();
				domainValues.Add("2", "Aprovado");
				domainValues.Add("1", "Gerado");
			
			}
			}
			return domainValues;
		}

		/// <summary>
		/// The names match the display texts exactly, so both dictionaries hold the same pairs, but
		/// only this one is freshly built on each call.
		/// </summary>
		public static Dictionary<string, string> GetNames() {
			return new Dictionary<string, string>{
				{"2", "Aprovado"},
				{"1", "Gerado"},
			};
		}

		/// <summary>
		/// Code "2" is the one listed first in both dictionaries above.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Value[2];DisplayName[Aprovado]")]
		public static Beltaro.Tools.DomainKeyPair Aprovado{ get { return _Aprovado; } }

		private static Beltaro.Tools.DomainKeyPair _Aprovado = new Beltaro.Tools.DomainKeyPair() { 
			Value = "2",
			DisplayName = "Aprovado"
		};	

		[Beltaro.Tools.FunctionalPoint("Value[1];DisplayName[Gerado]")]
		public static Beltaro.Tools.DomainKeyPair Gerado{ get { return _Gerado; } }

		private static Beltaro.Tools.DomainKeyPair _Gerado = new Beltaro.Tools.DomainKeyPair() { 
			Value = "1",
			DisplayName = "Gerado"
		};	
	}
}

namespace Beltaro.Opl.Estoque.Inventario.BV.Domains
{
	/// <summary>
	/// Fifteen two-digit codes from "10" to "99" with gaps. A code such as "40" has no entry, so
	/// GetValues()["40"] throws KeyNotFoundException, and TryGetValue avoids that for codes read
	/// from input. Keys are strings, so the int 20 or the string "020" will not match "20".
	/// </summary>
	public class LX_TIPO_NF_RELACAO
	{
		private static Dictionary<string, string> domainValues = null;

		private static readonly object domainValuesLock = new object();

		/// <summary>
		/// Builds all fifteen entries in one pass under the lock on the first call. Later calls
		/// return the cached map.
		/// </summary>
		public static Dictionary<string, string> GetValues() {
			lock(domainValuesLock) {
			if(domainValues == null) {
				domainValues = new Dictionary<string, string>();
				// Entries are listed alphabetically by display text, not by code. For example,
				// "60" À Ordem comes before "10" Não Relacionada.
				domainValues.Add("60", "À Ordem");
				domainValues.Add("91", "À Retornar");
				domainValues.Add("99", "Complementar");
				domainValues.Add("70", "CTRC de NF");
				domainValues.Add("20", "Devolução");
				domainValues.Add("51", "Devolução de Transferência");
				domainValues.Add("81", "Entrega Futura");
				domainValues.Add("71", "Fatura Frete");
				domainValues.Add("10", "Não Relacionada");
				domainValues.Add("90", "NF de Cupom Fiscal");
				domainValues.Add("82", "Recebimento Futuro");
				domainValues.Add("30", "Retorno Físico");
				domainValues.Add("31", "Retorno Simbólico");
				domainValues.Add("80", "Simples Faturamento");
				domainValues.Add("50", "Transferência");
			
			}
			}
			return domainValues;
		}

		/// <summary>
		/// Names here are accent-free identifiers. "20" maps to "Devolucao" in this dictionary but
		/// to "Devolução" in GetValues, and "60" maps to "aOrdem" but to "À Ordem". This list must
		/// match the property names below.
		/// </summary>
		public static Dictionary<string, string> GetNames() {
			return new Dictionary<string, string>{
				{"60", "aOrdem"},
				{"91", "aRetornar"},
				{"99", "Complementar"},
				{"70", "CTRCdeNF"},
				{"20", "Devolucao"},
				{"51", "DevolucaoTransferencia"},
				{"81", "EntregaFutura"},
				{"71", "FaturaFrete"},
				{"10", "NaoRelacionada"},
				{"90", "NFdeCupomFiscal"},
				{"82", "RecebimentoFuturo"},
				{"30", "RetornoFisico"},
				{"31", "RetornoSimbolico"},
				{"80", "SimplesFaturamento"},
				{"50", "Transferencia"},
			};
		}

		/// <summary>
		/// The identifier starts with a lower-case a because it drops the accent of À. DisplayName
		/// keeps the accented text.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Value[60];DisplayName[À Ordem]")]
		public static Beltaro.Tools.DomainKeyPair aOrdem{ get { return _aOrdem; } }

		private static Beltaro.Tools.DomainKeyPair _aOrdem = new Beltaro.Tools.DomainKeyPair() { 
			Value = "60",
			DisplayName = "À Ordem"
		};	

		[Beltaro.Tools.FunctionalPoint("Value[91];DisplayName[À Retornar]")]
		public static Beltaro.Tools.DomainKeyPair aRetornar{ get { return _aRetornar; } }

		private static Beltaro.Tools.DomainKeyPair _aRetornar = new Beltaro.Tools.DomainKeyPair() { 
			Value = "91",
			DisplayName = "À Retornar"
		};	

		[Beltaro.Tools.FunctionalPoint("Value[99];DisplayName[Complementar]")]
		public static Beltaro.Tools.DomainKeyPair Complementar{ get { return _Complementar; } }

		private static Beltaro.Tools.DomainKeyPair _Complementar = new Beltaro.Tools.DomainKeyPair() { 
			Value = "99",
			DisplayName = "Complementar"
		};	

		[Beltaro.Tools.FunctionalPoint("Value[70];DisplayName[CTRC de NF]")]
		public static Beltaro.Tools.DomainKeyPair CTRCdeNF{ get { return _CTRCdeNF; } }

		private static Beltaro.Tools.DomainKeyPair _CTRCdeNF = new Beltaro.Tools.DomainKeyPair() { 
			Value = "70",
			DisplayName = "CTRC de NF"
		};	

		[Beltaro.Tools.FunctionalPoint("Value[20];DisplayName[Devolução]")]
		public static Beltaro.Tools.DomainKeyPair Devolucao{ get { return _Devolucao; } }

		private static Beltaro.Tools.DomainKeyPair _Devolucao = new Beltaro.Tools.DomainKeyPair() { 
			Value = "20",
			DisplayName = "Devolução"
		};	

		[Beltaro.Tools.FunctionalPoint("Value[51];DisplayName[Devolução de Transferência]")]
		public static Beltaro.Tools.DomainKeyPair DevolucaoTransferencia{ get { return _DevolucaoTransferencia; } }

		private static Beltaro.Tools.DomainKeyPair _DevolucaoTransferencia = new Beltaro.Tools.DomainKeyPair() { 
			Value = "51",
			DisplayName = "Devolução de Transferência"
		};	

		[Beltaro.Tools.FunctionalPoint("Value[81];DisplayName[Entrega Futura]")]
		public static Beltaro.Tools.DomainKeyPair EntregaFutura{ get { return _EntregaFutura; } }

		private static Beltaro.Tools.DomainKeyPair _EntregaFutura = new Beltaro.Tools.DomainKeyPair() { 
			Value = "81",
			DisplayName = "Entrega Futura"
		};	

		[Beltaro.Tools.FunctionalPoint("Value[71];DisplayName[Fatura Frete]")]
		public static Beltaro.Tools.DomainKeyPair FaturaFrete{ get { return _FaturaFrete; } }

		private static Beltaro.Tools.DomainKeyPair _FaturaFrete = new Beltaro.Tools.DomainKeyPair() { 
			Value = "71",
			DisplayName = "Fatura Frete"
		};	

		[Beltaro.Tools.FunctionalPoint("Value[10];DisplayName[Não Relacionada]")]
		public static Beltaro.Tools.DomainKeyPair NaoRelacionada{ get { return _NaoRelacionada; } }

		private static Beltaro.Tools.DomainKeyPair _NaoRelacionada = new Beltaro.Tools.DomainKeyPair() { 
			Value = "10",
			DisplayName = "Não Relacionada"
		};	

		[Beltaro.Tools.FunctionalPoint("Value[90];DisplayName[NF de Cupom Fiscal]")]
		public static Beltaro.Tools.DomainKeyPair NFdeCupomFiscal{ get { return _NFdeCupomFiscal; } }

		private static Beltaro.Tools.DomainKeyPair _NFdeCupomFiscal = new Beltaro.Tools.DomainKeyPair() { 
			Value = "90",
			DisplayName = "NF de Cupom Fiscal"
		};	

		[Beltaro.Tools.FunctionalPoint("Value[82];DisplayName[Recebimento Futuro]")]
		public static Beltaro.Tools.DomainKeyPair RecebimentoFuturo{ get { return _RecebimentoFuturo; } }

		private static Beltaro.Tools.DomainKeyPair _RecebimentoFuturo = new Beltaro.Tools.DomainKeyPair() { 
			Value = "82",
			DisplayName = "Recebimento Futuro"
		};	

		[Beltaro.Tools.FunctionalPoint("Value[30];DisplayName[Retorno Físico]")]
		public static Beltaro.Tools.DomainKeyPair RetornoFisico{ get { return _RetornoFisico; } }

		private static Beltaro.Tools.DomainKeyPair _RetornoFisico = new Beltaro.Tools.DomainKeyPair() { 
			Value = "30",
			DisplayName = "Retorno Físico"
		};	

		[Beltaro.Tools.FunctionalPoint("Value[31];DisplayName[Retorno Simbólico]")]
		public static Beltaro.Tools.DomainKeyPair RetornoSimbolico{ get { return _RetornoSimbolico; } }

		private static Beltaro.Tools.DomainKeyPair _RetornoSimbolico = new Beltaro.Tools.DomainKeyPair() { 
			Value = "31",
			DisplayName = "Retorno Simbólico"
		};	

		[Beltaro.Tools.FunctionalPoint("Value[80];DisplayName[Simples Faturamento]")]
		public static Beltaro.Tools.DomainKeyPair SimplesFaturamento{ get { return _SimplesFaturamento; } }

		private static Beltaro.Tools.DomainKeyPair _SimplesFaturamento = new Beltaro.Tools.DomainKeyPair() { 
			Value = "80",
			DisplayName = "Simples Faturamento"
		};	

		/// <summary>
		/// The last of the fifteen pairs. Each code in GetValues has exactly one property like this
		/// one.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Value[50];DisplayName[Transferência]")]
		public static Beltaro.Tools.DomainKeyPair Transferencia{ get { return _Transferencia; } }

		private static Beltaro.Tools.DomainKeyPair _Transferencia = new Beltaro.Tools.DomainKeyPair() { 
			Value = "50",
			DisplayName = "Transferência"
		};	
	}
}

namespace Beltaro.Opl.Estoque.Inventario.BV.Domains
{
	#region Enums

	/// <summary>
	/// Three adjustment kinds. The property names and GetNames drop the "Produtos" prefix: "2" is
	/// "Produtos com Saídas" in GetValues but "Saidas" in GetNames.
	/// </summary>
	public class TipoAjuste
	{
		/// <summary>
		/// Lista dos Valores utilizados pela Propriedade TipoAjuste
		/// no formato: [Value, Nome de Exibição].
		///  - Value: string
		///  - Nome de Exibição: string
		/// </summary>
		private static Dictionary<string, string> domainValues = null;

		/// <summary>
		/// Guards only the first fill of domainValues, as in the classes above.
		/// </summary>
		private static readonly object domainValuesLock = new object();


		/// <summary>
		/// Recupera os valores da propriedade TipoAjuste dentro de um dicionário.
		/// </summary>
		/// <returns>
		///```csharp
		/// public static Dictionary<string, string> GetValues() {
		///     if (domainValues == null) {
		///         domainValues = new Dictionary<string, string>();
		/// 		domainValues.Add("1", "Produtos com Entradas");
		/// 		domainValues.Add("2", "Produtos com Saídas");
		/// 		domainValues.Add("3", "Produtos sem Ajuste");
		///     }
		///     return domainValues;
		/// }
		/// ```
		/// </returns>
		public static Dictionary<string, string> GetValues() {
			// The lock makes the null check and the fill a single step, so concurrent first calls
			// build only one dictionary.
			lock(domainValuesLock) {
			if(domainValues == null) {
				domainValues = new Dictionary<string, string>();
				domainValues.Add("1", "Produtos com Entradas");
				domainValues.Add("2", "Produtos com Saídas");
				domainValues.Add("3", "Produtos sem Ajuste");
			
			}
			}
			// Returns the cached instance, so changes one caller makes to it are seen by every
			// other caller.
			return domainValues;
		}

		/// <summary>
		/// Built anew on each call. The values are the property identifiers Entradas, Saidas and
		/// SemAjuste, not the longer display texts.
		/// </summary>
		public static Dictionary<string, string> GetNames() {
			return new Dictionary<string, string>{
				{"1", "Entradas"},
				{"2", "Saidas"},
				{"3", "SemAjuste"},
			};
		}

		/// <summary>
		/// Recupera o DomainKeyPair que contém o Nome de Exibição e o Value referente a Produtos com Entradas.
		/// </summary>
		/// <returns>DomainKeyPair</returns>
		[Beltaro.Tools.FunctionalPoint("Value[1];DisplayName[Produtos com Entradas]")]
		public static Beltaro.Tools.DomainKeyPair Entradas{ get { return _Entradas; } }

		/// <seealso cref="TipoAjuste.Entradas" />
		private static Beltaro.Tools.DomainKeyPair _Entradas = new Beltaro.Tools.DomainKeyPair() { 
			Value = "1",
			DisplayName = "Produtos com Entradas"
		};	

		/// <summary>
		/// Recupera o DomainKeyPair que contém o Nome de Exibição e o Value referente a Produtos com Saídas.
		/// </summary>
		/// <returns>DomainKeyPair</returns>
		[Beltaro.Tools.FunctionalPoint("Value[2];DisplayName[Produtos com Saídas]")]
		public static Beltaro.Tools.DomainKeyPair Saidas{ get { return _Saidas; } }

		/// <seealso cref="TipoAjuste.Saidas" />
		private static Beltaro.Tools.DomainKeyPair _Saidas = new Beltaro.Tools.DomainKeyPair() { 
			Value = "2",
			DisplayName = "Produtos com Saídas"
		};	

		/// <summary>
		/// Recupera o DomainKeyPair que contém o Nome de Exibição e o Value referente a Produtos sem Ajuste.
		/// </summary>
		/// <returns>DomainKeyPair</returns>
		[Beltaro.Tools.FunctionalPoint("Value[3];DisplayName[Produtos sem Ajuste]")]
		public static Beltaro.Tools.DomainKeyPair SemAjuste{ get { return _SemAjuste; } }

		/// <seealso cref="TipoAjuste.SemAjuste" />
		private static Beltaro.Tools.DomainKeyPair _SemAjuste = new Beltaro.Tools.DomainKeyPair() { 
			Value = "3",
			DisplayName = "Produtos sem Ajuste"
		};	
	}

	#endregion
}

namespace Beltaro.Opl.Estoque.Inventario.BV.Domains
{
	#region Enums

	/// <summary>
	/// A yes/no flag stored as the strings "1" for Sim and "2" for Não, not "1" and "0". A boolean
	/// therefore has to be turned into one of these codes, not converted directly.
	/// </summary>
	public class ProdutoAjustado
	{
		/// <summary>
		/// Lista dos Valores utilizados pela Propriedade ProdutoAjustado
		/// no formato: [Value, Nome de Exibição].
		///  - Value: string
		///  - Nome de Exibição: string
		/// </summary>
		private static Dictionary<string, string> domainValues = null;

		/// <summary>
		/// Private lock used only for the first fill of this class's cache.
		/// </summary>
		private static readonly object domainValuesLock = new object();


		/// <summary>
		/// Recupera os valores da propriedade ProdutoAjustado dentro de um dicionário.
		/// </summary>
		/// <returns>
		/// ```csharp
		/// public static Dictionary<string, string> GetValues() {
		///     if (domainValues == null) {
		///         domainValues = new Dictionary<string, string>();
		/// 		domainValues.Add("1", "Sim");
		/// 		domainValues.Add("2", "Não");
		///     }
		///     return domainValues;
		/// }
		/// ```
		/// </returns>
		public static Dictionary<string, string> GetValues() {
			// Locked check-and-fill, so the two-entry map is built only once.
			lock(domainValuesLock) {
			if(domainValues == null) {
				domainValues = new Dictionary<string, string>();
				domainValues.Add("1", "Sim");
				domainValues.Add("2", "Não");
			
			}
			}
			// The same dictionary is returned on every call after the first.
			return domainValues;
		}

		/// <summary>
		/// Only "2" differs between the two views: "Nao" here against "Não" in GetValues.
		/// </summary>
		public static Dictionary<string, string> GetNames() {
			return new Dictionary<string, string>{
				{"1", "Sim"},
				{"2", "Nao"},
			};
		}

		/// <summary>
		/// Recupera o DomainKeyPair que contém o Nome de Exibição e o Value referente a Sim.
		/// </summary>
		/// <returns>DomainKeyPair</returns>
		[Beltaro.Tools.FunctionalPoint("Value[1];DisplayName[Sim]")]
		public static Beltaro.Tools.DomainKeyPair Sim{ get { return _Sim; } }

		/// <seealso cref="ProdutoAjustado.Sim" />
		private static Beltaro.Tools.DomainKeyPair _Sim = new Beltaro.Tools.DomainKeyPair() { 
			Value = "1",
			DisplayName = "Sim"
		};	

		/// <summary>
		/// Recupera o DomainKeyPair que contém o Nome de Exibição e o Value referente a Não.
		/// </summary>
		/// <returns>DomainKeyPair</returns>
		[Beltaro.Tools.FunctionalPoint("Value[2];DisplayName[Não]")]
		public static Beltaro.Tools.DomainKeyPair Nao{ get { return _Nao; } }

		/// <seealso cref="ProdutoAjustado.Nao" />
		private static Beltaro.Tools.DomainKeyPair _Nao = new Beltaro.Tools.DomainKeyPair() { 
			Value = "2",
			DisplayName = "Não"
		};	
	}

	#endregion
}

namespace Beltaro.Opl.Estoque.Inventario.BV.Domains
{
	#region Enums

	/// <summary>
	/// Three counting kinds: "1" Única, "2" Comparada and "3" Comparada com Estoque. The
	/// identifiers drop the accent and the word "com", as in Unica and ComparadaEstoque.
	/// </summary>
	public class TIPO_CONTAGEM
	{
		/// <summary>
		/// Lista dos Valores utilizados pela Propriedade TIPO_CONTAGEM
		/// no formato: [Value, Nome de Exibição].
		///  - Value: string
		///  - Nome de Exibição: string
		/// </summary>
		private static Dictionary<string, string> domainValues = null;

		/// <summary>
		/// Private lock used only for the first fill of this class's cache.
		/// </summary>
		private static readonly object domainValuesLock = new object();


		/// <summary>
		/// Recupera os valores da propriedade TIPO_CONTAGEM dentro de um dicionário.
		/// </summary>
		/// <returns>
		/// ```csharp
		/// public static Dictionary<string, string> GetValues() {
		///     if (domainValues == null) {
		///         domainValues = new Dictionary<string, string>();
		/// 		domainValues.Add("1", "Única");
		/// 		domainValues.Add("2", "Comparada");
		/// 		domainValues.Add("3", "Comparada com Estoque");
		///     }
		///     return domainValues;
		/// }
		/// ```
		/// </returns>
		public static Dictionary<string, string> GetValues() {
			// Holds the lock across the null check and the three Adds, so no thread sees a partly
			// filled dictionary.
			lock(domainValuesLock) {
			if(domainValues == null) {
				domainValues = new Dictionary<string, string>();
				domainValues.Add("1", "Única");
				domainValues.Add("2", "Comparada");
				domainValues.Add("3", "Comparada com Estoque");
			
			}
			}
			// Returns the shared cached map, which is the same reference on every call.
			return domainValues;
		}

		/// <summary>
		/// Builds a new map each time. For example, "3" gives "ComparadaEstoque", the name of the
		/// property that holds code "3".
		/// </summary>
		public static Dictionary<string, string> GetNames() {
			return new Dictionary<string, string>{
				{"1", "Unica"},
				{"2", "Comparada"},
				{"3", "ComparadaEstoque"},
			};
		}

		/// <summary>
		/// Recupera o DomainKeyPair que contém o Nome de Exibição e o Value referente a Única.
		/// </summary>
		/// <returns>DomainKeyPair</returns>
		[Beltaro.Tools.FunctionalPoint("Value[1];DisplayName[Única]")]
		public static Beltaro.Tools.DomainKeyPair Unica{ get { return _Unica; } }

		/// <seealso cref="TIPO_CONTAGEM.Unica" />
		private static Beltaro.Tools.DomainKeyPair _Unica = new Beltaro.Tools.DomainKeyPair() { 
			Value = "1",
			DisplayName = "Única"
		};	

		/// <summary>
		/// Recupera o DomainKeyPair que contém o Nome de Exibição e o Value referente a Comparada.
		/// </summary>
		/// <returns>DomainKeyPair</returns>
		[Beltaro.Tools.FunctionalPoint("Value[2];DisplayName[Comparada]")]
		public static Beltaro.Tools.DomainKeyPair Comparada{ get { return _Comparada; } }

		/// <seealso cref="TIPO_CONTAGEM.Comparada" />
		private static Beltaro.Tools.DomainKeyPair _Comparada = new Beltaro.Tools.DomainKeyPair() { 
			Value = "2",
			DisplayName = "Comparada"
		};	

		/// <summary>
		/// Recupera o DomainKeyPair que contém o Nome de Exibição e o Value referente a Comparada com Estoque.
		/// </summary>
		/// <returns>DomainKeyPair</returns>
		[Beltaro.Tools.FunctionalPoint("Value[3];DisplayName[Comparada com Estoque]")]
		public static Beltaro.Tools.DomainKeyPair ComparadaEstoque{ get { return _ComparadaEstoque; } }

		/// <seealso cref="TIPO_CONTAGEM.ComparadaEstoque" />
		private static Beltaro.Tools.DomainKeyPair _ComparadaEstoque = new Beltaro.Tools.DomainKeyPair() { 
			Value = "3",
			DisplayName = "Comparada com Estoque"
		};	
	}

	#endregion
}
