/*
 * Builds a queryable flat view that joins SKU packaging rows with article bandeira rows and
 * article sales-channel rows, matching them on IdArtigo. One serialized search is split per
 * source, so each joined query gets only the fields it owns. The nested domain services share this
 * instance's EDM, headers and IsSecure flag, so every sub-query runs under the same context.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Dynamic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Server;

using System.ServiceModel.DomainServices.Hosting;
using System.Data.SqlClient;
using System.Linq.Expressions;
using Beltaro.Tools;
using Beltaro.Operacional.Loja.Carga.BV.Sku;
using Beltaro.Operacional.Loja.Carga.BV.Artigo;

namespace Beltaro.Operacional.Loja.Carga.BV.Sku
{
    #region DomainService SkuDomainService 

    public partial class SkuDomainService
          : DomainService, Beltaro.Data.IDataServiceContext
    {
        #region Consultas no flat table sem associacao

        /// <summary>
        /// The Ignore attribute keeps this method from being exposed as a domain operation. The
        /// result is an IQueryable, so callers can still compose further filters before it runs.
        /// </summary>
        [Ignore()]
        public IQueryable<CatSkuEmbalagem> GetCatSkuEmbalagemByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            List<Beltaro.Tools.EntitySearch> lSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            // Starts from the full serialized search and is then narrowed to the SKU packaging
            // source.
            string sPrdSkuEmbalagemCustomFilter = serializedEntitySearch;
            // Each "A#B" pair names a CatSkuEmbalagem field handed to the PrdSkuEmbalagem query.
            // IdBandeiraRede and IdLjvCanalVenda are left out here and passed to the joined
            // queries instead.
            sPrdSkuEmbalagemCustomFilter = Beltaro.Tools.EntitySearch.FilterExpressionFields(sPrdSkuEmbalagemCustomFilter, "CatSkuEmbalagem", "PrdSkuEmbalagem", 0, new string[]{"DescSku#DescSku", "IdArtigo#IdArtigo", "IdClassifFiscal#IdClassifFiscal", "IdFinalidade#IdFinalidade", "IdGpecon#IdGpecon", "IdSku#IdSku", "IdSkuUnidadeMenor#IdSkuUnidadeMenor", "IdStatus#IdStatus", "InativoArtigo#InativoArtigo", "InativoSku#InativoSku", "IndicaSkuVenda#IndicaSkuVenda", "Qtde#Qtde"});
            // Built with the same EDM, headers and IsSecure value as this service, so the
            // sub-query matches the caller's context and security setting.
            SkuDomainService oPrdSkuEmbalagemDS = new SkuDomainService(this.GetEDM(), this.Headers) { IsSecure = this.IsSecure };
            Beltaro.Operacional.Loja.Carga.BV.Artigo.ArtigoDomainService oPrdArtigoBandeiraDS = new Beltaro.Operacional.Loja.Carga.BV.Artigo.ArtigoDomainService(this.GetEDM(), this.Headers) { IsSecure = this.IsSecure };

            // These are inner joins, so a SKU with no bandeira row or no sales-channel row for its
            // article is dropped. A SKU whose article has 2 bandeiras and 3 channels yields 2 × 3
            // = 6 rows.
            return
                from PrdSkuEmbalagem_Rep1 in oPrdSkuEmbalagemDS.GetPrdSkuEmbalagemByEntitySearchNoAssociations(sPrdSkuEmbalagemCustomFilter, "")
                join PrdArtigoBandeira_Rep2 in oPrdArtigoBandeiraDS.GetPrdArtigoBandeiraByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.FilterExpressionFields(serializedEntitySearch, "CatSkuEmbalagem", "PrdArtigoBandeira", 1, new string[]{"IdBandeiraRede#IdBandeiraRede"}), "") on PrdSkuEmbalagem_Rep1.IdArtigo equals PrdArtigoBandeira_Rep2.IdArtigo
                join PrdArtigoCanalVenda_Rep2 in oPrdArtigoBandeiraDS.GetPrdArtigoCanalVendaByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.FilterExpressionFields(serializedEntitySearch, "CatSkuEmbalagem", "PrdArtigoCanalVenda", 2, new string[]{"IdLjvCanalVenda#IdLjvCanalVenda"}), "") on PrdSkuEmbalagem_Rep1.IdArtigo equals PrdArtigoCanalVenda_Rep2.IdArtigo
                select new CatSkuEmbalagem {
                    // Every field comes from the SKU packaging row except IdBandeiraRede and
                    // IdLjvCanalVenda, which come from the joined rows.
                    DescSku = PrdSkuEmbalagem_Rep1.DescSku, 
                    IdArtigo = PrdSkuEmbalagem_Rep1.IdArtigo, 
                    IdBandeiraRede = PrdArtigoBandeira_Rep2.IdBandeiraRede, 
                    IdClassifFiscal = PrdSkuEmbalagem_Rep1.IdClassifFiscal, 
                    IdFinalidade = PrdSkuEmbalagem_Rep1.IdFinalidade, 
                    IdGpecon = PrdSkuEmbalagem_Rep1.IdGpecon, 
                    IdLjvCanalVenda = PrdArtigoCanalVenda_Rep2.IdLjvCanalVenda, 
                    IdSku = PrdSkuEmbalagem_Rep1.IdSku, 
                    IdSkuUnidadeMenor = PrdSkuEmbalagem_Rep1.IdSkuUnidadeMenor, 
                    IdStatus = PrdSkuEmbalagem_Rep1.IdStatus, 
                    InativoArtigo = PrdSkuEmbalagem_Rep1.InativoArtigo, 
                    InativoSku = PrdSkuEmbalagem_Rep1.InativoSku, 
                    IndicaSkuVenda = PrdSkuEmbalagem_Rep1.IndicaSkuVenda, 
                    Qtde = PrdSkuEmbalagem_Rep1.Qtde
                };
        }

        #endregion
}

    #endregion
}
