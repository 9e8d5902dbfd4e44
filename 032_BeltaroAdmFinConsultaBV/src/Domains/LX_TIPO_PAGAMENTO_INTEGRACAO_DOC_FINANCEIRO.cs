/*
 * Maps the three codes "1" to "3" to "Cartão", "Boleto" and "Dinheiro", and exposes each code as a
 * DomainKeyPair property. GetValues fills one map under a lock on first use and returns that
 * instance afterwards; GetNames returns a new map per call, with accent-free names.
 */
using System.Collections.Generic;
using Beltaro.Tools;
namespace Beltaro.Adm.Fin.Consulta.BV.Domains{
	public class LX_TIPO_PAGAMENTO_INTEGRACAO_DOC_FINANCEIRO {
		private static Dictionary<string, string> domainValues;
		private static readonly object domainValuesLock = new object();
		public static Dictionary<string, string> GetValues()
        {
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                domainValues.Add("2", "Boleto");
                domainValues.Add("1", "Cartão");
                domainValues.Add("3", "Dinheiro");
            }
            }

            return domainValues;
        }

        public static Dictionary<string, string> GetNames()
        {
            var dom = new Dictionary<string, string>();
            dom.Add("2", "Boleto");
            // Only code "1" differs between the two maps, "Cartao" here against "Cartão" in
            // GetValues, so a text has to be compared against the right map.
            dom.Add("1", "Cartao");
            dom.Add("3", "Dinheiro");
            return dom;
        }

		private static DomainKeyPair _Boleto = new DomainKeyPair() {
			Value = "2",
			DisplayName = "Boleto",
		};
		[FunctionalPoint("Value[2];DisplayName[Boleto]")]
		public static DomainKeyPair Boleto {
			get { return _Boleto; }
		}

		private static DomainKeyPair _Cartao = new DomainKeyPair() {
			Value = "1",
			DisplayName = "Cartão",
		};
		[FunctionalPoint("Value[1];DisplayName[Cartão]")]
		public static DomainKeyPair Cartao {
			get { return _Cartao; }
		}

		private static DomainKeyPair _Dinheiro = new DomainKeyPair() {
			Value = "3",
			DisplayName = "Dinheiro",
		};
		[FunctionalPoint("Value[3];DisplayName[Dinheiro]")]
		public static DomainKeyPair Dinheiro {
			get { return _Dinheiro; }
		}
	}
}
