using System;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Operacional.Loja.Apoio.BV.Ecf
{
    /// <summary>The LjvEcfConfig rows as the screens read them from the parent side (same columns and keys as LjvEcfConfig).</summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "LjvEcfConfigParentComposition")]
    public class LjvEcfConfigParentComposition : LjvEcfConfig
    {
    }

    public partial class EcfDomainService
    {
        /// <summary>The LjvEcfConfig search (made on LjvEcfConfigParentComposition) read as LjvEcfConfigParentComposition rows.</summary>
        [Ignore]
        public IQueryable<LjvEcfConfigParentComposition> GetLjvEcfConfigParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return GetLjvEcfConfigByEntitySearchNoAssociations(ParentCompositionView.ToChild(serializedEntitySearch, "LjvEcfConfig"), ParentCompositionView.ToChild(jEntitySearch, "LjvEcfConfig")).ToList().Select(r => ParentCompositionView.Copy(r, new LjvEcfConfigParentComposition())).AsQueryable();
        }
    }
}
