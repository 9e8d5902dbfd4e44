/*
 * Maps the five status codes "1" to "5" to display text and identifier names, and exposes each
 * code as a DomainKeyPair property. GetValues fills a single shared map under a lock on its first
 * call, and GetNames returns a fresh map each time. The pair fields, the two maps and the
 * FunctionalPoint text each repeat the same code and text, so a change to one code has to be made
 * in all of them.
 */
using System.Collections.Generic;
using Beltaro.Tools;
namespace Beltaro.Adm.Fin.Consulta.BV.Domains{
	public class LX_STATUS_INTEGRACAO_DOC_FINANCEIRO {
		private static Dictionary<string, string> domainValues;
		private static readonly object domainValuesLock = new object();
		public static Dictionary<string, string> GetValues()
        {
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                // Entries are added out of code order; the key, not the position, carries the
                // meaning. Adding a second entry with an existing key would make Add throw
                // ArgumentException.
                domainValues.Add("3", "Aguardando Nota Fiscal");
                domainValues.Add("2", "Em Processamento");
                domainValues.Add("5", "Erro");
                domainValues.Add("1", "Pendente");
                domainValues.Add("4", "Processado");
            }
            }

            return domainValues;
        }

        public static Dictionary<string, string> GetNames()
        {
            var dom = new Dictionary<string, string>();
            dom.Add("3", "AguardandoNotaFiscal");
            dom.Add("2", "EmProcessamento");
            dom.Add("5", "Erro");
            dom.Add("1", "Pendente");
            dom.Add("4", "Processado");
            return dom;
        }

		private static DomainKeyPair _AguardandoNotaFiscal = new DomainKeyPair() {
			Value = "3",
			DisplayName = "Aguardando Nota Fiscal",
		};
		/// <summary>
		/// The attribute string repeats the pair's Value and DisplayName as text, here "3" and
		/// "Aguardando Nota Fiscal"; editing the field alone leaves the two out of step.
		/// </summary>
		[FunctionalPoint("Value[3];DisplayName[Aguardando Nota Fiscal]")]
		public static DomainKeyPair AguardandoNotaFiscal {
			get { return _AguardandoNotaFiscal; }
		}

		private static DomainKeyPair _EmProcessamento = new DomainKeyPair() {
			Value = "2",
			DisplayName = "Em Processamento",
		};
		[FunctionalPoint("Value[2];DisplayName[Em Processamento]")]
		public static DomainKeyPair EmProcessamento {
			get { return _EmProcessamento; }
		}

		private static DomainKeyPair _Erro = new DomainKeyPair() {
			Value = "5",
			DisplayName = "Erro",
		};
		[FunctionalPoint("Value[5];DisplayName[Erro]")]
		public static DomainKeyPair Erro {
			get { return _Erro; }
		}

		private static DomainKeyPair _Pendente = new DomainKeyPair() {
			Value = "1",
			DisplayName = "Pendente",
		};
		[FunctionalPoint("Value[1];DisplayName[Pendente]")]
		public static DomainKeyPair Pendente {
			get { return _Pendente; }
		}

		private static DomainKeyPair _Processado = new DomainKeyPair() {
			Value = "4",
			DisplayName = "Processado",
		};
		[FunctionalPoint("Value[4];DisplayName[Processado]")]
		public static DomainKeyPair Processado {
			get { return _Processado; }
		}
	}
}
