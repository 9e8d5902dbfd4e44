/*
 * Builds a combined, filterable query of SKU price rows enriched with the artigo's bandeira and
 * sales-channel identifiers. The same serialized search is filtered three times, once each for the
 * price, bandeira and sales-channel sources, and each filtered string feeds that source's query.
 * The price query is inner-joined to the bandeira query on IdArtigo, and that result is joined to
 * the sales-channel query on IdArtigo and projected into CatSkuPreco rows.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.Sku {

    using System;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;

	public partial class SkuDomainService : DomainService, IDataServiceContext 
	{
		#region GetCatSkuPrecoByEntitySearch
		/// <summary>Efetua uma pesquisa dinâmica pré-formatada através da string enviada como parâmetro para popular a entidade CatSkuPreco.</summary>        
		/// <param name="serializedEntitySearch">String Serialized contendo os parâmetros de pesquisa pré-formatada.</param>
		/// <param name="jEntitySearch">String Json Serialized com outros parâmetros de paginação e ordenação.</param>
		/// <returns>Retorna uma consulta da entidade CatSkuPreco, filtrada.</returns>
        [IgnoreAttribute()]
	    public IQueryable<CatSkuPreco> GetCatSkuPrecoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") {
            // A null or empty search string yields an empty list instead of being deserialized.
            var entitySearchs = serializedEntitySearch.IsNullOrEmpty() ? new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<System.Collections.Generic.List<EntitySearch>>.StringToObject(serializedEntitySearch); 
            // Narrows the search to the PrdSkuPreco source under index 0. Each field pair is
            // written as name#name with the same name on both sides, so these CatSkuPreco fields
            // carry over to PrdSkuPreco under unchanged names.
            string serializedEntitySearchPrdSkuPreco = EntitySearch.FilterExpressionFields(serializedEntitySearch, "CatSkuPreco", "PrdSkuPreco", 0, new string[] { "DataFimVigencia#DataFimVigencia", "DataIniVigencia#DataIniVigencia", "IdArtigo#IdArtigo", "IdClassifFiscal#IdClassifFiscal", "IdFinalidade#IdFinalidade", "IdGpecon#IdGpecon", "IdLoja#IdLoja", "IdPrdSkuRemarcacao#IdPrdSkuRemarcacao", "IdRemarcacao#IdRemarcacao", "IdSku#IdSku", "IdSkuMenor#IdSkuMenor", "IdSkuPreco#IdSkuPreco", "IdStatus#IdStatus", "IdTabPreco#IdTabPreco", "Inativo#Inativo", "InativoArtigo#InativoArtigo", "InativoSku#InativoSku", "IndicaSkuVenda#IndicaSkuVenda", "LimiteDesconto#LimiteDesconto", "LxTipoRemarcacao#LxTipoRemarcacao", "Preco#Preco", "PrecoOriginal#PrecoOriginal" });
            // The nested service gets the same GetEDM() result, Headers and IsSecure value as this
            // instance. It is called with an empty second argument, so no paging or ordering is
            // applied at this stage.
            var queryCatSkuPrecosm8Rep1 = new Beltaro.Operacional.Loja.Carga.BV.Sku.SkuDomainService(GetEDM(), Headers) { IsSecure = IsSecure }.GetPrdSkuPrecoByEntitySearchNoAssociations(serializedEntitySearchPrdSkuPreco, "");
            // One instance serves both artigo queries below, so they share the same EDM and
            // headers.
            var artigoDomainService = new Beltaro.Operacional.Loja.Carga.BV.Artigo.ArtigoDomainService(GetEDM(), Headers) { IsSecure = IsSecure };
            // Index 1 and a single field pair mean only IdBandeiraRede conditions reach the
            // bandeira query.
            var queryCatSkuPrecosm8Rep321 = artigoDomainService.GetPrdArtigoBandeiraByEntitySearchNoAssociations(EntitySearch.FilterExpressionFields(serializedEntitySearch, "CatSkuPreco", "PrdArtigoBandeira", 1, new string[] { "IdBandeiraRede#IdBandeiraRede" }), "");
            // Inner join on IdArtigo, so a price row whose artigo has no bandeira row is dropped.
            // A price row whose artigo has two bandeira rows comes out twice.
            var queryJoinCatSkuPrecosm8PrdArtigom9 = queryCatSkuPrecosm8Rep1.Join(queryCatSkuPrecosm8Rep321
                    , PrdSkuPreco_Rep1 => PrdSkuPreco_Rep1.IdArtigo
                    , PrdArtigoBandeira_Rep321 => PrdArtigoBandeira_Rep321.IdArtigo
                    , (PrdSkuPreco_Rep1, PrdArtigoBandeira_Rep321) => new { PrdSkuPreco_Rep1, PrdArtigoBandeira_Rep321 });
            // Index 2 restricts this source to IdLjvCanalVenda conditions.
            var queryCatSkuPrecosm8Rep2 = artigoDomainService.GetPrdArtigoCanalVendaByEntitySearchNoAssociations(EntitySearch.FilterExpressionFields(serializedEntitySearch, "CatSkuPreco", "PrdArtigoCanalVenda", 2, new string[] { "IdLjvCanalVenda#IdLjvCanalVenda" }), "");
            // Second inner join on IdArtigo, so rows multiply again: with 2 bandeiras and 3
            // channels, one price row yields 6 CatSkuPreco rows. LxTipoRemarcacaoName is 2 →
            // "Promoção" and 1 → "Remarcação", and any other value gives an empty string.
            var queryJoinCatSkuPrecosm8PrdArtigom9CatSkuPrecosm8 = queryJoinCatSkuPrecosm8PrdArtigom9.Join(queryCatSkuPrecosm8Rep2
                    , skuPrecoBandeira => skuPrecoBandeira.PrdSkuPreco_Rep1.IdArtigo
                    , PrdArtigoCanalVenda_Rep321 => PrdArtigoCanalVenda_Rep321.IdArtigo
                    , (skuPrecoBandeira, PrdArtigoCanalVenda_Rep321) => new CatSkuPreco { DataFimVigencia = skuPrecoBandeira.PrdSkuPreco_Rep1.DataFimVigencia, DataIniVigencia = skuPrecoBandeira.PrdSkuPreco_Rep1.DataIniVigencia, IdArtigo = skuPrecoBandeira.PrdSkuPreco_Rep1.IdArtigo, IdBandeiraRede = skuPrecoBandeira.PrdArtigoBandeira_Rep321.IdBandeiraRede, IdClassifFiscal = skuPrecoBandeira.PrdSkuPreco_Rep1.IdClassifFiscal, IdFinalidade = skuPrecoBandeira.PrdSkuPreco_Rep1.IdFinalidade, IdGpecon = skuPrecoBandeira.PrdSkuPreco_Rep1.IdGpecon, IdLjvCanalVenda = PrdArtigoCanalVenda_Rep321.IdLjvCanalVenda, IdLoja = skuPrecoBandeira.PrdSkuPreco_Rep1.IdLoja, IdPrdSkuRemarcacao = skuPrecoBandeira.PrdSkuPreco_Rep1.IdPrdSkuRemarcacao, IdRemarcacao = skuPrecoBandeira.PrdSkuPreco_Rep1.IdRemarcacao, IdSku = skuPrecoBandeira.PrdSkuPreco_Rep1.IdSku, IdSkuMenor = skuPrecoBandeira.PrdSkuPreco_Rep1.IdSkuMenor, IdSkuPreco = skuPrecoBandeira.PrdSkuPreco_Rep1.IdSkuPreco, IdStatus = skuPrecoBandeira.PrdSkuPreco_Rep1.IdStatus, IdTabPreco = skuPrecoBandeira.PrdSkuPreco_Rep1.IdTabPreco, Inativo = skuPrecoBandeira.PrdSkuPreco_Rep1.Inativo, InativoArtigo = skuPrecoBandeira.PrdSkuPreco_Rep1.InativoArtigo, InativoSku = skuPrecoBandeira.PrdSkuPreco_Rep1.InativoSku, IndicaSkuVenda = skuPrecoBandeira.PrdSkuPreco_Rep1.IndicaSkuVenda, LimiteDesconto = skuPrecoBandeira.PrdSkuPreco_Rep1.LimiteDesconto, LxTipoRemarcacao = skuPrecoBandeira.PrdSkuPreco_Rep1.LxTipoRemarcacao, LxTipoRemarcacaoName = ((skuPrecoBandeira.PrdSkuPreco_Rep1.LxTipoRemarcacao)==2) ? "Promoção" : (((skuPrecoBandeira.PrdSkuPreco_Rep1.LxTipoRemarcacao)==1) ? "Remarcação" : ""), Preco = skuPrecoBandeira.PrdSkuPreco_Rep1.Preco, PrecoOriginal = skuPrecoBandeira.PrdSkuPreco_Rep1.PrecoOriginal });
            // The result is returned as a deferred IQueryable, so none of the three queries runs
            // until a caller enumerates it.
            return queryJoinCatSkuPrecosm8PrdArtigom9CatSkuPrecosm8;
        }
        #endregion
    }
}
