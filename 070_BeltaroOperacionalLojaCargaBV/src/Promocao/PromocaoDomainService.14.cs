/*
 * Exposes filtered, queryable reads of promotion groups and promotion tags, each built from two
 * optional filter inputs. Every method takes a serialized list of EntitySearch criteria plus an
 * optional jEntitySearch expression. It merges both into one predicate string with a shared
 * ObjectParameter list, applies that to the matching DbContext set and projects the rows into
 * PrmPromocaoGrupo or PrmPromocaoTag objects. Each NoAssociations variant builds the same filter
 * and projection as its counterpart. Results come back as IQueryable, so callers can compose
 * further and nothing runs until enumeration.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.Promocao {
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Entity;
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Spatial;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Administrativo.BM;
    using Beltaro.Data;
    using Beltaro.Federado.BM;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;
    
    
    // Implements application logic using the BeltaroOperacional context.
    public partial class PromocaoDomainService : DomainService, IDataServiceContext {
        
        /// <summary>
        /// Returns promotion groups matching the criteria; with both inputs null or empty the
        /// predicate becomes "true" and every row of PRM_PROMOCAO_GRUPO is returned.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<PrmPromocaoGrupo> GetPrmPromocaoGrupoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") {
            // A null or empty serialized string yields an empty criteria list instead of a
            // deserialization call, so the method still runs and falls back to the unfiltered
            // predicate.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string resultExpression = string.Empty;
            List<ObjectParameter> lstExpressionParameters = new List<ObjectParameter>();
            // Runs before field mapping so the list handed to the mapper already reflects the
            // excluded filters returned by GetExcludedFilters.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            // Maps each criterion's field to its filter data key using PrmPromocaoGrupo, the same
            // type the results are projected into.
            List<EntitySearch> entitySearchMapped = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(PrmPromocaoGrupo), true);
            // Writes the structured predicate into resultExpression through the ref argument and
            // collects its values in lstExpressionParameters; "it" is the alias naming the row
            // being filtered.
            DbContextExtensions.GetEntityQueryExpression(entitySearchMapped, ref resultExpression, lstExpressionParameters, "", "it", 0);
            if ((!jEntitySearch.IsNullOrEmpty())) {
                // The translation receives the same parameter list, so parameters from both filter
                // sources can end up in the one array later passed to Where.
                string jExpressionExpression = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, lstExpressionParameters);
                if ((!jExpressionExpression.IsNullOrEmpty())) {
                    // The " And " separator is added only when the structured criteria already
                    // produced text: parts A and B give "A And B", while an empty first part
                    // leaves just "B".
                    resultExpression = (resultExpression
                                + (((resultExpression.IsNullOrEmpty() == true) 
                                    && true) ? "" : " And "));
                    resultExpression = (resultExpression + jExpressionExpression);
                }
            }
            // Replaces an empty predicate with the literal "true" so Where still receives a
            // condition and all rows match.
            if (resultExpression.IsNullOrEmpty()) {
                resultExpression = "true";
            }
            // The string overload of Where applies the built predicate, with the collected
            // parameters as an array, to the PRM_PROMOCAO_GRUPO set.
            IQueryable<Beltaro.Operacional.BM.PRM_PROMOCAO_GRUPO> query = this.DbContext.PRM_PROMOCAO_GRUPO.Where(resultExpression, lstExpressionParameters.ToArray());
            // Projects only the description and id columns, so callers receive PrmPromocaoGrupo
            // objects instead of PRM_PROMOCAO_GRUPO entities.
            IQueryable<PrmPromocaoGrupo> result = from entity0 in query
                                                  select new PrmPromocaoGrupo {
                                                      DescPromocaoGrupo = entity0.DESC_PROMOCAO_GRUPO,
                                                      IdPromocaoGrupo = entity0.ID_PROMOCAO_GRUPO
                                                  };
            return result;
        }
        
        /// <summary>
        /// Builds exactly the same filter and two-column projection as
        /// GetPrmPromocaoGrupoByEntitySearch; neither group projection reads a navigation property.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<PrmPromocaoGrupo> GetPrmPromocaoGrupoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string resultExpression = string.Empty;
            List<ObjectParameter> lstExpressionParameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            List<EntitySearch> entitySearchMapped = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(PrmPromocaoGrupo), true);
            DbContextExtensions.GetEntityQueryExpression(entitySearchMapped, ref resultExpression, lstExpressionParameters, "", "it", 0);
            // A jEntitySearch that translates to an empty string is ignored, leaving only the
            // structured criteria.
            if ((!jEntitySearch.IsNullOrEmpty())) {
                string jExpressionExpression = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, lstExpressionParameters);
                if ((!jExpressionExpression.IsNullOrEmpty())) {
                    resultExpression = (resultExpression
                                + (((resultExpression.IsNullOrEmpty() == true) 
                                    && true) ? "" : " And "));
                    resultExpression = (resultExpression + jExpressionExpression);
                }
            }
            // Same fallback as the other methods: no condition from either input means every group
            // row is returned.
            if (resultExpression.IsNullOrEmpty()) {
                resultExpression = "true";
            }
            IQueryable<Beltaro.Operacional.BM.PRM_PROMOCAO_GRUPO> query = this.DbContext.PRM_PROMOCAO_GRUPO.Where(resultExpression, lstExpressionParameters.ToArray());
            IQueryable<PrmPromocaoGrupo> result = from entity0 in query
                                                  select new PrmPromocaoGrupo {
                                                      DescPromocaoGrupo = entity0.DESC_PROMOCAO_GRUPO,
                                                      IdPromocaoGrupo = entity0.ID_PROMOCAO_GRUPO
                                                  };
            return result;
        }
        
        /// <summary>
        /// Returns promotion tags matching the criteria, following the same steps as the group
        /// query but against PRM_PROMOCAO_TAG with fields mapped for PrmPromocaoTag.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<PrmPromocaoTag> GetPrmPromocaoTagByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string resultExpression = string.Empty;
            List<ObjectParameter> lstExpressionParameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            // Mapping against PrmPromocaoTag means criteria are resolved for the tag's projected
            // properties, including IdPromocao.
            List<EntitySearch> entitySearchMapped = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(PrmPromocaoTag), true);
            DbContextExtensions.GetEntityQueryExpression(entitySearchMapped, ref resultExpression, lstExpressionParameters, "", "it", 0);
            if ((!jEntitySearch.IsNullOrEmpty())) {
                string jExpressionExpression = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, lstExpressionParameters);
                if ((!jExpressionExpression.IsNullOrEmpty())) {
                    resultExpression = (resultExpression
                                + (((resultExpression.IsNullOrEmpty() == true) 
                                    && true) ? "" : " And "));
                    resultExpression = (resultExpression + jExpressionExpression);
                }
            }
            // With no criteria and no translated expression, "true" selects every tag row.
            if (resultExpression.IsNullOrEmpty()) {
                resultExpression = "true";
            }
            IQueryable<Beltaro.Operacional.BM.PRM_PROMOCAO_TAG> query = this.DbContext.PRM_PROMOCAO_TAG.Where(resultExpression, lstExpressionParameters.ToArray());
            // The let clause follows the tag's PRM_PROMOCAO navigation so IdPromocao comes from
            // the related promotion row; LINQ to Entities translates this into a join in the
            // generated SQL rather than a separate load.
            IQueryable<PrmPromocaoTag> result = from entity0 in query
                                                let entity0Al1 = entity0.PRM_PROMOCAO
                                                select new PrmPromocaoTag {
                                                    // Code, description and tag id come straight from
                                                    // the tag row; only IdPromocao goes through the
                                                    // navigation.
                                                    CodigoTag = entity0.CODIGO_TAG,
                                                    DescTag = entity0.DESC_TAG,
                                                    IdPromocao = entity0Al1.ID_PROMOCAO,
                                                    IdPromocaoTag = entity0.ID_PROMOCAO_TAG
                                                };
            return result;
        }
        
        /// <summary>
        /// Same filter and projection as GetPrmPromocaoTagByEntitySearch; it also reads IdPromocao
        /// through the PRM_PROMOCAO navigation.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<PrmPromocaoTag> GetPrmPromocaoTagByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string resultExpression = string.Empty;
            List<ObjectParameter> lstExpressionParameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            List<EntitySearch> entitySearchMapped = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(PrmPromocaoTag), true);
            // The structured predicate starts from an empty resultExpression here, so the
            // separator check below depends only on what this call produced.
            DbContextExtensions.GetEntityQueryExpression(entitySearchMapped, ref resultExpression, lstExpressionParameters, "", "it", 0);
            if ((!jEntitySearch.IsNullOrEmpty())) {
                string jExpressionExpression = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, lstExpressionParameters);
                if ((!jExpressionExpression.IsNullOrEmpty())) {
                    resultExpression = (resultExpression
                                + (((resultExpression.IsNullOrEmpty() == true) 
                                    && true) ? "" : " And "));
                    resultExpression = (resultExpression + jExpressionExpression);
                }
            }
            if (resultExpression.IsNullOrEmpty()) {
                resultExpression = "true";
            }
            IQueryable<Beltaro.Operacional.BM.PRM_PROMOCAO_TAG> query = this.DbContext.PRM_PROMOCAO_TAG.Where(resultExpression, lstExpressionParameters.ToArray());
            // Identical projection to the associated variant, including the join through
            // PRM_PROMOCAO for IdPromocao.
            IQueryable<PrmPromocaoTag> result = from entity0 in query
                                                let entity0Al1 = entity0.PRM_PROMOCAO
                                                select new PrmPromocaoTag {
                                                    CodigoTag = entity0.CODIGO_TAG,
                                                    DescTag = entity0.DESC_TAG,
                                                    IdPromocao = entity0Al1.ID_PROMOCAO,
                                                    IdPromocaoTag = entity0.ID_PROMOCAO_TAG
                                                };
            // The returned query is not executed here; each enumeration by the caller runs it
            // against the database.
            return result;
        }
    }
}
