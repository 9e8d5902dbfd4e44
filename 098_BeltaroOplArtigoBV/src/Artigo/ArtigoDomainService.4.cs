/*
 * Builds lookup queries over several fiscal and article-variant tables and returns them as
 * IQueryable projections into lookup types. Each full lookup method turns an optional serialized
 * search plus an optional property/value pair into one search object. That object is translated
 * into a string predicate with ObjectParameters, applied to the matching DbContext set, and
 * projected. The GetAll and ByEntitySearch wrappers only call the full method with empty strings
 * in place of the missing inputs. Some lookups then pass the query by ref to a PrdSkuProduto hook,
 * and the variant-value lookups can collapse rows to distinct attributes; nothing runs against the
 * database until the caller enumerates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Operacional.BM;
using Beltaro.Adm.Configuracao.BM;

namespace Beltaro.Opl.Artigo.BV.Artigo
{
	#region Using custom
	//Adicione neste ponto namespaces personalizados 
	//Add here custom namespaces 
	#endregion

	// Implements application logic using the BeltaroOperacional context.
	public partial class ArtigoDomainService : System.ServiceModel.DomainServices.Server.DomainService, Beltaro.Data.IDataServiceContext
	{
		#region "Métodos do CRUD da estrutura LookUp"
        /// <summary>
        /// IgnoreAttribute keeps RIA Services from publishing this method as a domain operation, so
        /// it is reached only by direct C# calls. The lookup builds its filter in three steps:
        /// deserialize or create a search, append the property/value clause, then translate the
        /// whole search into an Entity SQL predicate plus parameters.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<LookUpLcfAgrupadorRegraProduto> GetLookUpLcfAgrupadorRegraProduto(String propertyName, String serializedPropertyValue, String serializedEntitySearch)
        {
            // An empty or null serialized search skips deserialization entirely, so the method
            // never tries to parse an empty string.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? null : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            if (entitySearch == null)
            {
                 // A fresh search is tied to the LCF_AGRUPADOR_REGRA_PRODUTO entity set. A
                 // deserialized search keeps whatever EdmEntityName it arrived with, because this
                 // assignment happens only on the null path.
                 entitySearch = new EntitySearch();
                 entitySearch.EdmEntityName = "LCF_AGRUPADOR_REGRA_PRODUTO";

            }
            // EntityName is set after the null check, so it is overwritten even on a search the
            // caller supplied.
            entitySearch.EntityName = "LookUpLcfAgrupadorRegraProduto";
            // The value is deserialized only when both propertyName and serializedPropertyValue
            // are non-empty. If either one is missing, propertyValue stays null and no property
            // clause is added below.
            var propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                // The "&&" condition is inserted only when earlier expressions exist, which ANDs
                // the new clause onto the caller's filters. On an empty list this avoids a leading
                // conjunction.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // The operator depends on the value. A string containing "%" such as "AB%" gives
                // Like, while "AB" or a non-string value such as 5 gives ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((propertyValue != null && propertyValue is String && ((string)propertyValue).Contains("%")) ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            // The predicate text and its parameter list are both filled by the translation call
            // below; they stay empty when there is nothing to filter on.
            string where = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);

                // The search is wrapped in a one-element list and passed with the lookup type. The
                // returned list, not the original, is what gets translated.
                var entitySearchListKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList,typeof(LookUpLcfAgrupadorRegraProduto), true);
                // This call fills where by ref and appends to parameters. The "it" alias passed
                // here is the alias used inside the generated predicate text.
                DbContextExtensions.GetEntityQueryExpression(entitySearchListKey, ref where, parameters, "", "it", 0);
            }
            // With no expressions the predicate would be empty. "true" keeps the Where call valid
            // and returns every row, which is how the GetAll path works.
            if (where.IsNullOrEmpty())
                where = "true";

            // The string predicate and parameters filter the LCF_AGRUPADOR_REGRA_PRODUTO set, and
            // the Select projects each row into the lookup type inside the query.
            var query = this.DbContext.LCF_AGRUPADOR_REGRA_PRODUTO.Where(where, parameters.ToArray()).Select(entity => new LookUpLcfAgrupadorRegraProduto
                                          {
                                             IdAgrupadorRegra = entity.ID_AGRUPADOR_REGRA, 
                                              CodAgrupadorRegra = entity.COD_AGRUPADOR_REGRA, 
                                              DescAgrupadorRegra = entity.DESC_AGRUPADOR_REGRA, 
                                          });

            // The query is returned unexecuted, so callers can compose further operators before it
            // reaches the database.
            return query;
        }
        /// <summary>
        /// Passing three empty strings leaves the search without expressions, so the predicate
        /// becomes "true" and every classification row is returned.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<LookUpLcfClassificacaoFiscal> GetAllLookUpLcfClassificacaoFiscal()
        {
            return GetLookUpLcfClassificacaoFiscal(string.Empty, string.Empty, string.Empty);
        }
        /// <summary>
        /// Only the caller's serialized search filters here. The empty value string prevents a
        /// property clause, but propertyName is still forwarded and reaches the looking-up hook.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<LookUpLcfClassificacaoFiscal> GetLookUpLcfClassificacaoFiscalByEntitySearch(String propertyName, String serializedEntitySearch)
        {
            return GetLookUpLcfClassificacaoFiscal(propertyName, string.Empty, serializedEntitySearch);
        }
        /// <summary>
        /// Follows the same build-translate-filter sequence as the other lookups, over
        /// LCF_CLASSIFICACAO_FISCAL, and ends by handing the query to a PrdSkuProduto hook.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<LookUpLcfClassificacaoFiscal> GetLookUpLcfClassificacaoFiscal(String propertyName, String serializedPropertyValue, String serializedEntitySearch)
        {
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? null : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            if (entitySearch == null)
            {
                 entitySearch = new EntitySearch();
                 // Only a newly created search gets this EDM set name; a deserialized one keeps
                 // its own.
                 entitySearch.EdmEntityName = "LCF_CLASSIFICACAO_FISCAL";

            }
            entitySearch.EntityName = "LookUpLcfClassificacaoFiscal";
            // Either argument being empty yields a null value, so ByEntitySearch and GetAll calls
            // never add the property clause.
            var propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Like is chosen only for a string value containing "%"; anything else is compared
                // with ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((propertyValue != null && propertyValue is String && ((string)propertyValue).Contains("%")) ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string where = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Translation is skipped when neither the caller's search nor the property clause
            // produced any expressions.
            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);

                var entitySearchListKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList,typeof(LookUpLcfClassificacaoFiscal), true);
                DbContextExtensions.GetEntityQueryExpression(entitySearchListKey, ref where, parameters, "", "it", 0);
            }
            // An empty predicate is replaced with "true" so the Where call always receives valid
            // text.
            if (where.IsNullOrEmpty())
                where = "true";

            // CodCest, DescCest, IdCest and IndicaPrincipal are constants here (null, null, 0 and
            // false), so every row carries the same values for them. Only the id, code,
            // description and IndicaSuperior come from the table.
            var query = this.DbContext.LCF_CLASSIFICACAO_FISCAL.Where(where, parameters.ToArray()).Select(entity => new LookUpLcfClassificacaoFiscal
                                          {
                                             IdClassifFiscal = entity.ID_CLASSIF_FISCAL, 
                                              CodClassifFiscal = entity.COD_CLASSIF_FISCAL, 
                                              DescClassifFiscal = entity.DESC_CLASSIF_FISCAL, 
                                              CodCest = null, 
                                              DescCest = null, 
                                              IndicaPrincipal = false, 
                                              IdCest = 0, 
                                              IndicaSuperior = entity.INDICA_SUPERIOR, 
                                          });

            //On looking event of the LookUpLcfClassificacaoFiscal entity
            //LookUp_LookingUp evento de procura da entidade LookUpLcfClassificacaoFiscal
            PrdSkuProduto.OnLookingUpLookUpLcfClassificacaoFiscal(ref query, propertyName, entitySearch);
            // The hook receives the query by ref and can replace it, so the value returned is
            // whatever query the hook leaves behind.
            return query;
        }
        /// <summary>
        /// Returns all purpose rows unless the looking-up hook narrows the query.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<LookUpLcfFinalidade> GetAllLookUpLcfFinalidade()
        {
            return GetLookUpLcfFinalidade(string.Empty, string.Empty, string.Empty);
        }
        /// <summary>
        /// Filters only by the deserialized search; propertyName is still passed through to the
        /// looking-up hook.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<LookUpLcfFinalidade> GetLookUpLcfFinalidadeByEntitySearch(String propertyName, String serializedEntitySearch)
        {
            return GetLookUpLcfFinalidade(propertyName, string.Empty, serializedEntitySearch);
        }
        /// <summary>
        /// The same build-translate-filter sequence as the other lookups, run against
        /// LCF_FINALIDADE and passed to a PrdSkuProduto hook before returning.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<LookUpLcfFinalidade> GetLookUpLcfFinalidade(String propertyName, String serializedPropertyValue, String serializedEntitySearch)
        {
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? null : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            if (entitySearch == null)
            {
                 entitySearch = new EntitySearch();
                 // The EDM name is assigned only when the method had to create the search itself.
                 entitySearch.EdmEntityName = "LCF_FINALIDADE";

            }
            entitySearch.EntityName = "LookUpLcfFinalidade";
            var propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            // A null propertyValue, from a missing name or value, skips the property clause.
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A value such as "%X%" produces Like; an exact value produces ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((propertyValue != null && propertyValue is String && ((string)propertyValue).Contains("%")) ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string where = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);

                var entitySearchListKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList,typeof(LookUpLcfFinalidade), true);
                // Fills the predicate text and parameter list from the search, using "it" as the
                // row alias.
                DbContextExtensions.GetEntityQueryExpression(entitySearchListKey, ref where, parameters, "", "it", 0);
            }
            // Defaulting to "true" returns the whole table when no filter was built.
            if (where.IsNullOrEmpty())
                where = "true";

            // Projects each purpose row to its id, description and IndicaProduto flag without
            // loading full entities.
            var query = this.DbContext.LCF_FINALIDADE.Where(where, parameters.ToArray()).Select(entity => new LookUpLcfFinalidade
                                          {
                                             IdFinalidade = entity.ID_FINALIDADE, 
                                              DescFinalidade = entity.DESC_FINALIDADE, 
                                              IndicaProduto = entity.INDICA_PRODUTO, 
                                          });

            //On looking event of the LookUpLcfFinalidade entity
            //LookUp_LookingUp evento de procura da entidade LookUpLcfFinalidade
            PrdSkuProduto.OnLookingUpLookUpLcfFinalidade(ref query, propertyName, entitySearch);
            // The query comes back after the hook, which may have replaced it through the ref
            // argument.
            return query;
        }
        /// <summary>
        /// Empty arguments mean no filter, so all origin rows are returned.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<LookUpLcfOrigemMercadoria> GetAllLookUpLcfOrigemMercadoria()
        {
            return GetLookUpLcfOrigemMercadoria(string.Empty, string.Empty, string.Empty);
        }
        /// <summary>
        /// Filters by the supplied search only, because the property value is passed as an empty
        /// string.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<LookUpLcfOrigemMercadoria> GetLookUpLcfOrigemMercadoriaByEntitySearch(String propertyName, String serializedEntitySearch)
        {
            return GetLookUpLcfOrigemMercadoria(propertyName, string.Empty, serializedEntitySearch);
        }
        /// <summary>
        /// Builds the origin lookup over LCF_ORIGEM_MERCADORIA with the shared filter sequence; no
        /// looking-up hook is called for it.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<LookUpLcfOrigemMercadoria> GetLookUpLcfOrigemMercadoria(String propertyName, String serializedPropertyValue, String serializedEntitySearch)
        {
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? null : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            if (entitySearch == null)
            {
                 entitySearch = new EntitySearch();
                 // A fresh search targets LCF_ORIGEM_MERCADORIA; a supplied search keeps its own
                 // EDM name.
                 entitySearch.EdmEntityName = "LCF_ORIGEM_MERCADORIA";

            }
            entitySearch.EntityName = "LookUpLcfOrigemMercadoria";
            var propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // The presence of "%" in a string value switches the comparison from == to Like.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((propertyValue != null && propertyValue is String && ((string)propertyValue).Contains("%")) ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string where = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);

                var entitySearchListKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList,typeof(LookUpLcfOrigemMercadoria), true);
                // Translates the search into the predicate and parameters with the "it" alias.
                DbContextExtensions.GetEntityQueryExpression(entitySearchListKey, ref where, parameters, "", "it", 0);
            }
            // Without any expressions the predicate falls back to "true".
            if (where.IsNullOrEmpty())
                where = "true";

            // Projects id, code and description; the result is returned without any hook adjusting
            // it.
            var query = this.DbContext.LCF_ORIGEM_MERCADORIA.Where(where, parameters.ToArray()).Select(entity => new LookUpLcfOrigemMercadoria
                                          {
                                             IdOrigemMercadoria = entity.ID_ORIGEM_MERCADORIA, 
                                              CodOrigemMercadoria = entity.COD_ORIGEM_MERCADORIA, 
                                              DescOrigemMercadoria = entity.DESC_ORIGEM_MERCADORIA, 
                                          });

            return query;
        }
        /// <summary>
        /// Empty arguments return every variant value row as a horizontal lookup entry.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<LookUpPrdArtigoVarianteValorHorizontal> GetAllLookUpPrdArtigoVarianteValorHorizontal()
        {
            return GetLookUpPrdArtigoVarianteValorHorizontal(string.Empty, string.Empty, string.Empty);
        }
        /// <summary>
        /// Only the supplied search filters the rows; no property clause is added.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<LookUpPrdArtigoVarianteValorHorizontal> GetLookUpPrdArtigoVarianteValorHorizontalByEntitySearch(String propertyName, String serializedEntitySearch)
        {
            return GetLookUpPrdArtigoVarianteValorHorizontal(propertyName, string.Empty, serializedEntitySearch);
        }
        /// <summary>
        /// Reads PRD_ARTIGO_VARIANTE_VALOR, the same table used by the Valor1 and Valor2 lookups,
        /// but projects only the id and label.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<LookUpPrdArtigoVarianteValorHorizontal> GetLookUpPrdArtigoVarianteValorHorizontal(String propertyName, String serializedPropertyValue, String serializedEntitySearch)
        {
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? null : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            if (entitySearch == null)
            {
                 entitySearch = new EntitySearch();
                 // The three variant lookups share this EDM set name, while EntityName below
                 // separates them.
                 entitySearch.EdmEntityName = "PRD_ARTIGO_VARIANTE_VALOR";

            }
            entitySearch.EntityName = "LookUpPrdArtigoVarianteValorHorizontal";
            var propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string value with "%" is matched with Like; other values are matched with ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((propertyValue != null && propertyValue is String && ((string)propertyValue).Contains("%")) ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string where = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);

                var entitySearchListKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList,typeof(LookUpPrdArtigoVarianteValorHorizontal), true);
                // Fills where and parameters from the search for use in the Where call.
                DbContextExtensions.GetEntityQueryExpression(entitySearchListKey, ref where, parameters, "", "it", 0);
            }
            if (where.IsNullOrEmpty())
                where = "true";

            // Maps ID_PRD_VARIANTE_VALOR and LABEL to the horizontal lookup's id and label fields.
            var query = this.DbContext.PRD_ARTIGO_VARIANTE_VALOR.Where(where, parameters.ToArray()).Select(entity => new LookUpPrdArtigoVarianteValorHorizontal
                                          {
                                             IdPrdVarianteValorHorizontal = entity.ID_PRD_VARIANTE_VALOR, 
                                              LabelHorizontal = entity.LABEL, 
                                          });

            // Returns the deferred query unchanged.
            return query;
        }
        /// <summary>
        /// Empty arguments produce the "true" predicate and skip the attribute-collapsing branch,
        /// since propertyName is empty.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<LookUpPrdArtigoVarianteValor1> GetAllLookUpPrdArtigoVarianteValor1()
        {
            return GetLookUpPrdArtigoVarianteValor1(string.Empty, string.Empty, string.Empty);
        }
        /// <summary>
        /// The propertyName forwarded here still selects the distinct-attribute branch when it
        /// names an attribute field.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<LookUpPrdArtigoVarianteValor1> GetLookUpPrdArtigoVarianteValor1ByEntitySearch(String propertyName, String serializedEntitySearch)
        {
            return GetLookUpPrdArtigoVarianteValor1(propertyName, string.Empty, serializedEntitySearch);
        }
        /// <summary>
        /// Projects variant values with their related TCS_ATRIBUTO code and descriptions. When the
        /// lookup is driven by an attribute field, it then collapses the rows to one per attribute.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<LookUpPrdArtigoVarianteValor1> GetLookUpPrdArtigoVarianteValor1(String propertyName, String serializedPropertyValue, String serializedEntitySearch)
        {
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? null : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            if (entitySearch == null)
            {
                 entitySearch = new EntitySearch();
                 // A fresh search targets PRD_ARTIGO_VARIANTE_VALOR, as in the other variant
                 // lookups.
                 entitySearch.EdmEntityName = "PRD_ARTIGO_VARIANTE_VALOR";

            }
            entitySearch.EntityName = "LookUpPrdArtigoVarianteValor1";
            var propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Like applies only to string values containing "%"; otherwise == is used.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((propertyValue != null && propertyValue is String && ((string)propertyValue).Contains("%")) ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string where = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);

                var entitySearchListKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList,typeof(LookUpPrdArtigoVarianteValor1), true);
                // Translation happens only when expressions exist; it writes the predicate text
                // and parameters.
                DbContextExtensions.GetEntityQueryExpression(entitySearchListKey, ref where, parameters, "", "it", 0);
            }
            if (where.IsNullOrEmpty())
                where = "true";

            // The attribute columns come through the TCS_ATRIBUTO navigation, so the filter and
            // projection can reach the related attribute inside one query.
            var query = this.DbContext.PRD_ARTIGO_VARIANTE_VALOR.Where(where, parameters.ToArray()).Select(entity => new LookUpPrdArtigoVarianteValor1
                                          {
                                             IdPrdVarianteValor1 = entity.ID_PRD_VARIANTE_VALOR, 
                                              CodAtributo1 = entity.TCS_ATRIBUTO.COD_ATRIBUTO, 
                                              DescAtributo1 = entity.TCS_ATRIBUTO.DESC_ATRIBUTO, 
                                              DescAtributoResumido1 = entity.TCS_ATRIBUTO.DESC_ATRIBUTO_RESUMIDO, 
                                              Label1 = entity.LABEL, 
                                          });
            // This branch runs only when the lookup is keyed on one of the three attribute
            // columns, not on the id or label.
            if (propertyName.InList("CodAtributo1","DescAtributo1","DescAtributoResumido1"))
            {
                // Nulling the id and blanking the label before Distinct makes rows differ only by
                // attribute values. For example, three variant values of the same attribute
                // collapse into a single row.
                query = query.Select(r=> new LookUpPrdArtigoVarianteValor1
                                         {
                                            IdPrdVarianteValor1 = null, 
                                             CodAtributo1 = r.CodAtributo1, 
                                             DescAtributo1 = r.DescAtributo1, 
                                             DescAtributoResumido1 = r.DescAtributoResumido1, 
                                             Label1 = ""
                                         }).Distinct();
            }
            // Returns either the per-value projection or the collapsed distinct-attribute
            // projection, still unexecuted.
            return query;
        }
        /// <summary>
        /// Empty arguments return every variant value with its attribute description fields.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<LookUpPrdArtigoVarianteValor2> GetAllLookUpPrdArtigoVarianteValor2()
        {
            return GetLookUpPrdArtigoVarianteValor2(string.Empty, string.Empty, string.Empty);
        }
        /// <summary>
        /// The supplied propertyName can still trigger the distinct-attribute branch even though no
        /// value clause is added.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<LookUpPrdArtigoVarianteValor2> GetLookUpPrdArtigoVarianteValor2ByEntitySearch(String propertyName, String serializedEntitySearch)
        {
            return GetLookUpPrdArtigoVarianteValor2(propertyName, string.Empty, serializedEntitySearch);
        }
        /// <summary>
        /// Same variant table as Valor1, but without the attribute code. Attribute-keyed lookups
        /// are collapsed to distinct description pairs.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<LookUpPrdArtigoVarianteValor2> GetLookUpPrdArtigoVarianteValor2(String propertyName, String serializedPropertyValue, String serializedEntitySearch)
        {
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? null : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            if (entitySearch == null)
            {
                 entitySearch = new EntitySearch();
                 // Only the null-search path sets this EDM set name.
                 entitySearch.EdmEntityName = "PRD_ARTIGO_VARIANTE_VALOR";

            }
            entitySearch.EntityName = "LookUpPrdArtigoVarianteValor2";
            var propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // == is used unless the value is a string containing "%", which gives Like.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((propertyValue != null && propertyValue is String && ((string)propertyValue).Contains("%")) ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string where = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);

                var entitySearchListKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList,typeof(LookUpPrdArtigoVarianteValor2), true);
                // Writes the predicate and its parameters for the filtered query below.
                DbContextExtensions.GetEntityQueryExpression(entitySearchListKey, ref where, parameters, "", "it", 0);
            }
            if (where.IsNullOrEmpty())
                where = "true";

            // Attribute descriptions are read through TCS_ATRIBUTO on each variant value row.
            var query = this.DbContext.PRD_ARTIGO_VARIANTE_VALOR.Where(where, parameters.ToArray()).Select(entity => new LookUpPrdArtigoVarianteValor2
                                          {
                                             IdPrdVarianteValor2 = entity.ID_PRD_VARIANTE_VALOR, 
                                              DescAtributo = entity.TCS_ATRIBUTO.DESC_ATRIBUTO, 
                                              DescAtributoResumido = entity.TCS_ATRIBUTO.DESC_ATRIBUTO_RESUMIDO, 
                                              Label2 = entity.LABEL, 
                                          });
            // Only lookups on DescAtributo or DescAtributoResumido take the collapsing branch.
            if (propertyName.InList("DescAtributo","DescAtributoResumido"))
            {
                // The id is set to null and Label2 to "" so that Distinct groups rows by the two
                // descriptions alone. Two values sharing both descriptions become one row.
                query = query.Select(r=> new LookUpPrdArtigoVarianteValor2
                                         {
                                            IdPrdVarianteValor2 = null, 
                                             DescAtributo = r.DescAtributo, 
                                             DescAtributoResumido = r.DescAtributoResumido, 
                                             Label2 = ""
                                         }).Distinct();
            }
            // Returns the deferred query, collapsed or not depending on propertyName.
            return query;
        }
        /// <summary>
        /// Delegates with three empty strings, so the third variant lookup receives no search, no
        /// property name and no value.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<LookUpPrdArtigoVarianteValor3> GetAllLookUpPrdArtigoVarianteValor3()
        {
            return GetLookUpPrdArtigoVarianteValor3(string.Empty, string.Empty, string.Empty);
        }
        /// <summary>
        /// Passes the caller's search and propertyName through, with an empty value string so no
        /// property clause is built.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<LookUpPrdArtigoVarianteValor3> GetLookUpPrdArtigoVarianteValor3ByEntitySearch(String propertyName, String serializedEntitySearch)
        {
            return GetLookUpPrdArtigoVarianteValor3(propertyName, string.Empty, serializedEntitySearch);
        }
        #endregion
	}
}
