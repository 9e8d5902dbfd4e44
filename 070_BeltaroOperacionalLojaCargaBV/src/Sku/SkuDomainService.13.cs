/*
 * Builds the SKU price catalogue query by joining SKU price rows with the article's banner rows
 * and sales-channel rows on IdArtigo, and flattening each match into a CatSkuPreco. The banner and
 * channel joins are independent of each other, so every banner of an article is paired with every
 * channel of that article.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Operacional.Loja.Carga.BV.Artigo;

namespace Beltaro.Operacional.Loja.Carga.BV.Sku
{
    /// <summary>
    /// Descrição conforme modelagem:
    /// Consultar preço dos SKUs conforme bandeira, canal de venda, data.
    /// </summary>
    public partial class SkuDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// RIA Services' Ignore attribute keeps this method from being exposed as a domain
        /// operation, so it is only reachable from code.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<CatSkuPreco> GetCatSkuPrecoNoAssociations()
        {
            // The helper services reuse this service's data model and headers and copy IsSecure,
            // so the joined queries run under the same security setting.
            var skudomainservice = new SkuDomainService(GetEDM(), Headers) { IsSecure = this.IsSecure };
            var artigodomainservice = new ArtigoDomainService(GetEDM(), Headers) { IsSecure = this.IsSecure };

            // Inner join: a price row whose article has no banner row is dropped, and an article
            // with two banner rows doubles each of its price rows.
            var Join = skudomainservice.GetPrdSkuPrecoNoAssociations().Join(
                                                                                 artigodomainservice.GetPrdArtigoBandeiraNoAssociations(),
                                                                                 PrdSkuPreco_Rep1 => PrdSkuPreco_Rep1.IdArtigo,
                                                                                 PrdArtigoBandeira_Rep321 => PrdArtigoBandeira_Rep321.IdArtigo,
                                                                                 (PrdSkuPreco_Rep1, PrdArtigoBandeira_Rep321) =>
                                                                                     new {
                                                                                         PrdSkuPreco_Rep1,
                                                                                         PrdArtigoBandeira_Rep321 });

            // Inner join again, so articles without a channel row are excluded. With 2 banners and
            // 3 channels, one price row yields 6 CatSkuPreco rows. LxTipoRemarcacaoName maps 2 to
            // "Promoção", 1 to "Remarcação" and any other value to an empty string.
            var Join1 = Join.Join(
                                      artigodomainservice.GetPrdArtigoCanalVendaNoAssociations(),
                                      h => h.PrdSkuPreco_Rep1.IdArtigo,
                                      PrdArtigoCanalVenda_Rep321 => PrdArtigoCanalVenda_Rep321.IdArtigo,
                                      (h, PrdArtigoCanalVenda_Rep321) =>
        new CatSkuPreco {
            DataFimVigencia = h.PrdSkuPreco_Rep1.DataFimVigencia,
            DataIniVigencia = h.PrdSkuPreco_Rep1.DataIniVigencia,
            IdArtigo = h.PrdSkuPreco_Rep1.IdArtigo,
            IdBandeiraRede = h.PrdArtigoBandeira_Rep321.IdBandeiraRede,
            IdClassifFiscal = h.PrdSkuPreco_Rep1.IdClassifFiscal,
            IdFinalidade = h.PrdSkuPreco_Rep1.IdFinalidade,
            IdGpecon = h.PrdSkuPreco_Rep1.IdGpecon,
            IdLjvCanalVenda = PrdArtigoCanalVenda_Rep321.IdLjvCanalVenda,
            IdLoja = h.PrdSkuPreco_Rep1.IdLoja,
            IdPrdSkuRemarcacao = h.PrdSkuPreco_Rep1.IdPrdSkuRemarcacao,
            IdRemarcacao = h.PrdSkuPreco_Rep1.IdRemarcacao,
            IdSku = h.PrdSkuPreco_Rep1.IdSku,
            IdSkuMenor = h.PrdSkuPreco_Rep1.IdSkuMenor,
            IdSkuPreco = h.PrdSkuPreco_Rep1.IdSkuPreco,
            IdStatus = h.PrdSkuPreco_Rep1.IdStatus,
            IdTabPreco = h.PrdSkuPreco_Rep1.IdTabPreco,
            Inativo = h.PrdSkuPreco_Rep1.Inativo,
            InativoArtigo = h.PrdSkuPreco_Rep1.InativoArtigo,
            InativoSku = h.PrdSkuPreco_Rep1.InativoSku,
            IndicaSkuVenda = h.PrdSkuPreco_Rep1.IndicaSkuVenda,
            LimiteDesconto = h.PrdSkuPreco_Rep1.LimiteDesconto,
            LxTipoRemarcacao = h.PrdSkuPreco_Rep1.LxTipoRemarcacao,
            LxTipoRemarcacaoName = h.PrdSkuPreco_Rep1.LxTipoRemarcacao == 2 ? "Promoção" : h.PrdSkuPreco_Rep1.LxTipoRemarcacao == 1 ? "Remarcação" : "",
            Preco = h.PrdSkuPreco_Rep1.Preco,
            PrecoOriginal = h.PrdSkuPreco_Rep1.PrecoOriginal
        });
            // The query is returned unexecuted, so filtering by banner, channel or validity dates
            // is composed by the caller.
            return Join1;
        }
    }
}
