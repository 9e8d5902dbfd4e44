/*
 * Defines five group codes, '1' to '4' and '9', as a display-text dictionary, a member-name
 * dictionary and one static DomainKeyPair property each. Display texts keep their accents, and
 * member names drop them.
 */
using Beltaro.Tools;
using System.Collections.Generic;

namespace Beltaro.Federado.BM.Domains {



	public class LX_GRUPO_CST {

		public static Dictionary<string, string> GetValues() {
			var result = new Dictionary<string, string>();
			result.Add("1", "Imunidade");
			result.Add("2", "Suspensão");
			result.Add("3", "Isenção");
			result.Add("4", "Redução");
			// Codes jump from '4' to '9'. Looking up an unlisted code such as '5' with the
			// dictionary indexer throws KeyNotFoundException, while TryGetValue returns false.
			result.Add("9", "Outros");
			return result;
		}

		public static Dictionary<string, string> GetNames() {
			var result = new Dictionary<string, string>();
			result.Add("1", "Imunidade");
			result.Add("2", "Suspensao");
			result.Add("3", "Isencao");
			result.Add("4", "Reducao");
			result.Add("9", "Outros");
			return result;
		}

		static DomainKeyPair _Imunidade = new DomainKeyPair { Value = "1", DisplayName = "Imunidade" };
		[FunctionalPoint("Value[1];DisplayName[Imunidade]")]
		public static DomainKeyPair Imunidade {
			get { return _Imunidade; }
		}

		static DomainKeyPair _Suspensao = new DomainKeyPair { Value = "2", DisplayName = "Suspensão" };
		[FunctionalPoint("Value[2];DisplayName[Suspensão]")]
		public static DomainKeyPair Suspensao {
			get { return _Suspensao; }
		}

		static DomainKeyPair _Isencao = new DomainKeyPair { Value = "3", DisplayName = "Isenção" };
		[FunctionalPoint("Value[3];DisplayName[Isenção]")]
		public static DomainKeyPair Isencao {
			get { return _Isencao; }
		}

		static DomainKeyPair _Reducao = new DomainKeyPair { Value = "4", DisplayName = "Redução" };
		[FunctionalPoint("Value[4];DisplayName[Redução]")]
		public static DomainKeyPair Reducao {
			get { return _Reducao; }
		}

		/// <summary>
		/// Outros has code '9', not '5', so deriving a code from an entry's position or from the
		/// entry count gives the wrong value; read Value instead.
		/// </summary>
		static DomainKeyPair _Outros = new DomainKeyPair { Value = "9", DisplayName = "Outros" };
		[FunctionalPoint("Value[9];DisplayName[Outros]")]
		public static DomainKeyPair Outros {
			get { return _Outros; }
		}

	}
}
