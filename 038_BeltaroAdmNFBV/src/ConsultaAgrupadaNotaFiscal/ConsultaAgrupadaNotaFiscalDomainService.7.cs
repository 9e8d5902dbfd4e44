/*
 * Builds a filtered, projected query over the W_LNF_NOTA_FISCAL rows for this domain service. A
 * call first passes an authorization gate. It then turns two optional filter inputs, a serialized
 * EntitySearch list and a JSON expression, into one string predicate backed by a single shared
 * ObjectParameter list, and applies it with Where. Each row is mapped to a WLnfNotaFiscal view
 * model. IsSecure is shared state: once a check passes it is set, and later calls skip the gate
 * while it stays true.
 */
#pragma warning disable 1591

namespace Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscal
{
    using System;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Collections.Generic;
    using System.Data.Entity.Core.Objects;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity;
    using Beltaro.Framework.BV;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Newtonsoft.Json;
    /// <summary>
    /// Classe de serviço de domínio.
    /// </summary>
    public partial class ConsultaAgrupadaNotaFiscalDomainService : DomainService, IDataServiceContext
    {
        #region [Construtores]
        #endregion
        
        #region [Propriedades]
        #endregion

        #region [Variáveis]
        #endregion

        #region [Métodos internos]

        [WLnfNotaFiscalQueryCustomAuthorizationAuto, IgnoreAttribute]
        public IQueryable<WLnfNotaFiscal> GetWLnfNotaFiscalByEntitySearchNoAssociations(String serializedEntitySearch, string jEntitySearch = "")
        {
            // While IsSecure is true, none of the authorization below runs.
            if (!IsSecure)
            {
                // When the current operation is this method itself, no check runs here; the
                // permission check below runs when this method is called from some other
                // operation or directly without an authorization context.
                if (AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetWLnfNotaFiscalByEntitySearchNoAssociations")
                {}
                else
                {
                    // Runs the same authorization attribute that decorates this method by calling
                    // Authorize on this service directly.
                    var validationResult = new WLnfNotaFiscalQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (validationResult != AuthorizationResult.Allowed)
                    {
                        // Any result other than Allowed aborts here with that result's message,
                        // before any filter is parsed or any query is built.
                        throw new DomainException(validationResult.ErrorMessage);
                    }
                    else
                    {
                        // Records the passed check so the gate is skipped while IsSecure stays
                        // true.
                        IsSecure = true;
                    }
                }
            }
            // A null or empty serialized search gives an empty list, so the result is filtered
            // only by jEntitySearch or matches everything.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String q = String.Empty;
            // Both filter translations below append to this one list, so every placeholder in q
            // resolves against the same array passed to Where.
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Excluded filters are adjusted on the raw search list before field replacement, so
            // the replacement step sees the adjusted list.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

            // Field replacement is resolved against the WLnfNotaFiscal type, and its result, not
            // the original list, feeds the expression builder.
            List<EntitySearch> entitySearchAux = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(WLnfNotaFiscal), true);
            // q is passed by ref and receives the predicate text, while matching parameters are
            // added to the list.
            DbContextExtensions.GetEntityQueryExpression(entitySearchAux, ref q, parameters);
            
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The JSON expression is translated against the model from GetEDM, adding its own
                // parameters to the shared list.
                string q2 = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                // The two parts are joined with " And " only when both exist: q "A" with q2 "B"
                // gives "A And B", while an empty q with q2 "B" gives just "B".
                if (!q2.IsNullOrEmpty())
                    q += (q.IsNullOrEmpty() ? "" : " And ") + q2;
            }

            // With no filters at all, the predicate "true" makes Where keep every row.
            if(q.IsNullOrEmpty())
                q = "true";

            // The projection stays part of the returned IQueryable, so nothing runs until the
            // caller enumerates it, and the caller can still add operators.
            return DbContext.W_LNF_NOTA_FISCAL.Where(q, parameters.ToArray())
            .Select(entity => new WLnfNotaFiscal()
            {
                /*propriedades de view model herdados do model*/
                CodigoFilial = entity.CODIGO_FILIAL,
                CodigoPfjDestinatario = entity.CODIGO_PFJ_DESTINATARIO,
                CodigoPfjEmissor = entity.CODIGO_PFJ_EMISSOR,
                CodModeloFiscal = entity.COD_MODELO_FISCAL,
                DataEmissao = entity.DATA_EMISSAO,
                DataFiscal = entity.DATA_FISCAL,
                DescOperacaoFinalidade = entity.DESC_OPERACAO_FINALIDADE,
                IdFilialPfj = entity.ID_FILIAL_PFJ,
                IdOperacaoFinalidade = entity.ID_OPERACAO_FINALIDADE,
                IdPfjDestinatario = entity.ID_PFJ_DESTINATARIO,
                IdPfjEmissor = entity.ID_PFJ_EMISSOR,
                LxStatusNfe = entity.LX_STATUS_NFE,
                LxStatusRecebimento = entity.LX_STATUS_RECEBIMENTO,
                LxTipoNf = entity.LX_TIPO_NF,
                LxTipoOperacao = entity.LX_TIPO_OPERACAO,
                MunicipioDestinatario = entity.MUNICIPIO_DESTINATARIO,
                MunicipioEmissor = entity.MUNICIPIO_EMISSOR,
                MunicipioFilial = entity.MUNICIPIO_FILIAL,
                NfNumero = entity.NF_NUMERO,
                NfSerie = entity.NF_SERIE,
                NomeFantasiaApelidoDestinatario = entity.NOME_FANTASIA_APELIDO_DESTINATARIO,
                NomeFantasiaApelidoEmissor = entity.NOME_FANTASIA_APELIDO_EMISSOR,
                NomeFilial = entity.NOME_FILIAL,
                UfDestinatario = entity.UF_DESTINATARIO,
                UfEmissor = entity.UF_EMISSOR,
                UfFilial = entity.UF_FILIAL,
                ValorAcrescimoItemEntrada = entity.VALOR_ACRESCIMO_ITEM_ENTRADA,
                ValorAcrescimoItemSaida = entity.VALOR_ACRESCIMO_ITEM_SAIDA,
                ValorAcrescimoNfEntrada = entity.VALOR_ACRESCIMO_NF_ENTRADA,
                ValorAcrescimoNfSaida = entity.VALOR_ACRESCIMO_NF_SAIDA,
                ValorDescontoItemEntrada = entity.VALOR_DESCONTO_ITEM_ENTRADA,
                ValorDescontoItemSaida = entity.VALOR_DESCONTO_ITEM_SAIDA,
                ValorDescontoNfEntrada = entity.VALOR_DESCONTO_NF_ENTRADA,
                ValorDescontoNfSaida = entity.VALOR_DESCONTO_NF_SAIDA,
                ValorDespesaEntrada = entity.VALOR_DESPESA_ENTRADA,
                ValorDespesaSaida = entity.VALOR_DESPESA_SAIDA,
                ValorFreteEntrada = entity.VALOR_FRETE_ENTRADA,
                ValorFreteSaida = entity.VALOR_FRETE_SAIDA,
                ValorImpostoAgregadoEntrada = entity.VALOR_IMPOSTO_AGREGADO_ENTRADA,
                ValorImpostoAgregadoSaida = entity.VALOR_IMPOSTO_AGREGADO_SAIDA,
                ValorSeguroEntrada = entity.VALOR_SEGURO_ENTRADA,
                ValorSeguroSaida = entity.VALOR_SEGURO_SAIDA,
                ValorTotalNfEntrada = entity.VALOR_TOTAL_NF_ENTRADA,
                ValorTotalNfSaida = entity.VALOR_TOTAL_NF_SAIDA
                });
        }
        #endregion
    }
}

#pragma warning restore 1591
