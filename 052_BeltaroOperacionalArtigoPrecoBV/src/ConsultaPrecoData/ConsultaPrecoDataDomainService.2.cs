/*
 * Builds filtered lookup queries over price tables, SKU markdown rows and SKU products, and
 * exposes two metadata helpers. Each three-argument lookup method starts from a deserialized
 * EntitySearch, or a new one for its EDM entity. It can add one property/value condition, then
 * turns the search into a string predicate plus ObjectParameters through
 * DbContextExtensions.GetEntityQueryExpression. It applies that predicate to the matching
 * DbContext set and projects rows into a lookup type. The GetAll and ByEntitySearch wrappers pass
 * empty strings for the parts they omit. Two methods collapse the result to distinct values of one
 * column when that column is the requested property.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Beltaro.Business.Common;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.Data;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Entity.Core.Objects;
using Beltaro.Operacional.BM;

namespace Beltaro.Operacional.ArtigoPreco.BV.ConsultaPrecoData
{
    public partial class ConsultaPrecoDataDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Returns price-table lookup rows filtered by an optional serialized search and an
        /// optional single property/value pair, still as an unexecuted IQueryable.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpPrdTabelaPreco> GetLookUpPrdTabelaPreco(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // With no serialized search, a new search named for PRD_TABELA_PRECO is used. A
            // deserialized search keeps whatever EdmEntityName it carries.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "PRD_TABELA_PRECO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);

            // EntityName is always overwritten with the lookup type name, even on a deserialized
            // search.
            entitySearch.EntityName = "LookUpPrdTabelaPreco";
            // The value is deserialized only when both propertyName and serializedPropertyValue
            // are non-empty. Otherwise it stays null and no extra condition is added.
            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                // The && joiner is added only when earlier expressions exist, so a fresh search
                // does not begin with a dangling condition.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Only a string containing % selects Like. For example, "01%" gives Like while
                // "01" or the number 1 gives ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            // GetEntityQueryExpression fills whereBase through ref and adds its parameters to
            // parameterBaseList. Both stay empty when the search has no expressions.
            string whereBase = string.Empty;
            List<ObjectParameter> parameterBaseList = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchList = new List<EntitySearch> {entitySearch};
                // Field names are mapped against LookUpPrdTabelaPreco before the predicate is
                // built. This lets the search refer to lookup property names.
                List<EntitySearch> entitySearchListWithReplacedFields = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpPrdTabelaPreco), true);
                // "it" is the row alias the generated predicate uses. It must match the alias the
                // string-based Where below evaluates against.
                DbContextExtensions.GetEntityQueryExpression(entitySearchListWithReplacedFields, ref whereBase, parameterBaseList, "", "it", 0);
            }
            // A literal "true" predicate lets the Where call run unfiltered when no conditions
            // were produced.
            if (whereBase.IsNullOrEmpty()) whereBase = "true";

            var prdTabelaPrecoQuryable = DbContext.PRD_TABELA_PRECO.Where(whereBase, parameterBaseList.ToArray());

            // Each price-table row is paired with its TBC_BANDEIRA_REDE navigation so the
            // projection below can read from it.
            var query = from entity in prdTabelaPrecoQuryable
                        select new { entity, entityAl1 = entity.TBC_BANDEIRA_REDE };

            var query2 = from entity in query
                         select new LookUpPrdTabelaPreco()
                         {
                             IdTabPreco = entity.entity.ID_TAB_PRECO,
                             CodTabelaPreco = (string)entity.entity.COD_TABELA_PRECO,
                             DescTabelaPreco = (string)entity.entity.DESC_TABELA_PRECO,
                             LxTipoPreco = entity.entity.LX_TIPO_PRECO,
                             IdBandeiraRede = (int?)entity.entityAl1.ID_BANDEIRA_REDE
                         };

            // For an IdBandeiraRede lookup, the other columns are fixed to constants so that
            // Distinct groups only by IdBandeiraRede. For example, three tables sharing
            // IdBandeiraRede 5 come back as one row.
            if (propertyName.InList("IdBandeiraRede"))
            {
                query2 = query2.Select(r => new LookUpPrdTabelaPreco() { IdTabPreco = 0, CodTabelaPreco = "", DescTabelaPreco = "", LxTipoPreco = 0, IdBandeiraRede = r.IdBandeiraRede }).Distinct();
            }
            return query2;
        }

        /// <summary>
        /// Passes three empty strings, so the search starts fresh, no condition is added and all
        /// rows are returned.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpPrdSkuRemarcacao> GetAllLookUpPrdSkuRemarcacao()
        {
            return this.GetLookUpPrdSkuRemarcacao(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Passes an empty value, so only the serialized search filters rows. propertyName still
        /// decides whether the distinct step applies.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpPrdSkuRemarcacao> GetLookUpPrdSkuRemarcacaoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpPrdSkuRemarcacao(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpPrdSkuRemarcacao> GetLookUpPrdSkuRemarcacao(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Same search-building steps as the price-table lookup, but a fresh search is named
            // for PRD_SKU_REMARCACAO.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "PRD_SKU_REMARCACAO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);

            entitySearch.EntityName = "LookUpPrdSkuRemarcacao";
            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string whereBase = string.Empty;
            List<ObjectParameter> parameterBaseList = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchList = new List<EntitySearch> {entitySearch};
                // Field mapping uses LookUpPrdSkuRemarcacao, so search fields are resolved against
                // that lookup type.
                List<EntitySearch> entitySearchListWithReplacedFields = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpPrdSkuRemarcacao), true);
                DbContextExtensions.GetEntityQueryExpression(entitySearchListWithReplacedFields, ref whereBase, parameterBaseList, "", "it", 0);
            }
            if (whereBase.IsNullOrEmpty()) whereBase = "true";

            var prdSkuRemarcacaoQuryable = DbContext.PRD_SKU_REMARCACAO.Where(whereBase, parameterBaseList.ToArray());

            // Each SKU markdown row is paired with its PRD_REMARCACAO navigation, which is the
            // only source read by the projection.
            var query = from entity in prdSkuRemarcacaoQuryable
                        select new { entity, entityAl1 = entity.PRD_REMARCACAO };

            var query2 = from entity in query
                         select new LookUpPrdSkuRemarcacao()
                         {
                             // Only LxTipoRemarcacao is projected, so rows from the same markdown
                             // repeat the same value unless the distinct step below runs.
                             LxTipoRemarcacao = entity.entityAl1.LX_TIPO_REMARCACAO
                         };

            // For an LxTipoRemarcacao lookup, the result is reduced to one row per markdown type.
            if (propertyName.InList("LxTipoRemarcacao"))
            {
                query2 = query2.Select(r => new LookUpPrdSkuRemarcacao() { LxTipoRemarcacao = r.LxTipoRemarcacao }).Distinct();
            }
            return query2;
        }

        /// <summary>
        /// Unfiltered wrapper over GetLookUpPrdSkuProduto.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpPrdSkuProduto> GetAllLookUpPrdSkuProduto()
        {
            return this.GetLookUpPrdSkuProduto(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Filters by the serialized search only, with no single-value condition.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProdutoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpPrdSkuProduto(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProduto(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Fresh searches are named for PRD_SKU_PRODUTO, and the same condition rules as above
            // apply.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "PRD_SKU_PRODUTO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);

            entitySearch.EntityName = "LookUpPrdSkuProduto";
            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string whereBase = string.Empty;
            List<ObjectParameter> parameterBaseList = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchList = new List<EntitySearch> {entitySearch};
                List<EntitySearch> entitySearchListWithReplacedFields = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpPrdSkuProduto), true);
                DbContextExtensions.GetEntityQueryExpression(entitySearchListWithReplacedFields, ref whereBase, parameterBaseList, "", "it", 0);
            }
            if (whereBase.IsNullOrEmpty()) whereBase = "true";

            // Projects straight from the filtered product set without a navigation join. This
            // method has no distinct step, so propertyName only affects filtering.
            var query = from entity in DbContext.PRD_SKU_PRODUTO.Where(whereBase, parameterBaseList.ToArray())
                        select new LookUpPrdSkuProduto()
                        {
                            CodSku = (string)entity.COD_SKU,
                            DescSku = (string)entity.DESC_SKU,
                            IdSku = entity.ID_SKU
                        };
            return query;
        }

        /// <summary>
        /// Unfiltered wrapper over GetLookUpSkuMenorS.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpSkuMenorS> GetAllLookUpSkuMenorS()
        {
            return this.GetLookUpSkuMenorS(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Filters by the serialized search only, with no single-value condition.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpSkuMenorS> GetLookUpSkuMenorSByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpSkuMenorS(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpSkuMenorS> GetLookUpSkuMenorS(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Reads the same PRD_SKU_PRODUTO set as GetLookUpPrdSkuProduto. The lookup type and
            // EntityName differ, so field mapping resolves against LookUpSkuMenorS.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "PRD_SKU_PRODUTO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);

            entitySearch.EntityName = "LookUpSkuMenorS";
            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string whereBase = string.Empty;
            List<ObjectParameter> parameterBaseList = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchList = new List<EntitySearch> {entitySearch};
                List<EntitySearch> entitySearchListWithReplacedFields = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpSkuMenorS), true);
                DbContextExtensions.GetEntityQueryExpression(entitySearchListWithReplacedFields, ref whereBase, parameterBaseList, "", "it", 0);
            }
            if (whereBase.IsNullOrEmpty()) whereBase = "true";

            // Exposes COD_SKU, DESC_SKU and ID_SKU under the CodSkuMenor, DescSkuMenor and
            // IdSkuMenor property names. There is no distinct step here.
            var query = from entity in DbContext.PRD_SKU_PRODUTO.Where(whereBase, parameterBaseList.ToArray())
                        select new LookUpSkuMenorS()
                        {
                            CodSkuMenor = (string)entity.COD_SKU,
                            DescSkuMenor = (string)entity.DESC_SKU,
                            IdSkuMenor = entity.ID_SKU
                        };
            return query;
        }

        /// <summary>
        /// Returns property metadata for the named entity under the given parent path.
        /// </summary>
        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Passes the EDM from GetEDM cast to System.Data.Entity.DbContext. The cast throws if
            // GetEDM returns another type.
            return EntityFilterHelper.GetBmEntityProperties((System.Data.Entity.DbContext)this.GetEDM(), entityName, parentDataPath);
        }

        /// <summary>
        /// Returns the entity's reference metadata as a serialized string.
        /// </summary>
        [Ignore]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // Serializes the list from GetMetaDataObject, passing forceAll through and false as
            // the third argument.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(this.GetMetaDataObject(entityName, forceAll, false));
        }
    }
}
