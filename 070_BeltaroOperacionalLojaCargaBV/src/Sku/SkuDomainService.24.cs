/*
 * Builds a query of SKU look-composition rows enriched with the network flag and sales channel of
 * their article. The caller's JSON search string is reshaped once per source entity, and each
 * reshaped string feeds the matching domain service's NoAssociations query. The three resulting
 * queries are inner-joined on IdArtigo into CatSkuLookComposicao objects. Each helper service is
 * built from GetEDM() and this service's Headers and takes over its IsSecure setting.
 */
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Operacional.Loja.Carga.BV.Sku
{
    public partial class SkuDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        ///  Retorna uma lista paginada de CatSkuLookComposicao, filtrados pelo parâmetro serializedEntitySearch.
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <param name="jEntitySearch"></param>
        /// <remarks>
        /// O parâmetro serializedEntitySearch deve ser enviado serializado com JSon (contendo os filtros, a paginação e a ordenação
        /// </remarks>
        /// <see cref="CatSkuLookComposicao"/>
        [Ignore()]
        public IQueryable<CatSkuLookComposicao> GetCatSkuLookComposicaoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // A null or empty search string gives an empty filter list; otherwise the JSON is
            // deserialized into the list of EntitySearch filters.
            List<EntitySearch> EntityFilter = serializedEntitySearch.IsNullOrEmpty() 
                ? new List<EntitySearch>() 
                : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

#region replaceExpression

// Each source starts from the full serialized search string, not from a string already reshaped
// for another source.
string filteredFilterExpressionPrdSkuLookComposicao = serializedEntitySearch;

// Reshapes the search for PrdSkuLookComposicao using index 0 and Source#Target pairs that name
// each field the same on both sides; IdBandeiraRede and IdLjvCanalVenda are not listed because
// they come from the joined tables.
filteredFilterExpressionPrdSkuLookComposicao = EntitySearch.FilterExpressionFields(filteredFilterExpressionPrdSkuLookComposicao, "CatSkuLookComposicao", "PrdSkuLookComposicao", 0, 
    "IdArtigo#IdArtigo",
    "IdArtigoSugerido#IdArtigoSugerido", 
    "IdClassifFiscal#IdClassifFiscal", 
    "IdFinalidade#IdFinalidade", 
    "IdGpecon#IdGpecon", 
    "IdSku#IdSku", 
    "IdSkuSugerido#IdSkuSugerido", 
    "IdSkuVendaSugestao#IdSkuVendaSugestao", 
    "IdStatus#IdStatus", 
    "InativoArtigo#InativoArtigo", 
    "InativoSku#InativoSku", 
    "IndicaSkuVenda#IndicaSkuVenda", 
    "IndicaVarianteFixa01#IndicaVarianteFixa01", 
    "IndicaVarianteFixa02#IndicaVarianteFixa02", 
    "IndicaVarianteFixa03#IndicaVarianteFixa03", 
    "IndicaVarianteFixa04#IndicaVarianteFixa04", 
    "IndicaVarianteFixa05#IndicaVarianteFixa05",     
    "OrdemSku#OrdemSku"
    );

SkuDomainService DomainServicePrdSkuLookComposicao;
// A separate instance of this same service class runs the child query for the base table.
DomainServicePrdSkuLookComposicao = new SkuDomainService(GetEDM(), this.Headers);
// The child service gets the caller's IsSecure value so the child query runs under the same
// setting as this call.
DomainServicePrdSkuLookComposicao.IsSecure = this.IsSecure;
// The empty second argument passes no jEntitySearch to the child query.
IQueryable<PrdSkuLookComposicao> PrdSkuLookComposicao = DomainServicePrdSkuLookComposicao.GetPrdSkuLookComposicaoByEntitySearchNoAssociations(filteredFilterExpressionPrdSkuLookComposicao, "");

string filteredFilterExpressionPrdArtigoBandeira;
filteredFilterExpressionPrdArtigoBandeira = serializedEntitySearch;

// Only IdBandeiraRede is mapped here, with index 1, so a filter on that field is applied to the
// article-flag rows.
filteredFilterExpressionPrdArtigoBandeira = EntitySearch.FilterExpressionFields(filteredFilterExpressionPrdArtigoBandeira, "CatSkuLookComposicao", "PrdArtigoBandeira", 1, 
    "IdBandeiraRede#IdBandeiraRede"
    );

Artigo.ArtigoDomainService DomainServicePrdArtigoBandeira;
// This ArtigoDomainService instance also serves the sales-channel query below.
DomainServicePrdArtigoBandeira = new Artigo.ArtigoDomainService(GetEDM(), this.Headers);
DomainServicePrdArtigoBandeira.IsSecure = this.IsSecure;
IQueryable<Artigo.PrdArtigoBandeira> PrdArtigoBandeira = DomainServicePrdArtigoBandeira.GetPrdArtigoBandeiraByEntitySearchNoAssociations(filteredFilterExpressionPrdArtigoBandeira, "");

string filteredFilterExpressionPrdArtigoCanalVenda;
filteredFilterExpressionPrdArtigoCanalVenda = serializedEntitySearch;

// Only IdLjvCanalVenda is mapped here, with index 2, so a filter on that field reaches the
// sales-channel rows.
filteredFilterExpressionPrdArtigoCanalVenda = EntitySearch.FilterExpressionFields(filteredFilterExpressionPrdArtigoCanalVenda, "CatSkuLookComposicao", "PrdArtigoCanalVenda", 2, 
    "IdLjvCanalVenda#IdLjvCanalVenda"
    );

IQueryable<Artigo.PrdArtigoCanalVenda> PrdArtigoCanalVenda = DomainServicePrdArtigoBandeira.GetPrdArtigoCanalVendaByEntitySearchNoAssociations(filteredFilterExpressionPrdArtigoCanalVenda, "");
#endregion replaceExpression

// Both joins are inner joins on IdArtigo, so an article with no flag row or no channel row yields
// no output. Each match produces one row. For example, 2 composition rows, 3 flag rows and 2
// channel rows for the same article give 2 × 3 × 2 = 12 rows. Every field except IdBandeiraRede
// and IdLjvCanalVenda comes from the composition row.
IQueryable<CatSkuLookComposicao> query = PrdSkuLookComposicao
.Join(PrdArtigoBandeira, PrdSkuLookComposicao_Rep1 => PrdSkuLookComposicao_Rep1.IdArtigo, PrdArtigoBandeira_Rep31 => PrdArtigoBandeira_Rep31.IdArtigo,
 (PrdSkuLookComposicao_Rep1, PrdArtigoBandeira_Rep31) => new { PrdSkuLookComposicao_Rep1, PrdArtigoBandeira_Rep31 })
 .Join(PrdArtigoCanalVenda, h__TransparentIdentifier0 => h__TransparentIdentifier0.PrdSkuLookComposicao_Rep1.IdArtigo, PrdArtigoCanalVenda_Rep31 => PrdArtigoCanalVenda_Rep31.IdArtigo,
(h__TransparentIdentifier0, PrdArtigoCanalVenda_Rep31) => new CatSkuLookComposicao {
     IdArtigo = h__TransparentIdentifier0.PrdSkuLookComposicao_Rep1.IdArtigo,     
    
     IdArtigoSugerido = h__TransparentIdentifier0.PrdSkuLookComposicao_Rep1.IdArtigoSugerido,     
    
     IdBandeiraRede = h__TransparentIdentifier0.PrdArtigoBandeira_Rep31.IdBandeiraRede,     
    
     IdClassifFiscal = h__TransparentIdentifier0.PrdSkuLookComposicao_Rep1.IdClassifFiscal,     
    
     IdFinalidade = h__TransparentIdentifier0.PrdSkuLookComposicao_Rep1.IdFinalidade,     
    
     IdGpecon = h__TransparentIdentifier0.PrdSkuLookComposicao_Rep1.IdGpecon,     
    
     IdLjvCanalVenda = PrdArtigoCanalVenda_Rep31.IdLjvCanalVenda,     
    
     IdSku = h__TransparentIdentifier0.PrdSkuLookComposicao_Rep1.IdSku,     
    
     IdSkuSugerido = h__TransparentIdentifier0.PrdSkuLookComposicao_Rep1.IdSkuSugerido,     
    
     IdSkuVendaSugestao = h__TransparentIdentifier0.PrdSkuLookComposicao_Rep1.IdSkuVendaSugestao,     
    
     IdStatus = h__TransparentIdentifier0.PrdSkuLookComposicao_Rep1.IdStatus,     
    
     InativoArtigo = h__TransparentIdentifier0.PrdSkuLookComposicao_Rep1.InativoArtigo,     
    
     InativoSku = h__TransparentIdentifier0.PrdSkuLookComposicao_Rep1.InativoSku,     
    
     IndicaSkuVenda = h__TransparentIdentifier0.PrdSkuLookComposicao_Rep1.IndicaSkuVenda,     
    
     IndicaVarianteFixa01 = h__TransparentIdentifier0.PrdSkuLookComposicao_Rep1.IndicaVarianteFixa01,     
    
     IndicaVarianteFixa02 = h__TransparentIdentifier0.PrdSkuLookComposicao_Rep1.IndicaVarianteFixa02,     
    
     IndicaVarianteFixa03 = h__TransparentIdentifier0.PrdSkuLookComposicao_Rep1.IndicaVarianteFixa03,     
    
     IndicaVarianteFixa04 = h__TransparentIdentifier0.PrdSkuLookComposicao_Rep1.IndicaVarianteFixa04,     
    
     IndicaVarianteFixa05 = h__TransparentIdentifier0.PrdSkuLookComposicao_Rep1.IndicaVarianteFixa05,     
    
     OrdemSku = h__TransparentIdentifier0.PrdSkuLookComposicao_Rep1.OrdemSku,     
    
}
);
            // The query is returned without being run, so filtering, paging and execution happen
            // only when the caller enumerates it.
            return query;
        }
    }

}
