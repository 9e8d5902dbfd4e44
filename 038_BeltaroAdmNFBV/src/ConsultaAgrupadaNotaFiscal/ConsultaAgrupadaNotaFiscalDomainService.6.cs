/*
 * Builds a filtered, queryable projection of WLnfNotaFiscal rows for the domain service. The
 * method first runs an authorization check of its own unless the service is already marked secure
 * or is running as this named operation. It then turns serialized search criteria and an optional
 * jEntitySearch expression into one parameterized Entity SQL where clause over the
 * W_LNF_NOTA_FISCAL set. The query is returned without being run, so the filtering and projection
 * happen in the database when the caller enumerates it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Administrativo.BM;
using Beltaro.Tools;
using Beltaro.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;

namespace Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscal
{
    public partial class ConsultaAgrupadaNotaFiscalDomainService : DomainService, IDataServiceContext
    {
        [WLnfNotaFiscalQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<WLnfNotaFiscal> GetWLnfNotaFiscalByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The check here runs only when IsSecure is false and either there is no
            // AuthorizationContext or the current service operation is not named
            // GetWLnfNotaFiscalByEntitySearch; in every other case this method does no
            // authorization of its own.
            if ((!IsSecure) && (AuthorizationContext == null || (!(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "GetWLnfNotaFiscalByEntitySearch")))
            {
                var authorizationAttribute = new WLnfNotaFiscalQueryCustomAuthorizationAutoAttribute();
                var result = authorizationAttribute.Authorize(this);

                // Any result other than Allowed stops the query before any filter is built, with
                // the attribute's error message.
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);

                // Setting the flag makes later calls that test IsSecure on this instance skip the
                // check.
                IsSecure = true;
            }                        
            // A null or empty string gives an empty criteria list, which adds no condition to the
            // where clause.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var where = string.Empty;
            List<ObjectParameter> entityParameters = new List<ObjectParameter>();

            // Excluded filters are adjusted before the field-to-key replacement, so the
            // replacement works on the adjusted list.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            List<EntitySearch> entityKeySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(WLnfNotaFiscal), true);
            // Fills where and entityParameters by reference, using "it" as the row alias the rest
            // of the clause relies on.
            DbContextExtensions.GetEntityQueryExpression(entityKeySearch, ref where, entityParameters, "", "it");

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Gets the same parameter list, so its parameters are added next to the ones
                // already collected.
                var jfilterquery = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, entityParameters);
                if (!jfilterquery.IsNullOrEmpty())
                    where = string.Concat(where, where.IsNullOrEmpty() ? "" : " And ", jfilterquery);
            }
            // With no criteria at all, Where still gets a predicate, and "true" matches every row.
            if (where.IsNullOrEmpty())
                where = "true";
            // Each database column maps to exactly one property of the same meaning in the
            // projection.
            var query = DbContext.W_LNF_NOTA_FISCAL.Where(where, entityParameters.ToArray())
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
    });
            return query;
        }
    }
}
