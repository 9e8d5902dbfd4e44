/*
 * Two query operations turn serialized search criteria into an Entity SQL predicate and project
 * the matching rows into view models: one for SKU barcodes, one for article grid attributes. Each
 * runs a custom authorization check, deserializes a list of EntitySearch items, adjusts them for
 * excluded filters and maps fields to filter keys, then builds Entity SQL plus parameters. A JSON
 * expression, if given, is appended with "And". An empty predicate becomes "true", so no criteria
 * at all matches every row. The barcode query then passes through a business filter, and the grid
 * query is ordered by position.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Administrativo.BM;
using Beltaro.LinqExtensions;

namespace Beltaro.Opl.Artigo.BV.Artigo
{
    /// <summary>
    /// Provides CRUD services and custom operations for entities of type 'ARTIGO' and related entities.
    /// </summary>
    public partial class ArtigoDomainService : DomainService, IDataServiceContext
    {
		#region Operações personalizadas automáticas
		[PrdSkuCodigoBarraQueryCustomAuthorizationAuto]
        [Ignore]
		public IQueryable<PrdSkuCodigoBarra> GetPrdSkuCodigoBarraByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") {
            #region Autorização personalizada – 'Query'
	        // The explicit check is skipped when IsSecure is already set, or when an authorization
	        // context exists and the current operation is this method itself; otherwise the
	        // attribute is evaluated here.
	        if (!IsSecure && (AuthorizationContext == null || (ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetPrdSkuCodigoBarraByEntitySearchNoAssociations") == false)) {
        		var authorizationResult = new PrdSkuCodigoBarraQueryCustomAuthorizationAutoAttribute().Authorize(this);
            	if (authorizationResult != AuthorizationResult.Allowed)
			 		throw new DomainException(authorizationResult.ErrorMessage);
                // IsSecure is instance state, so once set, later calls on the same service
                // instance skip the check in both methods.
                IsSecure = true;
        	}
            #endregion

            // A null or empty string yields an empty list, which later produces the "true"
            // predicate.
            var searchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);


			#region Construção do predicado

			var entitySql = string.Empty;
            var parameters = new List<ObjectParameter>();

            // Excluded filters are adjusted before the fields are mapped to filter keys, so the
            // mapping sees the adjusted list.
            EntitySearch.AdjustExcludedFilters(searchs, GetExcludedFilters());
            var filterSearchs = EntitySearch.ReplaceFieldToFilterDataKey(searchs, typeof(PrdSkuCodigoBarra), true);
            // Fills entitySql by reference and adds its parameters to the shared list; the JSON
            // step appends to that same list, so both parts of the predicate bind against one
            // parameter array.
            DbContextExtensions.GetEntityQueryExpression(filterSearchs, ref entitySql, parameters);

            #region Junta o predicado através da expressão JSON           
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jEntitySql = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, parameters);
                // With entitySql "A" and jEntitySql "B" the result is "A And B"; with an empty
                // entitySql it is just "B".
                if (!jEntitySql.IsNullOrEmpty())
                    entitySql += (entitySql.IsNullOrEmpty() ? "" : " And ") + jEntitySql;
            }
            #endregion            

            // "true" keeps the dynamic Where call valid when neither source supplied a condition.
            if (entitySql.IsNullOrEmpty())
                entitySql = "true";


            #endregion

            #region Consulta no repositório 
            // IdSku is read through the related PRD_SKU_PRODUTO row (p1), not from the barcode
            // row. DescSequencialCodigoBarra is always set to "-1" for every result.
            var result = from p0 in DbContext.PRD_SKU_CODIGO_BARRA.Where(entitySql, parameters.ToArray())
                         let p1 = p0.PRD_SKU_PRODUTO
                         select new PrdSkuCodigoBarra()
                         {
                             CodigoBarra = p0.CODIGO_BARRA, 
                             IdSku = p1.ID_SKU, 
                             IdSkuCodigoBarra = p0.ID_SKU_CODIGO_BARRA, 
                             Inativo = p0.INATIVO, 
                             IndicaAlternativo = p0.INDICA_ALTERNATIVO, 
                             IndicaGtinFiscal = p0.INDICA_GTIN_FISCAL, 
                             LxTipoCodigoBarra = p0.LX_TIPO_CODIGO_BARRA, 
                             DescSequencialCodigoBarra = "-1"
                         };
			#endregion

            #region Junta o predicado através da expressão Business           
            // Receives the projected query by reference and may replace it. It is given the
            // original searchs list, not the key-mapped filterSearchs.
            SetPrdSkuCodigoBarraBusinessFilter(ref result, searchs);
            #endregion
            return result;
        }

        /// <summary>
        /// Follows the same authorization, predicate and JSON steps as the barcode query, against
        /// W_PRD_ARTIGO_GRADE.
        /// </summary>
        [WPrdArtigoGradeQueryCustomAuthorizationAuto]
        [Ignore]
		public IQueryable<WPrdArtigoGrade> GetWPrdArtigoGradeByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") {
            #region Autorização personalizada – 'Query'
	        if (!IsSecure && (AuthorizationContext == null || (ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetWPrdArtigoGradeByEntitySearchNoAssociations") == false)) {
        		var authorizationResult = new WPrdArtigoGradeQueryCustomAuthorizationAutoAttribute().Authorize(this);
            	if (authorizationResult != AuthorizationResult.Allowed)
			 		throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
        	}
            #endregion

            var searchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);


			#region Construção do predicado

			var entitySql = string.Empty;
            var parameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(searchs, GetExcludedFilters());
            var filterSearchs = EntitySearch.ReplaceFieldToFilterDataKey(searchs, typeof(WPrdArtigoGrade), true);
            DbContextExtensions.GetEntityQueryExpression(filterSearchs, ref entitySql, parameters);

            #region Junta o predicado através da expressão JSON           
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jEntitySql = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, parameters);
                if (!jEntitySql.IsNullOrEmpty())
                    entitySql += (entitySql.IsNullOrEmpty() ? "" : " And ") + jEntitySql;
            }
            #endregion            

            if (entitySql.IsNullOrEmpty())
                entitySql = "true";


            #endregion

            #region Consulta no repositório 
            // Rows are sorted by POSICAO ascending before projection, so callers receive grid
            // attributes in position order.
            var result = from p0 in DbContext.W_PRD_ARTIGO_GRADE.Where(entitySql, parameters.ToArray()).OrderBy(entity0 => entity0.POSICAO)
                         select new WPrdArtigoGrade()
                         {
                             CodAtributo = p0.COD_ATRIBUTO, 
                             DescAtributo = p0.DESC_ATRIBUTO, 
                             DescAtributoResumido = p0.DESC_ATRIBUTO_RESUMIDO, 
                             DescResumidaAtributo1 = p0.DESC_RESUMIDA_ATRIBUTO_1, 
                             DescResumidaAtributo2 = p0.DESC_RESUMIDA_ATRIBUTO_2, 
                             DescResumidaAtributo3 = p0.DESC_RESUMIDA_ATRIBUTO_3, 
                             DescResumidaAtributo4 = p0.DESC_RESUMIDA_ATRIBUTO_4, 
                             IdArtigo = p0.ID_ARTIGO, 
                             IdAtributo = p0.ID_ATRIBUTO, 
                             IdAtributoDefinicaoValor1 = p0.ID_ATRIBUTO_DEFINICAO_VALOR_1, 
                             IdAtributoDefinicaoValor2 = p0.ID_ATRIBUTO_DEFINICAO_VALOR_2, 
                             IdAtributoDefinicaoValor3 = p0.ID_ATRIBUTO_DEFINICAO_VALOR_3, 
                             IdAtributoDefinicaoValor4 = p0.ID_ATRIBUTO_DEFINICAO_VALOR_4, 
                             IdGrade = p0.ID_GRADE, 
                             Posicao = p0.POSICAO
                         };
			#endregion
            // The query is deferred: nothing reaches the database until the caller enumerates it.
            return result;
        }
		#endregion
	}
}
