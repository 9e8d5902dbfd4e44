/*
 * Exposes a GET endpoint that reads one article by its id from the BeltaroOperacional context and
 * returns it as PrdArtigo objects. The article row is flattened with its unit of measure, class
 * variant and grid descriptions. Fiscal fields come from its SKU rows, and its flag, sales channel
 * and attribute rows become nested lists. The whole projection is built as a single LINQ query
 * that runs when ToList is called, and the resulting list goes straight back to the caller.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Security.Claims;
using System.Web;
using System.Web.Http;
using System.Web.Http.Filters;
using Breeze.WebApi2;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

using Beltaro.Business.Tools;
using Beltaro.Operacional.BM;
using Beltaro.Opl.Artigo.BV;
using Beltaro.Opl.Artigo.BV.Artigo;

namespace Beltaro.Opl.Artigo.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroOplArtigoArtigoController : ApiController
    {
        /// <summary>
        /// Reached at the BuscaArtigo route, and only after the
        /// BeltaroOplArtigoArtigoControllerAuthorize filter has run. The result is a list rather
        /// than one object, so a caller gets zero or more PrdArtigo entries for the given IdArtigo.
        /// </summary>
        [Route("BuscaArtigo")]
        [HttpGet]
        [BeltaroOplArtigoArtigoControllerAuthorize]
        public List<PrdArtigo> BuscaArtigo(long IdArtigo)
        {
            // IsSecure is set on the domain service, but the query below reads through the
            // separate BeltaroOperacional context, not through this service.
            ArtigoDomainService beltaroService = new ArtigoDomainService();
            beltaroService.IsSecure = true;
            // A new context is created on every call and is the only data source the query below
            // reads from.
            BeltaroOperacional beltaroOperacional = new BeltaroOperacional();
      
            // Each SKU-derived field is guarded by Any() because an article may have no
            // PRD_SKU_PRODUTO_LISTA rows. In that case the ids fall back to 0 and the codes and
            // descriptions to "". For example, an article with no SKUs yields IdOrigemMercadoria 0
            // and CodOrigemMercadoria "". When SKUs exist, every field is read from whichever row
            // FirstOrDefault returns, and no ordering is applied to pick that row.
            var artigo = (from r in beltaroOperacional.PRD_ARTIGO
                           where r.ID_ARTIGO == IdArtigo
                           select new PrdArtigo()
                           {
                               // Unit, class variant and grid values are read through navigation
                               // properties without any guard, unlike the SKU fields. The nested
                               // lists get one entry per child row and are empty when the article
                               // has none.
                               IdUnidadeMedida = r.ID_UNIDADE_MEDIDA,
                               SimboloUnidade = r.TBC_UNIDADE_MEDIDA.SIMBOLO_UNIDADE,
                               NomeUnidade = r.TBC_UNIDADE_MEDIDA.NOME_UNIDADE,
                               NumeroDecimais = r.NUMERO_DECIMAIS,
                               LxCodigoItemFiscal = r.LX_CODIGO_ITEM_FISCAL,
                               IdClasse = r.ID_CLASSE,
                               IdClasseVariante = r.ID_CLASSE_VARIANTE,
                               DescClasseVariante = r.PRD_CLASSE_VARIANTE.DESC_CLASSE_VARIANTE,
                               IdGrade = r.ID_GRADE,
                               DescGrade = r.PRD_GRADE.DESC_GRADE,
                               IdOrigemMercadoria = r.PRD_SKU_PRODUTO_LISTA.Any() ? r.PRD_SKU_PRODUTO_LISTA.FirstOrDefault().ID_ORIGEM_MERCADORIA : 0,
                               CodOrigemMercadoria = r.PRD_SKU_PRODUTO_LISTA.Any() ? r.PRD_SKU_PRODUTO_LISTA.FirstOrDefault().LCF_ORIGEM_MERCADORIA.COD_ORIGEM_MERCADORIA : "",
                               DescOrigemMercadoria = r.PRD_SKU_PRODUTO_LISTA.Any() ? r.PRD_SKU_PRODUTO_LISTA.FirstOrDefault().LCF_ORIGEM_MERCADORIA.DESC_ORIGEM_MERCADORIA : "",
                               IdFinalidadeSKU = r.PRD_SKU_PRODUTO_LISTA.Any() ? r.PRD_SKU_PRODUTO_LISTA.FirstOrDefault().ID_FINALIDADE : 0,
                               DescFinalidade = r.PRD_SKU_PRODUTO_LISTA.Any() ? r.PRD_SKU_PRODUTO_LISTA.FirstOrDefault().LCF_FINALIDADE.DESC_FINALIDADE : "",
                               IdClassifFiscal = r.PRD_SKU_PRODUTO_LISTA.Any() ? r.PRD_SKU_PRODUTO_LISTA.FirstOrDefault().ID_CLASSIF_FISCAL : 0,
                               CodClassifFiscal = r.PRD_SKU_PRODUTO_LISTA.Any() ? r.PRD_SKU_PRODUTO_LISTA.FirstOrDefault().LCF_CLASSIFICACAO_FISCAL.COD_CLASSIF_FISCAL : "",
                               DescClassifFiscal = r.PRD_SKU_PRODUTO_LISTA.Any() ? r.PRD_SKU_PRODUTO_LISTA.FirstOrDefault().LCF_CLASSIFICACAO_FISCAL.DESC_CLASSIF_FISCAL : "",
                               IdCest = r.PRD_SKU_PRODUTO_LISTA.Any() ? r.PRD_SKU_PRODUTO_LISTA.FirstOrDefault().ID_CEST : 0,
                               CodCest = r.PRD_SKU_PRODUTO_LISTA.Any() ? r.PRD_SKU_PRODUTO_LISTA.FirstOrDefault().LCF_COD_ESPECIFICADOR_ST.COD_CEST : "",
                               DescCest = r.PRD_SKU_PRODUTO_LISTA.Any() ? r.PRD_SKU_PRODUTO_LISTA.FirstOrDefault().LCF_COD_ESPECIFICADOR_ST.DESC_CEST : "",

                               PrdArtigoBandeiraList = r.PRD_ARTIGO_BANDEIRA_LISTA.Select(s => new PrdArtigoBandeira
                               {
                                   IdBandeiraRede = s.ID_BANDEIRA_REDE,
                                   CodBandeiraRede = s.TBC_BANDEIRA_REDE.COD_BANDEIRA_REDE,
                                   DescBandeiraRede = s.TBC_BANDEIRA_REDE.DESC_BANDEIRA_REDE
                               }).ToList(),

                               PrdArtigoCanalVendaList = r.PRD_ARTIGO_CANAL_VENDA_LISTA.Select(s => new PrdArtigoCanalVenda
                               {
                                   IdLjvCanalVenda = s.ID_LJV_CANAL_VENDA,
                                   CodCanalVenda = s.LJV_CANAL_VENDA.COD_CANAL_VENDA,
                                   DescCanalVenda = s.LJV_CANAL_VENDA.DESC_CANAL_VENDA
                               }).ToList(),

                               PrdArtigoAtributoList = r.PRD_ARTIGO_ATRIBUTO_LISTA.Select(s => new PrdArtigoAtributo
                               {
                                   IdAtributo = s.ID_ATRIBUTO,
                                   IdAtributoDefinicao = s.ID_ATRIBUTO_DEFINICAO,
                                   CodAtributo = s.TCS_ATRIBUTO.COD_ATRIBUTO,
                                   DescAtributo = s.TCS_ATRIBUTO.DESC_ATRIBUTO,
                                   DescAtributoDefinicao = s.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO,
                                   IndicaAtributoSistema = s.INDICA_ATRIBUTO_SISTEMA
                               }).ToList(),

                               Merc1IdPrdMercadologico = r.ID_PRD_MERCADOLOGICO
                           }).ToList();
            // An IdArtigo that matches no article row comes back as an empty list rather than
            // null.
            return artigo;
        }
    }
}
