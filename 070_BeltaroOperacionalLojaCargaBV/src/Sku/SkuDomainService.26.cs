/*
 * Builds a query of catalog stock-balance rows by joining stock balances with the article's banner
 * links and sales-channel links. One serialized search string feeds all three sources, with its
 * fields renamed for each entity before it is applied. Both joins are inner joins on IdArtigo, so
 * each stock row is repeated once for every matching banner and channel pair. The result is a
 * deferred IQueryable, so nothing runs against the data store until the caller enumerates it.
 */
using StkSaldo = Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.StkSaldo;
using CatStkSaldo = Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.CatStkSaldo;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Operacional.Loja.Carga.BV.Artigo;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Runtime.CompilerServices;



namespace Beltaro.Operacional.Loja.Carga.BV.Sku
{
    public partial class SkuDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        #region Métodos customizados
        /// <summary>
        /// Ignore keeps this method from being exposed as a domain operation, so it is reached only
        /// by server-side callers.
        /// </summary>
        [Ignore]
        public IQueryable<CatStkSaldo> GetCatStkSaldoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            List<EntitySearch> entitySearchTree = Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            // transformando os campos do filtro de folha das entidades drive de cada entidade join para o nome das propriedades fisicas das entidades (Não devem ser alterados os campos de lideranca)           
            string trnasServerializedEntitySearch = serializedEntitySearch;
            
            // expressões de path da entidade de leadership (CatStkSaldo) para a entidade referenciada
            trnasServerializedEntitySearch = Beltaro.Tools.EntitySearch.FilterExpressionFields(trnasServerializedEntitySearch, "CatStkSaldo", "StkSaldo", 0, new string[] { "IdArtigo#IdArtigo","IdClassifFiscal#IdClassifFiscal","IdFinalidade#IdFinalidade","IdGpecon#IdGpecon","IdLoja#IdLoja","IdSku#IdSku","IdStatus#IdStatus","InativoArtigo#InativoArtigo","InativoSku#InativoSku","IndicaSkuVenda#IndicaSkuVenda","QtdeEstoque#QtdeEstoque"});
            			
            // The new services share this service's model and headers and copy IsSecure, so every
            // sub-query runs under the same security setting as the caller.
            SkuDomainService StkSaldoBV = new SkuDomainService(GetEDM(), Headers) { IsSecure = this.IsSecure};
            ArtigoDomainService PrdArtigoBandeiraBV = new ArtigoDomainService(GetEDM(), Headers) { IsSecure = this.IsSecure};

            // This query uses the string with CatStkSaldo fields renamed to StkSaldo properties,
            // so filters on those eleven fields narrow the stock rows.
            IQueryable<StkSaldo> StkSaldoQuery = StkSaldoBV.GetStkSaldoByEntitySearchNoAssociations(trnasServerializedEntitySearch, "");
            // Only the IdBandeiraRede filter is passed to the banner links, and it is taken from
            // the original string, not the renamed one.
            IQueryable<PrdArtigoBandeira> PrdArtigoBandeiraQuery = PrdArtigoBandeiraBV.GetPrdArtigoBandeiraByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.FilterExpressionFields(serializedEntitySearch, "CatStkSaldo", "PrdArtigoBandeira", 1, new string[]{ "IdBandeiraRede#IdBandeiraRede"}), "");			
           
            // Stock rows whose article has no banner link are dropped; an article linked to two
            // banners yields two pairs per stock row.
            var StkSaldo_PrdArtigoBandeiraQuery = 
                StkSaldoQuery.Join(PrdArtigoBandeiraQuery, 
                StkSaldo_Rep1 => StkSaldo_Rep1.IdArtigo, 
                PrdArtigoBandeira_Rep3 => PrdArtigoBandeira_Rep3.IdArtigo, 
                (StkSaldo_Rep1, PrdArtigoBandeira_Rep3) => new { StkSaldo_Rep1, PrdArtigoBandeira_Rep3 });	

            // The channel query is built from the same service, with only IdLjvCanalVenda passed
            // on as a filter.
            IQueryable<PrdArtigoCanalVenda> PrdArtigoCanalVendaQuery = PrdArtigoBandeiraBV.GetPrdArtigoCanalVendaByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.FilterExpressionFields(serializedEntitySearch, "CatStkSaldo", "PrdArtigoCanalVenda", 2, new string[]{ "IdLjvCanalVenda#IdLjvCanalVenda"}), "");	


            // This second inner join multiplies again: 2 banners × 3 channels give 6 CatStkSaldo
            // rows per stock row. Only IdBandeiraRede and IdLjvCanalVenda come from the joined
            // tables; every other field comes from StkSaldo.
            var dm = StkSaldo_PrdArtigoBandeiraQuery.Join(PrdArtigoCanalVendaQuery, saldoBandeira => saldoBandeira.StkSaldo_Rep1.IdArtigo, PrdArtigoCanalVenda_Rep3 => PrdArtigoCanalVenda_Rep3.IdArtigo, (saldoBandeira, PrdArtigoCanalVenda_Rep3) => new CatStkSaldo
			{
				 IdArtigo = saldoBandeira.StkSaldo_Rep1.IdArtigo, 
				 IdBandeiraRede = saldoBandeira.PrdArtigoBandeira_Rep3.IdBandeiraRede, 
				 IdClassifFiscal = saldoBandeira.StkSaldo_Rep1.IdClassifFiscal, 
				 IdFinalidade = saldoBandeira.StkSaldo_Rep1.IdFinalidade, 
				 IdGpecon = saldoBandeira.StkSaldo_Rep1.IdGpecon, 
				 IdLjvCanalVenda = PrdArtigoCanalVenda_Rep3.IdLjvCanalVenda, 
				 IdLoja = saldoBandeira.StkSaldo_Rep1.IdLoja, 
				 IdSku = saldoBandeira.StkSaldo_Rep1.IdSku, 
				 IdStatus = saldoBandeira.StkSaldo_Rep1.IdStatus, 
				 InativoArtigo = saldoBandeira.StkSaldo_Rep1.InativoArtigo, 
				 InativoSku = saldoBandeira.StkSaldo_Rep1.InativoSku, 
				 IndicaSkuVenda = saldoBandeira.StkSaldo_Rep1.IndicaSkuVenda, 
				 QtdeEstoque = saldoBandeira.StkSaldo_Rep1.QtdeEstoque 
			});

            // Paging or sorting added by the caller becomes part of the same query before it runs.
            return dm;        
		        }
        #endregion
    }
}
