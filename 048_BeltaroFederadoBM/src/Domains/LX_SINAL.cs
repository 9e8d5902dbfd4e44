/*
 * Defines two sign codes, '+' for Somar and '-' for Subtrair, where the code is the sign character
 * itself. Both dictionaries give the same text for each key because the display text and the
 * member name are the same.
 */
using Beltaro.Tools;
using System.Collections.Generic;

namespace Beltaro.Federado.BM.Domains {



	public class LX_SINAL {

		public static Dictionary<string, string> GetValues() {
			var result = new Dictionary<string, string>();
			result.Add("+", "Somar");
			result.Add("-", "Subtrair");
			return result;
		}

		public static Dictionary<string, string> GetNames() {
			var result = new Dictionary<string, string>();
			result.Add("+", "Somar");
			result.Add("-", "Subtrair");
			return result;
		}

		/// <summary>
		/// The key is a one-character string, so '+' must be passed as a string, not as a char.
		/// </summary>
		static DomainKeyPair _Somar = new DomainKeyPair { Value = "+", DisplayName = "Somar" };
		[FunctionalPoint("Value[+];DisplayName[Somar]")]
		public static DomainKeyPair Somar {
			get { return _Somar; }
		}

		static DomainKeyPair _Subtrair = new DomainKeyPair { Value = "-", DisplayName = "Subtrair" };
		[FunctionalPoint("Value[-];DisplayName[Subtrair]")]
		public static DomainKeyPair Subtrair {
			get { return _Subtrair; }
		}

	}
}
