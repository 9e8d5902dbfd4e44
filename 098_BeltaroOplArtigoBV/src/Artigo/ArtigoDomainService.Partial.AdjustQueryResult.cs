/*
 * Builds filtered queries over the Artigo data context for ArtigoDomainService. Each public query
 * follows the same path: an authorization gate, then the serialized EntitySearch list is turned
 * into a string filter expression with ObjectParameters, and that expression is applied to an
 * entity set and projected into a result type. The private helper narrows an already built
 * PrdArtigoVarianteValorGrade query in memory-free LINQ from Field/Operator/Value triples. The
 * paged barcode query orders, filters and pages in that order, and all methods share the
 * instance's IsSecure flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Collections.Generic;

using Beltaro.Operacional.BM;
using Beltaro.Data;
using Beltaro.Tools;

using System.Data.Entity.Core.Objects;
using System.ComponentModel.Composition;
using Beltaro.Administrativo.BM;
using Beltaro.LinqExtensions;

namespace Beltaro.Opl.Artigo.BV.Artigo {
    // Implements application logic using the BeltaroOperacional context.

    public partial class ArtigoDomainService : DomainService, IDataServiceContext {

        /// <summary>
        /// Scans the search list for PrdArtigoVarianteValorGrade entries and, for each matching
        /// Field expression, reads the next two expressions as Operator and Value, then appends a
        /// typed Where to the query passed by ref. Example: expressions [Field "Posicao", Operator
        /// "&gt;=", Value (byte)3] at indexes 0..2 add r.Posicao &gt;= 3. Triples with an unknown
        /// operator leave the query unchanged, and each match adds one more Where, so several
        /// triples combine as AND.
        /// </summary>
        [Ignore()]
        private void SetPrdArtigoVarianteValorGradeBusinessFilter(ref IQueryable<PrdArtigoVarianteValorGrade> query,
                                                    List<EntitySearch> entitySearchList)
        {
            // An empty list needs no work; note that a null list would throw here, before the
            // loop.
            if (entitySearchList.Count <= 0)
                return;

            foreach (EntitySearch entitySearch in entitySearchList.Where(e=>e.EntityName== "PrdArtigoVarianteValorGrade"))    
            {
                
                // Only expressions named "Field" with one of these values start a triple; the rest
                // are skipped.
                foreach (EntitySearchExpression entitySearchExpressionField in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IndicaIncluido" || e.Value.ToString() == "false")))
                {
                    // IndexOf returns the first equal element, so the position used is that of the
                    // first matching instance in the list.
                    int entitySearchExpressionFieldIndex = entitySearch.Expressions.IndexOf(entitySearchExpressionField);

                    // The triple needs indexes i+1 and i+2 to exist: a field at index 3 requires
                    // Count greater than 5.
                    if ((entitySearchExpressionFieldIndex + 2) < entitySearch.Expressions.Count)
                    {
                        if (entitySearch.Expressions[entitySearchExpressionFieldIndex + 1].Name == "Operator"
                            && entitySearch.Expressions[entitySearchExpressionFieldIndex + 2].Name == "Value")
                        {
                            string value = entitySearch.Expressions[entitySearchExpressionFieldIndex + 1].Value.ToString();
                            object val = entitySearch.Expressions[entitySearchExpressionFieldIndex + 2].Value;
                            // A missing or empty value skips this triple instead of filtering on
                            // it.
                            if (val.IsNullOrEmpty())
                                continue;

                            switch (value)
                            {
                                // Only equality and inequality apply to the nullable bool; other
                                // operators fall through with no effect.
                                case "==":
                                    // The value must be a boxed bool; any other boxed type makes
                                    // this unboxing cast throw InvalidCastException.
                                    bool? tmpIndicaIncluido1 = (bool?)val;
                                    // Copying into a local per case gives each lambda its own
                                    // captured value, which LINQ passes as a query parameter.
                                    query = query.Where(r => r.IndicaIncluido == tmpIndicaIncluido1);
                                    break;
                                case "!=":
                                    bool? tmpIndicaIncluido2 = (bool?)val;
                                    query = query.Where(r => r.IndicaIncluido != tmpIndicaIncluido2);
                                    break;
                            }
                        }
                    }
                }

                // Same triple handling as above, for the byte Posicao column with six comparison
                // operators.
                foreach (EntitySearchExpression entitySearchExpressionField in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Posicao" || e.Value.ToString() == "0")))
                {
                    int entitySearchExpressionFieldIndex = entitySearch.Expressions.IndexOf(entitySearchExpressionField);

                    if ((entitySearchExpressionFieldIndex + 2) < entitySearch.Expressions.Count)
                    {
                        if (entitySearch.Expressions[entitySearchExpressionFieldIndex + 1].Name == "Operator"
                            && entitySearch.Expressions[entitySearchExpressionFieldIndex + 2].Name == "Value")
                        {
                            string value = entitySearch.Expressions[entitySearchExpressionFieldIndex + 1].Value.ToString();
                            object val = entitySearch.Expressions[entitySearchExpressionFieldIndex + 2].Value;
                            if (val.IsNullOrEmpty())
                                continue;

                            switch (value)
                            {
                                case "==":
                                    // Unboxing requires a boxed byte exactly; a boxed int such as
                                    // 3 would throw InvalidCastException even though it fits a
                                    // byte.
                                    byte tmpPosicao1 = (byte)val;
                                    query = query.Where(r => r.Posicao == tmpPosicao1);
                                    break;
                                case "!=":
                                    byte tmpPosicao2 = (byte)val;
                                    query = query.Where(r => r.Posicao != tmpPosicao2);
                                    break;
                                case "<":    
                                    byte tmpPosicao3 = (byte)val;
                                    query = query.Where(r => r.Posicao < tmpPosicao3);                                    
                                    break;
                                case "<=":    
                                    byte tmpPosicao4 = (byte)val;
                                    query = query.Where(r => r.Posicao <= tmpPosicao4);                                    
                                    break;
                                case ">":    
                                    byte tmpPosicao5 = (byte)val;
                                    query = query.Where(r => r.Posicao > tmpPosicao5);                                    
                                    break;
                                case ">=":    
                                    byte tmpPosicao6 = (byte)val;
                                    query = query.Where(r => r.Posicao >= tmpPosicao6);                                    
                                    break;
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Returns PRD_ARTIGO rows matching the combined filters as PrdArtigoSearch, holding only
        /// the code and id. The query is deferred: nothing reaches the database until the caller
        /// enumerates it.
        /// </summary>
        [Ignore()]
        [PrdArtigoSearchQueryCustomAuthorizationAuto()]
        public IQueryable<PrdArtigoSearch> GetPrdArtigoSearchByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The authorization check runs only while IsSecure is false and only when this method
            // is not the operation being served (the attribute covers that case); once it passes,
            // IsSecure is set and later checks on this instance are skipped.
            if (!IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPrdArtigoSearchByEntitySearch")
                {
                    AuthorizationResult __result = new Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoSearchQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (__result != AuthorizationResult.Allowed)
                        throw new DomainException(__result.ErrorMessage);
                    IsSecure = true;
                }
            }
            // A null or empty serialized string yields an empty list, which later produces the
            // "true" filter and returns all rows.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityQueryExpression = string.Empty;
            List<ObjectParameter> parameterCollection = new List<ObjectParameter>();

            // The exclusions run on the original list before any field replacement, so the
            // rewritten list below is built from the adjusted one.
            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
            // The rewritten copy is used only for the string expression; the original list stays
            // as deserialized for any later use.
            List<EntitySearch> newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(PrdArtigoSearch), true);

            // The expression comes back through ref and the shared parameter list is passed in, so
            // parameters from this step and the jEntitySearch step end up in one array.
            this.DbContext.GetEntityQueryExpression(newEntitySearchList, ref entityQueryExpression, parameterCollection, "");
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Converting with the same parameterCollection keeps parameter entries from both
                // sources together for the single Where call below.
                string jEntitySchExpression = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameterCollection);
                if (!jEntitySchExpression.IsNullOrEmpty())
                    entityQueryExpression += (entityQueryExpression.IsNullOrEmpty() ? "" : " And ") + jEntitySchExpression;
            }
            // An empty expression would not be a valid filter, so "true" is used to match every
            // row.
            if (entityQueryExpression.IsNullOrEmpty())
                entityQueryExpression = "true";


            // The string Where takes the expression and its ObjectParameters; the projection keeps
            // only COD_ARTIGO and ID_ARTIGO.
            IQueryable<PrdArtigoSearch> query = this.DbContext.PRD_ARTIGO.Where(entityQueryExpression, parameterCollection.ToArray()).Select<PRD_ARTIGO, PrdArtigoSearch>(entity0 => new PrdArtigoSearch
            {
                CodArtigo = entity0.COD_ARTIGO, // = System.String
                IdArtigo = entity0.ID_ARTIGO, // = System.Int32
            });              
            return query;
        }

        /// <summary>
        /// Same filtering and projection as GetPrdArtigoSearchByEntitySearch, with its own
        /// operation name in the authorization check.
        /// </summary>
        [Ignore()]
        [PrdArtigoSearchQueryCustomAuthorizationAuto()]
        public IQueryable<PrdArtigoSearch> GetPrdArtigoSearchByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!IsSecure)
            {
                // The gate is skipped when this method is itself the served operation and both
                // contexts are present; otherwise the attribute's Authorize runs directly on this
                // instance.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPrdArtigoSearchByEntitySearchNoAssociations")
                {
                    AuthorizationResult __result = new Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoSearchQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // A denied result stops the query with the attribute's message; only an
                    // Allowed result sets IsSecure.
                    if (__result != AuthorizationResult.Allowed)
                        throw new DomainException(__result.ErrorMessage);
                    IsSecure = true;
                }
            }
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityQueryExpression = string.Empty;
            List<ObjectParameter> parameterCollection = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
            List<EntitySearch> newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(PrdArtigoSearch), true);

            this.DbContext.GetEntityQueryExpression(newEntitySearchList, ref entityQueryExpression, parameterCollection, "");
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jEntitySchExpression = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameterCollection);
                if (!jEntitySchExpression.IsNullOrEmpty())
                    entityQueryExpression += (entityQueryExpression.IsNullOrEmpty() ? "" : " And ") + jEntitySchExpression;
            }
            if (entityQueryExpression.IsNullOrEmpty())
                entityQueryExpression = "true";


            IQueryable<PrdArtigoSearch> query = this.DbContext.PRD_ARTIGO.Where(entityQueryExpression, parameterCollection.ToArray()).Select<PRD_ARTIGO, PrdArtigoSearch>(entity0 => new PrdArtigoSearch
            {
                CodArtigo = entity0.COD_ARTIGO, // = System.String
                IdArtigo = entity0.ID_ARTIGO, // = System.Int32
            });              
            return query;
        }

        /// <summary>
        /// Returns one page of PRD_SKU_CODIGO_BARRA rows as PrdSkuCodigoBarra, ordered by barcode
        /// id, after both the string filters and the extra business filter are applied.
        /// </summary>
        [PrdSkuCodigoBarraQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<PrdSkuCodigoBarra> GetPagedPrdSkuCodigoBarra(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            if (!IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedPrdSkuCodigoBarra")
                {
                    // The barcode query uses its own authorization attribute, not the one for
                    // artigo searches.
                    AuthorizationResult __result = new Beltaro.Opl.Artigo.BV.Artigo.PrdSkuCodigoBarraQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (__result != AuthorizationResult.Allowed)
                        throw new DomainException(__result.ErrorMessage);
                    IsSecure = true;
                }
            }
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityQueryExpression = string.Empty;
            List<ObjectParameter> parameterCollection = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
            // Field replacement here targets PrdSkuCodigoBarra, the type this method returns.
            List<EntitySearch> newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(PrdSkuCodigoBarra), true);

            this.DbContext.GetEntityQueryExpression(newEntitySearchList, ref entityQueryExpression, parameterCollection, "");
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jEntitySchExpression = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameterCollection);
                if (!jEntitySchExpression.IsNullOrEmpty())
                    entityQueryExpression += (entityQueryExpression.IsNullOrEmpty() ? "" : " And ") + jEntitySchExpression;
            }
            if (entityQueryExpression.IsNullOrEmpty())
                entityQueryExpression = "true";
                                
			// Each row is paired with its PRD_SKU_PRODUTO so IdSku can be read from the related
			// record. Ordering by ID_SKU_CODIGO_BARRA before paging gives Skip and Take a fixed
			// sequence, so repeated calls with the same filters return the same pages.
			// DescSequencialCodigoBarra is set to the constant "-1" for every row.
			var query = this.DbContext.PRD_SKU_CODIGO_BARRA.Where(entityQueryExpression, parameterCollection.ToArray()).Select(entity0 => new { entity0, entity0Al1 = entity0.PRD_SKU_PRODUTO }).OrderBy(item => item.entity0.ID_SKU_CODIGO_BARRA).Select(item => new PrdSkuCodigoBarra
			{
			    CodigoBarra = item.entity0.CODIGO_BARRA, // = System.String
			    IdSku = item.entity0Al1.ID_SKU, // = System.Int32
			    IdSkuCodigoBarra = item.entity0.ID_SKU_CODIGO_BARRA, // = System.Int64
			    Inativo = item.entity0.INATIVO, // = System.Boolean
			    IndicaAlternativo = item.entity0.INDICA_ALTERNATIVO, // = System.Boolean
			    IndicaGtinFiscal = item.entity0.INDICA_GTIN_FISCAL, // = System.Boolean
			    LxTipoCodigoBarra = item.entity0.LX_TIPO_CODIGO_BARRA, // = System.Byte
			    DescSequencialCodigoBarra = "-1",
			});            
            // Count() runs the ordered query against the database once. The extra business filter is
            // added only when there are rows, and it narrows the whole set before the page is taken.
            if (query.Count() > 0)
                SetPrdSkuCodigoBarraBusinessFilter(ref query, entitySearchList);
            // Paging comes last, after the business filter: skip 20 and take 10 return the 21st to
            // 30th rows of the ordered, filtered set.
            query = query.Skip<PrdSkuCodigoBarra>(skip).Take<PrdSkuCodigoBarra>(take);
            return query;
        }

    }
}
