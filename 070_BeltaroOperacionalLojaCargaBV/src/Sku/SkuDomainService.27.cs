/*
 * Builds a stock-balance query that joins three separately filtered sources on IdArtigo and
 * projects each match into CatStkSaldo. The sources are stock balances, article-per-banner rows
 * and article-per-sales-channel rows. The same serialized search string is narrowed once per
 * source with EntitySearch.FilterExpressionFields, each time naming a different target entity,
 * index and field list. Helper domain services are built from this service's EDM, headers and
 * IsSecure flag, so every source is queried under the same context. Nothing is enumerated here;
 * the caller receives a composed IQueryable.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.Sku
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Administrativo.BM;
    using Beltaro.Business.Tools;
    using System.Linq.Expressions;
    using Beltaro.Tools;
    using Beltaro.Data;

    public partial class SkuDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Retorna apenas os registros da entidade pai de acordo com os filtros
        /// </summary>        

        [Ignore]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.CatStkSaldo> GetCatStkSaldoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // A null or empty search string gives an empty filter list instead of being
            // deserialized.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);


            Beltaro.Operacional.Loja.Carga.BV.Artigo.ArtigoDomainService artigoDomainService = new Beltaro.Operacional.Loja.Carga.BV.Artigo.ArtigoDomainService(this.GetEDM(), this.Headers) { IsSecure = this.IsSecure };
            // StkSaldo is read through a second instance of this same service type, built with the
            // same context values as the Artigo service above.
            Beltaro.Operacional.Loja.Carga.BV.Sku.SkuDomainService skuDomainService = new Beltaro.Operacional.Loja.Carga.BV.Sku.SkuDomainService(this.GetEDM(), this.Headers) { IsSecure = this.IsSecure };

            string CatStkSaldo_filter = serializedEntitySearch;
            // The field list covers exactly the CatStkSaldo properties that the projection below
            // takes from StkSaldo. IdBandeiraRede and IdLjvCanalVenda are left to the later
            // filters aimed at their own sources.
            CatStkSaldo_filter = EntitySearch.FilterExpressionFields(CatStkSaldo_filter, "CatStkSaldo", "StkSaldo", 0, new string[] { 
			"IdArtigo#IdArtigo", 
			"IdClassifFiscal#IdClassifFiscal", 
			"IdFinalidade#IdFinalidade", 
			"IdGpecon#IdGpecon", 
			"IdLoja#IdLoja", 
			"IdSku#IdSku", 
			"IdStatus#IdStatus", 
			"InativoArtigo#InativoArtigo", 
			"InativoSku#InativoSku", 
			"IndicaSkuVenda#IndicaSkuVenda", 
			"QtdeEstoque#QtdeEstoque"});



            IQueryable<Beltaro.Operacional.Loja.Carga.BV.StkSaldo> StkSaldo_AsQueryable = skuDomainService.GetStkSaldoByEntitySearchNoAssociations(CatStkSaldo_filter, "");



            // The unmodified search string is used again, so this filter is derived independently
            // of the StkSaldo one.
            string CatStkSaldo_PrdArtigoBandeira_filter = serializedEntitySearch;
            CatStkSaldo_PrdArtigoBandeira_filter = EntitySearch.FilterExpressionFields(CatStkSaldo_PrdArtigoBandeira_filter, "CatStkSaldo", "PrdArtigoBandeira", 1, new string[] { 
			"IdBandeiraRede#IdBandeiraRede"});



            IQueryable<Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoBandeira> PrdArtigoBandeira_AsQueryable = artigoDomainService.GetPrdArtigoBandeiraByEntitySearchNoAssociations(CatStkSaldo_PrdArtigoBandeira_filter, "");


            // This is an inner join, so a stock row whose article has no banner row is dropped. An
            // article with two banner rows yields two pairs for each of its stock rows.
            var PrdArtigoBandeira_1 = from StkSaldo_Rep1 in StkSaldo_AsQueryable
                                      join PrdArtigoBandeira_Rep3 in PrdArtigoBandeira_AsQueryable on StkSaldo_Rep1.IdArtigo equals PrdArtigoBandeira_Rep3.IdArtigo
                                      select new
                                      {
                                          StkSaldo_Rep1,
                                          PrdArtigoBandeira_Rep3
                                      };

            string CatStkSaldo_PrdArtigoCanalVenda_filter = serializedEntitySearch;
            CatStkSaldo_PrdArtigoCanalVenda_filter = EntitySearch.FilterExpressionFields(CatStkSaldo_PrdArtigoCanalVenda_filter, "CatStkSaldo", "PrdArtigoCanalVenda", 2, new string[] { 
			"IdLjvCanalVenda#IdLjvCanalVenda"});



            IQueryable<Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoCanalVenda> PrdArtigoCanalVenda_AsQueryable = artigoDomainService.GetPrdArtigoCanalVendaByEntitySearchNoAssociations(CatStkSaldo_PrdArtigoCanalVenda_filter, "");


            // The second inner join multiplies again. For example, two banner rows and three
            // channel rows for one article produce six CatStkSaldo rows for each stock row of that
            // article.
            var PrdArtigoCanalVenda_2 = from PrdArtigoBandeira_Rep1 in PrdArtigoBandeira_1
                                        join PrdArtigoCanalVenda_Rep3 in PrdArtigoCanalVenda_AsQueryable on PrdArtigoBandeira_Rep1.StkSaldo_Rep1.IdArtigo equals PrdArtigoCanalVenda_Rep3.IdArtigo
                                        select new Beltaro.Operacional.Loja.Carga.BV.CatStkSaldo
                                        {
                                            // Every property except IdBandeiraRede and
                                            // IdLjvCanalVenda is copied from the stock balance row
                                            // reached through the first join's anonymous pair.
                                            IdArtigo = PrdArtigoBandeira_Rep1.StkSaldo_Rep1.IdArtigo,
                                            IdBandeiraRede = PrdArtigoBandeira_Rep1.PrdArtigoBandeira_Rep3.IdBandeiraRede,
                                            IdClassifFiscal = PrdArtigoBandeira_Rep1.StkSaldo_Rep1.IdClassifFiscal,
                                            IdFinalidade = PrdArtigoBandeira_Rep1.StkSaldo_Rep1.IdFinalidade,
                                            IdGpecon = PrdArtigoBandeira_Rep1.StkSaldo_Rep1.IdGpecon,
                                            IdLjvCanalVenda = PrdArtigoCanalVenda_Rep3.IdLjvCanalVenda,
                                            IdLoja = PrdArtigoBandeira_Rep1.StkSaldo_Rep1.IdLoja,
                                            IdSku = PrdArtigoBandeira_Rep1.StkSaldo_Rep1.IdSku,
                                            IdStatus = PrdArtigoBandeira_Rep1.StkSaldo_Rep1.IdStatus,
                                            InativoArtigo = PrdArtigoBandeira_Rep1.StkSaldo_Rep1.InativoArtigo,
                                            InativoSku = PrdArtigoBandeira_Rep1.StkSaldo_Rep1.InativoSku,
                                            IndicaSkuVenda = PrdArtigoBandeira_Rep1.StkSaldo_Rep1.IndicaSkuVenda,
                                            QtdeEstoque = PrdArtigoBandeira_Rep1.StkSaldo_Rep1.QtdeEstoque
                                        };


            // The query is returned without being executed, so any paging or further filtering by
            // the caller is applied before rows are read.
            return PrdArtigoCanalVenda_2;
        }
    }
}
