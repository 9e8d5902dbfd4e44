/*
 * Builds read-only lookup queries over fiscal reference tables (classification, tax regime,
 * purpose, goods origin) for this domain service. Each full lookup method takes an optional
 * serialized EntitySearch and may add one field comparison to it. It turns the search into a
 * condition string plus ObjectParameter list through DbContextExtensions, filters the matching
 * DbContext set with that string, and projects each row into a lookup DTO. The GetAll and
 * ByEntitySearch wrappers pass empty strings for the arguments they lack, so every call goes
 * through one filtering path. Results are IQueryable, so the database is only queried when the
 * caller enumerates or composes the query.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Entity.Core.Objects;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Administrativo.BM;

namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal
{
    public partial class RegraImpostoLocalDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        #region LookUp
        /// <summary>
        /// Lookup over LCF_CLASSIF_FISCAL: the serialized search, an optional single-field filter
        /// and the DTO type all feed one condition string, and the rows come back projected into
        /// LookUpLcfClassifFiscal. The [Ignore] attribute keeps this method out of the operations
        /// the domain service exposes.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLcfClassifFiscal> GetLookUpLcfClassifFiscal(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // With no serialized search, a fresh EntitySearch naming the EDM set is used. A
            // deserialized search keeps whatever EdmEntityName and expressions the caller sent.
            var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "LCF_CLASSIF_FISCAL" };
            // EntityName is overwritten even on a deserialized search, so the DTO name set here
            // always wins over the caller's value.
            entitySearch.EntityName = "LookUpLcfClassifFiscal";
            // value stays null unless both propertyName and serializedPropertyValue are non-empty.
            // For example, the ByEntitySearch wrappers pass an empty value, so they never add a
            // field filter here.
            var value = string.IsNullOrEmpty(propertyName) || string.IsNullOrEmpty(serializedPropertyValue) ? null : SerializationManager<Object>.StringToObject(serializedPropertyValue);
            if (!value.IsNullOrEmpty())
            {
                // "&&" is inserted only when earlier expressions exist, so the added comparison is
                // joined to a caller's search and a lone comparison does not start with a
                // connector.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string containing % is matched with Like and anything else with ==. For
                // example "01%" gives Like, "0101" gives ==, and a non-string value such as 5
                // gives ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", value is string && ((string)value).Contains("%") ? "Like" : "=="));
                // The expressions form a flat sequence of Field, Operator and Value entries, with
                // Condition entries between groups. The order of these four Adds matters to the
                // expression builder.
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", value));
            }
            // conditions and parameters start empty and are filled only by
            // GetEntityQueryExpression below, through the ref string and the shared list.
            string conditions = string.Empty;
            var parameters = new List<ObjectParameter>();
            IQueryable<LookUpLcfClassifFiscal> query;
            if (entitySearch.Expressions.Count > 0)
            {
                var searchs = new List<EntitySearch>();
                searchs.Add(entitySearch);
                // Field names are mapped against the DTO type before the condition is built, and
                // the returned list replaces the one that was passed in.
                searchs = EntitySearch.ReplaceFieldToFilterDataKey(searchs, typeof(LookUpLcfClassifFiscal), true);
                // The empty prefix, the "it" row alias and the starting index 0 are passed through
                // to the builder. The generated text refers to the row by that alias, and the
                // matching values are appended to parameters.
                DbContextExtensions.GetEntityQueryExpression(searchs, ref conditions, parameters, string.Empty, "it", 0);
            }
            // When there are no expressions, or the builder produced nothing, "true" is used. The
            // Where call then always gets a predicate, and an unfiltered lookup returns every row.
            if (conditions.IsNullOrEmpty())
                conditions = "true";
            // The filter runs on the entity set and the projection copies only the columns the DTO
            // exposes. Nothing executes until the returned query is enumerated.
            query = DbContext.LCF_CLASSIF_FISCAL.Where(conditions, parameters.ToArray()).Select(entity => new LookUpLcfClassifFiscal
            {
                CodClassifFiscal = entity.COD_CLASSIF_FISCAL,
                DescClassifFiscal = entity.DESC_CLASSIF_FISCAL,
                IdClassifFiscal = entity.ID_CLASSIF_FISCAL,
                IndicaSuperior = entity.INDICA_SUPERIOR
            });
            // The query is returned uncomposed, so callers can add paging, sorting or further
            // filters before it runs.
            return query;
        }
        /// <summary>
        /// Passing three empty strings leads to a default search with no expressions. The condition
        /// becomes "true", so every LCF_REGIME_TRIBUTARIO row is returned.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLcfRegimeTributario> GetAllLookUpLcfRegimeTributario()
        {
            return this.GetLookUpLcfRegimeTributario(string.Empty, string.Empty, string.Empty);
        }
        /// <summary>
        /// The value is always empty here, so only the serialized search filters. propertyName has
        /// no effect, because value stays null in the full method.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLcfRegimeTributario> GetLookUpLcfRegimeTributarioByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLcfRegimeTributario(propertyName, string.Empty, serializedEntitySearch);
        }
        /// <summary>
        /// Same pipeline as the classification lookup, over LCF_REGIME_TRIBUTARIO. The EntityName
        /// set below is what ties field mapping to LookUpLcfRegimeTributario.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLcfRegimeTributario> GetLookUpLcfRegimeTributario(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "LCF_REGIME_TRIBUTARIO" };
            entitySearch.EntityName = "LookUpLcfRegimeTributario";
            var value = string.IsNullOrEmpty(propertyName) || string.IsNullOrEmpty(serializedPropertyValue) ? null : SerializationManager<Object>.StringToObject(serializedPropertyValue);
            if (!value.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", value is string && ((string)value).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", value));
            }
            string conditions = string.Empty;
            var parameters = new List<ObjectParameter>();
            IQueryable<LookUpLcfRegimeTributario> query;
            if (entitySearch.Expressions.Count > 0)
            {
                var searchs = new List<EntitySearch>();
                searchs.Add(entitySearch);
                searchs = EntitySearch.ReplaceFieldToFilterDataKey(searchs, typeof(LookUpLcfRegimeTributario), true);
                DbContextExtensions.GetEntityQueryExpression(searchs, ref conditions, parameters, string.Empty, "it", 0);
            }
            if (conditions.IsNullOrEmpty())
                conditions = "true";
            // The table's COD/DESC/ID columns are exposed under Pfj-suffixed names. Filters sent
            // by a caller use these DTO names and are mapped back by ReplaceFieldToFilterDataKey.
            query = DbContext.LCF_REGIME_TRIBUTARIO.Where(conditions, parameters.ToArray()).Select(entity => new LookUpLcfRegimeTributario
            {
                CodRegimeTributacaoPfj = entity.COD_REGIME_TRIBUTACAO,
                DescRegimeTributacaoPfj = entity.DESC_REGIME_TRIBUTACAO,
                IdRegimeTributarioPfj = entity.ID_REGIME_TRIBUTARIO
            });
            return query;
        }
        /// <summary>
        /// Returns every LCF_FINALIDADE row projected as LookUpLcfFinalidade1, because the empty
        /// arguments produce the "true" condition.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLcfFinalidade1> GetAllLookUpLcfFinalidade1()
        {
            return this.GetLookUpLcfFinalidade1(string.Empty, string.Empty, string.Empty);
        }
        /// <summary>
        /// Filters only through the serialized search; the empty value keeps propertyName from
        /// being applied.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLcfFinalidade1> GetLookUpLcfFinalidade1ByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLcfFinalidade1(propertyName, string.Empty, serializedEntitySearch);
        }
        /// <summary>
        /// Reads LCF_FINALIDADE but exposes INDICA_ITEM_FISCAL. It shares its table with
        /// LookUpLcfFinalidade2, and only the DTO type and the flag column differ.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLcfFinalidade1> GetLookUpLcfFinalidade1(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "LCF_FINALIDADE" };
            entitySearch.EntityName = "LookUpLcfFinalidade1";
            var value = string.IsNullOrEmpty(propertyName) || string.IsNullOrEmpty(serializedPropertyValue) ? null : SerializationManager<Object>.StringToObject(serializedPropertyValue);
            if (!value.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", value is string && ((string)value).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", value));
            }
            string conditions = string.Empty;
            var parameters = new List<ObjectParameter>();
            IQueryable<LookUpLcfFinalidade1> query;
            if (entitySearch.Expressions.Count > 0)
            {
                var searchs = new List<EntitySearch>();
                searchs.Add(entitySearch);
                searchs = EntitySearch.ReplaceFieldToFilterDataKey(searchs, typeof(LookUpLcfFinalidade1), true);
                DbContextExtensions.GetEntityQueryExpression(searchs, ref conditions, parameters, string.Empty, "it", 0);
            }
            if (conditions.IsNullOrEmpty())
                conditions = "true";
            // Id and description are renamed with the ItemFiscal suffix, so filters on this DTO
            // use those names.
            query = DbContext.LCF_FINALIDADE.Where(conditions, parameters.ToArray()).Select(entity => new LookUpLcfFinalidade1
            {
                IdFinalidadeItemFiscal = entity.ID_FINALIDADE,
                DescFinalidadeItemFiscal = entity.DESC_FINALIDADE,
                IndicaItemFiscal = entity.INDICA_ITEM_FISCAL
            });
            return query;
        }
        /// <summary>
        /// Returns every LCF_FINALIDADE row as LookUpLcfFinalidade2 through the unfiltered path.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLcfFinalidade2> GetAllLookUpLcfFinalidade2()
        {
            return this.GetLookUpLcfFinalidade2(string.Empty, string.Empty, string.Empty);
        }
        /// <summary>
        /// Only the serialized search filters here, the same way as the other ByEntitySearch
        /// wrappers.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLcfFinalidade2> GetLookUpLcfFinalidade2ByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLcfFinalidade2(propertyName, string.Empty, serializedEntitySearch);
        }
        /// <summary>
        /// Same table as LookUpLcfFinalidade1 but a different EntityName and DTO type. Field
        /// mapping therefore resolves against the StkMov property names instead of the ItemFiscal
        /// ones.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLcfFinalidade2> GetLookUpLcfFinalidade2(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "LCF_FINALIDADE" };
            entitySearch.EntityName = "LookUpLcfFinalidade2";
            var value = string.IsNullOrEmpty(propertyName) || string.IsNullOrEmpty(serializedPropertyValue) ? null : SerializationManager<Object>.StringToObject(serializedPropertyValue);
            if (!value.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", value is string && ((string)value).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", value));
            }
            string conditions = string.Empty;
            var parameters = new List<ObjectParameter>();
            IQueryable<LookUpLcfFinalidade2> query;
            if (entitySearch.Expressions.Count > 0)
            {
                var searchs = new List<EntitySearch>();
                searchs.Add(entitySearch);
                searchs = EntitySearch.ReplaceFieldToFilterDataKey(searchs, typeof(LookUpLcfFinalidade2), true);
                DbContextExtensions.GetEntityQueryExpression(searchs, ref conditions, parameters, string.Empty, "it", 0);
            }
            if (conditions.IsNullOrEmpty())
                conditions = "true";
            // Exposes INDICA_STK_MOV instead of INDICA_ITEM_FISCAL, under StkMov-suffixed names.
            query = DbContext.LCF_FINALIDADE.Where(conditions, parameters.ToArray()).Select(entity => new LookUpLcfFinalidade2
            {
                IdFinalidadeStkMov = entity.ID_FINALIDADE,
                DescFinalidadeStkMov = entity.DESC_FINALIDADE,
                IndicaStkMov = entity.INDICA_STK_MOV
            });
            return query;
        }
        /// <summary>
        /// Returns every LCF_REGIME_TRIBUTARIO row as LookUpLcfRegimeTributario1.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLcfRegimeTributario1> GetAllLookUpLcfRegimeTributario1()
        {
            return this.GetLookUpLcfRegimeTributario1(string.Empty, string.Empty, string.Empty);
        }
        /// <summary>
        /// Only the serialized search filters; propertyName alone adds nothing.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLcfRegimeTributario1> GetLookUpLcfRegimeTributario1ByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLcfRegimeTributario1(propertyName, string.Empty, serializedEntitySearch);
        }
        /// <summary>
        /// Second projection of LCF_REGIME_TRIBUTARIO, with Filial-suffixed property names. Each
        /// DTO is kept separate so each lookup keeps its own field names for mapping.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLcfRegimeTributario1> GetLookUpLcfRegimeTributario1(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "LCF_REGIME_TRIBUTARIO" };
            entitySearch.EntityName = "LookUpLcfRegimeTributario1";
            var value = string.IsNullOrEmpty(propertyName) || string.IsNullOrEmpty(serializedPropertyValue) ? null : SerializationManager<Object>.StringToObject(serializedPropertyValue);
            if (!value.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", value is string && ((string)value).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", value));
            }
            string conditions = string.Empty;
            var parameters = new List<ObjectParameter>();
            IQueryable<LookUpLcfRegimeTributario1> query;
            if (entitySearch.Expressions.Count > 0)
            {
                var searchs = new List<EntitySearch>();
                searchs.Add(entitySearch);
                searchs = EntitySearch.ReplaceFieldToFilterDataKey(searchs, typeof(LookUpLcfRegimeTributario1), true);
                DbContextExtensions.GetEntityQueryExpression(searchs, ref conditions, parameters, string.Empty, "it", 0);
            }
            if (conditions.IsNullOrEmpty())
                conditions = "true";
            // Same three columns as LookUpLcfRegimeTributario, renamed for the Filial DTO.
            query = DbContext.LCF_REGIME_TRIBUTARIO.Where(conditions, parameters.ToArray()).Select(entity => new LookUpLcfRegimeTributario1
            {
                CodRegimeTributacao = entity.COD_REGIME_TRIBUTACAO,
                DescRegimeTributacaoFilial = entity.DESC_REGIME_TRIBUTACAO,
                IdRegimeTributarioFilial = entity.ID_REGIME_TRIBUTARIO
            });
            return query;
        }
        /// <summary>
        /// Returns every LCF_CLASSIF_FISCAL row as LookUpLcfClassifFiscal1.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLcfClassifFiscal1> GetAllLookUpLcfClassifFiscal1()
        {
            return this.GetLookUpLcfClassifFiscal1(string.Empty, string.Empty, string.Empty);
        }
        /// <summary>
        /// Only the serialized search filters; the empty value disables the single-field
        /// comparison.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLcfClassifFiscal1> GetLookUpLcfClassifFiscal1ByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLcfClassifFiscal1(propertyName, string.Empty, serializedEntitySearch);
        }
        /// <summary>
        /// Second projection of LCF_CLASSIF_FISCAL, with Final-suffixed names. It runs the same
        /// steps as GetLookUpLcfClassifFiscal but maps fields against LookUpLcfClassifFiscal1.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLcfClassifFiscal1> GetLookUpLcfClassifFiscal1(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "LCF_CLASSIF_FISCAL" };
            entitySearch.EntityName = "LookUpLcfClassifFiscal1";
            var value = string.IsNullOrEmpty(propertyName) || string.IsNullOrEmpty(serializedPropertyValue) ? null : SerializationManager<Object>.StringToObject(serializedPropertyValue);
            if (!value.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", value is string && ((string)value).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", value));
            }
            string conditions = string.Empty;
            var parameters = new List<ObjectParameter>();
            IQueryable<LookUpLcfClassifFiscal1> query;
            if (entitySearch.Expressions.Count > 0)
            {
                var searchs = new List<EntitySearch>();
                searchs.Add(entitySearch);
                searchs = EntitySearch.ReplaceFieldToFilterDataKey(searchs, typeof(LookUpLcfClassifFiscal1), true);
                DbContextExtensions.GetEntityQueryExpression(searchs, ref conditions, parameters, string.Empty, "it", 0);
            }
            if (conditions.IsNullOrEmpty())
                conditions = "true";
            // INDICA_SUPERIOR keeps its name here, while the code, description and id take the
            // Fim/Final names.
            query = DbContext.LCF_CLASSIF_FISCAL.Where(conditions, parameters.ToArray()).Select(entity => new LookUpLcfClassifFiscal1
            {
                CodClassifFiscalFim = entity.COD_CLASSIF_FISCAL,
                DescClassifFiscalFinal = entity.DESC_CLASSIF_FISCAL,
                IdClassifFiscalFinal = entity.ID_CLASSIF_FISCAL,
                IndicaSuperior = entity.INDICA_SUPERIOR
            });
            return query;
        }
        /// <summary>
        /// Returns every LCF_ORIGEM_MERCADORIA row as LookUpLcfOrigemMercadoria.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLcfOrigemMercadoria> GetAllLookUpLcfOrigemMercadoria()
        {
            return this.GetLookUpLcfOrigemMercadoria(string.Empty, string.Empty, string.Empty);
        }
        /// <summary>
        /// Only the serialized search filters here; propertyName has no effect without a value.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLcfOrigemMercadoria> GetLookUpLcfOrigemMercadoriaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLcfOrigemMercadoria(propertyName, string.Empty, serializedEntitySearch);
        }
        /// <summary>
        /// Lookup over LCF_ORIGEM_MERCADORIA using the same deserialize, extend, build-condition,
        /// filter and project steps as the other lookups.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLcfOrigemMercadoria> GetLookUpLcfOrigemMercadoria(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "LCF_ORIGEM_MERCADORIA" };
            entitySearch.EntityName = "LookUpLcfOrigemMercadoria";
            var value = string.IsNullOrEmpty(propertyName) || string.IsNullOrEmpty(serializedPropertyValue) ? null : SerializationManager<Object>.StringToObject(serializedPropertyValue);
            if (!value.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", value is string && ((string)value).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", value));
            }
            string conditions = string.Empty;
            var parameters = new List<ObjectParameter>();
            IQueryable<LookUpLcfOrigemMercadoria> query;
            if (entitySearch.Expressions.Count > 0)
            {
                var searchs = new List<EntitySearch>();
                searchs.Add(entitySearch);
                searchs = EntitySearch.ReplaceFieldToFilterDataKey(searchs, typeof(LookUpLcfOrigemMercadoria), true);
                DbContextExtensions.GetEntityQueryExpression(searchs, ref conditions, parameters, string.Empty, "it", 0);
            }
            if (conditions.IsNullOrEmpty())
                conditions = "true";
            // Projects the code, description and id columns of each goods-origin row under the
            // same names.
            query = DbContext.LCF_ORIGEM_MERCADORIA.Where(conditions, parameters.ToArray()).Select(entity => new LookUpLcfOrigemMercadoria
            {
                CodOrigemMercadoria = entity.COD_ORIGEM_MERCADORIA,
                DescOrigemMercadoria = entity.DESC_ORIGEM_MERCADORIA,
                IdOrigemMercadoria = entity.ID_ORIGEM_MERCADORIA
            });
            return query;
        }

        /// <summary>
        /// Delegates with all three arguments empty, the same way as the other GetAll wrappers.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLcfAgrupadorRegraPfj> GetAllLookUpLcfAgrupadorRegraPfj()
        {
            return this.GetLookUpLcfAgrupadorRegraPfj(string.Empty, string.Empty, string.Empty);
        }
        /// <summary>
        /// Passes an empty value, so only the serialized search can filter, as in the other
        /// ByEntitySearch wrappers.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLcfAgrupadorRegraPfj> GetLookUpLcfAgrupadorRegraPfjByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLcfAgrupadorRegraPfj(propertyName, string.Empty, serializedEntitySearch);
        }
        #endregion
    }
}
