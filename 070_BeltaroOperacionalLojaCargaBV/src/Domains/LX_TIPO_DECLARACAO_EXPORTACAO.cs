/*
 * Maps "0" and "1" to the two export declaration labels, as a cached label dictionary, a freshly
 * built identifier dictionary and two static DomainKeyPair members.
 */
#region Auto-generated region: this code is auto-generated each time the service or client code is generated
using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Domains
{
    public class LX_TIPO_DECLARACAO_EXPORTACAO
    {
        private static Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();
        /// <summary>
        /// The first call fills the cache under the lock, and each later call returns that same
        /// dictionary; for example, GetValues()["1"] yields "Declaração Simplificada".
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                domainValues.Add("0", "Declaração de Exportação");
                domainValues.Add("1", "Declaração Simplificada");
            }
            }
            return domainValues;
        }
        public static Dictionary<string, string> GetNames()
        {
            // Identifiers drop accents, spaces and the word "de": "0" gives
            // "DeclaracaoExportacao".
            Dictionary<string, string> values = new Dictionary<string, string>();
            values.Add("0", "DeclaracaoExportacao");
            values.Add("1", "DeclaracaoSimplificada");
            return values;
        }
        [FunctionalPoint("Value[0];DisplayName[Declaração de Exportação]")]
        public static DomainKeyPair DeclaracaoExportacao
        {
            get { return _DeclaracaoExportacao; }
        }
        [FunctionalPoint("Value[1];DisplayName[Declaração Simplificada]")]
        public static DomainKeyPair DeclaracaoSimplificada
        {
            get { return _DeclaracaoSimplificada; }
        }

        /// <summary>
        /// Value and DisplayName repeat the GetValues entry and the FunctionalPoint text for code
        /// "0". Changing one without the others makes the views disagree.
        /// </summary>
        private static DomainKeyPair _DeclaracaoExportacao = new DomainKeyPair() { Value = "0", DisplayName = "Declaração de Exportação" };
        private static DomainKeyPair _DeclaracaoSimplificada = new DomainKeyPair() { Value = "1", DisplayName = "Declaração Simplificada" };
    }
}
#endregion
