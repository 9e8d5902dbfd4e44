/*
 * Returns the supply order status codes as a code-to-label dictionary, built on the first
 * GetValues call and then handed to every later caller as the same shared instance.
 */
using System.Collections.Generic;

namespace Beltaro.Adm.NF.BV.Domains
{
    /// <summary>
    /// Supply order status codes (the same domain as the purchasing module's LX_STATUS_GALRALIO_PEDIDO).
    /// </summary>
    public class LX_STATUS_GALRALIO_PEDIDO
    {
        private static Dictionary<string, string> domainValues;

        private static readonly object domainValuesLock = new object();

        public static Dictionary<string, string> GetValues()
        {
            // The lock makes the null check and the filling one step, so two first callers cannot
            // both build the dictionary or see it half filled.
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                domainValues.Add("4", "Aguardando Recebimento");
                domainValues.Add("3", "Aprovação Externa");
                domainValues.Add("2", "Aprovação Interna");
                domainValues.Add("9", "Cancelado");
                domainValues.Add("1", "Em Elaboração");
                domainValues.Add("5", "Já Faturado e em trânsito");
                domainValues.Add("6", "Encerrado");
                domainValues.Add("7", "Não Aprovado Internamente");
            }
            }
            return domainValues;
        }
    }
}
