/*
 * Serves read-only lookup lists for several entity sets: article variant values (two variants),
 * SKUs, CEST codes, suppliers, units of measure, economic groups and federation units. Each lookup
 * has up to three entry points: a "GetAll" wrapper, a "ByEntitySearch" wrapper and a
 * three-argument method that does the work, and both wrappers forward to that last method with
 * empty strings for what they lack. The working method deserializes or creates an EntitySearch,
 * may append one field/operator/value condition, turns the search into Entity SQL filter text plus
 * ObjectParameters, and applies that filter to the matching DbContext set. It then projects the
 * rows into the lookup type and returns a deferred IQueryable that runs only when enumerated.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Data;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.Opl.Artigo.BV.Artigo
{
    public partial class ArtigoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// The RIA Services Ignore attribute keeps this method from being exposed as a domain
        /// operation, and the same holds for every method here. The method builds a filtered,
        /// projected query over variant values, and collapses it to distinct attribute descriptions
        /// when the lookup is driven by a description column.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpPrdArtigoVarianteValor3> GetLookUpPrdArtigoVarianteValor3(string propertyName,
                                                                                          string serializedPropertyValue,
                                                                                          string serializedEntitySearch)
        {
            // With no serialized search, a fresh EntitySearch is made with no expressions, and its
            // EdmEntityName names the entity set being queried. A serialized search may arrive
            // already holding expressions, and the extra condition below is appended to them.
            EntitySearch entiySearch = string.IsNullOrEmpty(serializedEntitySearch)
                                           ? new EntitySearch { EdmEntityName = "PRD_ARTIGO_VARIANTE_VALOR" }
                                           : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            // EntityName is overwritten even on a deserialized search, so the search is always
            // labelled with this lookup whatever the client sent.
            entiySearch.EntityName = "LookUpPrdArtigoVarianteValor3";
            // A value is deserialized only when both the property name and its serialized value
            // are present. If either is empty, pValue is null and no extra condition is added.
            object pValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!pValue.IsNullOrEmpty())
            {
                // "&&" is inserted only when expressions already exist, so a lone condition never
                // begins with a dangling connector. Field, Operator and Value are appended in that
                // order, and the filter builder reads the expressions as such a sequence.
                if (entiySearch.Expressions.Count > 0)
                    entiySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entiySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string holding "%" is matched with Like, and anything else with equality. For
                // example, "AZ%" gives Like, while "AZUL" or the number 7 gives "==".
                entiySearch.Expressions.Add(new EntitySearchExpression("Operator", pValue is string && ((string)pValue).Contains("%") ? "Like" : "=="));
                entiySearch.Expressions.Add(new EntitySearchExpression("Value", pValue));
            }

            // The filter text and the parameter list are filled together by the builder below. The
            // placeholders in sqlWhere must match the entries in lparenters, so the two must stay
            // paired.
            string sqlWhere = string.Empty;
            List<ObjectParameter> lparenters = new List<ObjectParameter>();
            if (entiySearch.Expressions.Count > 0)
            {
                var search = new List<EntitySearch> { entiySearch };
                // The search is wrapped in a one-item list and passed with the lookup type. The
                // list returned, not the original, is what gets turned into filter text.
                List<EntitySearch> searchDataKey = EntitySearch.ReplaceFieldToFilterDataKey(search, typeof(LookUpPrdArtigoVarianteValor3), true);
                // sqlWhere is passed by ref and appended to, and parameters are added to
                // lparenters. "it" is the default Entity SQL alias for the current row in
                // ObjectQuery.Where.
                searchDataKey.GetEntityQueryExpression(ref sqlWhere, lparenters, "", "it", 0);
            }

            // An empty filter would not be a valid predicate, so the Entity SQL literal "true" is
            // used and every row is returned. The GetAll wrapper ends up here.
            if (sqlWhere.IsNullOrEmpty())
                sqlWhere = "true";


            // The string Where with ObjectParameters is the Entity Framework ObjectQuery overload,
            // and it runs before projection, so the filter names entity columns. Label3 and Labe3
            // both receive the same LABEL value.
            var query = DbContext.PRD_ARTIGO_VARIANTE_VALOR
                .Where(sqlWhere, lparenters.ToArray())
                .Select(entity => new LookUpPrdArtigoVarianteValor3
                {
                    IdPrdVarianteValor3 = entity.ID_PRD_VARIANTE_VALOR,
                    DescAtributo = entity.TCS_ATRIBUTO.DESC_ATRIBUTO,
                    DescAtributoResumido = entity.TCS_ATRIBUTO.DESC_ATRIBUTO_RESUMIDO,
                    Label3 = entity.LABEL,
                    Labe3 = entity.LABEL,
                });

            // When the lookup is for an attribute description, the id and labels are blanked so
            // that Distinct compares only the descriptions. For example, three variant values
            // under one attribute would come back as a single row with a null id and empty labels.
            if (propertyName.InList("DescAtributo", "DescAtributoResumido"))
            {
                query = query.Select(r => new LookUpPrdArtigoVarianteValor3
                                              {
                                                  IdPrdVarianteValor3 = null,
                                                  DescAtributo = r.DescAtributo,
                                                  DescAtributoResumido = r.DescAtributoResumido,
                                                  Label3 = "",
                                                  Labe3 = ""
                                              }).Distinct();
            }

            // Nothing has touched the database yet. The query runs when the caller or the hosting
            // layer enumerates it.
            return query;
        }

        /// <summary>
        /// Passes three empty strings, so the search is created fresh, no condition is added, the
        /// filter becomes "true" and the full projected set is returned.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpPrdArtigoVarianteValor4> GetAllLookUpPrdArtigoVarianteValor4()
        {
            return GetLookUpPrdArtigoVarianteValor4(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// The property value is passed as empty, so no extra condition is appended and only the
        /// client's search filters. propertyName still reaches the worker and can switch on the
        /// distinct-description branch.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpPrdArtigoVarianteValor4> GetLookUpPrdArtigoVarianteValor4ByEntitySearch(string propertyName,
                                                                                                        string serializedEntitySearch)
        {

            return GetLookUpPrdArtigoVarianteValor4(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Follows the same flow as the Valor3 lookup over the same entity set, but projects into
        /// the Valor4 type with a single Label4 field.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpPrdArtigoVarianteValor4> GetLookUpPrdArtigoVarianteValor4(string propertyName,
                                                                                          string serializedPropertyValue,
                                                                                          string serializedEntitySearch)
        {
            EntitySearch entiySearch = string.IsNullOrEmpty(serializedEntitySearch)
                                           ? new EntitySearch { EdmEntityName = "PRD_ARTIGO_VARIANTE_VALOR" }
                                           : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entiySearch.EntityName = "LookUpPrdArtigoVarianteValor4";
            // As in the Valor3 lookup, a null pValue skips the whole condition block, so the
            // search is used exactly as received or created.
            object pValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!pValue.IsNullOrEmpty())
            {
                if (entiySearch.Expressions.Count > 0)
                    entiySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entiySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // The Like/equality choice depends only on whether a string value contains "%". A
                // non-string value always gets "==".
                entiySearch.Expressions.Add(new EntitySearchExpression("Operator", pValue is string && ((string)pValue).Contains("%") ? "Like" : "=="));
                entiySearch.Expressions.Add(new EntitySearchExpression("Value", pValue));
            }
						// The builder is given typeof(LookUpPrdArtigoVarianteValor4), so the same
						// search text can resolve differently here than in the Valor3 lookup.
						string sqlWhere = string.Empty;
						List<ObjectParameter> lparenters = new List<ObjectParameter>();
						if (entiySearch.Expressions.Count > 0)
						{
							var search = new List<EntitySearch> { entiySearch };
							List<EntitySearch> searchDataKey = EntitySearch.ReplaceFieldToFilterDataKey(search, typeof(LookUpPrdArtigoVarianteValor4), true);
							searchDataKey.GetEntityQueryExpression(ref sqlWhere, lparenters, "", "it", 0);
						}

						// The "true" fallback again stands for an unfiltered query over the entity
						// set.
						if (sqlWhere.IsNullOrEmpty())
							sqlWhere = "true";


            // Filtering happens on the entity set and projection happens after it, so the filter
            // text must name entity members and not lookup members.
            var query = DbContext.PRD_ARTIGO_VARIANTE_VALOR
                .Where(sqlWhere, lparenters.ToArray())
                .Select(entity => new LookUpPrdArtigoVarianteValor4
                {
                    IdPrdVarianteValor4 = entity.ID_PRD_VARIANTE_VALOR,
                    DescAtributo = entity.TCS_ATRIBUTO.DESC_ATRIBUTO,
                    DescAtributoResumido = entity.TCS_ATRIBUTO.DESC_ATRIBUTO_RESUMIDO,
                    Label4 = entity.LABEL,
                });

            // Searching by DescAtributo or DescAtributoResumido blanks the id and Label4, so
            // Distinct returns one row per description pair.
            if (propertyName.InList("DescAtributo", "DescAtributoResumido"))
            {
                query = query.Select(r => new LookUpPrdArtigoVarianteValor4
                                              {
                                                  IdPrdVarianteValor4 = null,
                                                  DescAtributo = r.DescAtributo,
                                                  DescAtributoResumido = r.DescAtributoResumido,
                                                  Label4 = "",
                                              }).Distinct();
            }

            return query;
        }

        /// <summary>
        /// Unfiltered SKU lookup: the empty arguments lead to the "true" predicate inside the
        /// worker.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpPrdSkuProduto> GetAllLookUpPrdSkuProduto()
        {
            return GetLookUpPrdSkuProduto(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Forwards the client's search with no extra condition. In this lookup propertyName has no
        /// further effect on the result.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProdutoByEntitySearch(string propertyName,
                                                                                    string serializedEntitySearch)
        {

            return GetLookUpPrdSkuProduto(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Builds the SKU lookup. Unlike the variant-value lookups, there is no distinct branch and
        /// no post-projection hook, so propertyName only names the field for the optional equality
        /// or Like condition.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProduto(string propertyName,
                                                                      string serializedPropertyValue,
                                                                      string serializedEntitySearch)
        {
            EntitySearch entiySearch = string.IsNullOrEmpty(serializedEntitySearch)
                                           ? new EntitySearch { EdmEntityName = "PRD_SKU_PRODUTO" }
                                           : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entiySearch.EntityName = "LookUpPrdSkuProduto";
            // If the property name is empty, a supplied value is ignored, because pValue stays
            // null and no condition is built.
            object pValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!pValue.IsNullOrEmpty())
            {
                if (entiySearch.Expressions.Count > 0)
                    entiySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entiySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entiySearch.Expressions.Add(new EntitySearchExpression("Operator", pValue is string && ((string)pValue).Contains("%") ? "Like" : "=="));
                entiySearch.Expressions.Add(new EntitySearchExpression("Value", pValue));
            }

						string sqlWhere = string.Empty;
						List<ObjectParameter> lparenters = new List<ObjectParameter>();
						if (entiySearch.Expressions.Count > 0)
						{
							var search = new List<EntitySearch> { entiySearch };
							// The search is resolved against LookUpPrdSkuProduto while the query
							// runs on PRD_SKU_PRODUTO. The builder is what links the two.
							List<EntitySearch> searchDataKey = EntitySearch.ReplaceFieldToFilterDataKey(search, typeof(LookUpPrdSkuProduto), true);
							searchDataKey.GetEntityQueryExpression(ref sqlWhere, lparenters, "", "it", 0);
						}

						if (sqlWhere.IsNullOrEmpty())
							sqlWhere = "true";

            // The projection copies only the SKU code and description, so callers get just these
            // two columns.
            var query = DbContext.PRD_SKU_PRODUTO
                .Where(sqlWhere, lparenters.ToArray())
                .Select(entity => new LookUpPrdSkuProduto()
                {
                    CodSku = entity.COD_SKU,
                    DescSku = entity.DESC_SKU
                });

            return query;
        }

        /// <summary>
        /// Returns every CEST code row, projected, after the hook below has run.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpLcfCodEspecificadorSt> GetAllLookUpLcfCodEspecificadorSt()
        {
            return GetLookUpLcfCodEspecificadorSt(string.Empty, string.Empty, string.Empty);
        }

        [IgnoreAttribute()]
        public IQueryable<LookUpLcfCodEspecificadorSt> GetLookUpLcfCodEspecificadorStByEntitySearch(string propertyName,
                                                                                                    string serializedEntitySearch)
        {

            return GetLookUpLcfCodEspecificadorSt(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Builds the CEST code lookup. It filters the same way as the other lookups, then lets
        /// PrdSkuProduto adjust the projected query before it is returned.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpLcfCodEspecificadorSt> GetLookUpLcfCodEspecificadorSt(string propertyName,
                                                                                      string serializedPropertyValue,
                                                                                      string serializedEntitySearch)
        {
            EntitySearch entiySearch = string.IsNullOrEmpty(serializedEntitySearch)
                                           ? new EntitySearch { EdmEntityName = "LCF_COD_ESPECIFICADOR_ST" }
                                           : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entiySearch.EntityName = "LookUpLcfCodEspecificadorSt";
            // The deserialized value may be any type, and only strings can switch the operator to
            // Like.
            object pValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!pValue.IsNullOrEmpty())
            {
                if (entiySearch.Expressions.Count > 0)
                    entiySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entiySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entiySearch.Expressions.Add(new EntitySearchExpression("Operator", pValue is string && ((string)pValue).Contains("%") ? "Like" : "=="));
                entiySearch.Expressions.Add(new EntitySearchExpression("Value", pValue));
            }

						string sqlWhere = string.Empty;
						List<ObjectParameter> lparenters = new List<ObjectParameter>();
						if (entiySearch.Expressions.Count > 0)
						{
							var search = new List<EntitySearch> { entiySearch };
							// The search is resolved against LookUpLcfCodEspecificadorSt before
							// the filter text is generated.
							List<EntitySearch> searchDataKey = EntitySearch.ReplaceFieldToFilterDataKey(search, typeof(LookUpLcfCodEspecificadorSt), true);
							searchDataKey.GetEntityQueryExpression(ref sqlWhere, lparenters, "", "it", 0);
						}

						if (sqlWhere.IsNullOrEmpty())
							sqlWhere = "true";


            // IndicaPrincipal0 is not read from the database and is always set to false here. Code
            // that uses the result, including the hook, gets false unless it changes it.
            var query = DbContext.LCF_COD_ESPECIFICADOR_ST
                .Where(sqlWhere, lparenters.ToArray())
                .Select(entity => new LookUpLcfCodEspecificadorSt()
                {
                    CodCest = entity.COD_CEST,
                    DescCest = entity.DESC_CEST,
                    IndicaPrincipal0 = false,
                    CodClassifFiscal = entity.COD_CLASSIF_FISCAL,
                    IdCest = entity.ID_CEST,
                    IndicaSuperior = entity.INDICA_SUPERIOR
                });

            // The query goes by ref, so the hook can replace it completely, for example with more
            // filtering or reshaping. The hook also gets the original propertyName and the search
            // after EntityName was set, so it sees the same inputs this method used.
            PrdSkuProduto.OnLookingUpLookUpLcfCodEspecificadorSt(ref query, propertyName, entiySearch);

            return query;
        }

        /// <summary>
        /// Unfiltered supplier lookup, forwarding empty strings to the worker below.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpTbcFornecedor> GetAllLookUpTbcFornecedor()
        {
            return GetLookUpTbcFornecedor(string.Empty, string.Empty, string.Empty);
        }

        [IgnoreAttribute()]
        public IQueryable<LookUpTbcFornecedor> GetLookUpTbcFornecedorByEntitySearch(string propertyName,
                                                                                    string serializedEntitySearch)
        {

            return GetLookUpTbcFornecedor(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Builds the supplier lookup. It filters TBC_FORNECEDOR and projects the code, id and
        /// name, with no distinct branch and no hook.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpTbcFornecedor> GetLookUpTbcFornecedor(string propertyName,
                                                                      string serializedPropertyValue,
                                                                      string serializedEntitySearch)
        {
            EntitySearch entiySearch = string.IsNullOrEmpty(serializedEntitySearch)
                                           ? new EntitySearch { EdmEntityName = "TBC_FORNECEDOR" }
                                           : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entiySearch.EntityName = "LookUpTbcFornecedor";
            object pValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            // An empty value skips the condition, so a search by property alone returns whatever
            // the supplied search allows.
            if (!pValue.IsNullOrEmpty())
            {
                if (entiySearch.Expressions.Count > 0)
                    entiySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entiySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entiySearch.Expressions.Add(new EntitySearchExpression("Operator", pValue is string && ((string)pValue).Contains("%") ? "Like" : "=="));
                entiySearch.Expressions.Add(new EntitySearchExpression("Value", pValue));
            }

						string sqlWhere = string.Empty;
						List<ObjectParameter> lparenters = new List<ObjectParameter>();
						if (entiySearch.Expressions.Count > 0)
						{
							var search = new List<EntitySearch> { entiySearch };
							// The search is resolved against LookUpTbcFornecedor before the filter
							// text is generated.
							List<EntitySearch> searchDataKey = EntitySearch.ReplaceFieldToFilterDataKey(search, typeof(LookUpTbcFornecedor), true);
							searchDataKey.GetEntityQueryExpression(ref sqlWhere, lparenters, "", "it", 0);
						}

						if (sqlWhere.IsNullOrEmpty())
							sqlWhere = "true";


            // Only three supplier columns are projected, so the returned rows hold nothing else
            // from TBC_FORNECEDOR.
            var query = DbContext.TBC_FORNECEDOR
                .Where(sqlWhere, lparenters.ToArray())
                .Select(entity => new LookUpTbcFornecedor()
                {
                    CodigoFornecedor = entity.CODIGO_FORNECEDOR,
                    IdFornecedor = entity.ID_FORNECEDOR,
                    NomeFornecedor = entity.NOME_FORNECEDOR
                });

            return query;
        }

        /// <summary>
        /// Unfiltered unit-of-measure lookup.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpTbcUnidadeMedidaFornecedor> GetAllLookUpTbcUnidadeMedidaFornecedor()
        {
            return GetLookUpTbcUnidadeMedidaFornecedor(string.Empty, string.Empty, string.Empty);
        }

        [IgnoreAttribute()]
        public IQueryable<LookUpTbcUnidadeMedidaFornecedor> GetLookUpTbcUnidadeMedidaFornecedorByEntitySearch(string propertyName,
                                                                                                              string serializedEntitySearch)
        {

            return GetLookUpTbcUnidadeMedidaFornecedor(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Builds the unit-of-measure lookup. The default search names the TBC_UNIDADE_MEDIDA
        /// entity set, even though the lookup type is named for suppliers, and a serialized search
        /// supplied by the client keeps its own EdmEntityName.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpTbcUnidadeMedidaFornecedor> GetLookUpTbcUnidadeMedidaFornecedor(string propertyName,
                                                                                                string serializedPropertyValue,
                                                                                                string serializedEntitySearch)
        {
            EntitySearch entiySearch = string.IsNullOrEmpty(serializedEntitySearch)
                                           ? new EntitySearch { EdmEntityName = "TBC_UNIDADE_MEDIDA" }
                                           : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entiySearch.EntityName = "LookUpTbcUnidadeMedidaFornecedor";
            object pValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!pValue.IsNullOrEmpty())
            {
                if (entiySearch.Expressions.Count > 0)
                    entiySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entiySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entiySearch.Expressions.Add(new EntitySearchExpression("Operator", pValue is string && ((string)pValue).Contains("%") ? "Like" : "=="));
                // The Value expression holds the deserialized object itself, and
                // GetEntityQueryExpression turns it into an ObjectParameter instead of writing it
                // into the filter text.
                entiySearch.Expressions.Add(new EntitySearchExpression("Value", pValue));
            }

						string sqlWhere = string.Empty;
						List<ObjectParameter> lparenters = new List<ObjectParameter>();
						if (entiySearch.Expressions.Count > 0)
						{
							var search = new List<EntitySearch> { entiySearch };
							List<EntitySearch> searchDataKey = EntitySearch.ReplaceFieldToFilterDataKey(search, typeof(LookUpTbcUnidadeMedidaFornecedor), true);
							searchDataKey.GetEntityQueryExpression(ref sqlWhere, lparenters, "", "it", 0);
						}

						if (sqlWhere.IsNullOrEmpty())
							sqlWhere = "true";


            // Projects id, name and symbol from TBC_UNIDADE_MEDIDA. Nothing else in the table is
            // exposed.
            var query = DbContext.TBC_UNIDADE_MEDIDA
                .Where(sqlWhere, lparenters.ToArray())
                .Select(entity => new LookUpTbcUnidadeMedidaFornecedor()
                {
                    IdUnidadeMedida = entity.ID_UNIDADE_MEDIDA,
                    NomeUnidade = entity.NOME_UNIDADE,
                    SimboloUnidade = entity.SIMBOLO_UNIDADE
                });

            return query;
        }

        /// <summary>
        /// Unfiltered economic-group lookup, still passed through the PrdSkuFornecedor hook inside
        /// the worker.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpTbcGrupoEconomicoFornecedor> GetAllLookUpTbcGrupoEconomicoFornecedor()
        {
            return GetLookUpTbcGrupoEconomicoFornecedor(string.Empty, string.Empty, string.Empty);
        }

        [IgnoreAttribute()]
        public IQueryable<LookUpTbcGrupoEconomicoFornecedor> GetLookUpTbcGrupoEconomicoFornecedorByEntitySearch(string propertyName,
                                                                                                                string serializedEntitySearch)
        {

            return GetLookUpTbcGrupoEconomicoFornecedor(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Builds the economic-group lookup over TBC_GRUPO_ECONOMICO, then hands the projected
        /// query to PrdSkuFornecedor for any changes before returning it.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpTbcGrupoEconomicoFornecedor> GetLookUpTbcGrupoEconomicoFornecedor(string propertyName,
                                                                                                  string serializedPropertyValue,
                                                                                                  string serializedEntitySearch)
        {
            EntitySearch entiySearch = string.IsNullOrEmpty(serializedEntitySearch)
                                           ? new EntitySearch { EdmEntityName = "TBC_GRUPO_ECONOMICO" }
                                           : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entiySearch.EntityName = "LookUpTbcGrupoEconomicoFornecedor";
            object pValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!pValue.IsNullOrEmpty())
            {
                if (entiySearch.Expressions.Count > 0)
                    entiySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entiySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entiySearch.Expressions.Add(new EntitySearchExpression("Operator", pValue is string && ((string)pValue).Contains("%") ? "Like" : "=="));
                entiySearch.Expressions.Add(new EntitySearchExpression("Value", pValue));
            }

						string sqlWhere = string.Empty;
						List<ObjectParameter> lparenters = new List<ObjectParameter>();
						if (entiySearch.Expressions.Count > 0)
						{
							var search = new List<EntitySearch> { entiySearch };
							// The search is resolved against LookUpTbcGrupoEconomicoFornecedor,
							// and the result becomes the Entity SQL text and its parameters.
							List<EntitySearch> searchDataKey = EntitySearch.ReplaceFieldToFilterDataKey(search, typeof(LookUpTbcGrupoEconomicoFornecedor), true);
							searchDataKey.GetEntityQueryExpression(ref sqlWhere, lparenters, "", "it", 0);
						}

						if (sqlWhere.IsNullOrEmpty())
							sqlWhere = "true";


            // Filtering runs on the entity set first, then only the id and description are
            // projected.
            var query = DbContext.TBC_GRUPO_ECONOMICO
                .Where(sqlWhere, lparenters.ToArray())
                .Select(entity => new LookUpTbcGrupoEconomicoFornecedor()
                {
                    IdGpecon = entity.ID_GPECON,
                    DescGrupoEconomico = entity.DESC_GRUPO_ECONOMICO,
                });

            // The query is passed by ref, so whatever the hook assigns is what this method
            // returns. The filter built above may be extended or replaced there.
            PrdSkuFornecedor.OnLookingUpLookUpTbcGrupoEconomicoFornecedor(ref query, propertyName, entiySearch);

            return query;
        }

        /// <summary>
        /// Returns all federation units by calling the three-argument lookup with empty strings,
        /// which means no condition and the "true" predicate.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpGeoUnidadeFederacao> GetAllLookUpGeoUnidadeFederacao()
        {
            return GetLookUpGeoUnidadeFederacao(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Forwards the client's search with an empty property value, so only that search filters
        /// the federation units.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpGeoUnidadeFederacao> GetLookUpGeoUnidadeFederacaoByEntitySearch(string propertyName,
                                                                                                string serializedEntitySearch)
        {

            return GetLookUpGeoUnidadeFederacao(propertyName, string.Empty, serializedEntitySearch);
        }
    }
}
