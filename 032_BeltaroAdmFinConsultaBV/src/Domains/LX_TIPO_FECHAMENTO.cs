/*
 * Maps the three codes "1" to "3" to "Tesouraria", "Contas a Pagar" and "Contas a Receber", both
 * as display text and as identifier names, and exposes each code as a DomainKeyPair property.
 * GetValues fills one shared map under a lock on its first call, and GetNames builds a new map per
 * call.
 */
using System.Collections.Generic;
using Beltaro.Tools;
namespace Beltaro.Adm.Fin.Consulta.BV.Domains{
	public class LX_TIPO_FECHAMENTO {
		private static Dictionary<string, string> domainValues;
		private static readonly object domainValuesLock = new object();
		public static Dictionary<string, string> GetValues()
        {
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                domainValues.Add("2", "Contas a Pagar");
                domainValues.Add("3", "Contas a Receber");
                domainValues.Add("1", "Tesouraria");
            }
            }

            return domainValues;
        }

        public static Dictionary<string, string> GetNames()
        {
            // Each call returns a fresh map, so a caller may change it without affecting other
            // callers or the map from GetValues. For example, "2" gives "ContasPagar" here and
            // "Contas a Pagar" there.
            var dom = new Dictionary<string, string>();
            dom.Add("2", "ContasPagar");
            dom.Add("3", "ContasReceber");
            dom.Add("1", "Tesouraria");
            return dom;
        }

		private static DomainKeyPair _ContasPagar = new DomainKeyPair() {
			Value = "2",
			DisplayName = "Contas a Pagar",
		};
		[FunctionalPoint("Value[2];DisplayName[Contas a Pagar]")]
		public static DomainKeyPair ContasPagar {
			get { return _ContasPagar; }
		}

		private static DomainKeyPair _ContasReceber = new DomainKeyPair() {
			Value = "3",
			DisplayName = "Contas a Receber",
		};
		[FunctionalPoint("Value[3];DisplayName[Contas a Receber]")]
		public static DomainKeyPair ContasReceber {
			get { return _ContasReceber; }
		}

		private static DomainKeyPair _Tesouraria = new DomainKeyPair() {
			Value = "1",
			DisplayName = "Tesouraria",
		};
		[FunctionalPoint("Value[1];DisplayName[Tesouraria]")]
		public static DomainKeyPair Tesouraria {
			get { return _Tesouraria; }
		}
	}
}
