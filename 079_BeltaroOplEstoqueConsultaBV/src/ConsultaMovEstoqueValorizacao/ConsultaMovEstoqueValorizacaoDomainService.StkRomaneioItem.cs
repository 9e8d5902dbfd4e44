// The plain query methods of StkRomaneioItem that the screen's controller calls (missing from the first commit; written
// like GetStkRomaneioItemConsolProd of this service and GetStkRomaneioItem of ConsultaSaldoEstoqueDataDomainService).
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao
{
    public partial class ConsultaMovEstoqueValorizacaoDomainService
    {
        [QueryAttribute(HasSideEffects = false)]
        [StkRomaneioItemQueryCustomAuthorizationAuto]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItem()
        {
            AuthorizeStkRomaneioItemQuery("GetStkRomaneioItem");
            return StkRomaneioItem.OnSearchingReplacement(this.DbContext, null, null, null).Select(entity0 => entity0);
        }

        [StkRomaneioItemQueryCustomAuthorizationAuto]
        [IgnoreAttribute()]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemNoAssociations()
        {
            AuthorizeStkRomaneioItemQuery("GetStkRomaneioItemNoAssociations");
            return StkRomaneioItem.OnSearchingReplacement(this.DbContext, null, null, null).Select(entity0 => entity0);
        }

        // Checked once per instance unless the hosting pipeline already authorizes this very operation.
        private void AuthorizeStkRomaneioItemQuery(string operationName)
        {
            if (!this.IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == operationName)))
            {
                var authResults = new StkRomaneioItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResults != AuthorizationResult.Allowed) throw new DomainException(authResults.ErrorMessage);
                this.IsSecure = true;
            }
        }
    }
}
