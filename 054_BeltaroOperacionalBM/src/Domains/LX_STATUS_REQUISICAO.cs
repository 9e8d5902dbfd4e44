/*
 * Defines the requisition statuses "1" to "3". They are exposed as a code-to-text dictionary, a
 * code-to-name dictionary and three static DomainKeyPair properties that return objects built once
 * from the private fields.
 */
using System.Collections.Generic;
using Beltaro.Tools;


namespace Beltaro.Operacional.BM.Domains
{
    public class LX_STATUS_REQUISICAO
    {
        
        public static Dictionary<string, string> GetValues()
        {
            Dictionary<string, string> vals = new Dictionary<string, string>();
            vals.Add("1", "Aguardando Pedido");
            vals.Add("2", "Finalizado");
            vals.Add("3", "Cancelado");
            return vals;
        }
        
        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> names = new Dictionary<string, string>();
            // Names are upper case with underscores, unlike most other domain classes, and they
            // match the property identifiers below exactly, for example "AGUARDANDO_PEDIDO" for
            // code "1".
            names.Add("1", "AGUARDANDO_PEDIDO");
            names.Add("2", "FINALIZADO");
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
        
        [FunctionalPoint("Value[2];DisplayName[Finalizado]")]
        public static DomainKeyPair FINALIZADO
        {
            get
            {
                return _FINALIZADO;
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
        /// Codes "1" and "3" and their texts are the same as in the requisition item status class.
        /// Code "2", however, reads "Finalizado" here and "Pedido Gerado" there.
        /// </summary>
        private static DomainKeyPair _AGUARDANDO_PEDIDO = new DomainKeyPair() { Value = "1", DisplayName = "Aguardando Pedido" };
        private static DomainKeyPair _FINALIZADO = new DomainKeyPair() { Value = "2", DisplayName = "Finalizado" };
        private static DomainKeyPair _CANCELADO = new DomainKeyPair() { Value = "3", DisplayName = "Cancelado" };
    }

}
