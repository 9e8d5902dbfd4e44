/*
 * Exposes four read-only queries on this domain service, each returning a deferred IQueryable.
 * Each method first runs the same authorization gate. Unless IsSecure is already true, or the
 * service is handling that very operation with an AuthorizationContext, it calls Authorize on a
 * new instance of the method's own authorization attribute and throws DomainException on any
 * result but Allowed. A successful check sets the shared IsSecure flag. Each method then builds
 * its query in one of three ways: a direct projection from DbContext, the entity's
 * OnSearchingReplacement helper, or a business view.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Data.Entity.Core.Objects;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Business.Common;
using Beltaro.Business.Tools;

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    public partial class NotaFiscalSaidaDomainService : DomainService, IDataServiceContext
    {
        [LnfNotaFiscalItemObsFiscoContQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<LnfNotaFiscalItemObsFiscoCont> GetLnfNotaFiscalItemObsFiscoCont()
        {
            IQueryable<LnfNotaFiscalItemObsFiscoCont> result;
            // The check runs here when the method is reached some other way, for example when
            // another method of this service calls it directly. It is skipped when IsSecure is
            // already true, or when the current operation name matches this method and an
            // AuthorizationContext exists.
            if (!IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetLnfNotaFiscalItemObsFiscoCont"))
            {
                var customAuthorizationAttribute = new LnfNotaFiscalItemObsFiscoContQueryCustomAuthorizationAutoAttribute();
                var authorizationResult = customAuthorizationAttribute.Authorize(this);
                // On denial the exception carries the attribute's message, and IsSecure stays
                // false, so the next call checks again.
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                // IsSecure is instance state shared by every query here, so after one successful
                // check the other methods on this instance skip their own checks too.
                IsSecure = true;
            }

            // Nothing runs against the database until the caller enumerates this query, so the
            // caller can still add filters, paging or sorting. The let clause follows the
            // navigation to the related output item once and reuses it.
            result = from entity0 in this.DbContext.LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT
                     let entity0Al1 = entity0.LNF_NOTA_FISCAL_ITEM_SAIDA
                     select new LnfNotaFiscalItemObsFiscoCont
                     {
                         // The cast to long? keeps IdNotaFiscalItemSaida nullable.
                         // LxTipoObsFiscoContName maps the code to a label: 1 gives
                         // "Contribuinte", 2 gives "Fisco", and any other value, including null,
                         // gives an empty string.
                         IdNotaFiscalItemObsFiscoCont = entity0.ID_NOTA_FISCAL_ITEM_OBS_FISCO_CONT,
                         IdNotaFiscalItemSaida = (long?)entity0Al1.ID_NOTA_FISCAL_ITEM_SAIDA,
                         IndicaNotaFiscalItemSaida = entity0.INDICA_NOTA_FISCAL_ITEM_SAIDA,
                         LxTipoObsFiscoCont = entity0.LX_TIPO_OBS_FISCO_CONT,
                         LxTipoObsFiscoContName = ((entity0.LX_TIPO_OBS_FISCO_CONT == ((int?)1))
                      ? "Contribuinte"
                      : ((entity0.LX_TIPO_OBS_FISCO_CONT == ((int?)2))
                          ? "Fisco"
                          : "")),
                         XCampo = entity0.X_CAMPO,
                         XTexto = entity0.X_TEXTO,
                     };

            // The query is returned unexecuted, so any later errors surface at enumeration, not
            // here.
            return result;
        }

        [LnfNotaFiscalRelacionadaQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<LnfNotaFiscalRelacionada> GetLnfNotaFiscalRelacionada()
        {
            IQueryable<LnfNotaFiscalRelacionada> result;
            if (!IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetLnfNotaFiscalRelacionada"))
            {
                var customAuthorizationAttribute = new LnfNotaFiscalRelacionadaQueryCustomAuthorizationAutoAttribute();
                var authorizationResult = customAuthorizationAttribute.Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }

            // The identity Select adds no filter or projection. Rows come only from
            // OnSearchingReplacement, called with the DbContext and three null arguments.
            result = LnfNotaFiscalRelacionada.OnSearchingReplacement(this.DbContext, null, null, null).Select(entity0 => entity0);

            return result;
        }

        [LnfNotaFiscalRelacionadaItensQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<LnfNotaFiscalRelacionadaItens> GetLnfNotaFiscalRelacionadaItens()
        {
            IQueryable<LnfNotaFiscalRelacionadaItens> result;
            if (!IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetLnfNotaFiscalRelacionadaItens"))
            {
                var customAuthorizationAttribute = new LnfNotaFiscalRelacionadaItensQueryCustomAuthorizationAutoAttribute();
                var authorizationResult = customAuthorizationAttribute.Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }

            // As in the previous query, the rows come from OnSearchingReplacement with three null
            // arguments, and the Select passes them through unchanged.
            result = LnfNotaFiscalRelacionadaItens.OnSearchingReplacement(this.DbContext, null, null, null).Select(entity0 => entity0);

            return result;
        }

        [LnfNotaFiscalItemSaidaImpostoAgrupadoQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<LnfNotaFiscalItemSaidaImpostoAgrupado> GetLnfNotaFiscalItemSaidaImpostoAgrupado()
        {
            IQueryable<LnfNotaFiscalItemSaidaImpostoAgrupado> result;
            if (!IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetLnfNotaFiscalItemSaidaImpostoAgrupado"))
            {
                var customAuthorizationAttribute = new LnfNotaFiscalItemSaidaImpostoAgrupadoQueryCustomAuthorizationAutoAttribute();
                var authorizationResult = customAuthorizationAttribute.Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }

            // The rows come from the business view built from this service instance, which the
            // identity Select leaves unchanged.
            result = LnfNotaFiscalItemSaidaImpostoAgrupado
                .GetBusinessView(this, "")
                .Select(entity0 => entity0);

            return result;
        }
    }
}
