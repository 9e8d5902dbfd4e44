/*
 * Defines seven column codes, '1' to '7' (Valor Original through Débito), in three matching forms.
 * GetValues gives the display text, GetNames gives the unaccented member name of each static
 * property, and each property returns a DomainKeyPair built once in a static field. Codes are
 * strings, so a lookup must use '3', not 3 or '03'.
 */
using Beltaro.Tools;
using System.Collections.Generic;

namespace Beltaro.Federado.BM.Domains {



	public class LX_COLUNA {

		public static Dictionary<string, string> GetValues() {
			var result = new Dictionary<string, string>();
			result.Add("1", "Valor Original");
			result.Add("2", "Juros");
			result.Add("3", "Desconto");
			result.Add("4", "Multa");
			result.Add("5", "Valor Informativo");
			result.Add("6", "Crédito");
			result.Add("7", "Débito");
			return result;
		}

		/// <summary>
		/// Member names drop the spaces and accents of the display text, so code '6' maps to
		/// 'Credito' here while GetValues gives 'Crédito'.
		/// </summary>
		public static Dictionary<string, string> GetNames() {
			var result = new Dictionary<string, string>();
			result.Add("1", "ValorOriginal");
			result.Add("2", "Juros");
			result.Add("3", "Desconto");
			result.Add("4", "Multa");
			result.Add("5", "ValorInformativo");
			result.Add("6", "Credito");
			result.Add("7", "Debito");
			return result;
		}

		static DomainKeyPair _ValorOriginal = new DomainKeyPair { Value = "1", DisplayName = "Valor Original" };
		[FunctionalPoint("Value[1];DisplayName[Valor Original]")]
		public static DomainKeyPair ValorOriginal {
			get { return _ValorOriginal; }
		}

		static DomainKeyPair _Juros = new DomainKeyPair { Value = "2", DisplayName = "Juros" };
		[FunctionalPoint("Value[2];DisplayName[Juros]")]
		public static DomainKeyPair Juros {
			get { return _Juros; }
		}

		static DomainKeyPair _Desconto = new DomainKeyPair { Value = "3", DisplayName = "Desconto" };
		[FunctionalPoint("Value[3];DisplayName[Desconto]")]
		public static DomainKeyPair Desconto {
			get { return _Desconto; }
		}

		static DomainKeyPair _Multa = new DomainKeyPair { Value = "4", DisplayName = "Multa" };
		[FunctionalPoint("Value[4];DisplayName[Multa]")]
		public static DomainKeyPair Multa {
			get { return _Multa; }
		}

		static DomainKeyPair _ValorInformativo = new DomainKeyPair { Value = "5", DisplayName = "Valor Informativo" };
		[FunctionalPoint("Value[5];DisplayName[Valor Informativo]")]
		public static DomainKeyPair ValorInformativo {
			get { return _ValorInformativo; }
		}

		/// <summary>
		/// Credito and Debito share their names with members of LX_CREDITO_DEBITO_CONTABIL, but
		/// here they carry codes '6' and '7' rather than 'C' and 'D', so values from the two
		/// classes cannot be swapped for each other.
		/// </summary>
		static DomainKeyPair _Credito = new DomainKeyPair { Value = "6", DisplayName = "Crédito" };
		[FunctionalPoint("Value[6];DisplayName[Crédito]")]
		public static DomainKeyPair Credito {
			get { return _Credito; }
		}

		static DomainKeyPair _Debito = new DomainKeyPair { Value = "7", DisplayName = "Débito" };
		[FunctionalPoint("Value[7];DisplayName[Débito]")]
		public static DomainKeyPair Debito {
			get { return _Debito; }
		}

	}
}
