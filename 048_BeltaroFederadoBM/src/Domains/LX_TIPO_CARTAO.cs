/*
 * Defines four payment-type codes, '1' to '4', as a display-text dictionary, a member-name
 * dictionary and one static DomainKeyPair property each.
 */
using Beltaro.Tools;
using System.Collections.Generic;

namespace Beltaro.Federado.BM.Domains {



	public class LX_TIPO_CARTAO {

		public static Dictionary<string, string> GetValues() {
			var result = new Dictionary<string, string>();
			result.Add("1", "Cartão de Crédito");
			result.Add("2", "Cartão de Débito");
			result.Add("3", "Saldo (Moedeiro)");
			result.Add("4", "Pix");
			return result;
		}

		public static Dictionary<string, string> GetNames() {
			var result = new Dictionary<string, string>();
			result.Add("1", "CartaoCredito");
			result.Add("2", "CartaoDebito");
			// The member name for '3' keeps only 'Saldo' and drops the bracketed '(Moedeiro)' from
			// the display text, so the two dictionaries differ in more than accents and spaces.
			result.Add("3", "Saldo");
			result.Add("4", "Pix");
			return result;
		}

		static DomainKeyPair _CartaoCredito = new DomainKeyPair { Value = "1", DisplayName = "Cartão de Crédito" };
		[FunctionalPoint("Value[1];DisplayName[Cartão de Crédito]")]
		public static DomainKeyPair CartaoCredito {
			get { return _CartaoCredito; }
		}

		static DomainKeyPair _CartaoDebito = new DomainKeyPair { Value = "2", DisplayName = "Cartão de Débito" };
		[FunctionalPoint("Value[2];DisplayName[Cartão de Débito]")]
		public static DomainKeyPair CartaoDebito {
			get { return _CartaoDebito; }
		}

		static DomainKeyPair _Saldo = new DomainKeyPair { Value = "3", DisplayName = "Saldo (Moedeiro)" };
		[FunctionalPoint("Value[3];DisplayName[Saldo (Moedeiro)]")]
		public static DomainKeyPair Saldo {
			get { return _Saldo; }
		}

		/// <summary>
		/// Pix has the same display text and member name, so it is the only code whose GetValues
		/// and GetNames entries are equal.
		/// </summary>
		static DomainKeyPair _Pix = new DomainKeyPair { Value = "4", DisplayName = "Pix" };
		[FunctionalPoint("Value[4];DisplayName[Pix]")]
		public static DomainKeyPair Pix {
			get { return _Pix; }
		}

	}
}
