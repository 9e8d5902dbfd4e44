/*
 * Serves paged and counted queries over article rows and article-application rows. Each method
 * turns a serialized list of search criteria into a text predicate with parameters. The paged
 * methods may also add translated expression text. The rows are projected into PrdArtigo or
 * PrdArtigoAplicacao, passed by ref through a business-filter method, and then either paged or
 * counted. Each paged method has a counting partner that builds the same criteria predicate, so a
 * client can show a page beside a total.
 */
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;

namespace Beltaro.Operacional.Loja.Carga.BV.Artigo
{
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewArtigoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class ArtigoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Returns one sorted page of articles. It combines the serialized criteria with optional
        /// expression text and the business filter, and pages the filtered rows.
        /// </summary>
        [Ignore()]
        public IQueryable<PrdArtigo> GetPagedPrdArtigo(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // A null or empty string gives an empty criteria list, so the predicate stays empty
            // and later falls back to "true".
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var entityCollectionExpression = string.Empty;
            var queryParameters = new List<ObjectParameter>();

            // The result is not assigned, so any effect of the excluded filters reaches later
            // steps only through the entitySearch list object itself.
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

            // This maps criteria fields to data keys of PrdArtigo in a separate list that is used
            // only to build the predicate; the business filter still receives entitySearch.
            var processedEntitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(PrdArtigo));

            // This call fills the predicate text through ref and appends its ObjectParameters to
            // queryParameters, which the Where call below consumes.
            DbContextExtensions.GetEntityQueryExpression(processedEntitySearch, ref entityCollectionExpression, queryParameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The expression text is translated against the model from GetEDM and may add
                // parameters to the same list, so both parts share one parameter array.
                var filterString = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);
                // If the criteria yield A and the expression yields B, the predicate becomes "A
                // And B"; if the criteria yield nothing, it is just B.
                if (!filterString.IsNullOrEmpty())
                    entityCollectionExpression += (entityCollectionExpression.IsNullOrEmpty() ? string.Empty : " And ") + filterString;
            }

            // The string-based Where needs predicate text, and "true" lets every row through when
            // there are no criteria.
            if (entityCollectionExpression.IsNullOrEmpty())
                entityCollectionExpression = "true";


            // The inner projection keeps each row together with its PRD_CLASSE_VARIANTE_NIVEL1
            // navigation, so the outer select can read INDICA_ITEM_FISCAL_VARIANTE from it.
            var query = from entity0 in 
(from entity in DbContext.PRD_ARTIGO
     .Where(entityCollectionExpression, queryParameters.ToArray()) select new 
{
    entity,
    entity.PRD_CLASSE_VARIANTE_NIVEL1
}
)
orderby entity0.entity.ID_ARTIGO
select new PrdArtigo
{
    // The cast to a nullable bool on IndicaItemFiscalVariante lets a row without a related variant
    // class yield null instead of failing materialization.
    CodArtigo = entity0.entity.COD_ARTIGO, 
    CtrlEstoque = entity0.entity.CTRL_ESTOQUE, 
    DescArtigo = entity0.entity.DESC_ARTIGO, 
    IdArtigo = entity0.entity.ID_ARTIGO, 
    IdClasse = entity0.entity.ID_CLASSE, 
    IdClasseVariante = entity0.entity.ID_CLASSE_VARIANTE, 
    IdGpecon = entity0.entity.ID_GPECON_FILTRO, 
    IdGrade = entity0.entity.ID_GRADE, 
    IdStatus = entity0.entity.ID_STATUS, 
    IdUnidadeMedida = entity0.entity.ID_UNIDADE_MEDIDA, 
    Inativo = entity0.entity.INATIVO, 
    IndicaItemFiscalVariante = ((System.Nullable<bool>)entity0.PRD_CLASSE_VARIANTE_NIVEL1.INDICA_ITEM_FISCAL_VARIANTE), 
    LxIndicadorMercadoria = entity0.entity.LX_INDICADOR_MERCADORIA, 
    NumeroDecimais = entity0.entity.NUMERO_DECIMAIS, 
    RefMarcaFabricante = entity0.entity.REF_MARCA_FABRICANTE
}
;

            // Skip in LINQ to Entities works only on sorted input, so the orderby on ID_ARTIGO
            // must stay before paging. The business filter runs before paging, so each page is
            // taken from the filtered rows.
            SetPrdArtigoBusinessFilter(ref query, entitySearch);
            // For example, skip 40 and take 20 return the 41st to 60th filtered rows in ID_ARTIGO
            // order.
            query = query.Skip(skip).Take(take);

            // Nothing runs yet; the database query executes only when the caller enumerates the
            // result.
            return query;
        }

       /// <summary>
       /// This is the counting partner of GetPagedPrdArtigo and uses the same criteria steps mapped
       /// to PrdArtigo.
       /// </summary>
       [Ignore()]
        public int GetPrdArtigoCounting(string serializedEntitySearch)
        {
            // This count uses only the serialized criteria and the business filter; it takes no
            // expression text.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var entityCollectionExpression = string.Empty;
            var queryParameters = new List<ObjectParameter>();

            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

            var processedEntitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(PrdArtigo));

            DbContextExtensions.GetEntityQueryExpression(processedEntitySearch, ref entityCollectionExpression, queryParameters);

            if (entityCollectionExpression.IsNullOrEmpty())
                entityCollectionExpression = "true";

            // There is no ordering or paging here, because Count needs neither.
            var query = from entity in DbContext.PRD_ARTIGO
                .Where(entityCollectionExpression, queryParameters.ToArray())

            select new PrdArtigo
            {
                IdClasse = entity.ID_CLASSE, 
                IdClasseVariante = entity.ID_CLASSE_VARIANTE, 
                IdGpecon = entity.ID_GPECON_FILTRO, 
                IdGrade = entity.ID_GRADE, 
                IdStatus = entity.ID_STATUS, 
                IdUnidadeMedida = entity.ID_UNIDADE_MEDIDA
            };
            SetPrdArtigoBusinessFilter(ref query, entitySearch);
            // Unlike the paged methods, this executes against the database at once and returns a
            // number.
            return query.Count();
        }

        
        /// <summary>
        /// This follows the same steps as GetPagedPrdArtigo, applied to application rows keyed by
        /// ID_APLICACAO and ID_ARTIGO.
        /// </summary>
        [Ignore()]
        public IQueryable<PrdArtigoAplicacao> GetPagedPrdArtigoAplicacao(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var entityCollectionExpression = string.Empty;
            var queryParameters = new List<ObjectParameter>();

            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

            var processedEntitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(PrdArtigoAplicacao));

            DbContextExtensions.GetEntityQueryExpression(processedEntitySearch, ref entityCollectionExpression, queryParameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var filterString = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);
                if (!filterString.IsNullOrEmpty())
                    entityCollectionExpression += (entityCollectionExpression.IsNullOrEmpty() ? string.Empty : " And ") + filterString;
            }

            if (entityCollectionExpression.IsNullOrEmpty())
                entityCollectionExpression = "true";


            // Sorting on both key columns gives Skip a definite order; rows with equal
            // ID_APLICACAO are ordered by ID_ARTIGO.
            var query = from entity0 in DbContext.PRD_ARTIGO_APLICACAO.Where(entityCollectionExpression, queryParameters.ToArray())
orderby entity0.ID_APLICACAO, entity0.ID_ARTIGO
select new PrdArtigoAplicacao
{
    IdAplicacao = entity0.ID_APLICACAO, 
    IdArtigo = entity0.ID_ARTIGO
}
;

            SetPrdArtigoAplicacaoBusinessFilter(ref query, entitySearch);

            // With skip 0 and take 50, the first 50 filtered rows in key order form the page.
            query = query.Skip(skip).Take(take);

            // Distinct is applied to the page after the business filter and paging.
            return query.Distinct();
        }

        
        /// <summary>
        /// This counts application rows with the criteria mapped to PrdArtigoAplicacao; like the
        /// article count, it takes no expression text.
        /// </summary>
        [Ignore()]
        public int GetPrdArtigoAplicacaoCounting(string serializedEntitySearch)
        {
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var entityCollectionExpression = string.Empty;
            var queryParameters = new List<ObjectParameter>();

            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

            var processedEntitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(PrdArtigoAplicacao));

            DbContextExtensions.GetEntityQueryExpression(processedEntitySearch, ref entityCollectionExpression, queryParameters);

            if (entityCollectionExpression.IsNullOrEmpty())
                entityCollectionExpression = "true";

            var query = from entity in DbContext.PRD_ARTIGO_APLICACAO
                .Where(entityCollectionExpression, queryParameters.ToArray())

            select new PrdArtigoAplicacao
            {
                IdAplicacao = entity.ID_APLICACAO, 
                IdArtigo = entity.ID_ARTIGO
            };
            // The business filter receives the unmapped criteria list, as in the paged method, so
            // the page and the count are filtered alike.
            SetPrdArtigoAplicacaoBusinessFilter(ref query, entitySearch);
            return query.Count();
        }

        [Ignore()]
        public int GetCatArtigoCounting(string serializedEntitySearch)
        {
            return 1;
        }

    }
}
