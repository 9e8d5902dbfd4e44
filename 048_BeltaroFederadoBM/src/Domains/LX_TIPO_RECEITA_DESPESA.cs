/*
 * Defines six codes, '1' to '6', as a display-text dictionary, a member-name dictionary and one
 * static DomainKeyPair property each. Codes '1' and '2' use the short forms CMV and BSO as both
 * display text and member name. Codes '3' to '5' drop their accents and the word 'para' in their
 * member names, so 'Saída para Brinde' becomes 'SaidaBrinde'.
 */
using Beltaro.Tools;
using System.Collections.Generic;

namespace Beltaro.Federado.BM.Domains {



	public class LX_TIPO_RECEITA_DESPESA {

		/// <summary>
		/// Returns a new dictionary on each call. Add throws ArgumentException when a code is
		/// listed twice, so each code must appear exactly once.
		/// </summary>
		public static Dictionary<string, string> GetValues() {
			var result = new Dictionary<string, string>();
			result.Add("1", "CMV");
			result.Add("2", "BSO");
			result.Add("3", "Saída para Brinde");
			result.Add("4", "Saída para Demonstração");
			result.Add("5", "Saída para Doação");
			result.Add("6", "Perda");
			return result;
		}

		public static Dictionary<string, string> GetNames() {
			var result = new Dictionary<string, string>();
			result.Add("1", "CMV");
			result.Add("2", "BSO");
			result.Add("3", "SaidaBrinde");
			result.Add("4", "SaidaDemonstracao");
			result.Add("5", "SaidaDoacao");
			result.Add("6", "Perda");
			return result;
		}

		static DomainKeyPair _CMV = new DomainKeyPair { Value = "1", DisplayName = "CMV" };
		[FunctionalPoint("Value[1];DisplayName[CMV]")]
		public static DomainKeyPair CMV {
			get { return _CMV; }
		}

		static DomainKeyPair _BSO = new DomainKeyPair { Value = "2", DisplayName = "BSO" };
		[FunctionalPoint("Value[2];DisplayName[BSO]")]
		public static DomainKeyPair BSO {
			get { return _BSO; }
		}

		static DomainKeyPair _SaidaBrinde = new DomainKeyPair { Value = "3", DisplayName = "Saída para Brinde" };
		[FunctionalPoint("Value[3];DisplayName[Saída para Brinde]")]
		public static DomainKeyPair SaidaBrinde {
			get { return _SaidaBrinde; }
		}

		static DomainKeyPair _SaidaDemonstracao = new DomainKeyPair { Value = "4", DisplayName = "Saída para Demonstração" };
		[FunctionalPoint("Value[4];DisplayName[Saída para Demonstração]")]
		public static DomainKeyPair SaidaDemonstracao {
			get { return _SaidaDemonstracao; }
		}

		static DomainKeyPair _SaidaDoacao = new DomainKeyPair { Value = "5", DisplayName = "Saída para Doação" };
		[FunctionalPoint("Value[5];DisplayName[Saída para Doação]")]
		public static DomainKeyPair SaidaDoacao {
			get { return _SaidaDoacao; }
		}

		/// <summary>
		/// Perda, code '6', ends the list. Its FunctionalPoint text must keep the
		/// Value[6];DisplayName[Perda] form in step with the initializer.
		/// </summary>
		static DomainKeyPair _Perda = new DomainKeyPair { Value = "6", DisplayName = "Perda" };
		[FunctionalPoint("Value[6];DisplayName[Perda]")]
		public static DomainKeyPair Perda {
			get { return _Perda; }
		}

	}
}
