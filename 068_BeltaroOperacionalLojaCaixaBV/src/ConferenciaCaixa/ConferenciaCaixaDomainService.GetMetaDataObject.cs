// The metadata read that the cash check controller's reference-info actions call with throwsErrorNotFound (missing
// from the first commit): the service's own GetMetaDataObject, refusing an entity it does not describe when asked to.
using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa
{
    public partial class ConferenciaCaixaDomainService
    {
        [System.ServiceModel.DomainServices.Server.Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool throwsErrorNotFound)
        {
            List<BeltaroEntityReferenceInfo> l = this.GetMetaDataObject(entityName, false, false);
            if (throwsErrorNotFound && l.Count == 0)
                throw new System.ArgumentException(string.Format("Entity '{0}' not found.", entityName), "entityName");
            return l;
        }
    }
}
