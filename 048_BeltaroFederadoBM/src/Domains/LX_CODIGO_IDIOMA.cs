/*
 * Defines one language code, '1', in three forms: a GetValues entry with display text 'Português',
 * a GetNames entry with the unaccented member name 'Portugues', and the static Portugues property.
 */
using Beltaro.Tools;
using System.Collections.Generic;

namespace Beltaro.Federado.BM.Domains {



	public class LX_CODIGO_IDIOMA {

		public static Dictionary<string, string> GetValues() {
			var result = new Dictionary<string, string>();
			result.Add("1", "Português");
			return result;
		}

		public static Dictionary<string, string> GetNames() {
			var result = new Dictionary<string, string>();
			result.Add("1", "Portugues");
			return result;
		}

		static DomainKeyPair _Portugues = new DomainKeyPair { Value = "1", DisplayName = "Português" };
		[FunctionalPoint("Value[1];DisplayName[Português]")]
		public static DomainKeyPair Portugues {
			get { return _Portugues; }
		}

	}
}
