/*
 * Maps three status codes ("1" processing, "2" approved, "3" rejected) to display texts and
 * member-style names. It exposes each as a static DomainKeyPair property carrying the same code
 * and text as GetValues.
 */
using System.Collections.Generic;

using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Domains
{
    public class LX_STATUS_INUTILIZACAO
    {
        private static Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();
        public static Dictionary<string, string> GetValues()
        {
            lock (domainValuesLock)
            {
            // The map is built once under the lock and then shared, so a caller that edits the
            // returned map changes it for every later caller. A repeated key in Add would throw on
            // first use.
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                domainValues.Add("1", "Em Processamento");
                domainValues.Add("2", "Inutilização Aprovada");
                domainValues.Add("3", "Inutilização Reprovada");
            }
            }
            return domainValues;
        }
        public static Dictionary<string, string> GetNames()
        {
            // A new dictionary per call, keyed by the same codes as GetValues, with accent-free
            // names such as "InutilizacaoAprovada".
            Dictionary<string, string> names = new Dictionary<string, string>();
            names.Add("1", "EmProcessamento");
            names.Add("2", "InutilizacaoAprovada");
            names.Add("3", "InutilizacaoReprovada");
            return names;
        }
        private static DomainKeyPair _EmProcessamento = new DomainKeyPair() { Value = "1", DisplayName = "Em Processamento" };

        [FunctionalPoint("Value[1];DisplayName[Em Processamento]")]
        public static DomainKeyPair EmProcessamento
        {
            get { return _EmProcessamento; }
        }
        private static DomainKeyPair _InutilizacaoAprovada = new DomainKeyPair() { Value = "2", DisplayName = "Inutilização Aprovada" };

        /// <summary>
        /// The attribute repeats the pair as Value[2];DisplayName[...] and must change together
        /// with the initializer above.
        /// </summary>
        [FunctionalPoint("Value[2];DisplayName[Inutilização Aprovada]")]
        public static DomainKeyPair InutilizacaoAprovada
        {
            get { return _InutilizacaoAprovada; }
        }
        private static DomainKeyPair _InutilizacaoReprovada = new DomainKeyPair() { Value = "3", DisplayName = "Inutilização Reprovada" };

        [FunctionalPoint("Value[3];DisplayName[Inutilização Reprovada]")]
        public static DomainKeyPair InutilizacaoReprovada
        {
            get { return _InutilizacaoReprovada; }
        }
    }
}
