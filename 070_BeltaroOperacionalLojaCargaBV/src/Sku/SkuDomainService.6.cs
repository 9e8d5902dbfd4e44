/*
 * Builds a read-only CatSku query by joining SKU product rows with the article's banner and
 * sales-channel rows on IdArtigo. It creates a second SkuDomainService and an ArtigoDomainService
 * that share this instance's EDM, Headers and IsSecure value. It then composes their
 * no-association queries into one IQueryable.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.Sku
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    
    
    /// <summary>
    /// Representa o DomainService Skus do contexto de visão: CatSku
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewSkuDomainService", CodeProcessor=typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class SkuDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Consulta dados da entidade CatSku
        /// </summary>
        /// <returns>Resultado da consulta</returns>
        [Query(HasSideEffects=false)]
        public IQueryable<CatSku> GetCatSku()
        {
            // The new context is built from GetEDM() and the current Headers, so the SKU source
            // query uses the same model and request headers as this service.
            SkuDomainService ctx = new SkuDomainService(GetEDM(), Headers);
            // Carries this instance's IsSecure value into the new context before any query is
            // taken from it.
            ctx.IsSecure = IsSecure;
            // The article context gets the same EDM, Headers and IsSecure, set here through an
            // object initializer.
            Artigo.ArtigoDomainService artigoCtx = new Artigo.ArtigoDomainService(GetEDM(), Headers){IsSecure = IsSecure};
            // Both joins are inner joins, so a SKU whose article has no banner row or no channel
            // row is left out. A SKU whose article has 2 banner rows and 3 channel rows appears 2
            // × 3 = 6 times, once per banner/channel pair.
            return(from PrdSkuProduto_Rep1 in ctx.GetPrdSkuProdutoNoAssociations()
            join PrdArtigoBandeira_Rep1 in artigoCtx.GetPrdArtigoBandeiraNoAssociations() on PrdSkuProduto_Rep1.IdArtigo equals PrdArtigoBandeira_Rep1.IdArtigo
            join PrdArtigoCanalVenda_Rep1 in artigoCtx.GetPrdArtigoCanalVendaNoAssociations() on PrdSkuProduto_Rep1.IdArtigo equals PrdArtigoCanalVenda_Rep1.IdArtigo
            select new CatSku()
            {
				// Every field except IdBandeiraRede and IdLjvCanalVenda is copied from the SKU
				// row. Those two come from the joined banner and channel rows, so they are what
				// tell the duplicated rows apart.
				CodClassifFiscal = PrdSkuProduto_Rep1.CodClassifFiscal,
				CodExTipi = PrdSkuProduto_Rep1.CodExTipi,
				CodItemFiscal = PrdSkuProduto_Rep1.CodItemFiscal,
				CodOrigemMercadoria = PrdSkuProduto_Rep1.CodOrigemMercadoria,
				CodSku = PrdSkuProduto_Rep1.CodSku,
				DescItemFiscal = PrdSkuProduto_Rep1.DescItemFiscal,
				DescSku = PrdSkuProduto_Rep1.DescSku,
				DesmembraItemEstoque = PrdSkuProduto_Rep1.DesmembraItemEstoque,
				DesmembraItemFiscal = PrdSkuProduto_Rep1.DesmembraItemFiscal,
				DesmembraItemVenda = PrdSkuProduto_Rep1.DesmembraItemVenda,
				IdArtigo = PrdSkuProduto_Rep1.IdArtigo,
				IdBandeiraRede = PrdArtigoBandeira_Rep1.IdBandeiraRede,
				IdClassifFiscal = PrdSkuProduto_Rep1.IdClassifFiscal,
				IdFinalidade = PrdSkuProduto_Rep1.IdFinalidade,
				IdGpecon = PrdSkuProduto_Rep1.IdGpecon,
				IdLjvCanalVenda = PrdArtigoCanalVenda_Rep1.IdLjvCanalVenda,
				IdOrigemMercadoria = PrdSkuProduto_Rep1.IdOrigemMercadoria,
				IdPrdVarianteValor01 = PrdSkuProduto_Rep1.IdPrdVarianteValor01,
				IdPrdVarianteValor02 = PrdSkuProduto_Rep1.IdPrdVarianteValor02,
				IdPrdVarianteValor03 = PrdSkuProduto_Rep1.IdPrdVarianteValor03,
				IdPrdVarianteValor04 = PrdSkuProduto_Rep1.IdPrdVarianteValor04,
				IdPrdVarianteValorHorizontal = PrdSkuProduto_Rep1.IdPrdVarianteValorHorizontal,
				IdSku = PrdSkuProduto_Rep1.IdSku,
				IdStatus = PrdSkuProduto_Rep1.IdStatus,
				InativoArtigo = PrdSkuProduto_Rep1.InativoArtigo,
				InativoSku = PrdSkuProduto_Rep1.InativoSku,
				IndicaNumeroSerie = PrdSkuProduto_Rep1.IndicaNumeroSerie,
				IndicaSkuVenda = PrdSkuProduto_Rep1.IndicaSkuVenda,
				LxEmbalagem = PrdSkuProduto_Rep1.LxEmbalagem,
				MultiploUnidade = PrdSkuProduto_Rep1.MultiploUnidade,
				OrdemVisualizacao = PrdSkuProduto_Rep1.OrdemVisualizacao,
				PesoBruto = PrdSkuProduto_Rep1.PesoBruto,
				PesoLiquido = PrdSkuProduto_Rep1.PesoLiquido,
				IdSkuEx = PrdSkuProduto_Rep1.IdSkuEx
            });
        }
    }
}
