/*
 * Maps codes "1" and "2" to declaration labels in three forms: a label map cached on the first
 * GetValues call, a code-to-name map that GetNames rebuilds on each call, and one DomainKeyPair
 * per code exposed through a static property. Keys are compared as exact strings, so a lookup with
 * "01" or " 1" finds nothing.
 */
using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Domains
{
    public class LX_DI_TIPO_DECLARACAO
    {
        static Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();
        public static Dictionary<string, string> GetValues()
        {
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                domainValues.Add("1", "Declaração de Importação");
                domainValues.Add("2", "Declaração Simplificada");
            }
            }
            return domainValues;
        }

        /// <summary>
        /// Returns a new dictionary each time, so callers may change it without touching the cached
        /// label map. Its keys match those of GetValues.
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            var names = new Dictionary<string, string>();
            names.Add("1", "DeclaracaoImportacao");
            names.Add("2", "DeclaracaoSimplificada");
            return names;
        }

        private static DomainKeyPair _DeclaracaoImportacao = new DomainKeyPair { Value = "1", DisplayName = "Declaração de Importação" };
        private static DomainKeyPair _DeclaracaoSimplificada = new DomainKeyPair { Value = "2", DisplayName = "Declaração Simplificada" };

        [FunctionalPoint("Value[1];DisplayName[Declaração de Importação]")]
        public static DomainKeyPair DeclaracaoImportacao
        {
            get
            {

                return _DeclaracaoImportacao;
            }
        }

        [FunctionalPoint("Value[2];DisplayName[Declaração Simplificada]")]
        public static DomainKeyPair DeclaracaoSimplificada
        {
            get
            {

                return _DeclaracaoSimplificada;
            }
        }

    }
}
