/*
 * Exposes a query on the article grade rows that turns client-supplied filters into an Entity SQL
 * predicate and returns the matching rows as flat composition objects with no associations loaded.
 * It first authorizes the call when needed, then deserializes the search list and adjusts it
 * against excluded filters and parent-composition keys. Next it builds the predicate, optionally
 * adds a second filter source, and projects the rows ordered by position.
 */
using System;
using System.Linq;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Opl.Artigo.BV;
using Beltaro.Operacional.BM;

namespace Beltaro.Opl.Artigo.BV.Artigo
{
	[EnableClientAccessAttribute()]
	[DomainIdentifier("ProcessorOverviewArtigoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
	public partial class ArtigoDomainService : DomainService, IDataServiceContext
	{

        #region Controles internos


        #endregion 

        #region [GetWPrdArtigoGradeParentCompositionByEntitySearch] Methods

        #region [GetWPrdArtigoGradeParentCompositionByEntitySearchNoAssociations] Query

        // Propositalmente separado para quando quiser que não carrega as associações                    
         /// <summary>
        /// Query that returns entities by 'EntitySearch'  no associations
        /// </summary>
        [WPrdArtigoGradeQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<WPrdArtigoGradeParentComposition> GetWPrdArtigoGradeParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The check runs only when the instance is not yet marked secure and the current
            // operation is not this query, for example when another method calls it directly, so
            // the attribute's rule still applies.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetWPrdArtigoGradeParentCompositionByEntitySearchNoAssociations"))
            {
                System.ComponentModel.DataAnnotations.AuthorizationResult authorResult = new WPrdArtigoGradeQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Anything other than the shared Allowed instance counts as a denial, and its
                // message is thrown to the client.
                if (!System.Object.ReferenceEquals(authorResult, System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    throw new DomainException(authorResult.ErrorMessage);
                // Marks the instance secure, so later calls on the same service instance skip this
                // check.
                IsSecure = true;
            }


			// A null or empty string gives an empty list, which adds no conditions.
			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string strEntitySql = string.Empty;
            List<ObjectParameter> objParameterList = new List<ObjectParameter>();

				// Adjusts filters value
				EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());

				// Referência das entidades que estão no parentComposição
				entitySearch = EntitySearch.ReplaceParentCompositionDataKey(entitySearch, "PRD_ARTIGO", "W_PRD_ARTIGO_GRADE", "", typeof(WPrdArtigoGradeParentComposition), typeof(PrdArtigoBandeira), typeof(PrdArtigoCanalVenda), typeof(PrdArtigoAtributo), typeof(PrdArtigoVarianteValor1), typeof(PrdArtigoVarianteValor2), typeof(PrdArtigoVarianteValor3), typeof(PrdArtigoVarianteValor4), typeof(PrdSkuProduto), typeof(PrdGrade), typeof(PrdArtigoVarianteValorGrade));
			// Writes the predicate text into strEntitySql and its values into objParameterList,
			// using the alias "it" for the current row as the string-based Where requires.
			DbContextExtensions.GetEntityQueryExpression(entitySearch, ref strEntitySql, objParameterList, "", "it", 0);


            // Shares the same parameter list, so its parameters sit beside those of the first
            // filter. For first part A and second part B the result is "A And B". If the first
            // part is empty, B stands alone.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jEntitySql = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)this.GetEDM(), jEntitySearch, objParameterList);
                if (!jEntitySql.IsNullOrEmpty())
                    strEntitySql += (strEntitySql.IsNullOrEmpty() ? "" : " And ") + jEntitySql;
            }
			// With no filters at all, "true" keeps the Where valid and matches every row.
			if (strEntitySql.IsNullOrEmpty()) strEntitySql = "true";

            
			// Deferred query: nothing runs against the database until the result is enumerated.
			var returnSet = this.DbContext.W_PRD_ARTIGO_GRADE.Where(strEntitySql, objParameterList.ToArray()).OrderBy(entity => entity.POSICAO).Select(entity => new WPrdArtigoGradeParentComposition(){ 
				CodAtributo = entity.COD_ATRIBUTO,
				DescAtributo = entity.DESC_ATRIBUTO,
				DescAtributoResumido = entity.DESC_ATRIBUTO_RESUMIDO,
				DescResumidaAtributo1 = entity.DESC_RESUMIDA_ATRIBUTO_1,
				DescResumidaAtributo2 = entity.DESC_RESUMIDA_ATRIBUTO_2,
				DescResumidaAtributo3 = entity.DESC_RESUMIDA_ATRIBUTO_3,
				DescResumidaAtributo4 = entity.DESC_RESUMIDA_ATRIBUTO_4,
				IdArtigo = entity.ID_ARTIGO,
				IdAtributo = entity.ID_ATRIBUTO,
				IdAtributoDefinicaoValor1 = entity.ID_ATRIBUTO_DEFINICAO_VALOR_1,
				IdAtributoDefinicaoValor2 = entity.ID_ATRIBUTO_DEFINICAO_VALOR_2,
				IdAtributoDefinicaoValor3 = entity.ID_ATRIBUTO_DEFINICAO_VALOR_3,
				IdAtributoDefinicaoValor4 = entity.ID_ATRIBUTO_DEFINICAO_VALOR_4,
				IdGrade = entity.ID_GRADE,
				Posicao = entity.POSICAO
			});



            // Returned as IQueryable, so paging or further filtering can still be composed before
            // the query runs.
            return returnSet;
        }
        #endregion
        #endregion
	}
}
