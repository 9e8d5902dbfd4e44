/*
 * Defines three institution codes, '10', '20' and '30', as a display-text dictionary, a
 * member-name dictionary and one static DomainKeyPair property each. The member names are short
 * forms such as 'BancoCentral' rather than the full display text.
 */
using Beltaro.Tools;
using System.Collections.Generic;

namespace Beltaro.Federado.BM.Domains {



	public class LX_CTB_INSTITUICAO_RESPONSAVEL {

		public static Dictionary<string, string> GetValues() {
			var result = new Dictionary<string, string>();
			result.Add("10", "Receita Federal do Brasil");
			// The display texts for '20' and '30' end in a space. The same text, space included,
			// appears in the field initializer and the attribute below, so an exact string
			// comparison against a trimmed copy of the text does not match.
			result.Add("20", "Banco Central do Brasil (Cosif) ");
			result.Add("30", "Superintendência de Seguros Privados (Susep) ");
			return result;
		}

		public static Dictionary<string, string> GetNames() {
			var result = new Dictionary<string, string>();
			result.Add("10", "ReceitaFederal");
			result.Add("20", "BancoCentral");
			result.Add("30", "Susep");
			return result;
		}

		static DomainKeyPair _ReceitaFederal = new DomainKeyPair { Value = "10", DisplayName = "Receita Federal do Brasil" };
		[FunctionalPoint("Value[10];DisplayName[Receita Federal do Brasil]")]
		public static DomainKeyPair ReceitaFederal {
			get { return _ReceitaFederal; }
		}

		static DomainKeyPair _BancoCentral = new DomainKeyPair { Value = "20", DisplayName = "Banco Central do Brasil (Cosif) " };
		[FunctionalPoint("Value[20];DisplayName[Banco Central do Brasil (Cosif) ]")]
		public static DomainKeyPair BancoCentral {
			get { return _BancoCentral; }
		}

		static DomainKeyPair _Susep = new DomainKeyPair { Value = "30", DisplayName = "Superintendência de Seguros Privados (Susep) " };
		[FunctionalPoint("Value[30];DisplayName[Superintendência de Seguros Privados (Susep) ]")]
		public static DomainKeyPair Susep {
			get { return _Susep; }
		}

	}
}
