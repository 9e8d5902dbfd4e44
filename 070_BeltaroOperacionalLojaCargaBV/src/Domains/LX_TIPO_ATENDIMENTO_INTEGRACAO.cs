/*
 * Maps the codes "1" to "3" to sale, return and "all" labels, as a cached label dictionary, a
 * per-call identifier dictionary and three static DomainKeyPair members.
 */
#region Auto-generated region: this code is auto-generated each time the service or client code is generated
using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Domains
{
    public class LX_TIPO_ATENDIMENTO_INTEGRACAO
    {
        private static Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();
        /// <summary>
        /// Builds the cache only while it is still null, inside the lock, and returns the single
        /// shared instance from then on.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                domainValues.Add("2", "Devolução");
                domainValues.Add("3", "Todos");
                domainValues.Add("1", "Venda");
            }
            }
            return domainValues;
        }
        public static Dictionary<string, string> GetNames()
        {
            // Identifiers are the labels without accents, e.g. "2" gives "Devolucao".
            Dictionary<string, string> values = new Dictionary<string, string>();
            values.Add("2", "Devolucao");
            values.Add("3", "Todos");
            values.Add("1", "Venda");
            return values;
        }
        [FunctionalPoint("Value[2];DisplayName[Devolução]")]
        public static DomainKeyPair Devolucao
        {
            get { return _Devolucao; }
        }
        [FunctionalPoint("Value[3];DisplayName[Todos]")]
        public static DomainKeyPair Todos
        {
            get { return _Todos; }
        }
        [FunctionalPoint("Value[1];DisplayName[Venda]")]
        public static DomainKeyPair Venda
        {
            get { return _Venda; }
        }

        private static DomainKeyPair _Devolucao = new DomainKeyPair() { Value = "2", DisplayName = "Devolução" };
        private static DomainKeyPair _Todos = new DomainKeyPair() { Value = "3", DisplayName = "Todos" };
        private static DomainKeyPair _Venda = new DomainKeyPair() { Value = "1", DisplayName = "Venda" };
    }
}
#endregion
