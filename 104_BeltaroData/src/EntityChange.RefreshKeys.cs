// Beltaro framework (Beltaro.Data), missing from the first commit: the key refresh of a change that a service saved
// through another module's service (CadastroPfj saves its stores and warehouses through the Loja and Deposito services).
using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.Data
{
    public partial class EntityChange
    {
        /// <summary>Keys to copy back after the save: the representation's property (key) takes the saved entity's (value).</summary>
        public Dictionary<string, string> KeysForRefresh { get; } = new Dictionary<string, string>();

        /// <summary>
        /// After the save of Entity: reads its generated keys (Entity.RefreshKeys) and copies each key named by
        /// KeysForRefresh into Representation, the entity the change was made for.
        /// </summary>
        public void RefreshKeys()
        {
            if (Entity == null) return;
            Entity.RefreshKeys();
            if (Representation == null) return;
            foreach (var key in KeysForRefresh)
                Representation.SetPropertyValue(key.Key, Entity.GetPropertyValue(key.Value));
        }
    }
}
