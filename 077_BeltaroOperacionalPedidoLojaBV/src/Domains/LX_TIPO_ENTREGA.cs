// Domain list of the Operacional.PedidoLoja views and use cases (missing from the first commit; they name it), the same list
// as the copy in the operational model's Domains folder.
using Beltaro.Tools;
using System.Collections.Generic;

namespace Beltaro.Operacional.PedidoLoja.BV.Domains
{
    #region CRIADO AUTOMATICO
    /// <summary>
    /// Lookup list of delivery types. Each code must stay identical across GetValues, GetNames and
    /// the matching DomainKeyPair field, or screens and rules will disagree about the same stored
    /// code.
    /// </summary>
    public class LX_TIPO_ENTREGA
    {
        /// <summary>
        /// Builds a new dictionary on every call, so callers may modify it without affecting other
        /// callers. Adding a duplicate code throws ArgumentException when this method is called.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            dictionary.Add("1", "Pickup");
            dictionary.Add("2", "Shipment");
            return dictionary;
        }

        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            dictionary.Add("1", "Pickup");
            dictionary.Add("2", "Shipment");
            return dictionary;
        }

        /// <summary>
        /// Description: Pickup
        /// </summary>
        [FunctionalPoint("Value[1];DisplayName[Pickup]")]
        public static DomainKeyPair Pickup
        {
            get { return _Pickup; }
        }

        /// <summary>
        /// Description: Shipment
        /// </summary>
        [FunctionalPoint("Value[2];DisplayName[Shipment]")]
        public static DomainKeyPair Shipment
        {
            get { return _Shipment; }
        }

        #region [Variables]

        /// <summary>
        /// These pairs are shared static instances, and anything that changes Value or DisplayName
        /// on them changes it for every user of Pickup or Shipment.
        /// </summary>
        private static DomainKeyPair _Pickup = new DomainKeyPair() { Value = "1", DisplayName = "Pickup" };
        private static DomainKeyPair _Shipment = new DomainKeyPair() { Value = "2", DisplayName = "Shipment" };


        #endregion

    }
    #endregion
}
