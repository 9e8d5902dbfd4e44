/*
 * Maps the four codes "1" to "4" to display text and identifier names, and exposes each code as a
 * DomainKeyPair property. GetValues fills one shared map under a lock on first use, and GetNames
 * returns a new map per call. The numbering belongs to this class: "Título a Pagar" is "1" here
 * but "2" in LX_TIPO.
 */
using System.Collections.Generic;
using Beltaro.Tools;
namespace Beltaro.Adm.Fin.Consulta.BV.Domains{
	public class LX_TIPO_DOC_PAGAR {
		private static Dictionary<string, string> domainValues;
		private static readonly object domainValuesLock = new object();
		public static Dictionary<string, string> GetValues()
        {
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                domainValues.Add("1", "Título a Pagar");
                domainValues.Add("2", "Aviso de Crédito");
                domainValues.Add("3", "Entrada de Conta Despesa");
                domainValues.Add("4", "Transferência");
            }
            }

            return domainValues;
        }

        public static Dictionary<string, string> GetNames()
        {
            var dom = new Dictionary<string, string>();
            dom.Add("1", "TituloPagar");
            dom.Add("2", "AvisoCredito");
            // Code "3" has the name ContaDespesa while its display text is "Entrada de Conta
            // Despesa", so the name is not a plain accent-free copy of the text.
            dom.Add("3", "ContaDespesa");
            dom.Add("4", "Transferencia");
            return dom;
        }

		private static DomainKeyPair _TituloPagar = new DomainKeyPair() {
			Value = "1",
			DisplayName = "Título a Pagar",
		};
		[FunctionalPoint("Value[1];DisplayName[Título a Pagar]")]
		public static DomainKeyPair TituloPagar {
			get { return _TituloPagar; }
		}

		/// <summary>
		/// AvisoCredito here has Value "2", not the "6" used by LX_TIPO.AvisoCredito, so a pair
		/// from one class must not be matched by name against the other.
		/// </summary>
		private static DomainKeyPair _AvisoCredito = new DomainKeyPair() {
			Value = "2",
			DisplayName = "Aviso de Crédito",
		};
		[FunctionalPoint("Value[2];DisplayName[Aviso de Crédito]")]
		public static DomainKeyPair AvisoCredito {
			get { return _AvisoCredito; }
		}

		private static DomainKeyPair _ContaDespesa = new DomainKeyPair() {
			Value = "3",
			DisplayName = "Entrada de Conta Despesa",
		};
		[FunctionalPoint("Value[3];DisplayName[Entrada de Conta Despesa]")]
		public static DomainKeyPair ContaDespesa {
			get { return _ContaDespesa; }
		}

		private static DomainKeyPair _Transferencia = new DomainKeyPair() {
			Value = "4",
			DisplayName = "Transferência",
		};
		[FunctionalPoint("Value[4];DisplayName[Transferência]")]
		public static DomainKeyPair Transferencia {
			get { return _Transferencia; }
		}
	}
}
