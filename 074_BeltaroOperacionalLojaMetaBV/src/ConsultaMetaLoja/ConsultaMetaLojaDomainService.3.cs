/*
 * Exposes three read-only queries over store goal comparison data, each behind the same
 * authorization guard. The guard runs a custom authorization attribute unless the instance is
 * already marked secure, or unless the call arrives as this same named operation with an
 * authorization context present. The first query projects view rows into WLjvMetaComparaLoja
 * objects in a fixed order and derives a revenue attainment percentage. The other two hand
 * DbContext to their entity type's OnSearchingReplacement with null arguments. Each returns a
 * deferred IQueryable, so the database is read only when the caller enumerates it.
 */
namespace Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja
{
    using System;
    using System.Linq;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Data;
    using Beltaro.Operacional.BM;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;

    public partial class ConsultaMetaLojaDomainService : DomainService, IDataServiceContext
    {

        /// <summary>
        /// IgnoreAttribute keeps this method out of the service's exposed domain operations, so it
        /// runs when called from server code.
        /// </summary>
        [WLjvMetaComparaLojaQueryCustomAuthorizationAuto]
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<WLjvMetaComparaLoja> GetWLjvMetaComparaLojaNoAssociations ()
        {
            // The manual check is skipped when IsSecure is already true, or when an authorization
            // context exists and the current operation is this very method. Any other path, such
            // as a call made from a different operation, runs the attribute check here.
            if (!this.IsSecure 
                        && ((this.AuthorizationContext == null) 
                            || !((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) 
                            || !(this.ServiceContext.Operation.Name == "GetWLjvMetaComparaLojaNoAssociations")))
            {
                // Authorize receives the service instance itself, so the attribute decides from
                // this instance's context.
                AuthorizationResult authorization = new WLjvMetaComparaLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (!(authorization == AuthorizationResult.Allowed))
                {
                    // A denied result stops the method before any query is built, and the
                    // attribute's error message goes to the caller.
                    throw new DomainException(authorization.ErrorMessage);
                }
                // Marking the instance secure lets every later guarded query on this same service
                // instance skip authorization.
                this.IsSecure = true;
            }
            IQueryable<WLjvMetaComparaLoja> result;

            // The query is only composed here, with ordering by store code, store name and goal
            // date. PercAtingimentoReceita divides the realized total by the goal total, using 1
            // when the goal is zero, then multiplies by 100. So 750 against 1000 gives 75, 5
            // against a zero goal gives 500, and a null realized or goal total yields null.
            result = 
                from entity0 in DbContext.W_LJV_META_COMPARA_LOJA
                orderby entity0.COD_LOJA, entity0.DESC_LOJA, entity0.DATA_META
                select new WLjvMetaComparaLoja { CodigoFilial = entity0.CODIGO_FILIAL, CodLoja = entity0.COD_LOJA, DataMeta = entity0.DATA_META, DescCenario = entity0.DESC_CENARIO, DescLoja = entity0.DESC_LOJA, DescMetaPeriodo = entity0.DESC_META_PERIODO, IdFilialPfj = entity0.ID_FILIAL_PFJ, IdGpecon = entity0.ID_GPECON, IdLoja = entity0.ID_LOJA, IdMetaCenario = entity0.ID_META_CENARIO, IdMetaPeriodo = entity0.ID_META_PERIODO, NomeFilial = entity0.NOME_FILIAL, PorcReceitaFidelidadeMeta = entity0.PORC_RECEITA_FIDELIDADE_META, PorcReceitaFidelidadePendente = entity0.PORC_RECEITA_FIDELIDADE_PENDENTE, PorcReceitaFidelidadeRealizado = entity0.PORC_RECEITA_FIDELIDADE_REALIZADO, PorcResgateFidelidadeMeta = entity0.PORC_RESGATE_FIDELIDADE_META, PorcResgateFidelidadePendente = entity0.PORC_RESGATE_FIDELIDADE_PENDENTE, PorcResgateFidelidadeRealizado = entity0.PORC_RESGATE_FIDELIDADE_REALIZADO, QtdeItemTicketMeta = entity0.QTDE_ITEM_TICKET_META, QtdeItemTicketPendente = entity0.QTDE_ITEM_TICKET_PENDENTE, QtdeItemTicketRealizado = entity0.QTDE_ITEM_TICKET_REALIZADO, QtdeTicketMeta = entity0.QTDE_TICKET_META, QtdeTicketPendente = entity0.QTDE_TICKET_PENDENTE, QtdeTicketRealizado = entity0.QTDE_TICKET_REALIZADO, ValorMedioTicketMeta = entity0.VALOR_MEDIO_TICKET_META, ValorMedioTicketPendente = entity0.VALOR_MEDIO_TICKET_PENDENTE, ValorMedioTicketRealizado = entity0.VALOR_MEDIO_TICKET_REALIZADO, ValorTotalMeta = entity0.VALOR_TOTAL_META, ValorTotalPendente = entity0.VALOR_TOTAL_PENDENTE, ValorTotalRealizado = entity0.VALOR_TOTAL_REALIZADO, VolumeMeta = entity0.VOLUME_META, VolumeTotalPendente = entity0.VOLUME_TOTAL_PENDENTE, VolumeTotalRealizado = entity0.VOLUME_TOTAL_REALIZADO, DescComissaoPeriodo = "", PercAtingimentoReceita = ((entity0.VALOR_TOTAL_REALIZADO / (Decimal?)((entity0.VALOR_TOTAL_META == 0 ? 1 : (Decimal?)(Decimal)(entity0.VALOR_TOTAL_META)))) * 100)
                };
            
            return result;
        }
        [WLjvMetaComparaLojaVendedorQueryCustomAuthorizationAuto]
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<WLjvMetaComparaLojaVendedor> GetWLjvMetaComparaLojaVendedorNoAssociations ()
        {
            // This is the same guard as the store query, matched against this method's own name
            // and checked with its own attribute. Renaming the method without updating the string
            // makes the manual check run on every call that is not already secure.
            if (!this.IsSecure 
                        && ((this.AuthorizationContext == null) 
                            || !((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) 
                            || !(this.ServiceContext.Operation.Name == "GetWLjvMetaComparaLojaVendedorNoAssociations")))
            {
                AuthorizationResult authorization = new WLjvMetaComparaLojaVendedorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (!(authorization == AuthorizationResult.Allowed))
                {
                    throw new DomainException(authorization.ErrorMessage);
                }
                this.IsSecure = true;
            }
            IQueryable<WLjvMetaComparaLojaVendedor> result;
            // Null is passed for all three OnSearchingReplacement arguments, so the query it
            // builds from DbContext is returned as is, with no ordering or projection added here.
            result = 
                from entity0 in WLjvMetaComparaLojaVendedor.OnSearchingReplacement(this.DbContext, null, null, null)
                select entity0;
            
            return result;
        }
        [WLjvMetaComparaLojaAgrupadaQueryCustomAuthorizationAuto]
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<WLjvMetaComparaLojaAgrupada> GetWLjvMetaComparaLojaAgrupadaNoAssociations ()
        {
            if (!this.IsSecure 
                        && ((this.AuthorizationContext == null) 
                            || !((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) 
                            || !(this.ServiceContext.Operation.Name == "GetWLjvMetaComparaLojaAgrupadaNoAssociations")))
            {
                AuthorizationResult authorization = new WLjvMetaComparaLojaAgrupadaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (!(authorization == AuthorizationResult.Allowed))
                {
                    throw new DomainException(authorization.ErrorMessage);
                }
                this.IsSecure = true;
            }
            IQueryable<WLjvMetaComparaLojaAgrupada> result;
            // As with the seller query, the result of OnSearchingReplacement with null arguments
            // is passed through unchanged.
            result = 
                from entity0 in WLjvMetaComparaLojaAgrupada.OnSearchingReplacement(this.DbContext, null, null, null)
                select entity0;
            
            return result;
        }
    }
}
