/*
 * Serves read-only lookup lists for a tax-rule selection wizard, one pair or trio of methods per
 * lookup table, all following the same filter-build-project pattern. The three-argument method of
 * each lookup does the work. It starts from a caller-supplied serialized EntitySearch or a default
 * one, optionally appends a single field comparison, and turns the expressions into a string
 * predicate plus ObjectParameters. It then filters the matching DbContext set and projects rows
 * into a lookup type. The GetAll and ByEntitySearch variants only forward fixed empty arguments to
 * that method, so every lookup shares one code path and no state beyond DbContext.
 */
using Beltaro.Administrativo.BM;
using Beltaro.Data;
using Beltaro.Tools;
using System;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto
{
    public partial class WizardSelecaoRegraImpostoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Ignore keeps this method from being exposed as a domain operation; it is an ordinary
        /// public method for other code in this service. The result is an IQueryable, so no
        /// database work happens until the caller enumerates it.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfFinalidade2> GetLookUpLcfFinalidade2(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // With no serialized search a fresh EntitySearch is built, carrying only the EDM table
            // name and no expressions. Otherwise the caller's search is deserialized and used as
            // the base filter, keeping whatever EdmEntityName it carried.
            EntitySearch entitySearch = string.IsNullOrEmpty(serializedEntitySearch) ?
                new EntitySearch()
                {
                    EdmEntityName = "LCF_FINALIDADE"
                }
                :
                SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);

            // EntityName is overwritten even on a deserialized search, so the expressions are
            // always resolved against this lookup type whatever name the caller sent.
            entitySearch.EntityName = typeof(LookUpLcfFinalidade2).Name;

            // The value is only deserialized when both a property name and a serialized value are
            // given; if either is null or empty, value stays null and the extra comparison below
            // is skipped.
            var value = string.IsNullOrEmpty(propertyName) || string.IsNullOrEmpty(serializedPropertyValue) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            // Adds one "Field Operator Value" triple to the search, chained after any existing
            // expressions. For example, a deserialized search holding one expression plus a value
            // of "AB%" ends with five expressions: the original one, Condition "&&", Field,
            // Operator "Like" and Value "AB%".
            if (!value.IsNullOrEmpty())
            {
                // The "&&" connector is needed only when earlier expressions exist; on a fresh
                // search the triple stands alone, because a leading connector would have nothing
                // to join.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add
                (
                    new EntitySearchExpression("Field", propertyName)
                );

                // Only a string containing "%" switches to "Like"; every other value, including a
                // string without "%" or any non-string such as the number 7, is compared with
                // "==".
                entitySearch.Expressions.Add
                (
                    new EntitySearchExpression("Operator", value is string && ((string)value).Contains("%") ? "Like" : "==")
                );

                // The deserialized object is stored as-is, so its runtime type is what the
                // generated parameter carries.
                entitySearch.Expressions.Add
                (
                    new EntitySearchExpression("Value",
                        value
                    )
                );
            }

            // query is filled through a ref argument and parameters is filled in place by
            // GetEntityQueryExpression; both start empty so an unfiltered search leaves them that
            // way.
            var query = string.Empty;
            var parameters = new System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter>();

            // Expressions are only translated when there is at least one, so GetAll calls skip
            // translation entirely.
            if (entitySearch.Expressions.Count > 0)
            {
                var tempList = new System.Collections.Generic.List<EntitySearch>();
                tempList.Add(entitySearch);

                // The search is wrapped in a one-element list because the translation helpers take
                // a list. The lookup type is passed so field names used by the lookup can be
                // mapped to the names the filter needs.
                var tempListTranslate = EntitySearch.ReplaceFieldToFilterDataKey(tempList, typeof(LookUpLcfFinalidade2));

                // Produces the predicate text and its ObjectParameters together; the two must stay
                // paired, since the text refers to the parameters by position or name.
                DbContextExtensions.GetEntityQueryExpression(tempListTranslate, ref query, parameters);
            }

            // An empty predicate is replaced by "true" so the string-predicate Where below still
            // receives a valid expression and returns every row.
            if (query.IsNullOrEmpty())
                query = "true";

            // The projection runs inside the query, so only the three mapped columns are selected;
            // each row becomes one LookUpLcfFinalidade2 with its lookup property names in place of
            // the table column names.
            var iqgs = DbContext.LCF_FINALIDADE.Where(query, parameters.ToArray()).Select(entity => new LookUpLcfFinalidade2()
            {
                          
                  IdFinalidadeStk = entity.ID_FINALIDADE,
                  DescFinalidadeStk = entity.DESC_FINALIDADE,
                  IndicaStkMov = entity.INDICA_STK_MOV,
			});


            // Returned unexecuted; paging, sorting or further filters the caller adds are composed
            // into the same database query.
            return iqgs;
        }


        /// <summary>
        /// Lists every origin row: three empty strings make the worker build a default search with
        /// no expressions, so the predicate becomes "true".
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfOrigemMercadoria> GetAllLookUpLcfOrigemMercadoria()
        {
            return GetLookUpLcfOrigemMercadoria(
                string.Empty,
                string.Empty,
                string.Empty);
        }
        
        /// <summary>
        /// Filters only by the deserialized search. The value argument is forced empty, so the
        /// worker leaves value null and adds no comparison, and propertyName has no effect on the
        /// result.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfOrigemMercadoria> GetLookUpLcfOrigemMercadoriaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLcfOrigemMercadoria(
                propertyName,
                string.Empty,
                serializedEntitySearch);
        }

        /// <summary>
        /// Same algorithm as the finalidade lookup, over LCF_ORIGEM_MERCADORIA. Field names in any
        /// search are translated against LookUpLcfOrigemMercadoria before the predicate is built.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfOrigemMercadoria> GetLookUpLcfOrigemMercadoria(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = string.IsNullOrEmpty(serializedEntitySearch) ?
                new EntitySearch()
                {
                    EdmEntityName = "LCF_ORIGEM_MERCADORIA"
                }
                :
                SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);

            entitySearch.EntityName = typeof(LookUpLcfOrigemMercadoria).Name;

            var value = string.IsNullOrEmpty(propertyName) || string.IsNullOrEmpty(serializedPropertyValue) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            // The optional comparison is appended after existing expressions with an "&&"
            // connector. "Like" is used only for string values containing "%".
            if (!value.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add
                (
                    new EntitySearchExpression("Field", propertyName)
                );

                entitySearch.Expressions.Add
                (
                    new EntitySearchExpression("Operator", value is string && ((string)value).Contains("%") ? "Like" : "==")
                );

                entitySearch.Expressions.Add
                (
                    new EntitySearchExpression("Value",
                        value
                    )
                );
            }

            var query = string.Empty;
            var parameters = new System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var tempList = new System.Collections.Generic.List<EntitySearch>();
                tempList.Add(entitySearch);

                var tempListTranslate = EntitySearch.ReplaceFieldToFilterDataKey(tempList, typeof(LookUpLcfOrigemMercadoria));

                DbContextExtensions.GetEntityQueryExpression(tempListTranslate, ref query, parameters);
            }

            // An empty translation result still has to reach Where as a valid predicate, hence
            // "true".
            if (query.IsNullOrEmpty())
                query = "true";

            // Maps code, description and id columns into the lookup type; results stay deferred
            // until enumerated.
            var iqgs = DbContext.LCF_ORIGEM_MERCADORIA.Where(query, parameters.ToArray()).Select(entity => new LookUpLcfOrigemMercadoria()
            {
                          
                  CodOrigemMercadoria = entity.COD_ORIGEM_MERCADORIA,
                  DescOrigemMercadoria = entity.DESC_ORIGEM_MERCADORIA,
                  IdOrigemMercadoria = entity.ID_ORIGEM_MERCADORIA,
			});


            return iqgs;
        }


        /// <summary>
        /// Full list of tax regimes, with no filter applied, through the shared three-argument
        /// path.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfRegimeTributario> GetAllLookUpLcfRegimeTributario()
        {
            return GetLookUpLcfRegimeTributario(
                string.Empty,
                string.Empty,
                string.Empty);
        }
        
        /// <summary>
        /// Filter comes only from the serialized search; the forced-empty value means no field
        /// comparison is appended.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfRegimeTributario> GetLookUpLcfRegimeTributarioByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLcfRegimeTributario(
                propertyName,
                string.Empty,
                serializedEntitySearch);
        }

        /// <summary>
        /// Reads LCF_REGIME_TRIBUTARIO, the same table used by GetLookUpLcfRegimeTributario1. The
        /// two differ only in the lookup type used for field translation and in the names of the
        /// projected properties.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfRegimeTributario> GetLookUpLcfRegimeTributario(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = string.IsNullOrEmpty(serializedEntitySearch) ?
                new EntitySearch()
                {
                    EdmEntityName = "LCF_REGIME_TRIBUTARIO"
                }
                :
                SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);

            entitySearch.EntityName = typeof(LookUpLcfRegimeTributario).Name;

            var value = string.IsNullOrEmpty(propertyName) || string.IsNullOrEmpty(serializedPropertyValue) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            // When a value is present, one Field/Operator/Value triple is added, preceded by "&&"
            // if the search already had expressions.
            if (!value.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add
                (
                    new EntitySearchExpression("Field", propertyName)
                );

                entitySearch.Expressions.Add
                (
                    new EntitySearchExpression("Operator", value is string && ((string)value).Contains("%") ? "Like" : "==")
                );

                entitySearch.Expressions.Add
                (
                    new EntitySearchExpression("Value",
                        value
                    )
                );
            }

            var query = string.Empty;
            var parameters = new System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var tempList = new System.Collections.Generic.List<EntitySearch>();
                tempList.Add(entitySearch);

                var tempListTranslate = EntitySearch.ReplaceFieldToFilterDataKey(tempList, typeof(LookUpLcfRegimeTributario));

                DbContextExtensions.GetEntityQueryExpression(tempListTranslate, ref query, parameters);
            }

            // Replacing an empty predicate with "true" lets an unfiltered request fall through to
            // the same Where call.
            if (query.IsNullOrEmpty())
                query = "true";

            // Columns land in the "Terceiro"-named properties, so a search against this lookup
            // must use those property names to be translated correctly.
            var iqgs = DbContext.LCF_REGIME_TRIBUTARIO.Where(query, parameters.ToArray()).Select(entity => new LookUpLcfRegimeTributario()
            {
                          
                  CodRegimeTributacaoTerceiro = entity.COD_REGIME_TRIBUTACAO,
                  DescRegimeTributacaoTerceiro = entity.DESC_REGIME_TRIBUTACAO,
                  IdRegimeTributarioTerceiro = entity.ID_REGIME_TRIBUTARIO,
			});


            return iqgs;
        }


        /// <summary>
        /// Unfiltered list for the second projection of the regime table.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfRegimeTributario1> GetAllLookUpLcfRegimeTributario1()
        {
            return GetLookUpLcfRegimeTributario1(
                string.Empty,
                string.Empty,
                string.Empty);
        }
        
        /// <summary>
        /// Only the deserialized search filters; propertyName is forwarded but unused without a
        /// value.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfRegimeTributario1> GetLookUpLcfRegimeTributario1ByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLcfRegimeTributario1(
                propertyName,
                string.Empty,
                serializedEntitySearch);
        }

        /// <summary>
        /// Same query path as GetLookUpLcfRegimeTributario, but translation uses
        /// LookUpLcfRegimeTributario1, so searches must use its "Filial"-named properties.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfRegimeTributario1> GetLookUpLcfRegimeTributario1(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = string.IsNullOrEmpty(serializedEntitySearch) ?
                new EntitySearch()
                {
                    EdmEntityName = "LCF_REGIME_TRIBUTARIO"
                }
                :
                SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);

            entitySearch.EntityName = typeof(LookUpLcfRegimeTributario1).Name;

            var value = string.IsNullOrEmpty(propertyName) || string.IsNullOrEmpty(serializedPropertyValue) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!value.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add
                (
                    new EntitySearchExpression("Field", propertyName)
                );

                entitySearch.Expressions.Add
                (
                    new EntitySearchExpression("Operator", value is string && ((string)value).Contains("%") ? "Like" : "==")
                );

                entitySearch.Expressions.Add
                (
                    new EntitySearchExpression("Value",
                        value
                    )
                );
            }

            var query = string.Empty;
            var parameters = new System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var tempList = new System.Collections.Generic.List<EntitySearch>();
                tempList.Add(entitySearch);

                var tempListTranslate = EntitySearch.ReplaceFieldToFilterDataKey(tempList, typeof(LookUpLcfRegimeTributario1));

                DbContextExtensions.GetEntityQueryExpression(tempListTranslate, ref query, parameters);
            }

            if (query.IsNullOrEmpty())
                query = "true";

            // The same three regime columns are projected into the "Filial"-named properties,
            // giving a second view of the table.
            var iqgs = DbContext.LCF_REGIME_TRIBUTARIO.Where(query, parameters.ToArray()).Select(entity => new LookUpLcfRegimeTributario1()
            {
                          
                  CodRegimeTributacaoFilial = entity.COD_REGIME_TRIBUTACAO,
                  DescRegimeTributacaoFilial = entity.DESC_REGIME_TRIBUTACAO,
                  IdRegimeTributarioFilial = entity.ID_REGIME_TRIBUTARIO,
			});


            return iqgs;
        }


        /// <summary>
        /// Unfiltered list of branch rule groupers via the shared worker.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfAgrupadorRegraFilial> GetAllLookUpLcfAgrupadorRegraFilial()
        {
            return GetLookUpLcfAgrupadorRegraFilial(
                string.Empty,
                string.Empty,
                string.Empty);
        }
        
        /// <summary>
        /// Search-only filter; no value comparison is possible because the value argument is always
        /// empty here.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfAgrupadorRegraFilial> GetLookUpLcfAgrupadorRegraFilialByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLcfAgrupadorRegraFilial(
                propertyName,
                string.Empty,
                serializedEntitySearch);
        }

        /// <summary>
        /// Reads LCF_AGRUPADOR_REGRA_FILIAL. EntityName is forced to this lookup type before any
        /// field is translated.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfAgrupadorRegraFilial> GetLookUpLcfAgrupadorRegraFilial(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = string.IsNullOrEmpty(serializedEntitySearch) ?
                new EntitySearch()
                {
                    EdmEntityName = "LCF_AGRUPADOR_REGRA_FILIAL"
                }
                :
                SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);

            entitySearch.EntityName = typeof(LookUpLcfAgrupadorRegraFilial).Name;

            var value = string.IsNullOrEmpty(propertyName) || string.IsNullOrEmpty(serializedPropertyValue) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            // The optional comparison uses "Like" only for a string with "%", otherwise "==", and
            // is joined with "&&" after existing expressions.
            if (!value.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add
                (
                    new EntitySearchExpression("Field", propertyName)
                );

                entitySearch.Expressions.Add
                (
                    new EntitySearchExpression("Operator", value is string && ((string)value).Contains("%") ? "Like" : "==")
                );

                entitySearch.Expressions.Add
                (
                    new EntitySearchExpression("Value",
                        value
                    )
                );
            }

            var query = string.Empty;
            var parameters = new System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var tempList = new System.Collections.Generic.List<EntitySearch>();
                tempList.Add(entitySearch);

                var tempListTranslate = EntitySearch.ReplaceFieldToFilterDataKey(tempList, typeof(LookUpLcfAgrupadorRegraFilial));

                DbContextExtensions.GetEntityQueryExpression(tempListTranslate, ref query, parameters);
            }

            // Ensures Where always receives a predicate, even when no expressions were present.
            if (query.IsNullOrEmpty())
                query = "true";

            // The grouper table's code, description and id columns map to the "Filial" properties.
            var iqgs = DbContext.LCF_AGRUPADOR_REGRA_FILIAL.Where(query, parameters.ToArray()).Select(entity => new LookUpLcfAgrupadorRegraFilial()
            {
                          
                  CodAgrupadorRegraFilial = entity.COD_AGRUPADOR_REGRA,
                  DescAgrupadorRegraFilial = entity.DESC_AGRUPADOR_REGRA,
                  IdAgrupadorRegraFilial = entity.ID_AGRUPADOR_REGRA,
			});


            return iqgs;
        }


        /// <summary>
        /// Unfiltered list of person/company rule groupers.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfAgrupadorRegraPfj> GetAllLookUpLcfAgrupadorRegraPfj()
        {
            return GetLookUpLcfAgrupadorRegraPfj(
                string.Empty,
                string.Empty,
                string.Empty);
        }
        
        /// <summary>
        /// Filters only by the deserialized search, never by a single value.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfAgrupadorRegraPfj> GetLookUpLcfAgrupadorRegraPfjByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLcfAgrupadorRegraPfj(
                propertyName,
                string.Empty,
                serializedEntitySearch);
        }

        /// <summary>
        /// Same build-translate-filter sequence over LCF_AGRUPADOR_REGRA_PFJ, translating fields
        /// against LookUpLcfAgrupadorRegraPfj.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfAgrupadorRegraPfj> GetLookUpLcfAgrupadorRegraPfj(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = string.IsNullOrEmpty(serializedEntitySearch) ?
                new EntitySearch()
                {
                    EdmEntityName = "LCF_AGRUPADOR_REGRA_PFJ"
                }
                :
                SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);

            entitySearch.EntityName = typeof(LookUpLcfAgrupadorRegraPfj).Name;

            var value = string.IsNullOrEmpty(propertyName) || string.IsNullOrEmpty(serializedPropertyValue) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            // A non-empty value adds the Field/Operator/Value triple, with an "&&" connector only
            // when earlier expressions exist.
            if (!value.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add
                (
                    new EntitySearchExpression("Field", propertyName)
                );

                entitySearch.Expressions.Add
                (
                    new EntitySearchExpression("Operator", value is string && ((string)value).Contains("%") ? "Like" : "==")
                );

                entitySearch.Expressions.Add
                (
                    new EntitySearchExpression("Value",
                        value
                    )
                );
            }

            var query = string.Empty;
            var parameters = new System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var tempList = new System.Collections.Generic.List<EntitySearch>();
                tempList.Add(entitySearch);

                var tempListTranslate = EntitySearch.ReplaceFieldToFilterDataKey(tempList, typeof(LookUpLcfAgrupadorRegraPfj));

                DbContextExtensions.GetEntityQueryExpression(tempListTranslate, ref query, parameters);
            }

            if (query.IsNullOrEmpty())
                query = "true";

            // Same column names as the branch grouper table, projected into the "Pfj"-named
            // properties.
            var iqgs = DbContext.LCF_AGRUPADOR_REGRA_PFJ.Where(query, parameters.ToArray()).Select(entity => new LookUpLcfAgrupadorRegraPfj()
            {
                          
                  CodAgrupadorRegraPfj = entity.COD_AGRUPADOR_REGRA,
                  DescAgrupadorRegraPfj = entity.DESC_AGRUPADOR_REGRA,
                  IdAgrupadorRegraPfj = entity.ID_AGRUPADOR_REGRA,
			});


            return iqgs;
        }


        /// <summary>
        /// Unfiltered list of product rule groupers.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfAgrupadorRegraProduto> GetAllLookUpLcfAgrupadorRegraProduto()
        {
            return GetLookUpLcfAgrupadorRegraProduto(
                string.Empty,
                string.Empty,
                string.Empty);
        }
        
        /// <summary>
        /// Search-only variant; the empty value keeps the worker from adding a comparison.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfAgrupadorRegraProduto> GetLookUpLcfAgrupadorRegraProdutoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLcfAgrupadorRegraProduto(
                propertyName,
                string.Empty,
                serializedEntitySearch);
        }

        /// <summary>
        /// Reads LCF_AGRUPADOR_REGRA_PRODUTO, with field translation against
        /// LookUpLcfAgrupadorRegraProduto.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfAgrupadorRegraProduto> GetLookUpLcfAgrupadorRegraProduto(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = string.IsNullOrEmpty(serializedEntitySearch) ?
                new EntitySearch()
                {
                    EdmEntityName = "LCF_AGRUPADOR_REGRA_PRODUTO"
                }
                :
                SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);

            entitySearch.EntityName = typeof(LookUpLcfAgrupadorRegraProduto).Name;

            var value = string.IsNullOrEmpty(propertyName) || string.IsNullOrEmpty(serializedPropertyValue) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            // Same optional triple as the other lookups: "&&" only after existing expressions, and
            // "Like" only for a string containing "%".
            if (!value.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add
                (
                    new EntitySearchExpression("Field", propertyName)
                );

                entitySearch.Expressions.Add
                (
                    new EntitySearchExpression("Operator", value is string && ((string)value).Contains("%") ? "Like" : "==")
                );

                entitySearch.Expressions.Add
                (
                    new EntitySearchExpression("Value",
                        value
                    )
                );
            }

            var query = string.Empty;
            var parameters = new System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var tempList = new System.Collections.Generic.List<EntitySearch>();
                tempList.Add(entitySearch);

                var tempListTranslate = EntitySearch.ReplaceFieldToFilterDataKey(tempList, typeof(LookUpLcfAgrupadorRegraProduto));

                DbContextExtensions.GetEntityQueryExpression(tempListTranslate, ref query, parameters);
            }

            if (query.IsNullOrEmpty())
                query = "true";

            // The grouper columns become the "Produto"-named properties; the query stays deferred.
            var iqgs = DbContext.LCF_AGRUPADOR_REGRA_PRODUTO.Where(query, parameters.ToArray()).Select(entity => new LookUpLcfAgrupadorRegraProduto()
            {
                          
                  CodAgrupadorRegraProduto = entity.COD_AGRUPADOR_REGRA,
                  DescAgrupadorRegraProduto = entity.DESC_AGRUPADOR_REGRA,
                  IdAgrupadorRegraProduto = entity.ID_AGRUPADOR_REGRA,
			});


            return iqgs;
        }


        /// <summary>
        /// Requests every country row by passing three empty strings, which leave GetLookUpGeoPais1
        /// with no search, property or value to filter on.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpGeoPais1> GetAllLookUpGeoPais1()
        {
            return GetLookUpGeoPais1(
                string.Empty,
                string.Empty,
                string.Empty);
        }
        
        /// <summary>
        /// Forwards the serialized search with an empty value, so only the search's own expressions
        /// can filter the result.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpGeoPais1> GetLookUpGeoPais1ByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpGeoPais1(
                propertyName,
                string.Empty,
                serializedEntitySearch);
        }


    }
}
