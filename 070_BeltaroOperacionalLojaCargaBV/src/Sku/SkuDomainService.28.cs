/*
 * Builds CatSkuPreco rows by joining SKU price rows with article-banner and article-sales-channel
 * rows on IdArtigo, each source filtered by its own slice of one serialized search. The search is
 * split per entity with EntitySearch.FilterExpressionFields before each source query is fetched.
 * Two fresh domain services share this instance's EDM, headers and IsSecure flag, so all three
 * sources are read in the same context.
 */
#pragma warning disable 1591

namespace Beltaro.Operacional.Loja.Carga.BV.Sku {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Operacional.Loja.Carga.BV.Artigo;
    using Beltaro.Data;
    using Beltaro.Federado.BM;
    using Beltaro.Operacional.BM;
    using System.Transactions;
    using System.Data.Common;
    using Beltaro.Tools;


    public partial class SkuDomainService : DomainService, IDataServiceContext {

        /// <summary>
        /// Ignore keeps this query method from being exposed as a RIA Services domain operation, so
        /// it can only be called from server code.
        /// </summary>
        [Ignore]
        public IQueryable<CatSkuPreco> GetCatSkuPrecoByEntitySearchNoAssociations(String serializedEntitySearch, String jEntitySearch = "") {
            List<Beltaro.Tools.EntitySearch> entitySearch = (String.IsNullOrEmpty(serializedEntitySearch) ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch));
            string CatSkuPrecoSerializedEntitySearch = serializedEntitySearch;
            // Narrows the caller's search to the PrdSkuPreco fields listed as pairs split by '#',
            // here each mapped to the same name; IdBandeiraRede and IdLjvCanalVenda are not listed
            // because the two joined sources filter them separately below.
            CatSkuPrecoSerializedEntitySearch = Beltaro.Tools.EntitySearch.FilterExpressionFields(CatSkuPrecoSerializedEntitySearch, "CatSkuPreco", "PrdSkuPreco", 0, new string[] { "DataFimVigencia#DataFimVigencia", "DataIniVigencia#DataIniVigencia", "IdArtigo#IdArtigo", "IdClassifFiscal#IdClassifFiscal", "IdFinalidade#IdFinalidade", "IdGpecon#IdGpecon", "IdLoja#IdLoja", "IdPrdSkuRemarcacao#IdPrdSkuRemarcacao", "IdRemarcacao#IdRemarcacao", "IdSku#IdSku", "IdSkuMenor#IdSkuMenor", "IdSkuPreco#IdSkuPreco", "IdStatus#IdStatus", "IdTabPreco#IdTabPreco", "Inativo#Inativo", "InativoArtigo#InativoArtigo", "InativoSku#InativoSku", "IndicaSkuVenda#IndicaSkuVenda", "LimiteDesconto#LimiteDesconto", "LxTipoRemarcacao#LxTipoRemarcacao", "Preco#Preco", "PrecoOriginal#PrecoOriginal" });
    			        // New service instances inherit EDM, Headers and IsSecure, so the price,
    			        // banner and channel queries run with the same context and security
    			        // setting as this call.
    			        var domainServicesFindedPrdSkuPrecoByIdLoja = new Beltaro.Operacional.Loja.Carga.BV.Sku.SkuDomainService(this.GetEDM(), this.Headers){IsSecure = this.IsSecure} ;
            var domainServicesFindedPrdArtigoBandeiraByIdArtigo = new Beltaro.Operacional.Loja.Carga.BV.Artigo.ArtigoDomainService(this.GetEDM(), this.Headers){IsSecure = this.IsSecure} ;
            // Both Joins are inner joins on IdArtigo, so a price row with no matching banner row
            // or no matching channel row is dropped, and matches multiply: one price row whose
            // article has 2 banner rows and 3 channel rows yields 6 CatSkuPreco. Because the
            // sources are IQueryable, Queryable.Join only composes the query here, and it runs
            // when the result is enumerated. LxTipoRemarcacaoName is derived from
            // LxTipoRemarcacao: 2 gives "Promoção", 1 gives "Remarcação", and any other value
            // gives an empty string.
            return domainServicesFindedPrdSkuPrecoByIdLoja.GetPrdSkuPrecoByEntitySearchNoAssociations(CatSkuPrecoSerializedEntitySearch).Join(domainServicesFindedPrdArtigoBandeiraByIdArtigo.GetPrdArtigoBandeiraByEntitySearchNoAssociations(EntitySearch.FilterExpressionFields(serializedEntitySearch, "CatSkuPreco", "PrdArtigoBandeira", 1, new string[] {"IdBandeiraRede#IdBandeiraRede"})), PrdSkuPreco_Rep1 => PrdSkuPreco_Rep1.IdArtigo, PrdArtigoBandeira_Rep321 => PrdArtigoBandeira_Rep321.IdArtigo, (PrdSkuPreco_Rep1, PrdArtigoBandeira_Rep321) => new {PrdSkuPreco_Rep1, PrdArtigoBandeira_Rep321}).Join(domainServicesFindedPrdArtigoBandeiraByIdArtigo.GetPrdArtigoCanalVendaByEntitySearchNoAssociations(EntitySearch.FilterExpressionFields(serializedEntitySearch, "CatSkuPreco", "PrdArtigoCanalVenda", 2, new string[] {"IdLjvCanalVenda#IdLjvCanalVenda"})), skuPrecoBandeira => skuPrecoBandeira.PrdSkuPreco_Rep1.IdArtigo, PrdArtigoCanalVenda_Rep321 => PrdArtigoCanalVenda_Rep321.IdArtigo, (skuPrecoBandeira, PrdArtigoCanalVenda_Rep321) => new CatSkuPreco() {DataFimVigencia = skuPrecoBandeira.PrdSkuPreco_Rep1.DataFimVigencia, DataIniVigencia = skuPrecoBandeira.PrdSkuPreco_Rep1.DataIniVigencia, IdArtigo = skuPrecoBandeira.PrdSkuPreco_Rep1.IdArtigo, IdBandeiraRede = skuPrecoBandeira.PrdArtigoBandeira_Rep321.IdBandeiraRede, IdClassifFiscal = skuPrecoBandeira.PrdSkuPreco_Rep1.IdClassifFiscal, IdFinalidade = skuPrecoBandeira.PrdSkuPreco_Rep1.IdFinalidade, IdGpecon = skuPrecoBandeira.PrdSkuPreco_Rep1.IdGpecon, IdLjvCanalVenda = PrdArtigoCanalVenda_Rep321.IdLjvCanalVenda, IdLoja = skuPrecoBandeira.PrdSkuPreco_Rep1.IdLoja, IdPrdSkuRemarcacao = skuPrecoBandeira.PrdSkuPreco_Rep1.IdPrdSkuRemarcacao, IdRemarcacao = skuPrecoBandeira.PrdSkuPreco_Rep1.IdRemarcacao, IdSku = skuPrecoBandeira.PrdSkuPreco_Rep1.IdSku, IdSkuMenor = skuPrecoBandeira.PrdSkuPreco_Rep1.IdSkuMenor, IdSkuPreco = skuPrecoBandeira.PrdSkuPreco_Rep1.IdSkuPreco, IdStatus = skuPrecoBandeira.PrdSkuPreco_Rep1.IdStatus, IdTabPreco = skuPrecoBandeira.PrdSkuPreco_Rep1.IdTabPreco, Inativo = skuPrecoBandeira.PrdSkuPreco_Rep1.Inativo, InativoArtigo = skuPrecoBandeira.PrdSkuPreco_Rep1.InativoArtigo, InativoSku = skuPrecoBandeira.PrdSkuPreco_Rep1.InativoSku, IndicaSkuVenda = skuPrecoBandeira.PrdSkuPreco_Rep1.IndicaSkuVenda, LimiteDesconto = skuPrecoBandeira.PrdSkuPreco_Rep1.LimiteDesconto, LxTipoRemarcacao = skuPrecoBandeira.PrdSkuPreco_Rep1.LxTipoRemarcacao, LxTipoRemarcacaoName = ((skuPrecoBandeira.PrdSkuPreco_Rep1.LxTipoRemarcacao == 2 /* PROMOÇÃO */) ? "Promoção" :
            ((skuPrecoBandeira.PrdSkuPreco_Rep1.LxTipoRemarcacao == 1 /* REMARCAÇÃO  */) ? "Remarcação" :
            ""
            )
            )
            , Preco = skuPrecoBandeira.PrdSkuPreco_Rep1.Preco, PrecoOriginal = skuPrecoBandeira.PrdSkuPreco_Rep1.PrecoOriginal});
        }
    }
}
