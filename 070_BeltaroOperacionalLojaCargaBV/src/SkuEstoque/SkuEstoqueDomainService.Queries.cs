using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.SkuEstoque
{
    // Members of the SkuEstoque service that its pieces and its controller call and no built piece holds (piece .3 holds them for
    // the views of a Beltaro.Operacional.Loja.Carga.BM model of another version), written in the shape of the service's other
    // queries (GetLjvLoteBancoLojaByEntitySearch, GetPagedStkSaldoSku) over STK_SALDO_SKU.
    public partial class SkuEstoqueDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// "Entity|Field" keys of the filters callers may not apply: the columns of STK_SALDO_SKU (its key) and
        /// LJV_LOTE_BANCO_LOJA that the model disables for filtering, each under its property name and its data key, and
        /// always the summed stock quantity of StkSaldo.
        /// </summary>
        private List<string> GetExcludedFilters()
        {
            var excludedFilters = new List<string>();
            var columns = new[]
            {
                new[] { "StkSaldoSku", "IdStkSaldoSku", "STK_SALDO_SKU.ID_STK_SALDO_SKU" },
                new[] { "LjvLoteBancoLoja", "DataHoraRegistro", "LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO" },
                new[] { "LjvLoteBancoLoja", "FiltroChaveGuid1", "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1" },
                new[] { "LjvLoteBancoLoja", "FiltroChaveGuid2", "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2" },
                new[] { "LjvLoteBancoLoja", "FiltroChaveGuid3", "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3" },
                new[] { "LjvLoteBancoLoja", "FiltroChaveInt1", "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1" },
                new[] { "LjvLoteBancoLoja", "FiltroChaveInt2", "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2" },
                new[] { "LjvLoteBancoLoja", "FiltroChaveInt3", "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3" },
                new[] { "LjvLoteBancoLoja", "IdLoteBancoLoja", "LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA" },
                new[] { "LjvLoteBancoLoja", "LxTipoOperacao", "LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO" },
                new[] { "LjvLoteBancoLoja", "NumeroLote", "LJV_LOTE_BANCO_LOJA.NUMERO_LOTE" },
                new[] { "LjvLoteBancoLoja", "Tabela", "LJV_LOTE_BANCO_LOJA.TABELA" }
            };
            var disabled = new Dictionary<string, string[]>
            {
                { "StkSaldoSku", GetEDM().GetFilteringDisabledList("STK_SALDO_SKU") },
                { "LjvLoteBancoLoja", GetEDM().GetFilteringDisabledList("LJV_LOTE_BANCO_LOJA") }
            };
            foreach (var column in columns.Where(c => disabled[c[0]].Contains(c[2])))
            {
                excludedFilters.Add(column[0] + "|" + column[1]);
                excludedFilters.Add(column[0] + "|" + column[2]);
            }
            excludedFilters.Add("StkSaldo|QtdeEstoque");
            excludedFilters.Add("StkSaldo|STK_SALDO_SKU.QTDE_ESTOQUE");
            return excludedFilters;
        }

        /// <summary>
        /// The stock of each SKU in each store: the balances summed per SKU and the store of their deposit, with the SKU's and
        /// its article's status.
        /// </summary>
        private static IQueryable<StkSaldo> SumStkSaldo(IQueryable<STK_SALDO_SKU> saldos)
        {
            return from entity0 in saldos
                   group entity0 by new
                   {
                       IdArtigo = entity0.PRD_SKU_PRODUTO.ID_ARTIGO,
                       IdClassifFiscal = entity0.PRD_SKU_PRODUTO.ID_CLASSIF_FISCAL,
                       IdFinalidade = entity0.PRD_SKU_PRODUTO.ID_FINALIDADE,
                       IdGpecon = entity0.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_GPECON_FILTRO,
                       IdLoja = entity0.STK_DEPOSITO.ID_LOJA,
                       IdSku = entity0.ID_SKU,
                       IdStatus = entity0.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_STATUS,
                       InativoArtigo = entity0.PRD_SKU_PRODUTO.PRD_ARTIGO.INATIVO,
                       InativoSku = entity0.PRD_SKU_PRODUTO.INATIVO,
                       IndicaSkuVenda = entity0.PRD_SKU_PRODUTO.INDICA_SKU_VENDA
                   } into saldo
                   select new StkSaldo
                   {
                       IdArtigo = saldo.Key.IdArtigo,
                       IdClassifFiscal = saldo.Key.IdClassifFiscal,
                       IdFinalidade = saldo.Key.IdFinalidade,
                       IdGpecon = saldo.Key.IdGpecon,
                       IdLoja = saldo.Key.IdLoja,
                       IdSku = saldo.Key.IdSku,
                       IdStatus = saldo.Key.IdStatus,
                       InativoArtigo = saldo.Key.InativoArtigo,
                       InativoSku = saldo.Key.InativoSku,
                       IndicaSkuVenda = saldo.Key.IndicaSkuVenda,
                       QtdeEstoque = saldo.Sum(e => e.QTDE_ESTOQUE)
                   };
        }

        /// <summary>
        /// The balances of STK_SALDO_SKU that the entity search (fields turned into their data keys, excluded filters
        /// dropped) and the j-expression select; "true" when nothing filters.
        /// </summary>
        private IQueryable<STK_SALDO_SKU> SearchStkSaldoSku(string serializedEntitySearch, string jEntitySearch, Type view)
        {
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereExpression = string.Empty;
            var parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            var es = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, view, true);
            DbContextExtensions.GetEntityQueryExpression(es, ref whereExpression, parameters, "", "it");
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jExpression.IsNullOrEmpty()) whereExpression += (whereExpression.IsNullOrEmpty() ? "" : " And ") + jExpression;
            }
            if (whereExpression.IsNullOrEmpty()) whereExpression = "true";
            return DbContext.STK_SALDO_SKU.Where(whereExpression, parameters.ToArray());
        }

        [Query(HasSideEffects = false)]
        public IQueryable<StkSaldo> GetStkSaldo()
        {
            return GetStkSaldoNoAssociations();
        }

        [Ignore]
        public IQueryable<StkSaldo> GetStkSaldoNoAssociations()
        {
            return SumStkSaldo(this.DbContext.STK_SALDO_SKU);
        }

        [Ignore]
        public IQueryable<StkSaldo> GetStkSaldoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return GetStkSaldoByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        /// <summary>
        /// The stock per SKU and store of the balances the search selects (the search filters the balances before they are
        /// summed, which is why the summed quantity is no filter).
        /// </summary>
        [Ignore]
        public IQueryable<StkSaldo> GetStkSaldoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return SumStkSaldo(SearchStkSaldoSku(serializedEntitySearch, jEntitySearch, typeof(StkSaldo)));
        }

        [Ignore]
        public IQueryable<StkSaldoSku> GetStkSaldoSkuByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return GetStkSaldoSkuByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [Ignore]
        public IQueryable<StkSaldoSku> GetStkSaldoSkuByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return SearchStkSaldoSku(serializedEntitySearch, jEntitySearch, typeof(StkSaldoSku))
                .Select(entity0 => new StkSaldoSku { IdSku = entity0.PRD_SKU_PRODUTO.ID_SKU, IdStkSaldoSku = entity0.ID_STK_SALDO_SKU });
        }

        // The searches kept in the user's cache by the controllers' Add...EntitySearchId actions: [0] the serialized search,
        // [1] the j-expression.

        [Ignore]
        public IQueryable<StkSaldoSku> GetStkSaldoSkuByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var entitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetStkSaldoSkuByEntitySearchNoAssociations(entitySearch[0], entitySearch[1]);
        }

        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var entitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetLjvLoteBancoLojaByEntitySearchNoAssociations(entitySearch[0], entitySearch[1]);
        }

        [Ignore]
        public IQueryable<StkSaldo> GetStkSaldoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var entitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetStkSaldoByEntitySearchNoAssociations(entitySearch[0], entitySearch[1]);
        }

        [Ignore]
        public IQueryable<CatStkSaldo> GetCatStkSaldoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var entitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetCatStkSaldoByEntitySearchNoAssociations(entitySearch[0], entitySearch[1]);
        }
    }
}
