// CondicaoPagtoCompraPorCondicaoDomainService members missing from the first commit (the views, controllers and the service's own ById/ByExample/paged
// methods call them), written in the generated shape of the module's services: the EntitySearch queries of LnfCondicaoPagamento, LnfCondicaoPagamentoFiltro.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagtoCompraPorCondicao
{
    public partial class CondicaoPagtoCompraPorCondicaoDomainService
    {
        /// <summary>
        /// LnfCondicaoPagamento rows matching the serialized EntitySearch list and the additional JavaScript expression (all rows when both are empty).
        /// </summary>
        [Ignore]
        public IQueryable<LnfCondicaoPagamento> GetLnfCondicaoPagamentoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // A null or empty serialized string yields an empty search list, so the method can be
            // called with null, as the plain queries do, and still return every row; otherwise the
            // string is deserialized into the list of EntitySearch conditions.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = string.Empty;
            // One parameter list is shared by the search conditions and the additional expression,
            // so both add to it and the whole list reaches the Where call together.
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // The conditions are rewritten against the LnfCondicaoPagamento type before the query
            // expression is built from them.
            var filtered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LnfCondicaoPagamento));
            // queryExpression is passed by ref so the builder writes the combined condition into
            // it, and the parameters that condition uses go into the shared list.
            DbContextExtensions.GetEntityQueryExpression(filtered, ref queryExpression, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The additional expression is translated against the service's model into query
                // text, appending any parameters it needs to the same list.
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                // The two parts are joined with And only when both exist: search text A and
                // additional text B give "A And B", while B alone stays "B"; an empty translation
                // leaves the expression unchanged.
                if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
            }
            // With neither conditions nor an additional expression the predicate becomes "true",
            // so the string Where still receives a valid predicate and every row is returned.
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            // Filters with the string predicate and its parameters, then projects each
            // LNF_CONDICAO_PAGAMENTO row into an LnfCondicaoPagamento; the result is still an
            // IQueryable, so callers can add paging or further filters before it runs.
            return this.DbContext.LNF_CONDICAO_PAGAMENTO.Where(queryExpression, parameters.ToArray()).Select(entity0 => new LnfCondicaoPagamento
            {
                CodigoCondPagto = (string)entity0.CODIGO_COND_PAGTO,
                DescCondicaoPgto = (string)entity0.DESC_CONDICAO_PGTO,
                IdCondicaoPagamento = (int)entity0.ID_CONDICAO_PAGAMENTO,
                LxCondPagtoStatus = (int)entity0.LX_COND_PAGTO_STATUS,
                LxTipoCondPagto = (byte)entity0.LX_TIPO_COND_PAGTO,
                UtilizaEmCompras = (bool)entity0.UTILIZA_EM_COMPRAS
            });
        }

        /// <summary>
        /// LnfCondicaoPagamentoFiltro rows matching the serialized EntitySearch list and the additional JavaScript expression (all rows when both are empty).
        /// </summary>
        [Ignore]
        public IQueryable<LnfCondicaoPagamentoFiltro> GetLnfCondicaoPagamentoFiltroByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same steps as the LnfCondicaoPagamento search, but the conditions are rewritten
            // against LnfCondicaoPagamentoFiltro and the rows come from
            // LNF_CONDICAO_PAGAMENTO_FILTRO.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            var filtered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LnfCondicaoPagamentoFiltro));
            DbContextExtensions.GetEntityQueryExpression(filtered, ref queryExpression, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
            }
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            // The projection flattens the related LJV_LOJA, LNF_CONDICAO_PAGAMENTO,
            // MVD_DOCUMENTO_TIPO, TBC_FILIAL and TBC_GRUPO_ECONOMICO rows into single members,
            // e.g. CodLoja and DescLoja from LJV_LOJA and LxCondPagtoStatus from
            // LNF_CONDICAO_PAGAMENTO; the Nullable casts let IdFilialPfj, IdGpecon, IdLoja and the
            // two dates hold null.
            return this.DbContext.LNF_CONDICAO_PAGAMENTO_FILTRO.Where(queryExpression, parameters.ToArray()).Select(entity0 => new LnfCondicaoPagamentoFiltro
            {
                CodLoja = (string)entity0.LJV_LOJA.COD_LOJA,
                DataAtivar = (System.Nullable<System.DateTime>)entity0.DATA_ATIVAR,
                DataDesativar = (System.Nullable<System.DateTime>)entity0.DATA_DESATIVAR,
                DescLoja = (string)entity0.LJV_LOJA.DESC_LOJA,
                IdCondicaoPagamento = (int)entity0.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO,
                IdCondicaoPagamentoFiltro = (int)entity0.ID_CONDICAO_PAGAMENTO_FILTRO,
                IdDocumentoTipo = (short)entity0.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO,
                IdFilialPfj = (System.Nullable<int>)entity0.TBC_FILIAL.ID_FILIAL_PFJ,
                IdGpecon = (System.Nullable<int>)entity0.TBC_GRUPO_ECONOMICO.ID_GPECON,
                IdLoja = (System.Nullable<int>)entity0.LJV_LOJA.ID_LOJA,
                IndicaPadrao = (bool)entity0.INDICA_PADRAO,
                LxCondPagtoPadraoStatus = (int)entity0.LX_COND_PAGTO_PADRAO_STATUS,
                LxCondPagtoStatus = (int)entity0.LNF_CONDICAO_PAGAMENTO.LX_COND_PAGTO_STATUS
            });
        }

        /// <summary>
        /// LnfCondicaoPagamentoFiltro rows matching the serialized EntitySearch list and the additional JavaScript expression (all rows when both are empty).
        /// </summary>
        [Ignore]
        public IQueryable<LnfCondicaoPagamentoFiltro> GetLnfCondicaoPagamentoFiltroByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Builds the same filter and the same projection, related-row members included, as
            // GetLnfCondicaoPagamentoFiltroByEntitySearch; the plain NoAssociations query and the
            // ParentComposition query both read through this method.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            var filtered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LnfCondicaoPagamentoFiltro));
            DbContextExtensions.GetEntityQueryExpression(filtered, ref queryExpression, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
            }
            // An empty predicate again becomes "true", so calling with null and "" returns every
            // LNF_CONDICAO_PAGAMENTO_FILTRO row.
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            return this.DbContext.LNF_CONDICAO_PAGAMENTO_FILTRO.Where(queryExpression, parameters.ToArray()).Select(entity0 => new LnfCondicaoPagamentoFiltro
            {
                CodLoja = (string)entity0.LJV_LOJA.COD_LOJA,
                DataAtivar = (System.Nullable<System.DateTime>)entity0.DATA_ATIVAR,
                DataDesativar = (System.Nullable<System.DateTime>)entity0.DATA_DESATIVAR,
                DescLoja = (string)entity0.LJV_LOJA.DESC_LOJA,
                IdCondicaoPagamento = (int)entity0.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO,
                IdCondicaoPagamentoFiltro = (int)entity0.ID_CONDICAO_PAGAMENTO_FILTRO,
                IdDocumentoTipo = (short)entity0.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO,
                IdFilialPfj = (System.Nullable<int>)entity0.TBC_FILIAL.ID_FILIAL_PFJ,
                IdGpecon = (System.Nullable<int>)entity0.TBC_GRUPO_ECONOMICO.ID_GPECON,
                IdLoja = (System.Nullable<int>)entity0.LJV_LOJA.ID_LOJA,
                IndicaPadrao = (bool)entity0.INDICA_PADRAO,
                LxCondPagtoPadraoStatus = (int)entity0.LX_COND_PAGTO_PADRAO_STATUS,
                LxCondPagtoStatus = (int)entity0.LNF_CONDICAO_PAGAMENTO.LX_COND_PAGTO_STATUS
            });
        }
    }
}
