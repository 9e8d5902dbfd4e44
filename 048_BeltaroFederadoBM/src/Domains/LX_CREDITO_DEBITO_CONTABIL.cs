/*
 * Defines two letter codes, 'C' for Crédito and 'D' for Débito, as a display-text dictionary, a
 * member-name dictionary and one static DomainKeyPair property per code. Lookups are
 * case-sensitive, so 'c' is not found.
 */
using Beltaro.Tools;
using System.Collections.Generic;

namespace Beltaro.Federado.BM.Domains {



	public class LX_CREDITO_DEBITO_CONTABIL {

		public static Dictionary<string, string> GetValues() {
			var result = new Dictionary<string, string>();
			result.Add("C", "Crédito");
			result.Add("D", "Débito");
			return result;
		}

		public static Dictionary<string, string> GetNames() {
			var result = new Dictionary<string, string>();
			result.Add("C", "Credito");
			result.Add("D", "Debito");
			return result;
		}

		/// <summary>
		/// Value is the single letter that serves as the dictionary key.
		/// </summary>
		static DomainKeyPair _Credito = new DomainKeyPair { Value = "C", DisplayName = "Crédito" };
		[FunctionalPoint("Value[C];DisplayName[Crédito]")]
		public static DomainKeyPair Credito {
			get { return _Credito; }
		}

		static DomainKeyPair _Debito = new DomainKeyPair { Value = "D", DisplayName = "Débito" };
		[FunctionalPoint("Value[D];DisplayName[Débito]")]
		public static DomainKeyPair Debito {
			get { return _Debito; }
		}

	}
}
