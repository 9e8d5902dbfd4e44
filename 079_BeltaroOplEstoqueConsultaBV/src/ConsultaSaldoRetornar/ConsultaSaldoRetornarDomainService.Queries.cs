/*
 * Queries for the balance-to-return screen turn a serialized EntitySearch list plus an optional
 * JSON filter into one Entity SQL condition with its parameters. The StkRomaneioItem search
 * applies that condition to item rows before grouping them by store, third party and operation
 * kind. The details search passes the condition on to
 * StkRomaneioItemDetalhes.OnSearchingReplacement. Both then apply the business filters to the
 * projected rows using the original search list. The public getters all delegate to these two
 * searches, adding only ordering and paging. The look-up getters build their conditions separately
 * over STK_ROMANEIO.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoRetornar
{
    // The searches of the balance-to-return service (missing from the first commit; its pieces, the StkRomaneioItem view and the
    // controller call them), in the shape of the module's others: the serialized List of EntitySearch (and the optional JSON
    // filter) becomes a condition over STK_ROMANEIO_ITEM through the views' data keys; the filters the service excludes
    // (GetExcludedFilters) are applied to the projected rows by its business filters.
    public partial class ConsultaSaldoRetornarDomainService
    {
        /// <summary>
        /// Shared by both views: viewType decides which data keys the view property names are
        /// mapped to. The parameters list is appended to, not replaced, so the caller must pass the
        /// same list on to Where.
        /// </summary>
        private string BuildStkRomaneioItemCondition(System.Type viewType, List<EntitySearch> lstEntitySearch, string jEntitySearch, List<ObjectParameter> parameters)
        {
            string expression = string.Empty;
            // Runs before the data-key mapping so the list handed on has already been adjusted by
            // the filters GetExcludedFilters names.
            EntitySearch.AdjustExcludedFilters(lstEntitySearch, GetExcludedFilters());
            List<EntitySearch> esLst = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, viewType, true);
            // Fills expression by ref over the Entity SQL alias "it" and adds the values to
            // parameters; with no conditions, expression stays empty.
            esLst.GetEntityQueryExpression(ref expression, parameters, "", "it", 0);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Converted against the EDM into the same parameter list, then joined with " And
                // ". With only a JSON filter the result is that filter alone; with neither input
                // it is empty.
                string jlinqExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jlinqExpression.IsNullOrEmpty())
                    expression = expression + (expression.IsNullOrEmpty() ? "" : " And ") + jlinqExpression;
            }
            return expression;
        }

        private IQueryable<StkRomaneioItem> SearchStkRomaneioItem(string serializedEntitySearch, string jEntitySearch)
        {
            // An empty or null serialized search becomes an empty list, so no condition is built
            // and every item row is taken.
            List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            string expression = BuildStkRomaneioItemCondition(typeof(StkRomaneioItem), lstEntitySearch, jEntitySearch, parameters);
            IQueryable<STK_ROMANEIO_ITEM> source = this.DbContext.STK_ROMANEIO_ITEM;
            // The condition filters item rows before grouping, so it can test per-item columns but
            // not the sums. Example: two items in a group with quantities 10 and 4, returned 3 and
            // null, give QtdeRomaneioItem 14, QtdeRomaneioItemRetornado 3 and SaldoRetornar 11. A
            // slip without a store groups under IdLoja 0. The third party is ID_PFJ with its
            // TBC_PFJ code and name, or ID_CRM_PFJ with the CRM_PFJ ones when ID_PFJ is null.
            if (!expression.IsNullOrEmpty()) source = source.Where(expression, parameters.ToArray());
            // One row per store, third party and operation kind (the view is an aggregation over the items, and its details are
            // tied to it by these three): the quantities are summed and the movement date is the earliest one (the view's Min).
            // The slip status and invoice relation kind are hidden filter columns; the row shows their highest value (inferred).
            IQueryable<StkRomaneioItem> query = source
                .GroupBy(s => new
                {
                    IdLoja = s.STK_ROMANEIO.ID_LOJA ?? 0,
                    CodLoja = s.STK_ROMANEIO.LJV_LOJA.COD_LOJA,
                    DescLoja = s.STK_ROMANEIO.LJV_LOJA.DESC_LOJA,
                    IdBandeiraRede = s.STK_ROMANEIO.LJV_LOJA.ID_BANDEIRA_REDE,
                    IdGpecon = (int?)s.STK_ROMANEIO.LJV_LOJA.ID_GPECON,
                    IdPfj = s.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.ID_PFJ != null ? (long?)s.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.ID_PFJ : s.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.ID_CRM_PFJ,
                    CodigoPfj = s.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.ID_PFJ != null ? s.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CODIGO_PFJ : s.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.CODIGO_PFJ,
                    NomeFantasiaApelido = s.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.ID_PFJ != null ? s.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.NOME_FANTASIA_APELIDO : s.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.NOME_CLIENTE,
                    LxTipoOperacao = s.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO
                })
                .Select(g => new StkRomaneioItem
                {
                    IdLoja = g.Key.IdLoja,
                    CodLoja = g.Key.CodLoja,
                    DescLoja = g.Key.DescLoja,
                    IdBandeiraRede = g.Key.IdBandeiraRede,
                    IdGpecon = g.Key.IdGpecon,
                    IdPfj = g.Key.IdPfj,
                    CodigoPfj = g.Key.CodigoPfj,
                    NomeFantasiaApelido = g.Key.NomeFantasiaApelido,
                    LxStatusRomaneio = g.Max(s => s.STK_ROMANEIO.LX_STATUS_ROMANEIO),
                    LxTipoNfRelacao = g.Max(s => s.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LX_TIPO_NF_RELACAO),
                    LxTipoOperacao = g.Key.LxTipoOperacao,
                    DataStkMov = g.Min(s => (System.DateTime?)s.STK_ROMANEIO.DATA_STK_MOV),
                    QtdeRomaneioItem = g.Sum(s => s.QTDE_ROMANEIO_ITEM),
                    QtdeRomaneioItemRetornado = g.Sum(s => s.QTDE_ROMANEIO_ITEM_RETORNADO ?? 0),
                    SaldoRetornar = g.Sum(s => s.QTDE_ROMANEIO_ITEM - (s.QTDE_ROMANEIO_ITEM_RETORNADO ?? 0))
                });
            // Gets the undecoded list, not the data-key-mapped copy, and may replace the query
            // through ref, so its filters apply to the grouped values.
            SetStkRomaneioItemBusinessFilter(ref query, lstEntitySearch);
            return query;
        }

        /// <summary>
        /// Builds the condition with the details type's data keys; the query itself is assembled by
        /// OnSearchingReplacement from the context, the condition and its parameters.
        /// </summary>
        private IQueryable<StkRomaneioItemDetalhes> SearchStkRomaneioItemDetalhes(string serializedEntitySearch, string jEntitySearch)
        {
            List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            string expression = BuildStkRomaneioItemCondition(typeof(StkRomaneioItemDetalhes), lstEntitySearch, jEntitySearch, parameters);
            IQueryable<StkRomaneioItemDetalhes> query = StkRomaneioItemDetalhes.OnSearchingReplacement(this.DbContext, expression, parameters);
            SetStkRomaneioItemDetalhesBusinessFilter(ref query, lstEntitySearch);
            // The parent row's third party (StkRomaneioItem.FillDetails) has no data key: it is matched on the rows.
            foreach (EntitySearch es in lstEntitySearch.Where(e => e.EntityName == "StkRomaneioItemDetalhes"))
                foreach (EntitySearchCondition c in es.GetConditions(true).Where(c => c.Field == "IdPfj" && (c.Operator == "==" || c.Operator == "=")))
                {
                    // A null value looks for rows whose IdPfj is null. Any other value goes
                    // through Convert.ToInt64, e.g. "42" becomes 42, and text that is not a number
                    // throws.
                    long? idPfj = c.Value == null ? (long?)null : System.Convert.ToInt64(c.Value);
                    // Each matching condition adds another Where, so two equality conditions with
                    // different third parties leave no rows.
                    query = query.Where(r => r.IdPfj == idPfj);
                }
            return query;
        }

        /// <summary>
        /// Both parameterless getters run the same unfiltered search, one grouped row per store,
        /// third party and operation kind.
        /// </summary>
        [Ignore]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItem()
        {
            return GetStkRomaneioItemByEntitySearchNoAssociations("", "");
        }

        [Ignore]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemNoAssociations()
        {
            return GetStkRomaneioItemByEntitySearchNoAssociations("", "");
        }

        /// <summary>
        /// Delegates unchanged; the NoAssociations variant returns exactly the same query.
        /// </summary>
        [Ignore]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return GetStkRomaneioItemByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [Ignore]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return SearchStkRomaneioItem(serializedEntitySearch, jEntitySearch);
        }

        [Ignore]
        public IQueryable<StkRomaneioItem> GetPagedStkRomaneioItem(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // LINQ to Entities needs an order before Skip, which here is IdLoja alone. For
            // example, skip 20 and take 10 return the 21st to 30th rows in that order.
            return GetStkRomaneioItemByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).OrderBy(e => e.IdLoja).Skip(skip).Take(take);
        }

        [Ignore]
        public IQueryable<StkRomaneioItemDetalhes> GetStkRomaneioItemDetalhes()
        {
            // Unfiltered details search with no condition, still subject to the business filter.
            return GetStkRomaneioItemDetalhesByEntitySearchNoAssociations("", "");
        }

        [Ignore]
        public IQueryable<StkRomaneioItemDetalhes> GetStkRomaneioItemDetalhesNoAssociations()
        {
            return GetStkRomaneioItemDetalhesByEntitySearchNoAssociations("", "");
        }

        [Ignore]
        public IQueryable<StkRomaneioItemDetalhes> GetStkRomaneioItemDetalhesByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return GetStkRomaneioItemDetalhesByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [Ignore]
        public IQueryable<StkRomaneioItemDetalhes> GetStkRomaneioItemDetalhesByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return SearchStkRomaneioItemDetalhes(serializedEntitySearch, jEntitySearch);
        }

        [Ignore]
        public IQueryable<StkRomaneioItemDetalhes> GetPagedStkRomaneioItemDetalhes(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Same paging as above, ordered by IdStkRomaneioItem.
            return GetStkRomaneioItemDetalhesByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).OrderBy(e => e.IdStkRomaneioItem).Skip(skip).Take(take);
        }

        /// <summary>The look-up search of one model set: the serialized search, narrowed by one property's value when given.</summary>
        private string LookUpCondition(System.Type lookUpType, string edmEntityName, string propertyName, string serializedPropertyValue, string serializedEntitySearch, List<ObjectParameter> searchParameters)
        {
            EntitySearch entitySearch;
            // A caller's serialized search is taken as is, including its own EdmEntityName; only a
            // new empty search gets edmEntityName set here.
            if (!serializedEntitySearch.IsNullOrEmpty())
                entitySearch = serializedEntitySearch.StringToObject<EntitySearch>();
            else
            {
                entitySearch = new EntitySearch();
                entitySearch.EdmEntityName = edmEntityName;
            }
            // Always overwritten so the data-key mapping below resolves against the look-up type,
            // whatever the serialized search named.
            entitySearch.EntityName = lookUpType.Name;
            // A value is used only when both the property name and the serialized value are given;
            // otherwise only the serialized search filters.
            object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                // The "&&" link is added only when earlier expressions exist, so a lone property
                // filter does not start with a dangling condition.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string containing "%" is matched with Like, so "AB%" finds codes starting with
                // AB, while "AB" or any non-string value uses "==".
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            string where = string.Empty;
            if (entitySearch.Expressions.Count > 0)
                EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { entitySearch }, lookUpType, true).GetEntityQueryExpression(ref where, searchParameters, string.Empty, "it", 0);
            // With no expressions, or an empty result, "true" is returned so the caller's Where
            // still gets a valid condition and keeps every row.
            return where.IsNullOrEmpty() ? "true" : where;
        }

        [Ignore]
        public IQueryable<LookUpStkRomaneio> GetLookUpStkRomaneio(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            var searchParameters = new List<ObjectParameter>();
            string where = LookUpCondition(typeof(LookUpStkRomaneio), "STK_ROMANEIO", propertyName, serializedPropertyValue, serializedEntitySearch, searchParameters);
            // One look-up row per slip, not grouped. Unlike the grouped search, the third party's
            // id, code and name come only from ID_PFJ and TBC_PFJ, with no CRM fallback.
            return this.DbContext.STK_ROMANEIO.Where(where, searchParameters.ToArray()).Select(entity => new LookUpStkRomaneio()
            {
                DataStkMov = entity.DATA_STK_MOV,
                LxTipoNfRelacao = entity.LCF_OPERACAO_FINALIDADE.LX_TIPO_NF_RELACAO,
                LxTipoOperacao = entity.LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO,
                LxStatusRomaneio = entity.LX_STATUS_ROMANEIO,
                CodLoja = entity.LJV_LOJA.COD_LOJA,
                DescLoja = entity.LJV_LOJA.DESC_LOJA,
                IdLoja = entity.ID_LOJA,
                IdBandeiraRede = entity.LJV_LOJA.ID_BANDEIRA_REDE,
                IdGpecon = entity.LJV_LOJA.ID_GPECON,
                CodigoPfj = entity.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CODIGO_PFJ,
                IdPfj = entity.STK_ROMANEIO_NF_LISTA.ID_PFJ,
                NomeFantasiaApelido = entity.STK_ROMANEIO_NF_LISTA.TBC_PFJ.NOME_FANTASIA_APELIDO
            });
        }

        [Ignore]
        public IQueryable<LookUpStkRomaneioDetalhes> GetLookUpStkRomaneioDetalhes(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            var searchParameters = new List<ObjectParameter>();
            string where = LookUpCondition(typeof(LookUpStkRomaneioDetalhes), "STK_ROMANEIO", propertyName, serializedPropertyValue, serializedEntitySearch, searchParameters);
            // Uses the same STK_ROMANEIO entity name, but maps data keys through
            // LookUpStkRomaneioDetalhes and returns only the slip id and movement date.
            return this.DbContext.STK_ROMANEIO.Where(where, searchParameters.ToArray()).Select(entity => new LookUpStkRomaneioDetalhes()
            {
                IdStkRomaneio = entity.ID_STK_ROMANEIO,
                DataStkMov = entity.DATA_STK_MOV
            });
        }
    }
}
