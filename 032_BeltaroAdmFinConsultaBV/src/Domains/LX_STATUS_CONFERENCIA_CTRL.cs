/*
 * Describes the six conference-control statuses, codes "1" to "4", "9" and "10", as display text,
 * names and static key pairs. GetValues fills a single shared dictionary under a lock on the first
 * call, and GetNames returns a new dictionary with the same keys each time. Each code and its text
 * also appear in the FunctionalPoint attributes and the backing fields, so all copies must change
 * together.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.Adm.Fin.Consulta.BV.Domains
{
    public class LX_STATUS_CONFERENCIA_CTRL
    {
	   private static Dictionary<string, string> domainValues;
	   private static readonly object domainValuesLock = new object();
        public static Dictionary<string, string> GetValues()
        {
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                // Keys are strings compared in full, so "10" and "1" are distinct codes:
                // GetValues()["10"] is "Gerado Por Processo De Troca" while GetValues()["1"] is
                // "Não Conferido".
                domainValues.Add("2", "Conferido");
			domainValues.Add("3", "Com Divergência");
			domainValues.Add("10", "Gerado Por Processo De Troca");
			domainValues.Add("4", "Financeiro Gerado");
			domainValues.Add("1", "Não Conferido");
			domainValues.Add("9", "Não Gera Financeiro");
            }
            }
            return domainValues;
        }

        public static Dictionary<string, string> GetNames()
        {
            // The name for code "4" is "Integrado", which does not echo its display text
            // "Financeiro Gerado"; likewise code "1" is named "NaoAplicaNaoConferido" but shown as
            // "Não Conferido".
            return new Dictionary<string, string>
            {
                {"2", "Conferido"},
			{"3", "Divergencia"},
			{"10", "GeradoProcessoTroca"},
			{"4", "Integrado"},
			{"1", "NaoAplicaNaoConferido"},
			{"9", "NaoGeraFinanceiro"}
            };
        }

        [FunctionalPoint("Value[2];DisplayName[Conferido]")]
        public static DomainKeyPair Conferido
        {
            get { return _Conferido; }
        }

        [FunctionalPoint("Value[3];DisplayName[Com Divergência]")]
        public static DomainKeyPair Divergencia
        {
            get { return _Divergencia; }
        }

        [FunctionalPoint("Value[10];DisplayName[Gerado Por Processo De Troca]")]
        public static DomainKeyPair GeradoProcessoTroca
        {
            get { return _GeradoProcessoTroca; }
        }

        /// <summary>
        /// The property name and the displayed text differ here, so code looking for "Financeiro
        /// Gerado" must use Integrado or code "4".
        /// </summary>
        [FunctionalPoint("Value[4];DisplayName[Financeiro Gerado]")]
        public static DomainKeyPair Integrado
        {
            get { return _Integrado; }
        }

        [FunctionalPoint("Value[1];DisplayName[Não Conferido]")]
        public static DomainKeyPair NaoAplicaNaoConferido
        {
            get { return _NaoAplicaNaoConferido; }
        }

        [FunctionalPoint("Value[9];DisplayName[Não Gera Financeiro]")]
        public static DomainKeyPair NaoGeraFinanceiro
        {
            get { return _NaoGeraFinanceiro; }
        }

        private static DomainKeyPair _Conferido = new DomainKeyPair { Value = "2", DisplayName = "Conferido" };
        private static DomainKeyPair _Divergencia = new DomainKeyPair { Value = "3", DisplayName = "Com Divergência" };
        /// <summary>
        /// Code "10" comes after "9" in this class; neither the gap after "4" nor the two-digit
        /// code affects lookups, which match the whole string.
        /// </summary>
        private static DomainKeyPair _GeradoProcessoTroca = new DomainKeyPair { Value = "10", DisplayName = "Gerado Por Processo De Troca" };
        private static DomainKeyPair _Integrado = new DomainKeyPair { Value = "4", DisplayName = "Financeiro Gerado" };
        private static DomainKeyPair _NaoAplicaNaoConferido = new DomainKeyPair { Value = "1", DisplayName = "Não Conferido" };
        private static DomainKeyPair _NaoGeraFinanceiro = new DomainKeyPair { Value = "9", DisplayName = "Não Gera Financeiro" };
	}
}
