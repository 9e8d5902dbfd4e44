/*
 * Defines four account-nature codes, '1' to '4', as a display-text dictionary, a member-name
 * dictionary and one static DomainKeyPair property each.
 */
using Beltaro.Tools;
using System.Collections.Generic;

namespace Beltaro.Federado.BM.Domains {



	public class LX_NATUREZA_CONTA_REF {

		public static Dictionary<string, string> GetValues() {
			var result = new Dictionary<string, string>();
			result.Add("1", "Conta de Ativo");
			result.Add("2", "Conta de Passivo");
			result.Add("3", "Conta de Patrimônio Líquido");
			result.Add("4", "Conta de Resultado");
			return result;
		}

		/// <summary>
		/// Member names are short forms of the display text, so '3' maps to 'Patrimonio' while
		/// GetValues gives 'Conta de Patrimônio Líquido'. Use this method, not GetValues, to turn a
		/// code into a property name.
		/// </summary>
		public static Dictionary<string, string> GetNames() {
			var result = new Dictionary<string, string>();
			result.Add("1", "Ativo");
			result.Add("2", "Passivo");
			result.Add("3", "Patrimonio");
			result.Add("4", "Resultado");
			return result;
		}

		static DomainKeyPair _Ativo = new DomainKeyPair { Value = "1", DisplayName = "Conta de Ativo" };
		[FunctionalPoint("Value[1];DisplayName[Conta de Ativo]")]
		public static DomainKeyPair Ativo {
			get { return _Ativo; }
		}

		static DomainKeyPair _Passivo = new DomainKeyPair { Value = "2", DisplayName = "Conta de Passivo" };
		[FunctionalPoint("Value[2];DisplayName[Conta de Passivo]")]
		public static DomainKeyPair Passivo {
			get { return _Passivo; }
		}

		/// <summary>
		/// DisplayName has to match the GetValues text for '3' exactly, accents included.
		/// </summary>
		static DomainKeyPair _Patrimonio = new DomainKeyPair { Value = "3", DisplayName = "Conta de Patrimônio Líquido" };
		[FunctionalPoint("Value[3];DisplayName[Conta de Patrimônio Líquido]")]
		public static DomainKeyPair Patrimonio {
			get { return _Patrimonio; }
		}

		static DomainKeyPair _Resultado = new DomainKeyPair { Value = "4", DisplayName = "Conta de Resultado" };
		[FunctionalPoint("Value[4];DisplayName[Conta de Resultado]")]
		public static DomainKeyPair Resultado {
			get { return _Resultado; }
		}

	}
}
