/*
 * Maps the accounting side letters "C" and "D" to labels, as a cached label dictionary from
 * GetValues, a new identifier dictionary on each GetNames call, and one static DomainKeyPair per
 * letter.
 */
#region Auto-generated region: this code is auto-generated each time the service or client code is generated
using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Domains
{
    public class LX_CREDITO_DEBITO_CONTABIL
    {
        private static Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();
        /// <summary>
        /// Keys are case-sensitive single letters under the default string comparer, so "c" or
        /// "Credito" is not found.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                domainValues.Add("C", "Crédito");
                domainValues.Add("D", "Débito");
            }
            }
            return domainValues;
        }
        public static Dictionary<string, string> GetNames()
        {
            // A fresh dictionary on each call; its values match the property names Credito and
            // Debito.
            Dictionary<string, string> values = new Dictionary<string, string>();
            values.Add("C", "Credito");
            values.Add("D", "Debito");
            return values;
        }
        [FunctionalPoint("Value[C];DisplayName[Crédito]")]
        public static DomainKeyPair Credito
        {
            get { return _Credito; }
        }
        [FunctionalPoint("Value[D];DisplayName[Débito]")]
        public static DomainKeyPair Debito
        {
            get { return _Debito; }
        }

        /// <summary>
        /// Holds the same Value and DisplayName as the matching GetValues entry and the
        /// FunctionalPoint text.
        /// </summary>
        private static DomainKeyPair _Credito = new DomainKeyPair() { Value = "C", DisplayName = "Crédito" };
        private static DomainKeyPair _Debito = new DomainKeyPair() { Value = "D", DisplayName = "Débito" };
    }
}
#endregion
