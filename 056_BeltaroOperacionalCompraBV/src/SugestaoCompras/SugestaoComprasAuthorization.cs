/*
 * Guards each query, insert, update and delete on the purchase suggestion screen's two views, with
 * one attribute class per view and operation. All of these classes derive from one abstract base
 * that holds the operation type. The framework calls IsAuthorized with a context, from which the
 * domain service is taken. Other code can call Authorize with a service or with none, and the base
 * keeps that service in a field for the check. Every subclass checks the same permission key, so
 * the rights on StkLojaSortimentoSku also decide the SkuFiltro operations.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Operacional.Compra.BV.SugestaoCompras
{
    // The operation checks of the purchase suggestion screen's views (StkLojaSortimentoSku and its
    // detail SkuFiltro), in the shape of the module's other screens: a service flagged IsSecure is
    // allowed at once; any other call asks the permission service for the screen's root view.
    public abstract class SugestaoComprasCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Read only when IsAuthorized runs without a context. Each Authorize call sets it, and the
        /// instance keeps that value until the next call.
        /// </summary>
        private SugestaoComprasDomainService _domainService = null;
        private readonly AuthorizationType _type;

        /// <summary>
        /// Only the operation type is passed in. The view is fixed by the key built in
        /// IsAuthorized, not by the subclass.
        /// </summary>
        protected SugestaoComprasCustomAuthorizationAutoAttribute(AuthorizationType type)
        {
            _type = type;
        }

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // With a context, the service comes from GetService, and as gives null when the object
            // found is not a SugestaoComprasDomainService. Without a context, the service stored
            // by Authorize is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(SugestaoComprasDomainService)) as SugestaoComprasDomainService;

            // A null service fails the IsSecure test and goes to the permission service. The key
            // joins module, namespace and root view with '#'. Headers come from the service, or
            // from ServiceHelper.GetHttpHeaders() when there is none.
            return domainService?.IsSecure == true
                ? AuthorizationResult.Allowed
                : BeltaroAutorization.ValidateAuthorization(_type, "Beltaro.Operacional.Compra.BV#" + "Beltaro.Operacional.Compra.BV.SugestaoCompras" + "#" + "Beltaro.Operacional.Compra.BV.SugestaoCompras.StkLojaSortimentoSku", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Runs the same check from code outside the framework's pipeline. Passing null means
        /// IsSecure cannot apply, so the permission service always decides.
        /// </summary>
        public AuthorizationResult Authorize(SugestaoComprasDomainService domainService = null)
        {
            _domainService = domainService;
            // The principal is passed as null; the check above never reads it.
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Each subclass only chooses the AuthorizationType. The permission key is the base's for both
    /// views and all four operations.
    /// </summary>
    public class StkLojaSortimentoSkuQueryCustomAuthorizationAutoAttribute : SugestaoComprasCustomAuthorizationAutoAttribute
    { public StkLojaSortimentoSkuQueryCustomAuthorizationAutoAttribute() : base(AuthorizationType.Query) { } }

    public class StkLojaSortimentoSkuInsertCustomAuthorizationAutoAttribute : SugestaoComprasCustomAuthorizationAutoAttribute
    { public StkLojaSortimentoSkuInsertCustomAuthorizationAutoAttribute() : base(AuthorizationType.Insert) { } }

    public class StkLojaSortimentoSkuUpdateCustomAuthorizationAutoAttribute : SugestaoComprasCustomAuthorizationAutoAttribute
    { public StkLojaSortimentoSkuUpdateCustomAuthorizationAutoAttribute() : base(AuthorizationType.Update) { } }

    public class StkLojaSortimentoSkuDeleteCustomAuthorizationAutoAttribute : SugestaoComprasCustomAuthorizationAutoAttribute
    { public StkLojaSortimentoSkuDeleteCustomAuthorizationAutoAttribute() : base(AuthorizationType.Delete) { } }

    public class SkuFiltroQueryCustomAuthorizationAutoAttribute : SugestaoComprasCustomAuthorizationAutoAttribute
    { public SkuFiltroQueryCustomAuthorizationAutoAttribute() : base(AuthorizationType.Query) { } }

    public class SkuFiltroInsertCustomAuthorizationAutoAttribute : SugestaoComprasCustomAuthorizationAutoAttribute
    { public SkuFiltroInsertCustomAuthorizationAutoAttribute() : base(AuthorizationType.Insert) { } }

    public class SkuFiltroUpdateCustomAuthorizationAutoAttribute : SugestaoComprasCustomAuthorizationAutoAttribute
    { public SkuFiltroUpdateCustomAuthorizationAutoAttribute() : base(AuthorizationType.Update) { } }

    public class SkuFiltroDeleteCustomAuthorizationAutoAttribute : SugestaoComprasCustomAuthorizationAutoAttribute
    { public SkuFiltroDeleteCustomAuthorizationAutoAttribute() : base(AuthorizationType.Delete) { } }
}
