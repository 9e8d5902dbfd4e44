/*
 * Maps the three requisition statuses to display text, upper-case names that match the property
 * names, and static key pairs, caching the display dictionary after its first build.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.Adm.Fin.Consulta.BV.Domains
{
    public class LX_STATUS_REQUISICAO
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
                // Code "2" means "Finalizado" here but "Pedido Gerado" in
                // LX_STATUS_REQUISICAO_ITEM, so a code only has a meaning together with its domain
                // class.
                domainValues.Add("1", "Aguardando Pedido");
			domainValues.Add("3", "Cancelado");
			domainValues.Add("2", "Finalizado");
            }
            }
            return domainValues;
        }

        public static Dictionary<string, string> GetNames()
        {
            // Each call returns a new dictionary; GetNames()["3"] is "CANCELADO" while
            // GetValues()["3"] is "Cancelado".
            return new Dictionary<string, string>
            {
                {"1", "AGUARDANDO_PEDIDO"},
			{"3", "CANCELADO"},
			{"2", "FINALIZADO"}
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

        [FunctionalPoint("Value[2];DisplayName[Finalizado]")]
        public static DomainKeyPair FINALIZADO
        {
            get { return _FINALIZADO; }
        }

        /// <summary>
        /// These hold the same code and text as the attribute on each property; changing one
        /// without the other leaves the attribute and the returned pair out of step.
        /// </summary>
        private static DomainKeyPair _AGUARDANDO_PEDIDO = new DomainKeyPair { Value = "1", DisplayName = "Aguardando Pedido" };
        private static DomainKeyPair _CANCELADO = new DomainKeyPair { Value = "3", DisplayName = "Cancelado" };
        private static DomainKeyPair _FINALIZADO = new DomainKeyPair { Value = "2", DisplayName = "Finalizado" };
	}
}
