/*
 * Lists the requisition item statuses "1" to "3" as dictionaries of display texts and of property
 * names, each rebuilt on every call. It also exposes one shared DomainKeyPair per status.
 */
using System.Collections.Generic;
using Beltaro.Tools;


namespace Beltaro.Operacional.BM.Domains
{
    public class LX_STATUS_REQUISICAO_ITEM
    {
        
        public static Dictionary<string, string> GetValues()
        {
            Dictionary<string, string> vals = new Dictionary<string, string>();
            vals.Add("1", "Aguardando Pedido");
            // Code "2" here reads "Pedido Gerado", while the same key in the requisition status
            // class is "Finalizado". A code is therefore only meaningful together with its domain
            // class.
            vals.Add("2", "Pedido Gerado");
            vals.Add("3", "Cancelado");
            return vals;
        }
        
        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> names = new Dictionary<string, string>();
            names.Add("1", "AGUARDANDO_PEDIDO");
            names.Add("2", "PEDIDO_GERADO");
            names.Add("3", "CANCELADO");
            return names;
        }
        
        [FunctionalPoint("Value[1];DisplayName[Aguardando Pedido]")]
        public static DomainKeyPair AGUARDANDO_PEDIDO
        {
            get
            {
                return _AGUARDANDO_PEDIDO;
            }
        }
        
        [FunctionalPoint("Value[2];DisplayName[Pedido Gerado]")]
        public static DomainKeyPair PEDIDO_GERADO
        {
            get
            {
                return _PEDIDO_GERADO;
            }
        }
        
        [FunctionalPoint("Value[3];DisplayName[Cancelado]")]
        public static DomainKeyPair CANCELADO
        {
            get
            {
                return _CANCELADO;
            }
        }
        /// <summary>
        /// The getters return these instances unchanged. Each one's Value and DisplayName must
        /// match the entries in GetValues and GetNames and the attribute text for that code.
        /// </summary>
        private static DomainKeyPair _AGUARDANDO_PEDIDO = new DomainKeyPair() { Value = "1", DisplayName = "Aguardando Pedido" };
        private static DomainKeyPair _PEDIDO_GERADO = new DomainKeyPair() { Value = "2", DisplayName = "Pedido Gerado" };
        private static DomainKeyPair _CANCELADO = new DomainKeyPair() { Value = "3", DisplayName = "Cancelado" };
    }

}
