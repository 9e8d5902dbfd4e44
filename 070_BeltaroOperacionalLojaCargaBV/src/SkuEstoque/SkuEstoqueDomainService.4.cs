/*
 * Builds query sources for LJV_LOTE_BANCO_LOJA rows and narrows StkSaldo queries by stock quantity
 * inside a partial domain service. The two LjvLoteBancoLoja methods turn a serialized EntitySearch
 * list plus an optional second expression string into one filter string with a shared parameter
 * list, then project matching rows into LjvLoteBancoLoja objects without executing the query. The
 * StkSaldo helper reads the same kind of search list and adds typed QtdeEstoque comparisons to the
 * caller's query through a ref parameter.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.SkuEstoque
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.Operacional.BM;


    public partial class SkuEstoqueDomainService : DomainService, IDataServiceContext
    {
        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // A null or empty serialized string gives an empty list, so that input adds no
            // conditions.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filter = string.Empty;
            var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // This runs before the field mapping and expression build below, which read the same
            // list, so the adjustment against GetExcludedFilters shapes the generated filter.
            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
            List<EntitySearch> entitySearchListLocal = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjvLoteBancoLoja), true);
            // The filter text is written through ref, and its parameters are appended to the same
            // list that the jEntitySearch conversion fills later, so both parts go to the single
            // Where call as one parameter set.
            entitySearchListLocal.GetEntityQueryExpression(ref filter, parameters);

            IQueryable<LjvLoteBancoLoja> result;

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The conversion reads the model returned by GetEDM and may add to the shared
                // parameters list.
                string jFilter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                // The parts are joined with " And ": filter "A" and jFilter "B" give "A And B",
                // while an empty filter gives just "B".
                if (!jFilter.IsNullOrEmpty())
                    filter += (filter.IsNullOrEmpty() ? "" : " And ") + jFilter;
            }

            // With no conditions at all, "true" keeps the string predicate valid and lets every
            // row through.
            if (filter.IsNullOrEmpty()) filter = "true";

            // The projection copies only scalar columns into new LjvLoteBancoLoja objects, so the
            // result holds no tracked table rows or navigation data.
            result = DbContext.LJV_LOTE_BANCO_LOJA.Where(filter, parameters.ToArray())
                .Select(entity => new LjvLoteBancoLoja
                {
                    DataHoraRegistro = entity.DATA_HORA_REGISTRO,
                    FiltroChaveGuid1 = entity.FILTRO_CHAVE_GUID1,
                    FiltroChaveGuid2 = entity.FILTRO_CHAVE_GUID2,
                    FiltroChaveGuid3 = entity.FILTRO_CHAVE_GUID3,
                    FiltroChaveInt1 = entity.FILTRO_CHAVE_INT1,
                    FiltroChaveInt2 = entity.FILTRO_CHAVE_INT2,
                    FiltroChaveInt3 = entity.FILTRO_CHAVE_INT3,
                    IdLoteBancoLoja = entity.ID_LOTE_BANCO_LOJA,
                    LxTipoOperacao = entity.LX_TIPO_OPERACAO,
                    NumeroLote = entity.NUMERO_LOTE,
                    Tabela = entity.TABELA,

                });

            // The query is returned unexecuted and is evaluated when the caller enumerates it.
            return result;

        }

        /// <summary>
        /// Uses the same filter-building steps and the same scalar projection as
        /// GetLjvLoteBancoLojaByEntitySearch.
        /// </summary>
        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filter = string.Empty;
            var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
            List<EntitySearch> entitySearchListLocal = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjvLoteBancoLoja), true);
            entitySearchListLocal.GetEntityQueryExpression(ref filter, parameters);

            IQueryable<LjvLoteBancoLoja> result;

            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jFilter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jFilter.IsNullOrEmpty())
                    filter += (filter.IsNullOrEmpty() ? "" : " And ") + jFilter;
            }

            if (filter.IsNullOrEmpty()) filter = "true";

            result = DbContext.LJV_LOTE_BANCO_LOJA.Where(filter, parameters.ToArray())
                .Select(entity => new LjvLoteBancoLoja
                {
                    DataHoraRegistro = entity.DATA_HORA_REGISTRO,
                    FiltroChaveGuid1 = entity.FILTRO_CHAVE_GUID1,
                    FiltroChaveGuid2 = entity.FILTRO_CHAVE_GUID2,
                    FiltroChaveGuid3 = entity.FILTRO_CHAVE_GUID3,
                    FiltroChaveInt1 = entity.FILTRO_CHAVE_INT1,
                    FiltroChaveInt2 = entity.FILTRO_CHAVE_INT2,
                    FiltroChaveInt3 = entity.FILTRO_CHAVE_INT3,
                    IdLoteBancoLoja = entity.ID_LOTE_BANCO_LOJA,
                    LxTipoOperacao = entity.LX_TIPO_OPERACAO,
                    NumeroLote = entity.NUMERO_LOTE,
                    Tabela = entity.TABELA,

                }

    );

            return result;

        }

        /// <summary>
        /// Replaces the caller's query with one that adds a Where clause for each usable
        /// QtdeEstoque condition found in the search list.
        /// </summary>
        [Ignore]
        void SetStkSaldoBusinessFilter(ref IQueryable<StkSaldo> query, System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entitySearchList)
        {
            // With an empty list the query is left unchanged.
            if (entitySearchList.Count > 0)
            {
                // Only search entries whose EntityName is "StkSaldo" are considered.
                foreach (var entitySearchFiltro in entitySearchList.Where(e => e.EntityName == "StkSaldo"))
                {
                    // A condition can name the quantity either by its property name or by the
                    // qualified column name STK_SALDO_SKU.QTDE_ESTOQUE.
                    foreach (var expressao in entitySearchFiltro.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeEstoque" || e.Value.ToString() == "STK_SALDO_SKU.QTDE_ESTOQUE")))
                    {
                        int indice = entitySearchFiltro.Expressions.IndexOf(expressao);
                        // Both the operator and the value must follow the field: a field at index
                        // 3 needs at least 6 expressions, and with 5 it is skipped.
                        if (indice + 2 < entitySearchFiltro.Expressions.Count)
                        {
                            // Only the exact sequence Field, Operator, Value is applied; any other
                            // layout is ignored.
                            if (entitySearchFiltro.Expressions[indice + 1].Name == "Operator" &&
                                entitySearchFiltro.Expressions[indice + 2].Name == "Value")
                            {
                                string operador = entitySearchFiltro.Expressions[indice + 1].Value.ToString();
                                object value = entitySearchFiltro.Expressions[indice + 2].Value;
                                // A missing or empty value skips this condition instead of
                                // filtering on it.
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                // Operators not listed below add no filter, so the query passes
                                // through unchanged for them.
                                switch (operador)
                                {
                                    case "==":
                                        // The unboxing cast needs the value to be a boxed decimal;
                                        // any other type throws InvalidCastException. Each case
                                        // captures its own local in its lambda.
                                        var tmpQtdeEstoque1 = (decimal)value;
                                        // Because each case chains a further Where, several
                                        // conditions combine with AND: ">=" 10 followed by "<" 50
                                        // keeps rows with 10 <= QtdeEstoque < 50.
                                        query = query.Where(r => r.QtdeEstoque == tmpQtdeEstoque1);
                                        break;
                                    case "!=":
                                        var tmpQtdeEstoque2 = (decimal)value;
                                        query = query.Where(r => r.QtdeEstoque != tmpQtdeEstoque2);
                                        break;
                                    case "<":
                                        var tmpQtdeEstoque3 = (decimal)value;
                                        query = query.Where(r => r.QtdeEstoque < tmpQtdeEstoque3);
                                        break;
                                    case "<=":
                                        var tmpQtdeEstoque4 = (decimal)value;
                                        query = query.Where(r => r.QtdeEstoque <= tmpQtdeEstoque4);
                                        break;
                                    case ">":
                                        var tmpQtdeEstoque5 = (decimal)value;
                                        query = query.Where(r => r.QtdeEstoque > tmpQtdeEstoque5);
                                        break;
                                    case ">=":
                                        var tmpQtdeEstoque6 = (decimal)value;
                                        query = query.Where(r => r.QtdeEstoque >= tmpQtdeEstoque6);
                                        break;
                                }
                            }
                        }
                    }
                }
            }

        }
    }
}
