/*
 * Lists thirteen field codes, from ValorDesconto to EntradaNumerica, in three matching forms.
 * GetValues maps each code to its spaced display text, and GetNames maps each code to the name of
 * the matching static property. Each code also has a static DomainKeyPair field behind a read-only
 * property. Every code here is identical to its property name, so GetNames maps each key to
 * itself. The dictionaries, the field initializers and the FunctionalPoint attribute texts all
 * hold the same pairs, so adding or renaming a code means changing every one of those places.
 */
using Beltaro.Tools;
using System.Collections.Generic;

namespace Beltaro.Federado.BM.Domains {



	public class LX_CAMPO {

		/// <summary>
		/// Builds a new dictionary on each call, so a caller can add or remove entries without
		/// affecting later calls. Keys use the default string comparer, which is ordinal and
		/// case-sensitive, so 'valorfrete' finds nothing.
		/// </summary>
		public static Dictionary<string, string> GetValues() {
			var result = new Dictionary<string, string>();
			// Dictionary.Add throws ArgumentException when the key is already present, so listing
			// a code twice makes every call fail instead of overwriting the first entry.
			result.Add("ValorDesconto", "Valor Desconto");
			result.Add("ValorFrete", "Valor Frete");
			result.Add("ValorOutrasDespesas", "Valor Outras Despesas");
			result.Add("ValorSeguro", "Valor Seguro");
			result.Add("ValorTotal", "Valor Total");
			result.Add("ValorUnitario", "Valor Unitário");
			result.Add("BaseImposto", "Base Imposto");
			result.Add("ValorImposto", "Valor Imposto");
			result.Add("PorcMva", "Porcentagem Mva");
			result.Add("PorcReducaoBase", "Porcentagem Redução Base");
			result.Add("PorcDiferimento", "Porcentagem Diferimento");
			result.Add("PorcAliquota", "Porcentagem Alíquota");
			result.Add("EntradaNumerica", "Entrada Numérica");
			return result;
		}

		/// <summary>
		/// Returns code-to-member-name pairs in which the second string equals the key; for example
		/// 'PorcMva' maps to 'PorcMva'. These names have no spaces or accents, unlike the display
		/// text from GetValues.
		/// </summary>
		public static Dictionary<string, string> GetNames() {
			var result = new Dictionary<string, string>();
			result.Add("ValorDesconto", "ValorDesconto");
			result.Add("ValorFrete", "ValorFrete");
			result.Add("ValorOutrasDespesas", "ValorOutrasDespesas");
			result.Add("ValorSeguro", "ValorSeguro");
			result.Add("ValorTotal", "ValorTotal");
			result.Add("ValorUnitario", "ValorUnitario");
			result.Add("BaseImposto", "BaseImposto");
			result.Add("ValorImposto", "ValorImposto");
			result.Add("PorcMva", "PorcMva");
			result.Add("PorcReducaoBase", "PorcReducaoBase");
			result.Add("PorcDiferimento", "PorcDiferimento");
			result.Add("PorcAliquota", "PorcAliquota");
			result.Add("EntradaNumerica", "EntradaNumerica");
			return result;
		}

		/// <summary>
		/// Each static field is set once when the type initializes, and its property returns that
		/// field. Value is the code used as the key in both dictionaries, and DisplayName matches
		/// the GetValues text for that code.
		/// </summary>
		static DomainKeyPair _ValorDesconto = new DomainKeyPair { Value = "ValorDesconto", DisplayName = "Valor Desconto" };
		/// <summary>
		/// The attribute argument repeats Value and DisplayName in the form
		/// Value[code];DisplayName[text], so it has to be edited together with the initializer
		/// above it.
		/// </summary>
		[FunctionalPoint("Value[ValorDesconto];DisplayName[Valor Desconto]")]
		public static DomainKeyPair ValorDesconto {
			get { return _ValorDesconto; }
		}

		static DomainKeyPair _ValorFrete = new DomainKeyPair { Value = "ValorFrete", DisplayName = "Valor Frete" };
		[FunctionalPoint("Value[ValorFrete];DisplayName[Valor Frete]")]
		public static DomainKeyPair ValorFrete {
			get { return _ValorFrete; }
		}

		static DomainKeyPair _ValorOutrasDespesas = new DomainKeyPair { Value = "ValorOutrasDespesas", DisplayName = "Valor Outras Despesas" };
		[FunctionalPoint("Value[ValorOutrasDespesas];DisplayName[Valor Outras Despesas]")]
		public static DomainKeyPair ValorOutrasDespesas {
			get { return _ValorOutrasDespesas; }
		}

		static DomainKeyPair _ValorSeguro = new DomainKeyPair { Value = "ValorSeguro", DisplayName = "Valor Seguro" };
		[FunctionalPoint("Value[ValorSeguro];DisplayName[Valor Seguro]")]
		public static DomainKeyPair ValorSeguro {
			get { return _ValorSeguro; }
		}

		static DomainKeyPair _ValorTotal = new DomainKeyPair { Value = "ValorTotal", DisplayName = "Valor Total" };
		[FunctionalPoint("Value[ValorTotal];DisplayName[Valor Total]")]
		public static DomainKeyPair ValorTotal {
			get { return _ValorTotal; }
		}

		static DomainKeyPair _ValorUnitario = new DomainKeyPair { Value = "ValorUnitario", DisplayName = "Valor Unitário" };
		[FunctionalPoint("Value[ValorUnitario];DisplayName[Valor Unitário]")]
		public static DomainKeyPair ValorUnitario {
			get { return _ValorUnitario; }
		}

		static DomainKeyPair _BaseImposto = new DomainKeyPair { Value = "BaseImposto", DisplayName = "Base Imposto" };
		[FunctionalPoint("Value[BaseImposto];DisplayName[Base Imposto]")]
		public static DomainKeyPair BaseImposto {
			get { return _BaseImposto; }
		}

		static DomainKeyPair _ValorImposto = new DomainKeyPair { Value = "ValorImposto", DisplayName = "Valor Imposto" };
		[FunctionalPoint("Value[ValorImposto];DisplayName[Valor Imposto]")]
		public static DomainKeyPair ValorImposto {
			get { return _ValorImposto; }
		}

		static DomainKeyPair _PorcMva = new DomainKeyPair { Value = "PorcMva", DisplayName = "Porcentagem Mva" };
		[FunctionalPoint("Value[PorcMva];DisplayName[Porcentagem Mva]")]
		public static DomainKeyPair PorcMva {
			get { return _PorcMva; }
		}

		static DomainKeyPair _PorcReducaoBase = new DomainKeyPair { Value = "PorcReducaoBase", DisplayName = "Porcentagem Redução Base" };
		[FunctionalPoint("Value[PorcReducaoBase];DisplayName[Porcentagem Redução Base]")]
		public static DomainKeyPair PorcReducaoBase {
			get { return _PorcReducaoBase; }
		}

		static DomainKeyPair _PorcDiferimento = new DomainKeyPair { Value = "PorcDiferimento", DisplayName = "Porcentagem Diferimento" };
		[FunctionalPoint("Value[PorcDiferimento];DisplayName[Porcentagem Diferimento]")]
		public static DomainKeyPair PorcDiferimento {
			get { return _PorcDiferimento; }
		}

		static DomainKeyPair _PorcAliquota = new DomainKeyPair { Value = "PorcAliquota", DisplayName = "Porcentagem Alíquota" };
		[FunctionalPoint("Value[PorcAliquota];DisplayName[Porcentagem Alíquota]")]
		public static DomainKeyPair PorcAliquota {
			get { return _PorcAliquota; }
		}

		/// <summary>
		/// EntradaNumerica is the last of the thirteen codes. A new code needs a field, a property
		/// with its attribute, and an Add call in each of the two methods.
		/// </summary>
		static DomainKeyPair _EntradaNumerica = new DomainKeyPair { Value = "EntradaNumerica", DisplayName = "Entrada Numérica" };
		[FunctionalPoint("Value[EntradaNumerica];DisplayName[Entrada Numérica]")]
		public static DomainKeyPair EntradaNumerica {
			get { return _EntradaNumerica; }
		}

	}
}
