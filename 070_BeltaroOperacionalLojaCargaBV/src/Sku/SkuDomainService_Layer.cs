/*
 * Builds a flat view of stock balances per article. It joins each balance row with the article's
 * banner and sales channel from the article service, and returns the result as a deferred query.
 * Two methods build the same projection: one is published as a side-effect-free query, and the
 * other, marked Ignore, is left out of the exposed operations so it can be composed in code.
 */
using CatStkSaldo = Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.CatStkSaldo;
namespace Beltaro.Operacional.Loja.Carga.BV.Sku
{
    #region Namespaces

    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Operacional.Loja.Carga.BV.Artigo;
    #endregion

    public partial class SkuDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Consulta os saldos de estoque por artigo, com a bandeira e o canal de venda do artigo.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<CatStkSaldo> GetCatStkSaldo()
        {
            // A new service instance is built on GetEDM() and the current Headers, with IsSecure
            // copied over, so the nested queries run with the caller's headers and security flag.
            SkuDomainService skuService = new SkuDomainService(GetEDM(), Headers) { IsSecure = IsSecure };
            ArtigoDomainService artigoService = new ArtigoDomainService(GetEDM(), Headers) { IsSecure = IsSecure };

            // Both joins are inner joins on IdArtigo. A balance whose article has no banner or no
            // sales channel drops out, and one with 2 banners and 3 channels yields 6 rows.
            // Nothing runs until the caller enumerates the query.
            return from saldo in skuService.GetStkSaldoNoAssociations()
                   join bandeira in artigoService.GetPrdArtigoBandeiraNoAssociations() on saldo.IdArtigo equals bandeira.IdArtigo
                   join canalVenda in artigoService.GetPrdArtigoCanalVendaNoAssociations() on saldo.IdArtigo equals canalVenda.IdArtigo
                   select new CatStkSaldo
                   {
                       // Every field comes from the balance row except IdBandeiraRede, taken from
                       // the banner, and IdLjvCanalVenda, taken from the sales channel.
                       IdArtigo = saldo.IdArtigo,
                       IdBandeiraRede = bandeira.IdBandeiraRede,
                       IdClassifFiscal = saldo.IdClassifFiscal,
                       IdFinalidade = saldo.IdFinalidade,
                       IdGpecon = saldo.IdGpecon,
                       IdLjvCanalVenda = canalVenda.IdLjvCanalVenda,
                       IdLoja = saldo.IdLoja,
                       IdSku = saldo.IdSku,
                       IdStatus = saldo.IdStatus,
                       InativoArtigo = saldo.InativoArtigo,
                       InativoSku = saldo.InativoSku,
                       IndicaSkuVenda = saldo.IndicaSkuVenda,
                       QtdeEstoque = saldo.QtdeEstoque
                   };
        }

        /// <summary>
        /// Consulta os saldos de estoque por artigo, com a bandeira e o canal de venda do artigo, sem associações.
        /// </summary>
        [Ignore]
        public IQueryable<CatStkSaldo> GetCatStkSaldoNoAssociations()
        {
            // The services are built the same way as in GetCatStkSaldo, with GetEDM(), Headers and
            // IsSecure.
            SkuDomainService skuService = new SkuDomainService(GetEDM(), Headers) { IsSecure = IsSecure };
            ArtigoDomainService artigoService = new ArtigoDomainService(GetEDM(), Headers) { IsSecure = IsSecure };

            // The joins and projection match GetCatStkSaldo, so a change to one should be made in
            // the other as well.
            return from saldo in skuService.GetStkSaldoNoAssociations()
                   join bandeira in artigoService.GetPrdArtigoBandeiraNoAssociations() on saldo.IdArtigo equals bandeira.IdArtigo
                   join canalVenda in artigoService.GetPrdArtigoCanalVendaNoAssociations() on saldo.IdArtigo equals canalVenda.IdArtigo
                   select new CatStkSaldo
                   {
                       IdArtigo = saldo.IdArtigo,
                       IdBandeiraRede = bandeira.IdBandeiraRede,
                       IdClassifFiscal = saldo.IdClassifFiscal,
                       IdFinalidade = saldo.IdFinalidade,
                       IdGpecon = saldo.IdGpecon,
                       IdLjvCanalVenda = canalVenda.IdLjvCanalVenda,
                       IdLoja = saldo.IdLoja,
                       IdSku = saldo.IdSku,
                       IdStatus = saldo.IdStatus,
                       InativoArtigo = saldo.InativoArtigo,
                       InativoSku = saldo.InativoSku,
                       IndicaSkuVenda = saldo.IndicaSkuVenda,
                       QtdeEstoque = saldo.QtdeEstoque
                   };
        }
    }
}
