/*
 * Maps the three requisition-item statuses to display text, upper-case names and static key pairs,
 * building the display dictionary once under a lock and reusing it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.Adm.Fin.Consulta.BV.Domains
{
    public class LX_STATUS_REQUISICAO_ITEM
    {
	   private static Dictionary<string, string> domainValues;
	   private static readonly object domainValuesLock = new object();
        public static Dictionary<string, string> GetValues()
        {
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                // Codes "1" and "3" carry the same text as in LX_STATUS_REQUISICAO, but "2" is
                // "Pedido Gerado" here instead of "Finalizado".
                domainValues.Add("1", "Aguardando Pedido");
			domainValues.Add("3", "Cancelado");
			domainValues.Add("2", "Pedido Gerado");
            }
            }
            return domainValues;
        }

        public static Dictionary<string, string> GetNames()
        {
            // Returns a new dictionary each time; the name for code "2" is "PEDIDO_GERADO", which
            // matches the PEDIDO_GERADO property.
            return new Dictionary<string, string>
            {
                {"1", "AGUARDANDO_PEDIDO"},
			{"3", "CANCELADO"},
			{"2", "PEDIDO_GERADO"}
            };
        }

        [FunctionalPoint("Value[1];DisplayName[Aguardando Pedido]")]
        public static DomainKeyPair AGUARDANDO_PEDIDO
        {
            get { return _AGUARDANDO_PEDIDO; }
        }

        [FunctionalPoint("Value[3];DisplayName[Cancelado]")]
        public static DomainKeyPair CANCELADO
        {
            get { return _CANCELADO; }
        }

        /// <summary>
        /// Reading this property any number of times yields the same DomainKeyPair object, with
        /// Value "2" and DisplayName "Pedido Gerado".
        /// </summary>
        [FunctionalPoint("Value[2];DisplayName[Pedido Gerado]")]
        public static DomainKeyPair PEDIDO_GERADO
        {
            get { return _PEDIDO_GERADO; }
        }

        private static DomainKeyPair _AGUARDANDO_PEDIDO = new DomainKeyPair { Value = "1", DisplayName = "Aguardando Pedido" };
        private static DomainKeyPair _CANCELADO = new DomainKeyPair { Value = "3", DisplayName = "Cancelado" };
        private static DomainKeyPair _PEDIDO_GERADO = new DomainKeyPair { Value = "2", DisplayName = "Pedido Gerado" };
	}
}
