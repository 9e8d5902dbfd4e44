using System.Collections.Generic;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada
{
    public partial class RomaneioNfEntradaDomainService
    {
        /// <summary>
        /// The metadata of an entity of the screen as the screen's export actions ask for it, refreshed (missing from the
        /// first commit). This service keeps no metadata between calls, it builds it from the views' attributes on every
        /// call, so a refreshed read is the plain one.
        /// </summary>
        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool refreshMetaData)
        {
            return GetMetaDataObject(entityName);
        }
    }
}
