/*
 * Exposes a read-only query over the W_LJV_META_COMPARA_LOJA_VENDEDOR set of the DbContext,
 * guarded by an authorization check that is skipped once the IsSecure flag is set. Each row is
 * mapped into a WLjvMetaComparaLojaVendedor object, and a revenue attainment percentage is derived
 * from its total values. The caller gets an unexecuted IQueryable that it can filter or page
 * further before it runs.
 */
namespace Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor
{
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;

    public partial class ConsultaMetaLojaVendedorDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// The same attribute is applied declaratively here and also created directly inside the
        /// method, so one rule governs both calls the framework dispatches and calls made from
        /// other operations.
        /// </summary>
        [WLjvMetaComparaLojaVendedorQueryCustomAuthorizationAuto]
        [Query(HasSideEffects=false)]
        public IQueryable<WLjvMetaComparaLojaVendedor> GetWLjvMetaComparaLojaVendedor()
        {
            #region secure service

            // IsSecure is set only after a successful check, so later calls on the same instance
            // skip authorization entirely.
            if (!this.IsSecure)
            {
                // The check is skipped only when this method is the operation being invoked with an
                // authorization context, because the framework has already evaluated the attribute;
                // a call reached through another operation, or without an authorization or service
                // context, runs it here.
                if (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetWLjvMetaComparaLojaVendedor"))
                {
                    // Authorize receives this service instance, which gives the attribute access
                    // to its authorization and service contexts.
                    var authorizationResult = new WLjvMetaComparaLojaVendedorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed throws a DomainException carrying the result's
                    // message, so nothing is queried for a refused caller.
                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    else
                        this.IsSecure = true;
                }
            }

            #endregion

            // Nothing runs against the database here. The composed query is returned, and the read
            // happens when the caller enumerates it, together with any filters the caller appends.
            return 
                from entity0 in this.DbContext.W_LJV_META_COMPARA_LOJA_VENDEDOR
                select new WLjvMetaComparaLojaVendedor
                {
                    // Columns are copied one to one, with two exceptions: DescComissaoPeriodo is
                    // always an empty string, and PercAtingimentoReceita is realized divided by
                    // target, times 100, with a zero target replaced by 1. Realized 150 against
                    // target 200 gives 75, while realized 150 against target 0 gives 15000.
                    CodigoFilial = entity0.CODIGO_FILIAL,
                    CodLoja = entity0.COD_LOJA,
                    CodVendedor = entity0.COD_VENDEDOR,
                    Cpf = entity0.CPF,
                    DataMeta = entity0.DATA_META,
                    DescCenario = entity0.DESC_CENARIO,
                    DescLoja = entity0.DESC_LOJA,
                    DescMetaPeriodo = entity0.DESC_META_PERIODO,
                    IdFilialPfj = entity0.ID_FILIAL_PFJ,
                    IdGpecon = entity0.ID_GPECON,
                    IdLoja = entity0.ID_LOJA,
                    IdMetaCenario = entity0.ID_META_CENARIO,
                    IdMetaPeriodo = entity0.ID_META_PERIODO,
                    IdVendedor = entity0.ID_VENDEDOR,
                    NomeFilial = entity0.NOME_FILIAL,
                    NomeVendedor = entity0.NOME_VENDEDOR,
                    PorcParticipacao = entity0.PORC_PARTICIPACAO,
                    PorcReceitaFidelidadeMeta = entity0.PORC_RECEITA_FIDELIDADE_META,
                    PorcReceitaFidelidadePendente = entity0.PORC_RECEITA_FIDELIDADE_PENDENTE,
                    PorcReceitaFidelidadeRealizado = entity0.PORC_RECEITA_FIDELIDADE_REALIZADO,
                    PorcResgateFidelidadeMeta = entity0.PORC_RESGATE_FIDELIDADE_META,
                    PorcResgateFidelidadePendente = entity0.PORC_RESGATE_FIDELIDADE_PENDENTE,
                    PorcResgateFidelidadeRealizado = entity0.PORC_RESGATE_FIDELIDADE_REALIZADO,
                    QtdeItemTicketMeta = entity0.QTDE_ITEM_TICKET_META,
                    QtdeItemTicketPendente = entity0.QTDE_ITEM_TICKET_PENDENTE,
                    QtdeItemTicketRealizado = entity0.QTDE_ITEM_TICKET_REALIZADO,
                    QtdeTicketMeta = entity0.QTDE_TICKET_META,
                    QtdeTicketPendente = entity0.QTDE_TICKET_PENDENTE,
                    QtdeTicketRealizado = entity0.QTDE_TICKET_REALIZADO,
                    ValorMedioTicketMeta = entity0.VALOR_MEDIO_TICKET_META,
                    ValorMedioTicketPendente = entity0.VALOR_MEDIO_TICKET_PENDENTE,
                    ValorMedioTicketRealizado = entity0.VALOR_MEDIO_TICKET_REALIZADO,
                    ValorTotalMeta = entity0.VALOR_TOTAL_META,
                    ValorTotalPendente = entity0.VALOR_TOTAL_PENDENTE,
                    ValorTotalRealizado = entity0.VALOR_TOTAL_REALIZADO,
                    VolumeMeta = entity0.VOLUME_META,
                    VolumeTotalPendente = entity0.VOLUME_TOTAL_PENDENTE,
                    VolumeTotalRealizado = entity0.VOLUME_TOTAL_REALIZADO,
                    DescComissaoPeriodo = "",
                    PercAtingimentoReceita = (entity0.VALOR_TOTAL_REALIZADO / ((entity0.VALOR_TOTAL_META == ((decimal)(0))) ? ((decimal)(1)) : entity0.VALOR_TOTAL_META)) * ((decimal)(100))
                };
        }
    }
}
