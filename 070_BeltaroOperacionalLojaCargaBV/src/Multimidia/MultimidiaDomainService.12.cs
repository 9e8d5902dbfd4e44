/*
 * Serves read-only, filtered views of articles and SKU products from the database context, either
 * as one page of rows or as a total count. Each method turns serialized search criteria into an
 * Entity SQL predicate and its parameters, adjusts excluded filters and maps fields to filter
 * keys. It then projects only active rows into the light PrdArtigo or PrdSkuProduto shapes. The
 * paged methods can also take a JSON filter expression, and the counting methods take only the
 * serialized criteria. For SKUs, a separate business filter narrows rows after the query text, in
 * both the page and the count.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq.Expressions;
using Beltaro.Data;
using Beltaro.Tools;
using User = System.Security.Principal.IPrincipal;
using Beltaro.Operacional.Loja.Carga.BV;
using Beltaro.Operacional.Loja.Carga.BV.Multimidia;

namespace Beltaro.Operacional.Loja.Carga.BV.Multimidia
{
    public partial class MultimidiaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Returns one page of active articles ordered by ID_ARTIGO. A null or empty
        /// serializedEntitySearch means no criteria beyond the active-row rule. The query is
        /// deferred, so nothing runs until the caller enumerates it.
        /// </summary>
        [Ignore]
        public IQueryable<PrdArtigo> GetPagedPrdArtigo(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            #region GetPagedPrdArtigo
            List<EntitySearch> entitySearchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryParameters = string.Empty;
            List<ObjectParameter> objectParameterList = new List<ObjectParameter>();
            // The service's excluded filters are applied to the criteria before the list is turned
            // into query text.
            EntitySearch.AdjustExcludedFilters(entitySearchs, this.GetExcludedFilters());
            entitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(PrdArtigo), true); ;
            // Fills queryParameters with the predicate text and adds the matching ObjectParameter
            // values to objectParameterList. Text and parameters must stay paired, which is why
            // the JSON step below adds to the same list.
            DbContextExtensions.GetEntityQueryExpression(entitySearchs, ref queryParameters, objectParameterList);
            IQueryable<PrdArtigo> __q00;
            #region JSONPARAMETERS
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string filterText = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)this.GetEDM(), jEntitySearch, objectParameterList);
                // The JSON condition is joined with " And " only when text already exists, so a
                // lone JSON filter gets no leading conjunction. For example, "A" plus "B" becomes
                // "A And B".
                if (!filterText.IsNullOrEmpty()) queryParameters += (queryParameters.IsNullOrEmpty() ? "" : " And ") + filterText;
            }
            // With no criteria at all the predicate becomes "true", so the string-based Where
            // still gets a valid condition and matches every row.
            if (queryParameters.IsNullOrEmpty()) queryParameters = "true";
            #endregion

            // Ordering by ID_ARTIGO comes before Skip because LINQ to Entities needs a sorted
            // sequence to skip rows, and a stable order keeps pages from overlapping. With skip 20
            // and take 10, the caller gets the 21st to 30th active article.
            __q00 = (from entity0 in this.DbContext.PRD_ARTIGO.Where(queryParameters, objectParameterList.ToArray()).OrderBy(ent => ent.ID_ARTIGO)
                     where entity0.INATIVO == false
                       select new PrdArtigo 
			            {
                            IdArtigo = entity0.ID_ARTIGO,
                            Inativo = entity0.INATIVO
                            }).Skip(skip).Take(take);

            return __q00;
            #endregion
        }

        /// <summary>
        /// Counts the active articles that match the serialized criteria, so callers can size the
        /// pages of GetPagedPrdArtigo. It takes no JSON expression, so only the serialized criteria
        /// and the active-row rule narrow the count.
        /// </summary>
        [Ignore]
        public int GetPrdArtigoCounting(string serializedEntitySearch)
        {
            #region GetPrdArtigoCounting
            List<EntitySearch> entitySearchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryParameters = string.Empty;
            List<ObjectParameter> objectParameterList = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearchs, this.GetExcludedFilters());
            entitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(PrdArtigo), true); ;
            DbContextExtensions.GetEntityQueryExpression(entitySearchs, ref queryParameters, objectParameterList);
            #region JSONPARAMETERS
            if (queryParameters.IsNullOrEmpty()) queryParameters = "true";
            #endregion

            // The count runs on the projected query. No ordering is needed, since only the number
            // of rows is read.
            return (from entity in this.DbContext.PRD_ARTIGO.Where(queryParameters, objectParameterList.ToArray())
                    where entity.INATIVO == false
                    select new PrdArtigo 
			        {
                        IdArtigo = entity.ID_ARTIGO,
                        Inativo = entity.INATIVO
                        }).Count();
            #endregion
        }

        /// <summary>
        /// Returns one page of active SKUs whose article is also active, ordered by ID_SKU, after
        /// the business filter has narrowed them.
        /// </summary>
        [Ignore]
        public IQueryable<PrdSkuProduto> GetPagedPrdSkuProduto(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            #region GetPagedPrdSkuProduto
            List<EntitySearch> entitySearchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryParameters = string.Empty;
            List<ObjectParameter> objectParameterList = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearchs, this.GetExcludedFilters());
            List<EntitySearch> replacedEntitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(PrdSkuProduto), true); ;
            DbContextExtensions.GetEntityQueryExpression(replacedEntitySearchs, ref queryParameters, objectParameterList);
            IQueryable<PrdSkuProduto> __q00;
            #region JSONPARAMETERS
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string filterText = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)this.GetEDM(), jEntitySearch, objectParameterList);
                if (!filterText.IsNullOrEmpty()) queryParameters += (queryParameters.IsNullOrEmpty() ? "" : " And ") + filterText;
            }
            // As in the article query, an empty predicate becomes "true" so the string-based Where
            // matches every row.
            if (queryParameters.IsNullOrEmpty()) queryParameters = "true";
            #endregion

            // Each SKU row is paired with its PRD_ARTIGO so both inactive flags can be tested, and
            // the article id projected, in one query.
            __q00 = (from entity0 in this.DbContext.PRD_SKU_PRODUTO.Where(queryParameters, objectParameterList.ToArray()).Select(ent => new { @entity0 = ent, @PRD_ARTIGO = ent.PRD_ARTIGO })
                     where entity0.entity0.INATIVO == false && entity0.PRD_ARTIGO.INATIVO == false
                     orderby entity0.entity0.ID_SKU ascending
                       select new PrdSkuProduto 
			            {
                            IdArtigo = entity0.PRD_ARTIGO.ID_ARTIGO,
                            IdPrdVarianteValorHorizontal = entity0.entity0.ID_PRD_VARIANTE_VALOR_HORIZONTAL,
                            IdSku = entity0.entity0.ID_SKU,
                            Inativo = entity0.entity0.INATIVO,
                            InativoArtigo = entity0.PRD_ARTIGO.INATIVO,
                            IdPrdVarianteValor01 = entity0.entity0.ID_PRD_VARIANTE_VALOR_01,
                            IdPrdVarianteValor02 = entity0.entity0.ID_PRD_VARIANTE_VALOR_02,
                            IdPrdVarianteValor03 = entity0.entity0.ID_PRD_VARIANTE_VALOR_03,
                            IdPrdVarianteValor04 = entity0.entity0.ID_PRD_VARIANTE_VALOR_04
                            });

            #region SETBUSINESSFILTER
            // This receives the criteria before field-to-key replacement, which is why line 89
            // keeps the replaced list in a separate variable. It is applied before paging.
            this.SetPrdSkuProdutoBusinessFilter(ref __q00, entitySearchs);
            #endregion

            // Paging comes last, so the business filter narrows the rows before they are counted
            // off into pages.
            return __q00.Skip(skip).Take(take);
            #endregion
        }

        /// <summary>
        /// Counts the active SKUs with active articles that remain after the criteria and the
        /// business filter, so callers can size the pages of GetPagedPrdSkuProduto. Like the
        /// article count, it reads no JSON expression.
        /// </summary>
        [Ignore]
        public int GetPrdSkuProdutoCounting(string serializedEntitySearch)
        {
            #region GetPrdSkuProdutoCounting
            List<EntitySearch> entitySearchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryParameters = string.Empty;
            List<ObjectParameter> objectParameterList = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearchs, this.GetExcludedFilters());
            // The replaced list feeds only the query text, and the original list is kept for the
            // business filter below.
            List<EntitySearch> replacedEntitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(PrdSkuProduto), true); ;
            DbContextExtensions.GetEntityQueryExpression(replacedEntitySearchs, ref queryParameters, objectParameterList);
            #region JSONPARAMETERS
            if (queryParameters.IsNullOrEmpty()) queryParameters = "true";
            #endregion

            // The same activity rules and business filter as the paged query apply, so the count
            // covers the rows that paging walks through.
            IQueryable<PrdSkuProduto> __q00 = (from entity in this.DbContext.PRD_SKU_PRODUTO.Where(queryParameters, objectParameterList.ToArray()).Select(ent => new { @entity = ent, @PRD_ARTIGO = ent.PRD_ARTIGO })
                    where entity.entity.INATIVO == false && entity.PRD_ARTIGO.INATIVO == false
                    select new PrdSkuProduto 
			        {
                        IdArtigo = entity.PRD_ARTIGO.ID_ARTIGO,
                        IdPrdVarianteValorHorizontal = entity.entity.ID_PRD_VARIANTE_VALOR_HORIZONTAL,
                        IdSku = entity.entity.ID_SKU,
                        Inativo = entity.entity.INATIVO,
                        InativoArtigo = entity.PRD_ARTIGO.INATIVO,
                        IdPrdVarianteValor01 = entity.entity.ID_PRD_VARIANTE_VALOR_01,
                        IdPrdVarianteValor02 = entity.entity.ID_PRD_VARIANTE_VALOR_02,
                        IdPrdVarianteValor03 = entity.entity.ID_PRD_VARIANTE_VALOR_03,
                        IdPrdVarianteValor04 = entity.entity.ID_PRD_VARIANTE_VALOR_04
                        });
            // Passing the criteria before replacement matches what the paged query hands to the
            // same filter, so both see the same rules.
            this.SetPrdSkuProdutoBusinessFilter(ref __q00, entitySearchs);
            return __q00.Count();
            #endregion
        }
    }
}
