/*
 * Serves one page of the invoice view, filtered by caller-supplied criteria, to a domain service
 * client. The method first runs its authorization attribute by hand when needed. It then turns a
 * serialized list of search conditions, and an optional JSON filter expression, into one Entity
 * SQL predicate with a shared parameter list. The rows are sorted by a fixed key, projected onto
 * the client entity, and cut to the requested page with skip and take.
 */
using Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscal;
using Beltaro.Administrativo.BM;
using Beltaro.Data;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscal
{
    public partial class ConsultaAgrupadaNotaFiscalDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Takes the search criteria as strings, so a client can send any combination of
        /// conditions; skip and take are row counts applied after sorting, so skip 40 with take 20
        /// returns rows 41 to 60 of the sorted result.
        /// </summary>
        [IgnoreAttribute]
        [WLnfNotaFiscalQueryCustomAuthorizationAuto]
        public IQueryable<WLnfNotaFiscal> GetPagedWLnfNotaFiscal(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // The attribute is checked here only while this instance is not yet marked secure and
            // the call is not the hosted operation named GetPagedWLnfNotaFiscal; for example, a
            // call from other service code, or one made with no operation context.
            if (!this.IsSecure && ((this.AuthorizationContext == null) || !((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) || (this.ServiceContext.Operation.Name != "GetPagedWLnfNotaFiscal")))
            {
                AuthorizationResult authorizationResult = new WLnfNotaFiscalQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    // Any result other than Allowed stops the query before any filter is parsed or
                    // any row is read.
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                // Marks the instance so later checks on the same instance skip the authorization
                // step.
                this.IsSecure = true;
            }

            // A null or empty string gives an empty list, so no conditions are applied from this
            // argument.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var where = string.Empty;
            // Both the search-list conditions and the JSON expression add their values to this one
            // list, which is later handed to Where together with the combined text.
            var parameters = new List<ObjectParameter>();
            // Passes the list, together with the filters from GetExcludedFilters, to
            // AdjustExcludedFilters before any SQL text is built from it.
            EntitySearch.AdjustExcludedFilters(
                filters: entitySearch,
                excludedFilters: GetExcludedFilters());

            // Works on a copy with the field names mapped against the WLnfNotaFiscal type, and
            // only that copy is turned into SQL.
            var safeEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(WLnfNotaFiscal), true);

            // Fills where by reference and adds values to parameters; an empty list can leave
            // where empty.
            DbContextExtensions.GetEntityQueryExpression(safeEntitySearch, ref where, parameters, "", "it", 0);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var expr = EntityFilterHelper.JExpressionToEntitySql(
                    db: this.GetEDM(),
                    jEntityFilterExpression: jEntitySearch,
                    parameters: parameters);

                // Joins the two parts with And only when both exist; for example, "it.A = @p0" and
                // "it.B > @p1" give "it.A = @p0 And it.B > @p1", while an empty where takes the
                // expression alone.
                if (!expr.IsNullOrEmpty())
                    where = where + (where.IsNullOrEmpty() ? "" : " And ") + expr;
            }

            // With no conditions at all, the literal true keeps Where valid and matches every row.
            if (where.IsNullOrEmpty())
                where = "true";

            // Entity SQL Skip and Take need a defined sort, so the list is ordered by branch code
            // and then by the invoice's issuer, model, series, number and direction (incoming or
            // outgoing) before paging, so rows within one branch keep the same order between calls.
            return
            DbContext.W_LNF_NOTA_FISCAL.Where(where, parameters.ToArray()).OrderBy(entity0 => entity0.CODIGO_FILIAL)
                .ThenBy(entity0 => entity0.ID_PFJ_EMISSOR)
                .ThenBy(entity0 => entity0.COD_MODELO_FISCAL)
                .ThenBy(entity0 => entity0.NF_SERIE)
                .ThenBy(entity0 => entity0.NF_NUMERO)
                .ThenBy(entity0 => entity0.LX_TIPO_NF)
                .Select(entity0 => new WLnfNotaFiscal
            {
                CodigoFilial = entity0.CODIGO_FILIAL,
                CodigoPfjDestinatario = entity0.CODIGO_PFJ_DESTINATARIO,
                CodigoPfjEmissor = entity0.CODIGO_PFJ_EMISSOR,
                CodModeloFiscal = entity0.COD_MODELO_FISCAL,
                DataEmissao = entity0.DATA_EMISSAO,
                DataFiscal = entity0.DATA_FISCAL,
                DescOperacaoFinalidade = entity0.DESC_OPERACAO_FINALIDADE,
                IdFilialPfj = entity0.ID_FILIAL_PFJ,
                IdOperacaoFinalidade = entity0.ID_OPERACAO_FINALIDADE,
                IdPfjDestinatario = entity0.ID_PFJ_DESTINATARIO,
                IdPfjEmissor = entity0.ID_PFJ_EMISSOR,
                LxStatusNfe = entity0.LX_STATUS_NFE,
                LxStatusRecebimento = entity0.LX_STATUS_RECEBIMENTO,
                LxTipoNf = entity0.LX_TIPO_NF,
                LxTipoOperacao = entity0.LX_TIPO_OPERACAO,
                MunicipioDestinatario = entity0.MUNICIPIO_DESTINATARIO,
                MunicipioEmissor = entity0.MUNICIPIO_EMISSOR,
                MunicipioFilial = entity0.MUNICIPIO_FILIAL,
                NfNumero = entity0.NF_NUMERO,
                NfSerie = entity0.NF_SERIE,
                NomeFantasiaApelidoDestinatario = entity0.NOME_FANTASIA_APELIDO_DESTINATARIO,
                NomeFantasiaApelidoEmissor = entity0.NOME_FANTASIA_APELIDO_EMISSOR,
                NomeFilial = entity0.NOME_FILIAL,
                UfDestinatario = entity0.UF_DESTINATARIO,
                UfEmissor = entity0.UF_EMISSOR,
                UfFilial = entity0.UF_FILIAL,
                ValorAcrescimoItemEntrada = entity0.VALOR_ACRESCIMO_ITEM_ENTRADA,
                ValorAcrescimoItemSaida = entity0.VALOR_ACRESCIMO_ITEM_SAIDA,
                ValorAcrescimoNfEntrada = entity0.VALOR_ACRESCIMO_NF_ENTRADA,
                ValorAcrescimoNfSaida = entity0.VALOR_ACRESCIMO_NF_SAIDA,
                ValorDescontoItemEntrada = entity0.VALOR_DESCONTO_ITEM_ENTRADA,
                ValorDescontoItemSaida = entity0.VALOR_DESCONTO_ITEM_SAIDA,
                ValorDescontoNfEntrada = entity0.VALOR_DESCONTO_NF_ENTRADA,
                ValorDescontoNfSaida = entity0.VALOR_DESCONTO_NF_SAIDA,
                ValorDespesaEntrada = entity0.VALOR_DESPESA_ENTRADA,
                ValorDespesaSaida = entity0.VALOR_DESPESA_SAIDA,
                ValorFreteEntrada = entity0.VALOR_FRETE_ENTRADA,
                ValorFreteSaida = entity0.VALOR_FRETE_SAIDA,
                ValorImpostoAgregadoEntrada = entity0.VALOR_IMPOSTO_AGREGADO_ENTRADA,
                ValorImpostoAgregadoSaida = entity0.VALOR_IMPOSTO_AGREGADO_SAIDA,
                ValorSeguroEntrada = entity0.VALOR_SEGURO_ENTRADA,
                ValorSeguroSaida = entity0.VALOR_SEGURO_SAIDA,
                ValorTotalNfEntrada = entity0.VALOR_TOTAL_NF_ENTRADA,
                ValorTotalNfSaida = entity0.VALOR_TOTAL_NF_SAIDA
            }).Skip(skip).Take(take);
        }
    }
}
