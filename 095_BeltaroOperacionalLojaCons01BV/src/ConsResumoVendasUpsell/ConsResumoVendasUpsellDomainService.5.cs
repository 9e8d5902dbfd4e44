/*
 * Two read-only queries for kit sales-summary views, each run an authorization check first and
 * then return the query built by the entity's OnSearchingReplacement over this service's
 * DbContext. Both share the instance's IsSecure flag. Once either query passes its check, later
 * calls on the same instance skip authorization.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;

    public partial class ConsResumoVendasUpsellDomainService : DomainService
    {

        #region VResumoVendas_Kit
        /// <summary>
        /// Query for the 'VResumoVendas_Kit' entities with no associations.
        /// </summary>
        [VResumoVendas_KitQueryCustomAuthorizationAuto]
        [IgnoreAttribute()]
        public IQueryable<VResumoVendas_Kit> GetVResumoVendas_KitNoAssociations()
        {
            // The explicit check runs only while IsSecure is false and the current operation
            // cannot be confirmed as this method, meaning a missing authorization or service
            // context, missing operation, or different operation name.
            if (!this.IsSecure && (this.AuthorizationContext == null ||
                this.ServiceContext == null ||
                this.ServiceContext.Operation == null ||
                this.ServiceContext.Operation.Name != "GetVResumoVendas_KitNoAssociations"))
            {
                // The attribute that decorates this method is instantiated and evaluated against
                // this service; any result other than Allowed ends the call with a DomainException
                // carrying its message.
                AuthorizationResult authResult = new VResumoVendas_KitQueryCustomAuthorizationAutoAttribute()
                    .Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authResult.ErrorMessage);
                }
                // Setting the flag is shared instance state, so a denied check never reaches here
                // and a passed one exempts every later query.
                this.IsSecure = true;
            }
            // The three trailing arguments are passed as null. The identity Select adds no
            // filtering or projection.
            IQueryable<VResumoVendas_Kit> query = VResumoVendas_Kit.OnSearchingReplacement(this.DbContext, null, null, null)
                .Select(entity => entity);
            return query;
        }
        #endregion

        #region VResumoVendas_KitSku
        /// <summary>
        /// Query for the 'VResumoVendas_KitSku' entities with no associations.
        /// </summary>
        [VResumoVendas_KitSkuQueryCustomAuthorizationAuto]
        [IgnoreAttribute()]
        public IQueryable<VResumoVendas_KitSku> GetVResumoVendas_KitSkuNoAssociations()
        {
            // Same guard as the kit query, compared against this method's own operation name.
            if (!this.IsSecure && (this.AuthorizationContext == null ||
                this.ServiceContext == null ||
                this.ServiceContext.Operation == null ||
                this.ServiceContext.Operation.Name != "GetVResumoVendas_KitSkuNoAssociations"))
            {
                AuthorizationResult authResult = new VResumoVendas_KitSkuQueryCustomAuthorizationAutoAttribute()
                    .Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authResult.ErrorMessage);
                }
                this.IsSecure = true;
            }
            IQueryable<VResumoVendas_KitSku> query = VResumoVendas_KitSku.OnSearchingReplacement(this.DbContext, null, null, null)
                .Select(entity => entity);
            return query;
        }
        #endregion

    }
}
