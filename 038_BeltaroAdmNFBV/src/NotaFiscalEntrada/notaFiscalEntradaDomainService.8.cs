/*
 * Exposes four read-only query operations of the domain service, each returning an IQueryable for
 * the caller to compose further. Every method starts with the same guard: unless the instance is
 * already marked secure, and when there is no authorization context or the current operation is
 * missing or has a different name, it creates the matching authorization attribute and calls
 * Authorize on this service. A result other than Allowed throws a DomainException carrying the
 * result's message. On success IsSecure is set, so later query calls on the same instance skip
 * their own guards.
 */
using System;
using System.Data.Entity.Core.Objects;
using System.ComponentModel.Composition;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.Linq;
using System.Linq.Expressions;
using System.Transactions;
using System.ComponentModel.DataAnnotations;

using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Administrativo.Proxy;
using Beltaro.Framework;
using Beltaro.Business.Common;



namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    public partial class NotaFiscalEntradaDomainService : DomainService, IDataServiceContext
    {
        [LnfNotaFiscalItemObsFiscoContQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LnfNotaFiscalItemObsFiscoCont> GetLnfNotaFiscalItemObsFiscoCont()
        {
            // The guard runs only while IsSecure is false and the call is not this named operation
            // with an AuthorizationContext present. For example, when the operation name matches
            // and a context exists, the check is skipped here.
            if (!this.IsSecure
                && (this.AuthorizationContext == null
                || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLnfNotaFiscalItemObsFiscoCont")))
            {                
                var auth = new LnfNotaFiscalItemObsFiscoContQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (auth != AuthorizationResult.Allowed)
                    throw new DomainException(auth.ErrorMessage);
                // IsSecure is tested first in every guard, so setting it here lets any later query
                // on this instance bypass authorization.
                this.IsSecure = true;
            }

            // Pairs each row with its related LNF_NOTA_FISCAL_ITEM_ENTRADA navigation entity, so
            // the second projection can read the entry item's id alongside the row's own columns.
            var query1 = (from entity0 in this.DbContext.LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT                                                        
                         select new
                         {
                         	entity0,
                         	entity0Al1 = entity0.LNF_NOTA_FISCAL_ITEM_ENTRADA
                         });

            var query2 = from entity0 in query1                        
                        select new LnfNotaFiscalItemObsFiscoCont
                        {
                        // Cast to a nullable long so that a row without a related entry item can
                        // project null.
                        IdNotaFiscalItemEntrada = (System.Nullable<long>)(entity0.entity0Al1.ID_NOTA_FISCAL_ITEM_ENTRADA), 
                        IdNotaFiscalItemObsFiscoCont = (long)(entity0.entity0.ID_NOTA_FISCAL_ITEM_OBS_FISCO_CONT), 
                        IndicaNotaFiscalItemSaida = (System.Nullable<bool>)(entity0.entity0.INDICA_NOTA_FISCAL_ITEM_SAIDA), 
                        LxTipoObsFiscoCont = (System.Nullable<byte>)(entity0.entity0.LX_TIPO_OBS_FISCO_CONT), 
                        LxTipoObsFiscoContName = ((bool)(entity0.entity0.LX_TIPO_OBS_FISCO_CONT == 1) ? "Contribuinte" : ((bool)(entity0.entity0.LX_TIPO_OBS_FISCO_CONT == 2) ? "Fisco" : "")), 
                        XCampo = entity0.entity0.X_CAMPO, 
                        XTexto = entity0.entity0.X_TEXTO
                        };
            var query = query2;
                return query;            
        }

        [LnfNotaFiscalRelacionadaQueryCustomAuthorizationAuto]
        [Query(HasSideEffects=false)]
        public IQueryable<LnfNotaFiscalRelacionada> GetLnfNotaFiscalRelacionada()
        {
            if (!this.IsSecure
            && (this.AuthorizationContext == null
            || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLnfNotaFiscalRelacionada")))
            {
                var auth = new LnfNotaFiscalRelacionadaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (auth != AuthorizationResult.Allowed)
                    throw new DomainException(auth.ErrorMessage);
                this.IsSecure = true;
            }
            // The base set comes from OnSearchingReplacement, called with the context and three
            // null arguments. The select passes each entity through unchanged.
            var query = from entity0 in LnfNotaFiscalRelacionada.OnSearchingReplacement(this.DbContext, null, null, null)
                        select entity0;
            return query;         
        }

        [LnfNotaFiscalRelacionadaItensQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LnfNotaFiscalRelacionadaItens> GetLnfNotaFiscalRelacionadaItens()
        {
            if (!this.IsSecure
            && (this.AuthorizationContext == null
            || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLnfNotaFiscalRelacionadaItens")))
            {
                var auth = new LnfNotaFiscalRelacionadaItensQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (auth != AuthorizationResult.Allowed)
                    throw new DomainException(auth.ErrorMessage);
                this.IsSecure = true;
            }
            // Same pattern as the related-note query: OnSearchingReplacement is called with three
            // null arguments and its rows are passed through as is.
            var query = from entity0 in LnfNotaFiscalRelacionadaItens.OnSearchingReplacement(this.DbContext, null, null, null)
                        select entity0;
            return query;         
        }

        [LnfNotaFiscalItemEntradaImpostoAgrupadoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LnfNotaFiscalItemEntradaImpostoAgrupado> GetLnfNotaFiscalItemEntradaImpostoAgrupado()
        {
           
            if (!this.IsSecure
            && (this.AuthorizationContext == null
            || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLnfNotaFiscalItemEntradaImpostoAgrupado")))
            {
                var auth = new LnfNotaFiscalItemEntradaImpostoAgrupadoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (auth != AuthorizationResult.Allowed)
                    throw new DomainException(auth.ErrorMessage);
                this.IsSecure = true;
            }
            // The rows come from GetBusinessView, called with this service and the string "true".
            // They are returned without further filtering.
            var query = from entity0 in LnfNotaFiscalItemEntradaImpostoAgrupado.GetBusinessView(this, "true")
                        select entity0;
            return query;         
        }

    }
}
