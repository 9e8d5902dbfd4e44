/*
 * Maps the seven column codes "1" to "7" to accented display text and to plain identifier names,
 * and exposes each code as a ready DomainKeyPair property. GetValues builds one shared map lazily
 * under a lock and returns that same map on every call, while GetNames builds a fresh map on each
 * call. The pair fields are built when the type is initialized, so no call order is needed. A code
 * must agree in three places: the value map, the name map and its pair field.
 */
using System.Collections.Generic;
using Beltaro.Tools;
namespace Beltaro.Adm.Fin.Consulta.BV.Domains{
	public class LX_COLUNA {
		private static Dictionary<string, string> domainValues;
		private static readonly object domainValuesLock = new object();
		/// <summary>
		/// Every call takes the lock, but only the first finds the field null and fills it; later
		/// callers get the same instance. So GetValues()["3"] returns "Desconto", while a code not
		/// in the map, such as "8", makes the indexer throw KeyNotFoundException.
		/// </summary>
		public static Dictionary<string, string> GetValues()
        {
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                domainValues.Add("6", "Crédito");
                domainValues.Add("7", "Débito");
                domainValues.Add("3", "Desconto");
                domainValues.Add("2", "Juros");
                domainValues.Add("4", "Multa");
                domainValues.Add("5", "Valor Informativo");
                domainValues.Add("1", "Valor Original");
            }
            }

            return domainValues;
        }

        /// <summary>
        /// Unlike GetValues, this map is rebuilt per call and holds accent-free identifiers that
        /// match the property names, so "6" gives "Credito" here but "Crédito" from GetValues.
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            var dom = new Dictionary<string, string>();
            dom.Add("6", "Credito");
            dom.Add("7", "Debito");
            dom.Add("3", "Desconto");
            dom.Add("2", "Juros");
            dom.Add("4", "Multa");
            dom.Add("5", "ValorInformativo");
            dom.Add("1", "ValorOriginal");
            return dom;
        }

		private static DomainKeyPair _Credito = new DomainKeyPair() {
			Value = "6",
			DisplayName = "Crédito",
		};
		[FunctionalPoint("Value[6];DisplayName[Crédito]")]
		public static DomainKeyPair Credito {
			get { return _Credito; }
		}

		private static DomainKeyPair _Debito = new DomainKeyPair() {
			Value = "7",
			DisplayName = "Débito",
		};
		[FunctionalPoint("Value[7];DisplayName[Débito]")]
		public static DomainKeyPair Debito {
			get { return _Debito; }
		}

		private static DomainKeyPair _Desconto = new DomainKeyPair() {
			Value = "3",
			DisplayName = "Desconto",
		};
		[FunctionalPoint("Value[3];DisplayName[Desconto]")]
		public static DomainKeyPair Desconto {
			get { return _Desconto; }
		}

		private static DomainKeyPair _Juros = new DomainKeyPair() {
			Value = "2",
			DisplayName = "Juros",
		};
		[FunctionalPoint("Value[2];DisplayName[Juros]")]
		public static DomainKeyPair Juros {
			get { return _Juros; }
		}

		private static DomainKeyPair _Multa = new DomainKeyPair() {
			Value = "4",
			DisplayName = "Multa",
		};
		[FunctionalPoint("Value[4];DisplayName[Multa]")]
		public static DomainKeyPair Multa {
			get { return _Multa; }
		}

		private static DomainKeyPair _ValorInformativo = new DomainKeyPair() {
			Value = "5",
			DisplayName = "Valor Informativo",
		};
		[FunctionalPoint("Value[5];DisplayName[Valor Informativo]")]
		public static DomainKeyPair ValorInformativo {
			get { return _ValorInformativo; }
		}

		private static DomainKeyPair _ValorOriginal = new DomainKeyPair() {
			Value = "1",
			DisplayName = "Valor Original",
		};
		[FunctionalPoint("Value[1];DisplayName[Valor Original]")]
		public static DomainKeyPair ValorOriginal {
			get { return _ValorOriginal; }
		}
	}
}
