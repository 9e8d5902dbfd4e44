/*
 * Builds two deferred queries for the article domain service from a serialized list of
 * EntitySearch filters. One splits the filters by source and inner-joins three per-article queries
 * into flat CatArtigo rows; the other turns the filters into a parameterized text predicate over
 * PRD_ARTIGO_ATRIBUTO and reads article fields through the PRD_ARTIGO navigation. Both return
 * IQueryable, so nothing reaches the database until the caller enumerates the result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Artigo
{
    public partial class ArtigoDomainService
    {
        #region "Pesquisar"
        /// <summary>
        /// Ignore keeps this method out of the operations the RIA domain service exposes to
        /// clients; it is meant to be called from server code.
        /// </summary>
        [Ignore]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Artigo.CatArtigo> GetCatArtigoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            var entityFilters = String.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // FilterExpressionFields takes from the one serialized search only the filters that
            // belong to PrdArtigo (index 0), mapped through the listed "field#field" pairs, so
            // each source query gets its own filter set.
            var artigoEntitySearch = global::Beltaro.Tools.EntitySearch.FilterExpressionFields(serializedEntitySearch, "CatArtigo", "PrdArtigo", 0, new [] { "CodArtigo#CodArtigo", "CtrlEstoque#CtrlEstoque", "DescArtigo#DescArtigo", "IdArtigo#IdArtigo", "IdClasseVariante#IdClasseVariante", "IdGpecon#IdGpecon", "IdGrade#IdGrade", "IdStatus#IdStatus", "IdUnidadeMedida#IdUnidadeMedida", "Inativo#Inativo", "LxIndicadorMercadoria#LxIndicadorMercadoria", "NumeroDecimais#NumeroDecimais", "RefMarcaFabricante#RefMarcaFabricante" });
            // A second service instance shares this one's EDM, headers and IsSecure flag, so the
            // three source queries run against the same model and security setting.
            ArtigoDomainService lArtigoDomainService = new ArtigoDomainService(this.GetEDM(), this.Headers) { IsSecure = this.IsSecure };

            var query1 = lArtigoDomainService.GetPrdArtigoByEntitySearchNoAssociations(artigoEntitySearch);
            var query2 = lArtigoDomainService.GetPrdArtigoBandeiraByEntitySearchNoAssociations(global::Beltaro.Tools.EntitySearch.FilterExpressionFields(serializedEntitySearch, "CatArtigo", "PrdArtigoBandeira", 1, new [] { "IdBandeiraRede#IdBandeiraRede" }));

            // This is an inner join on IdArtigo, so an article with no PrdArtigoBandeira row drops
            // out of the result.
            var resumidoPubls_Rep1 = query1.Join(query2, PrdArtigo_Rep1 => PrdArtigo_Rep1.IdArtigo, PrdArtigoBandeira_Rep1 => PrdArtigoBandeira_Rep1.IdArtigo, (PrdArtigo_Rep1, PrdArtigoBandeira_Rep1) => new  {
                    PrdArtigo_Rep1 = PrdArtigo_Rep1,PrdArtigoBandeira_Rep1 = PrdArtigoBandeira_Rep1
            });

            var query3 = lArtigoDomainService.GetPrdArtigoCanalVendaByEntitySearchNoAssociations(global::Beltaro.Tools.EntitySearch.FilterExpressionFields(serializedEntitySearch, "CatArtigo", "PrdArtigoCanalVenda", 2, new [] { "IdLjvCanalVenda#IdLjvCanalVenda" }));

            // The second inner join adds the sales channel, giving one row per article, bandeira
            // and channel combination: an article with 2 bandeiras and 3 channels yields 6
            // CatArtigo rows.
            var resumido = resumidoPubls_Rep1.Join(query3, h__TransparentIdentifier0 => h__TransparentIdentifier0.PrdArtigo_Rep1.IdArtigo, PrdArtigoCanalVenda_Rep1 => PrdArtigoCanalVenda_Rep1.IdArtigo, (h__TransparentIdentifier0, PrdArtigoCanalVenda_Rep1) => new CatArtigo
            {
                CodArtigo = h__TransparentIdentifier0.PrdArtigo_Rep1.CodArtigo, CtrlEstoque = h__TransparentIdentifier0.PrdArtigo_Rep1.CtrlEstoque, DescArtigo = h__TransparentIdentifier0.PrdArtigo_Rep1.DescArtigo, IdArtigo = h__TransparentIdentifier0.PrdArtigo_Rep1.IdArtigo, IdBandeiraRede = h__TransparentIdentifier0.PrdArtigoBandeira_Rep1.IdBandeiraRede, IdClasseVariante = h__TransparentIdentifier0.PrdArtigo_Rep1.IdClasseVariante, IdGpecon = h__TransparentIdentifier0.PrdArtigo_Rep1.IdGpecon, IdGrade = h__TransparentIdentifier0.PrdArtigo_Rep1.IdGrade, IdLjvCanalVenda = PrdArtigoCanalVenda_Rep1.IdLjvCanalVenda, IdStatus = h__TransparentIdentifier0.PrdArtigo_Rep1.IdStatus, IdUnidadeMedida = h__TransparentIdentifier0.PrdArtigo_Rep1.IdUnidadeMedida, Inativo = h__TransparentIdentifier0.PrdArtigo_Rep1.Inativo, LxIndicadorMercadoria = h__TransparentIdentifier0.PrdArtigo_Rep1.LxIndicadorMercadoria, NumeroDecimais = h__TransparentIdentifier0.PrdArtigo_Rep1.NumeroDecimais, RefMarcaFabricante = h__TransparentIdentifier0.PrdArtigo_Rep1.RefMarcaFabricante,
            });


            // The query is still deferred; filtering, joining and projection run together when the
            // caller enumerates it.
            return resumido;
        }
        #endregion "Pesquisar"

        #region "PrdArtigoAtributo"

        /// <summary>
        /// Ignore hides this method from client-visible operations. The filters become an Entity
        /// SQL-style predicate rather than LINQ expressions.
        /// </summary>
        [Ignore]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoAtributo> GetPrdArtigoAtributoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            List<EntitySearch> lstEntityFilters = String.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var filterQuery = string.Empty;
            var queryParams = new List<ObjectParameter>();
            // Filters listed by GetExcludedFilters are adjusted before any field mapping, so they
            // never reach the generated predicate.
            EntitySearch.AdjustExcludedFilters(lstEntityFilters, this.GetExcludedFilters());
            // Maps the client field names of PrdArtigoAtributo to their data-key columns so the
            // predicate can name real columns.
            List<EntitySearch> tempMain_lstFilters = EntitySearch.ReplaceFieldToFilterDataKey(lstEntityFilters, typeof(PrdArtigoAtributo), true);
            // Writes the predicate text into filterQuery with "it" as the row alias and adds its
            // values to queryParams rather than inlining them.
            DbContextExtensions.GetEntityQueryExpression(tempMain_lstFilters, ref filterQuery, queryParams, "", "it");
            // The optional JSON search is converted against the same parameter list and joined
            // with " And ", so both filters must hold.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string filterJ = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, queryParams);
                if (!filterJ.IsNullOrEmpty())
                    filterQuery = filterQuery + (filterQuery.IsNullOrEmpty() ? "" : " And ") + filterJ;
            }

            // With no filters at all, the literal "true" keeps the Where call valid and returns
            // every row.
            if (filterQuery.IsNullOrEmpty())
                filterQuery = "true";

            var artigoPRD_ARTIGO_ATRIBUTO = this.DbContext.PRD_ARTIGO_ATRIBUTO.Where(filterQuery, queryParams.ToArray());
            // The PRD_ARTIGO navigation brings the parent article's id, status, inactive flag and
            // GPECON filter into the same projection.
            var resumidoLocal_Rep1 = artigoPRD_ARTIGO_ATRIBUTO.Select(entity0 => new  {
                        entity0 = entity0,entity0Al1 = entity0.PRD_ARTIGO
            });
            var resumido = resumidoLocal_Rep1.Select(h__TransparentIdentifier0 => new Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoAtributo
            {
                IdArtigo = (System.Int32)(h__TransparentIdentifier0.entity0Al1.ID_ARTIGO),IdArtigoAtributo = (System.Int32)(h__TransparentIdentifier0.entity0.ID_ARTIGO_ATRIBUTO),IdAtributo = (System.Nullable<System.Int32>)(h__TransparentIdentifier0.entity0.ID_ATRIBUTO),IdAtributoDefinicao = (System.Int32)(h__TransparentIdentifier0.entity0.ID_ATRIBUTO_DEFINICAO),IdGpecon = (System.Nullable<System.Int32>)(h__TransparentIdentifier0.entity0Al1.ID_GPECON_FILTRO),IdStatus = (System.Int16)(h__TransparentIdentifier0.entity0Al1.ID_STATUS),Inativo = (System.Boolean)(h__TransparentIdentifier0.entity0Al1.INATIVO),ValorInformado = h__TransparentIdentifier0.entity0.VALOR_INFORMADO
            });

            // The business filter gets the original deserialized filter list and may replace the
            // query through ref before it is returned.
            this.SetPrdArtigoAtributoBusinessFilter(ref resumido, lstEntityFilters);

            return resumido;
        }
        #endregion
    }
}
