using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Meta.BV.ConsultaTendenciaMeta
{
    public partial class ConsultaTendenciaMetaDomainService
    {
        /// <summary>
        /// The metadata of entityName: with loadRelatedClasses the entries of its related classes too (as
        /// GetMetaDataObject(entityName) gives them), otherwise only its own entry; with onlyProperties only the
        /// browsable properties are listed, otherwise all of them.
        /// </summary>
        [Ignore()]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool? loadRelatedClasses, bool? onlyProperties)
        {
            var metaData = GetMetaDataObject(entityName, !(onlyProperties ?? false));
            if (!(loadRelatedClasses ?? true)) metaData = metaData.Where(m => (m.NameSpace + "." + m.ClassName) == entityName).ToList();
            return metaData;
        }
    }
}
