/*
 * Exposes a read-only query that combines SKU price rows with the banner rows and sales-channel
 * rows of the same article into flat CatSkuPreco records. It creates a SKU service and an article
 * service over this instance's EDM and headers. It chains two inner joins on IdArtigo and returns
 * the composed IQueryable without enumerating it.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Operacional.Loja.Carga.BV.Artigo;

namespace Beltaro.Operacional.Loja.Carga.BV.Sku
{
    public partial class SkuDomainService : DomainService
    {
        #region Side Effect Queries

        /// <summary>
        /// Declaring the query free of side effects lets RIA Services clients invoke it with HTTP
        /// GET.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<CatSkuPreco> GetCatSkuPreco() {
            // Each helper service copies IsSecure from this instance, so both joined sources run
            // under the caller's security setting.
            SkuDomainService skuService = new SkuDomainService(this.GetEDM(), this.Headers) { IsSecure = this.IsSecure };
            ArtigoDomainService artigoService = new ArtigoDomainService(this.GetEDM(), this.Headers) { IsSecure = this.IsSecure };
            // Both joins match on IdArtigo alone, so a price row whose article has no banner row
            // or no channel row is dropped. A price row whose article has 2 banners and 3 channels
            // yields 2 × 3 = 6 records. LxTipoRemarcacaoName maps 2 to Promoção, 1 to Remarcação,
            // and any other value to an empty string.
            return skuService.GetPrdSkuPrecoNoAssociations().Join(artigoService.GetPrdArtigoBandeiraNoAssociations(), PrdSkuPreco_Rep1 => PrdSkuPreco_Rep1.IdArtigo, PrdArtigoBandeira_Rep321 => PrdArtigoBandeira_Rep321.IdArtigo, (PrdSkuPreco_Rep1, PrdArtigoBandeira_Rep321) => new { PrdSkuPreco_Rep1 = PrdSkuPreco_Rep1, PrdArtigoBandeira_Rep321 = PrdArtigoBandeira_Rep321 }).Join(artigoService.GetPrdArtigoCanalVendaNoAssociations(), skuBandeira => skuBandeira.PrdSkuPreco_Rep1.IdArtigo, PrdArtigoCanalVenda_Rep321 => PrdArtigoCanalVenda_Rep321.IdArtigo, (skuBandeira, PrdArtigoCanalVenda_Rep321) => new CatSkuPreco { DataFimVigencia = skuBandeira.PrdSkuPreco_Rep1.DataFimVigencia, DataIniVigencia = skuBandeira.PrdSkuPreco_Rep1.DataIniVigencia, IdArtigo = skuBandeira.PrdSkuPreco_Rep1.IdArtigo, IdBandeiraRede = skuBandeira.PrdArtigoBandeira_Rep321.IdBandeiraRede, IdClassifFiscal = skuBandeira.PrdSkuPreco_Rep1.IdClassifFiscal, IdFinalidade = skuBandeira.PrdSkuPreco_Rep1.IdFinalidade, IdGpecon = skuBandeira.PrdSkuPreco_Rep1.IdGpecon, IdLjvCanalVenda = PrdArtigoCanalVenda_Rep321.IdLjvCanalVenda, IdLoja = skuBandeira.PrdSkuPreco_Rep1.IdLoja, IdPrdSkuRemarcacao = skuBandeira.PrdSkuPreco_Rep1.IdPrdSkuRemarcacao, IdRemarcacao = skuBandeira.PrdSkuPreco_Rep1.IdRemarcacao, IdSku = skuBandeira.PrdSkuPreco_Rep1.IdSku, IdSkuMenor = skuBandeira.PrdSkuPreco_Rep1.IdSkuMenor, IdSkuPreco = skuBandeira.PrdSkuPreco_Rep1.IdSkuPreco, IdStatus = skuBandeira.PrdSkuPreco_Rep1.IdStatus, IdTabPreco = skuBandeira.PrdSkuPreco_Rep1.IdTabPreco, Inativo = skuBandeira.PrdSkuPreco_Rep1.Inativo, InativoArtigo = skuBandeira.PrdSkuPreco_Rep1.InativoArtigo, InativoSku = skuBandeira.PrdSkuPreco_Rep1.InativoSku, IndicaSkuVenda = skuBandeira.PrdSkuPreco_Rep1.IndicaSkuVenda, LimiteDesconto = skuBandeira.PrdSkuPreco_Rep1.LimiteDesconto, LxTipoRemarcacao = skuBandeira.PrdSkuPreco_Rep1.LxTipoRemarcacao, LxTipoRemarcacaoName = (skuBandeira.PrdSkuPreco_Rep1.LxTipoRemarcacao == 2) ? "Promoção" : ((skuBandeira.PrdSkuPreco_Rep1.LxTipoRemarcacao == 1) ? "Remarcação" : ""), Preco = skuBandeira.PrdSkuPreco_Rep1.Preco, PrecoOriginal = skuBandeira.PrdSkuPreco_Rep1.PrecoOriginal });
        }
        #endregion
    }
}
