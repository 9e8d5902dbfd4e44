/*
 * Builds deferred queries that read stock balance data for the domain service. The catalog query
 * splits one serialized filter list into three filters, one per source. It runs each through a
 * service instance that shares this service's EDM, headers and IsSecure flag, then inner-joins the
 * results on IdArtigo. The paged and counting queries turn the filter list into an Entity SQL
 * where string with parameters, apply it to STK_SALDO_SKU and project StkSaldoSku rows. Only the
 * paged query also takes a JSON expression.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Loja.Carga.BV.Artigo;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.SkuEstoque
{
    public partial class SkuEstoqueDomainService : DomainService, IDataServiceContext
    {
        [Ignore()]
        public System.Linq.IQueryable<CatStkSaldo> GetCatStkSaldoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Passes on only the filters for the listed stock-balance fields; in every pair here
            // both sides of # carry the same name.
            var serializedEntitySearch_StkSaldo = EntitySearch.FilterExpressionFields(serializedEntitySearch, "CatStkSaldo", "StkSaldo", 0, new[] { "IdArtigo#IdArtigo", "IdClassifFiscal#IdClassifFiscal", "IdFinalidade#IdFinalidade", "IdGpecon#IdGpecon", "IdLoja#IdLoja", "IdSku#IdSku", "IdStatus#IdStatus", "InativoArtigo#InativoArtigo", "InativoSku#InativoSku", "IndicaSkuVenda#IndicaSkuVenda", "QtdeEstoque#QtdeEstoque" });
            // A second service instance built from the same EDM, headers and IsSecure value, so
            // the nested query runs under the same model and security setting.
            var svcStkSaldo = new SkuEstoqueDomainService(GetEDM(), Headers) { IsSecure = IsSecure };
            var svcPrdArtigo = new Beltaro.Operacional.Loja.Carga.BV.Artigo.ArtigoDomainService(GetEDM(), Headers) { IsSecure = IsSecure };
            var qryStkSaldo = svcStkSaldo.GetStkSaldoByEntitySearchNoAssociations(serializedEntitySearch_StkSaldo, "");
            // The bandeira source only receives filters on IdBandeiraRede, and the canal venda
            // source below only receives filters on IdLjvCanalVenda.
            var qryPrdArtigoBandeira = svcPrdArtigo.GetPrdArtigoBandeiraByEntitySearchNoAssociations(EntitySearch.FilterExpressionFields(serializedEntitySearch, "CatStkSaldo", "PrdArtigoBandeira", 1, new[] { "IdBandeiraRede#IdBandeiraRede" }), "");
            var qryPrdArtigoCanalVenda = svcPrdArtigo.GetPrdArtigoCanalVendaByEntitySearchNoAssociations(EntitySearch.FilterExpressionFields(serializedEntitySearch, "CatStkSaldo", "PrdArtigoCanalVenda", 2, new[] { "IdLjvCanalVenda#IdLjvCanalVenda" }), "");
            // Both joins are inner joins keyed on the stock row's IdArtigo, so a balance with no
            // bandeira or no canal row is dropped. A balance whose article has 2 bandeira rows and
            // 3 canal rows yields 2 × 3 = 6 CatStkSaldo rows.
            var entity = qryStkSaldo.Join(qryPrdArtigoBandeira, StkSaldo_Rep1 => StkSaldo_Rep1.IdArtigo, PrdArtigoBandeira_Rep1 => PrdArtigoBandeira_Rep1.IdArtigo, (StkSaldo_Rep1, PrdArtigoBandeira_Rep1) => new { StkSaldo_Rep1, PrdArtigoBandeira_Rep1 }).Join(qryPrdArtigoCanalVenda, h__TransparentIdentifier0 => h__TransparentIdentifier0.StkSaldo_Rep1.IdArtigo, PrdArtigoCanalVenda_Rep1 => PrdArtigoCanalVenda_Rep1.IdArtigo, (h__TransparentIdentifier0, PrdArtigoCanalVenda_Rep1) => new CatStkSaldo
            {
                IdArtigo = h__TransparentIdentifier0.StkSaldo_Rep1.IdArtigo,
                IdBandeiraRede = h__TransparentIdentifier0.PrdArtigoBandeira_Rep1.IdBandeiraRede,
                IdClassifFiscal = h__TransparentIdentifier0.StkSaldo_Rep1.IdClassifFiscal,
                IdFinalidade = h__TransparentIdentifier0.StkSaldo_Rep1.IdFinalidade,
                IdGpecon = h__TransparentIdentifier0.StkSaldo_Rep1.IdGpecon,
                IdLjvCanalVenda = PrdArtigoCanalVenda_Rep1.IdLjvCanalVenda,
                IdLoja = h__TransparentIdentifier0.StkSaldo_Rep1.IdLoja,
                IdSku = h__TransparentIdentifier0.StkSaldo_Rep1.IdSku,
                IdStatus = h__TransparentIdentifier0.StkSaldo_Rep1.IdStatus,
                InativoArtigo = h__TransparentIdentifier0.StkSaldo_Rep1.InativoArtigo,
                InativoSku = h__TransparentIdentifier0.StkSaldo_Rep1.InativoSku,
                IndicaSkuVenda = h__TransparentIdentifier0.StkSaldo_Rep1.IndicaSkuVenda,
                QtdeEstoque = h__TransparentIdentifier0.StkSaldo_Rep1.QtdeEstoque,
            });
            // Nothing has run yet; the joined query executes when the caller enumerates it.
            return entity;
        }

        [Ignore()]
        public System.Linq.IQueryable<StkSaldoSku> GetPagedStkSaldoSku(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereExpression = string.Empty;
            var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Drops the filters this service excludes, then maps field names to data keys for
            // StkSaldoSku. The where string is built against the alias "it", with its values
            // collected in parameters.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            var es = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(StkSaldoSku), true);
            DbContextExtensions.GetEntityQueryExpression(es, ref whereExpression, parameters, "", "it");

            // --> se foi especificado expressão jSON
            var jExpression = "";
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The JSON conversion appends its own parameters to the same list, so both parts
                // of the where string bind from one array.
                jExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jExpression.IsNullOrEmpty()) whereExpression += (whereExpression.IsNullOrEmpty() ? "" : " And ") + jExpression;
            }
            // With no filters at all, "true" still gives Where a valid predicate, and every row is
            // returned.
            if (whereExpression.IsNullOrEmpty()) whereExpression = "true";

            var qry = DbContext.STK_SALDO_SKU.Where(whereExpression, parameters.ToArray());

            // Ordering by ID_STK_SALDO_SKU before Skip/Take keeps pages stable; skip 20, take 10
            // returns the 21st to 30th rows by that id. IdSku comes from the related
            // PRD_SKU_PRODUTO row.
            var entity = qry.Select(entity0 => new
            {
                entity0,
                entity0Al1 = entity0.PRD_SKU_PRODUTO
            }).OrderBy(h__TransparentIdentifier0 => h__TransparentIdentifier0.entity0.ID_STK_SALDO_SKU).Select(h__TransparentIdentifier0 => new StkSaldoSku
            {
                IdSku = h__TransparentIdentifier0.entity0Al1.ID_SKU,
                IdStkSaldoSku = h__TransparentIdentifier0.entity0.ID_STK_SALDO_SKU,
            }).Skip(skip).Take(take);

            return entity;
        }

        [Ignore()]
        public int GetStkSaldoSkuCounting(string serializedEntitySearch)
        {
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereExpression = string.Empty;
            var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            var es = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(StkSaldoSku), true);
            DbContextExtensions.GetEntityQueryExpression(es, ref whereExpression, parameters, "", "it");

            // Same fallback as the paged query: an empty filter list counts every row.
            if (whereExpression.IsNullOrEmpty()) whereExpression = "true";

            var qry = DbContext.STK_SALDO_SKU.Where(whereExpression, parameters.ToArray());

            // Counts the rows that match the filter list. No JSON expression is applied here, so a
            // caller passing one to the paged query gets a total that ignores it.
            var counting = qry.Select(entity => new
            {
                entity,
                entityAl1 = entity.PRD_SKU_PRODUTO,
            }).Select(h__TransparentIdentifier0 => 1).Count();
            return counting;
        }
    }
}
