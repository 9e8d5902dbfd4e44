/*
 * Builds a filtered, projected query of PrdArtigo records from serialized search criteria. The
 * criteria list is adjusted against the excluded filters, mapped to data keys and turned into a
 * predicate string whose ObjectParameters collect in one shared list. An optional second filter
 * string is converted with the same parameter list and ANDed on. The combined predicate filters
 * PRD_ARTIGO, rows are projected into PrdArtigo, and a business-filter hook may replace the query
 * before it is returned.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.Artigo
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Linq.Expressions;
    using Beltaro.Tools;
    using Beltaro.Data;
    using Beltaro.Operacional.BM;
    using COM = Framework.ControleSistema.BM;
    using Administrativo.BM;

    
    public partial class ArtigoDomainService : DomainService, IDataServiceContext
    {
		/// <summary>
        /// Returns a Queryable of PrdArtigo... Use this method of the domain service as the source of PrdArtigo entities
        /// </summary>
        [Ignore]
        public IQueryable<PrdArtigo> GetPrdArtigoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
			// A null or empty serialized string yields an empty criteria list, so the method still
			// runs and, with no other filter, matches every row.
			List<EntitySearch> p_EntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string expression = string.Empty;
            // Both predicate builders add to this one list, so every parameter named in the final
            // expression is supplied together to the Where call.
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(p_EntitySearch, GetExcludedFilters());

            List<EntitySearch> entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(p_EntitySearch, typeof(PrdArtigo), true);            
            // The "it" alias and the starting index 0 are passed to the builder along with the
            // mapped criteria; expression and parameters are filled by reference.
            DbContextExtensions.GetEntityQueryExpression(entitySearch, ref expression, parameters, "", "it", 0);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);

                // " And " is added only between two parts. For example, "" plus "X" gives "X", and
                // "A" plus "X" gives "A And X".
                if (!jExpression.IsNullOrEmpty())
                    expression += (expression.IsNullOrEmpty() ? "" : " And ") + jExpression;
            }

            // With no criteria at all, the predicate "true" keeps every row instead of passing an
            // empty predicate to Where.
            if (expression.IsNullOrEmpty())
                expression = "true";

            var result = DbContext.PRD_ARTIGO.Where(expression, parameters.ToArray());

			// The let clause reads the PRD_CLASSE_VARIANTE_NIVEL1 navigation once. The only field
			// taken from it is IndicaItemFiscalVariante, which is cast to a nullable bool.
			IQueryable<PrdArtigo> query = from entity0 in result
			                              let entity0Al1 = entity0.PRD_CLASSE_VARIANTE_NIVEL1
			                              select new PrdArtigo()
			                              {
			                                  CodArtigo = entity0.COD_ARTIGO, 
			                                  CtrlEstoque = entity0.CTRL_ESTOQUE, 
			                                  DescArtigo = entity0.DESC_ARTIGO, 
			                                  IdArtigo = entity0.ID_ARTIGO, 
			                                  IdClasse = entity0.ID_CLASSE, 
			                                  IdClasseVariante = entity0.ID_CLASSE_VARIANTE, 
			                                  IdGpecon = entity0.ID_GPECON_FILTRO, 
			                                  IdGrade = entity0.ID_GRADE, 
			                                  IdStatus = entity0.ID_STATUS, 
			                                  IdUnidadeMedida = entity0.ID_UNIDADE_MEDIDA, 
			                                  Inativo = entity0.INATIVO, 
			                                  IndicaItemFiscalVariante = (System.Nullable<bool>)entity0Al1.INDICA_ITEM_FISCAL_VARIANTE, 
			                                  LxIndicadorMercadoria = entity0.LX_INDICADOR_MERCADORIA, 
			                                  NumeroDecimais = entity0.NUMERO_DECIMAIS, 
			                                  RefMarcaFabricante = entity0.REF_MARCA_FABRICANTE
			                              };

            // The hook is given p_EntitySearch, not the list returned by
            // ReplaceFieldToFilterDataKey. It takes the query by ref, so it can replace it as well
            // as narrow it.
            SetPrdArtigoBusinessFilter(ref query, p_EntitySearch);
            return query;
        }
		
    }
}
