// The payment-term status domain as the order-products screen reads it (LookUpLnfCondicaoPagamento); the same values as
// Operacional.Apoio's LX_COND_PAGTO_STATUS, which 056 does not reference.
using Beltaro.Tools;
using System.Collections.Generic;

namespace Beltaro.Operacional.Compra.BV.Domains
{
    /// <summary>
    /// Lookup for payment term approval status. The codes run 1 to 5 with no gaps.
    /// </summary>
    public class LX_COND_PAGTO_STATUS
    {
        private static Dictionary<string, string> domainValues;

        private static readonly object domainValuesLock = new object();

        public static Dictionary<string, string> GetValues()
        {
            // Lazy cache, built under a lock and shared by all callers.
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                domainValues.Add("4", "Aprovada");
                domainValues.Add("3", "Em Aprovação Externa");
                domainValues.Add("2", "Em Aprovação Interna");
                domainValues.Add("1", "Em Elaboração");
                domainValues.Add("5", "Reprovada");
            }
            }
            return domainValues;
        }
    }
}
