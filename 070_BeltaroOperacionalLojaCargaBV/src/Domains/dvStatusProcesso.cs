/*
 * Maps the process status codes "9", "10" and "11" to error, in-progress and success labels, as a
 * cached label dictionary, a per-call identifier dictionary and three static DomainKeyPair
 * members.
 */
#region Auto-generated region: this code is auto-generated each time the service or client code is generated
using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Domains
{
    public class dvStatusProcesso
    {
        private static Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();
        /// <summary>
        /// Entries go in as 11, 9, 10, and the keys are strings, so sorting the keys as text gives
        /// "10", "11", "9"; convert them to integers first when numeric order matters. A lookup
        /// such as GetValues()["10"] returns "Em Processamento" from the one cached dictionary.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                domainValues.Add("11", "Processo realizado com sucesso");
                domainValues.Add("9", "Processo realizado com erro");
                domainValues.Add("10", "Em Processamento");
            }
            }
            return domainValues;
        }
        public static Dictionary<string, string> GetNames()
        {
            // A new dictionary on each call, whose values equal the property names, e.g. "9" gives
            // "ProcessoRealizadoErro".
            Dictionary<string, string> values = new Dictionary<string, string>();
            values.Add("11", "ProcessoRealizadoSucesso");
            values.Add("9", "ProcessoRealizadoErro");
            values.Add("10", "EmProcessamento");
            return values;
        }
        [FunctionalPoint("Value[11];DisplayName[Processo realizado com sucesso]")]
        public static DomainKeyPair ProcessoRealizadoSucesso
        {
            get { return _ProcessoRealizadoSucesso; }
        }
        [FunctionalPoint("Value[9];DisplayName[Processo realizado com erro]")]
        public static DomainKeyPair ProcessoRealizadoErro
        {
            get { return _ProcessoRealizadoErro; }
        }
        [FunctionalPoint("Value[10];DisplayName[Em Processamento]")]
        public static DomainKeyPair EmProcessamento
        {
            get { return _EmProcessamento; }
        }

        /// <summary>
        /// Created at type initialization, so the properties hand back these same objects on each
        /// read.
        /// </summary>
        private static DomainKeyPair _ProcessoRealizadoSucesso = new DomainKeyPair() { Value = "11", DisplayName = "Processo realizado com sucesso" };
        private static DomainKeyPair _ProcessoRealizadoErro = new DomainKeyPair() { Value = "9", DisplayName = "Processo realizado com erro" };
        private static DomainKeyPair _EmProcessamento = new DomainKeyPair() { Value = "10", DisplayName = "Em Processamento" };
    }
}
#endregion
