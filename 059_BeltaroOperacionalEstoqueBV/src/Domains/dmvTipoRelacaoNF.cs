/*
 * Lists the two invoice relation codes. GetValues maps each code to display text in a cached
 * dictionary, GetNames maps it to the name of its DomainKeyPair property, and the properties
 * return the pairs directly.
 */
using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.Domains
{
    public class dmvTipoRelacaoNF
    {
        private static Dictionary<string, string> domainValues;

        private static readonly object domainValuesLock = new object();

        public static Dictionary<string, string> GetValues()
        {
            lock (domainValuesLock)
            {
            // Built once under the lock; all later calls return the same shared instance.
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                domainValues.Add("1", "NF Cadastrada");
                domainValues.Add("2", "NF Não Cadastrada");
            }
            }
            return domainValues;
        }

        public static Dictionary<string, string> GetNames()
        {
            // Unlike GetValues, the values here are the property names NFExistente and
            // NFNaoExistente rather than the display text, so the two methods return different
            // strings for the same code.
            var domainValues = new Dictionary<string, string>();
            domainValues.Add("1", "NFExistente");
            domainValues.Add("2", "NFNaoExistente");
            return domainValues;
        }

        [FunctionalPoint("Value[1];DisplayName[NF Cadastrada]")]
        public static DomainKeyPair NFExistente { get { return _NFExistente; } }
        private static DomainKeyPair _NFExistente = new DomainKeyPair() { Value = "1", DisplayName = "NF Cadastrada" };
        [FunctionalPoint("Value[2];DisplayName[NF Não Cadastrada]")]
        public static DomainKeyPair NFNaoExistente { get { return _NFNaoExistente; } }
        private static DomainKeyPair _NFNaoExistente = new DomainKeyPair() { Value = "2", DisplayName = "NF Não Cadastrada" };
    }
}
