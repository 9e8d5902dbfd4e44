/*
 * Maps the codes "10", "20" and "30" to the names of Brazilian regulatory bodies, through a lazily
 * cached label dictionary, a per-call identifier dictionary and one static DomainKeyPair per code.
 */
#region Auto-generated region: this code is auto-generated each time the service or client code is generated
using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Domains
{
    public class LX_CTB_INSTITUICAO_RESPONSAVEL
    {
        private static Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();
        /// <summary>
        /// The first caller to reach the lock builds the dictionary; later callers find it non-null
        /// and get the same instance back. Entries are added in the order 20, 10, 30, not by
        /// numeric code.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                // The labels for "20" and "30" end with a space, and that same text is repeated in
                // the FunctionalPoint attributes and DisplayName fields. Comparisons against these
                // labels must include that space or trim both sides.
                domainValues.Add("20", "Banco Central do Brasil (Cosif) ");
                domainValues.Add("10", "Receita Federal do Brasil");
                domainValues.Add("30", "Superintendência de Seguros Privados (Susep) ");
            }
            }
            return domainValues;
        }
        public static Dictionary<string, string> GetNames()
        {
            // Values here are short identifiers, not shortened labels: "20" gives "BancoCentral"
            // and "30" gives "Susep".
            Dictionary<string, string> values = new Dictionary<string, string>();
            values.Add("20", "BancoCentral");
            values.Add("10", "ReceitaFederal");
            values.Add("30", "Susep");
            return values;
        }
        [FunctionalPoint("Value[20];DisplayName[Banco Central do Brasil (Cosif) ]")]
        public static DomainKeyPair BancoCentral
        {
            get { return _BancoCentral; }
        }
        [FunctionalPoint("Value[10];DisplayName[Receita Federal do Brasil]")]
        public static DomainKeyPair ReceitaFederal
        {
            get { return _ReceitaFederal; }
        }
        [FunctionalPoint("Value[30];DisplayName[Superintendência de Seguros Privados (Susep) ]")]
        public static DomainKeyPair Susep
        {
            get { return _Susep; }
        }

        private static DomainKeyPair _BancoCentral = new DomainKeyPair() { Value = "20", DisplayName = "Banco Central do Brasil (Cosif) " };
        private static DomainKeyPair _ReceitaFederal = new DomainKeyPair() { Value = "10", DisplayName = "Receita Federal do Brasil" };
        private static DomainKeyPair _Susep = new DomainKeyPair() { Value = "30", DisplayName = "Superintendência de Seguros Privados (Susep) " };
    }
}
#endregion
