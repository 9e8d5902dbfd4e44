/*
 * Exposes two query methods that return the rows of two view entities without filtering. Each
 * method first runs a custom authorization check and then builds its query from the shared
 * DbContext. A successful check sets the instance-wide IsSecure flag, so later calls on the same
 * service instance skip both checks.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas {
    using System.Data;
    using System.Data.Common;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Server;
    using System.ComponentModel.DataAnnotations;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.Operacional.BM;


    // Implements application logic using the BeltaroOperacional context.


    public partial class ConsResumoVendasDomainService: DomainService, IDataServiceContext {

        [VResumoVendas_KitQueryCustomAuthorizationAuto]
        [IgnoreAttribute]
        public IQueryable<VResumoVendas_Kit> GetVResumoVendas_KitNoAssociations() {
            // The check runs only while IsSecure is false and this method is not the current
            // service operation with an authorization context present; for example, a call made
            // from inside another operation is checked here.
            if (!this.IsSecure && (this.AuthorizationContext == null || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || !(this.ServiceContext.Operation.Name == "GetVResumoVendas_KitNoAssociations")))) {
                System.ComponentModel.DataAnnotations.AuthorizationResult result = new VResumoVendas_KitQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed){
                    // A denied result stops the query, and its message goes to the caller.
                    throw new DomainException(result.ErrorMessage);
                }
                // Once set, this flag also skips the check in the sibling query method.
                this.IsSecure = true;
            }
            // The identity Select keeps every element unchanged.
            return VResumoVendas_Kit.OnSearchingReplacement(this.DbContext, null, null, null).Select(entity0 => entity0);
        }

        [VResumoVendas_KitSkuQueryCustomAuthorizationAuto]
        [IgnoreAttribute]
        public IQueryable<VResumoVendas_KitSku> GetVResumoVendas_KitSkuNoAssociations() {
            // Same gate as the kit query, but keyed to this method's operation name.
            if (!this.IsSecure && (this.AuthorizationContext == null || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || !(this.ServiceContext.Operation.Name == "GetVResumoVendas_KitSkuNoAssociations")))) {
                System.ComponentModel.DataAnnotations.AuthorizationResult result = new VResumoVendas_KitSkuQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed){
                    throw new DomainException(result.ErrorMessage);
                }
                this.IsSecure = true;
            }
            return VResumoVendas_KitSku.OnSearchingReplacement(this.DbContext, null, null, null).Select(entity0 => entity0);
        }
    }
}
