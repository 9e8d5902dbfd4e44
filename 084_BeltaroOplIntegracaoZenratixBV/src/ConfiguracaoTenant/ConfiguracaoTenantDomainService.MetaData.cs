using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;

namespace Beltaro.Opl.Integracao.Zenratix.BV.ConfiguracaoTenant
{
    public partial class ConfiguracaoTenantDomainService
    {
        /// <summary>
        /// The view's metadata for the screens. Navigation properties carry no FunctionalPoint, so the property
        /// list never holds them whatever withNavigationProperties says; hideWithoutBrowsable keeps only the
        /// properties shown in generated forms (Display AutoGenerateField true).
        /// </summary>
        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool? withNavigationProperties, bool hideWithoutBrowsable)
        {
            var metaData = GetMetaDataObject(entityName, false, false);
            if (hideWithoutBrowsable)
                foreach (var info in metaData)
                    info.Properties = info.Properties?.Where(p => p.IsBrowsable).ToList();
            return metaData;
        }
    }
}
