/*
 * Builds a filtered, projected query over article attribute rows from a serialized list of search
 * criteria and an optional second filter expression. The public method deserializes the criteria
 * and adjusts them with the excluded filters. It maps field names to data keys and compiles the
 * result into an Entity SQL predicate with parameters, joining any condition built from the second
 * expression with " And ". The predicate is applied to PRD_ARTIGO_ATRIBUTO, and each row is
 * projected into PrdArtigoAtributo with values from the linked PRD_ARTIGO. The private helper then
 * adds LINQ Where clauses for four fields, read from the unmapped criteria, and the query is
 * returned without being executed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;
using System.Web.Configuration;
using Beltaro.Tools;
using Beltaro.Data;

using System.Data;
using System.Data.Entity.Core.Objects;

namespace Beltaro.Operacional.Loja.Carga.BV.Artigo
{
	public partial class ArtigoDomainService
	{

    /// <summary>
    /// Returns a composable IQueryable, so nothing runs against the database until the caller
    /// enumerates it.
    /// </summary>
    [Ignore]
    public IQueryable<PrdArtigoAtributo> GetPrdArtigoAtributoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
    {

        // A null or empty string gives an empty list, so no criteria reach the later steps and the
        // predicate falls back to "true".
        List<Beltaro.Tools.EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
        // result collects the Entity SQL predicate text, and objectParameters collects the
        // parameters it references; both predicate parts share this list, so all parameters reach
        // Where together.
        string result = string.Empty;
        List<ObjectParameter> objectParameters = new List<ObjectParameter>();

        // The excluded filters from GetExcludedFilters are applied to the criteria before they are
        // translated.
        EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());

        // The business filter later receives entitySearchList rather than this mapped list, which
        // is why it matches both property names such as IdAtributo and column paths such as
        // PRD_ARTIGO_ATRIBUTO.ID_ATRIBUTO.
        var newentitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(PrdArtigoAtributo), true);

        // Writes the predicate into result by reference and appends its parameters; the predicate
        // refers to the row through the alias "it".
        DbContextExtensions.GetEntityQueryExpression(newentitySearchList, ref result, objectParameters, "", "it", 0);

        string jResult;
        if (!jEntitySearch.IsNullOrEmpty())
        {
            // Converts the second expression to Entity SQL against the model from GetEDM, adding
            // its parameters to the same list.
            jResult = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, objectParameters);
            // " And " is inserted only when both parts have text: "A" plus "B" gives "A And B",
            // while an empty first part gives just "B".
            if (!jResult.IsNullOrEmpty())
                result += (result.IsNullOrEmpty() ? "" : " And ") + jResult;
        }
        // An empty predicate becomes "true", so Where still receives a valid condition and every
        // row passes.
        if (result.IsNullOrEmpty())
            result = "true";


        // The string predicate is applied to the entity set before the projection, so it names
        // database columns rather than PrdArtigoAtributo properties.
        var query = from entity0 in DbContext.PRD_ARTIGO_ATRIBUTO.Where(result, objectParameters.ToArray())
                    select new PrdArtigoAtributo
                    {
                        // IdArtigo, IdGpecon, IdStatus and Inativo are read through the PRD_ARTIGO
                        // navigation, which pulls the article table into the query.
                        IdArtigo = entity0.PRD_ARTIGO.ID_ARTIGO,
                        IdArtigoAtributo = entity0.ID_ARTIGO_ATRIBUTO,
                        IdAtributo = entity0.ID_ATRIBUTO,
                        IdAtributoDefinicao = entity0.ID_ATRIBUTO_DEFINICAO,
                        IdGpecon = entity0.PRD_ARTIGO.ID_GPECON_FILTRO,
                        IdStatus = entity0.PRD_ARTIGO.ID_STATUS,
                        Inativo = entity0.PRD_ARTIGO.INATIVO,
                        ValorInformado = entity0.VALOR_INFORMADO,


                    };

        // The query is passed by reference so the helper can replace it with a further-filtered
        // query; its conditions combine with the string predicate as AND.
        SetPrdArtigoAtributoBusinessFilter(ref query, entitySearchList);

        return query;
    }

    /// <summary>
    /// For each search whose EntityName is "PrdArtigoAtributo", finds Field entries naming one of
    /// four fields and reads the Operator and Value entries that must follow directly. It then
    /// appends a typed Where clause, running one pass per field. Repeated criteria stack as AND.
    /// </summary>
    [Ignore]
    private void SetPrdArtigoAtributoBusinessFilter(ref IQueryable<PrdArtigoAtributo> query, List<EntitySearch> entitySearchList)
    {
        								        
        // An empty list leaves the query unchanged.
        if (entitySearchList.Count > 0)
        {
            object valor;
            String _operator;
			int indice;
            foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "PrdArtigoAtributo"))
            {
				foreach (EntitySearchExpression ese in entitySearch.Expressions.Where(e => (e.Name=="Field") && ((e.Value.ToString()=="IdAtributo") || (e.Value.ToString()=="PRD_ARTIGO_ATRIBUTO.ID_ATRIBUTO"))))
	            {
		            // The operator and value are taken from the two entries right after this Field
		            // entry.
		            indice = entitySearch.Expressions.IndexOf(ese);
		            // For example, with Count 3 a Field at index 0 passes (2 < 3), while one at
		            // index 1 is skipped because no Value entry can follow it.
		            if (indice + 2 < entitySearch.Expressions.Count)
		            {
			            if ((entitySearch.Expressions[indice + 1].Name == "Operator") && (entitySearch.Expressions[indice + 2].Name == "Value"))
			            {
				            _operator = entitySearch.Expressions[indice + 1].Value.ToString();
				            valor = entitySearch.Expressions[indice + 2].Value;
				            // A null or empty value skips this Field entry without adding a
				            // condition.
				            if (valor.IsNullOrEmpty())
					            continue;
								                { Int32? tmpIdAtributo;
                // An operator not listed here adds no condition.
                switch (_operator)
			    {
				    case "==":
                        // Unboxing to Int32? succeeds only for a boxed int or null; a value boxed
                        // as another numeric type or as a string throws InvalidCastException.
                        tmpIdAtributo = (Int32?)valor;
                        // The variable is declared inside the loop body, so each iteration
                        // captures its own copy and earlier Where clauses keep their values.
                        query = query.Where(r => r.IdAtributo == tmpIdAtributo);
                        break;

				    case "!=":
                        tmpIdAtributo = (Int32?)valor;
                        query = query.Where(r => r.IdAtributo != tmpIdAtributo);
                        break;

				    case "<":
                        tmpIdAtributo = (Int32?)valor;
                        query = query.Where(r => r.IdAtributo < tmpIdAtributo);
                        break;

				    case "<=":
                        tmpIdAtributo = (Int32?)valor;
                        query = query.Where(r => r.IdAtributo <= tmpIdAtributo);
                        break;

				    case ">":
                        tmpIdAtributo = (Int32?)valor;
                        query = query.Where(r => r.IdAtributo > tmpIdAtributo);
                        break;

				    case ">=":
                        tmpIdAtributo = (Int32?)valor;
                        query = query.Where(r => r.IdAtributo >= tmpIdAtributo);
                        break;
			    }
			}            
		            }
	            }
            }
            }
            // Second pass for IdAtributoDefinicao, following the same Field, Operator, Value
            // pattern.
            foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "PrdArtigoAtributo"))
            {
				foreach (EntitySearchExpression ese in entitySearch.Expressions.Where(e => (e.Name=="Field") && ((e.Value.ToString()=="IdAtributoDefinicao") || (e.Value.ToString()=="PRD_ARTIGO_ATRIBUTO.ID_ATRIBUTO_DEFINICAO"))))
	            {
		            indice = entitySearch.Expressions.IndexOf(ese);
		            if (indice + 2 < entitySearch.Expressions.Count)
		            {
			            if ((entitySearch.Expressions[indice + 1].Name == "Operator") && (entitySearch.Expressions[indice + 2].Name == "Value"))
			            {
				            _operator = entitySearch.Expressions[indice + 1].Value.ToString();
				            valor = entitySearch.Expressions[indice + 2].Value;
				            if (valor.IsNullOrEmpty())
					            continue;
								                { int tmpIdAtributoDefinicao;
                switch (_operator)
			    {
				    case "==":
                        // The plain int unbox requires a boxed int; any other boxed type throws
                        // when this case is reached.
                        tmpIdAtributoDefinicao = (int)valor;
                        query = query.Where(r => r.IdAtributoDefinicao == tmpIdAtributoDefinicao);
                        break;

				    case "!=":
                        tmpIdAtributoDefinicao = (int)valor;
                        query = query.Where(r => r.IdAtributoDefinicao != tmpIdAtributoDefinicao);
                        break;

				    case "<":
                        tmpIdAtributoDefinicao = (int)valor;
                        query = query.Where(r => r.IdAtributoDefinicao < tmpIdAtributoDefinicao);
                        break;

				    case "<=":
                        tmpIdAtributoDefinicao = (int)valor;
                        query = query.Where(r => r.IdAtributoDefinicao <= tmpIdAtributoDefinicao);
                        break;

				    case ">":
                        tmpIdAtributoDefinicao = (int)valor;
                        query = query.Where(r => r.IdAtributoDefinicao > tmpIdAtributoDefinicao);
                        break;

				    case ">=":
                        tmpIdAtributoDefinicao = (int)valor;
                        query = query.Where(r => r.IdAtributoDefinicao >= tmpIdAtributoDefinicao);
                        break;
			    }
			}            
		            }
	            }
            }
            }
            // Third pass for IdGpecon, which matches the column path through
            // PRD_ARTIGO.ID_GPECON_FILTRO.
            foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "PrdArtigoAtributo"))
            {
				foreach (EntitySearchExpression ese in entitySearch.Expressions.Where(e => (e.Name=="Field") && ((e.Value.ToString()=="IdGpecon") || (e.Value.ToString()=="PRD_ARTIGO_ATRIBUTO.PRD_ARTIGO.ID_GPECON_FILTRO"))))
	            {
		            indice = entitySearch.Expressions.IndexOf(ese);
		            if (indice + 2 < entitySearch.Expressions.Count)
		            {
			            if ((entitySearch.Expressions[indice + 1].Name == "Operator") && (entitySearch.Expressions[indice + 2].Name == "Value"))
			            {
				            _operator = entitySearch.Expressions[indice + 1].Value.ToString();
				            valor = entitySearch.Expressions[indice + 2].Value;
				            if (valor.IsNullOrEmpty())
					            continue;
								                { Int32? tmpIdGpecon;
                switch (_operator)
			    {
				    case "==":
                        // The value must be a boxed int for this Int32? unbox to succeed.
                        tmpIdGpecon = (Int32?)valor;
                        query = query.Where(r => r.IdGpecon == tmpIdGpecon);
                        break;

				    case "!=":
                        tmpIdGpecon = (Int32?)valor;
                        query = query.Where(r => r.IdGpecon != tmpIdGpecon);
                        break;

				    case "<":
                        tmpIdGpecon = (Int32?)valor;
                        query = query.Where(r => r.IdGpecon < tmpIdGpecon);
                        break;

				    case "<=":
                        tmpIdGpecon = (Int32?)valor;
                        query = query.Where(r => r.IdGpecon <= tmpIdGpecon);
                        break;

				    case ">":
                        tmpIdGpecon = (Int32?)valor;
                        query = query.Where(r => r.IdGpecon > tmpIdGpecon);
                        break;

				    case ">=":
                        tmpIdGpecon = (Int32?)valor;
                        query = query.Where(r => r.IdGpecon >= tmpIdGpecon);
                        break;
			    }
			}            
		            }
	            }
            }
            }
            // Fourth pass for IdStatus, which matches the column path through
            // PRD_ARTIGO.ID_STATUS.
            foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "PrdArtigoAtributo"))
            {
				foreach (EntitySearchExpression ese in entitySearch.Expressions.Where(e => (e.Name=="Field") && ((e.Value.ToString()=="IdStatus") || (e.Value.ToString()=="PRD_ARTIGO_ATRIBUTO.PRD_ARTIGO.ID_STATUS"))))
	            {
		            indice = entitySearch.Expressions.IndexOf(ese);
		            if (indice + 2 < entitySearch.Expressions.Count)
		            {
			            if ((entitySearch.Expressions[indice + 1].Name == "Operator") && (entitySearch.Expressions[indice + 2].Name == "Value"))
			            {
				            _operator = entitySearch.Expressions[indice + 1].Value.ToString();
				            valor = entitySearch.Expressions[indice + 2].Value;
				            if (valor.IsNullOrEmpty())
					            continue;
								                { short tmpIdStatus;
                switch (_operator)
			    {
				    case "==":
                        // The value must be boxed as short; a boxed int, for example, throws
                        // InvalidCastException instead of converting.
                        tmpIdStatus = (short)valor;
                        query = query.Where(r => r.IdStatus == tmpIdStatus);
                        break;

				    case "!=":
                        tmpIdStatus = (short)valor;
                        query = query.Where(r => r.IdStatus != tmpIdStatus);
                        break;

				    case "<":
                        tmpIdStatus = (short)valor;
                        query = query.Where(r => r.IdStatus < tmpIdStatus);
                        break;

				    case "<=":
                        tmpIdStatus = (short)valor;
                        query = query.Where(r => r.IdStatus <= tmpIdStatus);
                        break;

				    case ">":
                        tmpIdStatus = (short)valor;
                        query = query.Where(r => r.IdStatus > tmpIdStatus);
                        break;

				    case ">=":
                        tmpIdStatus = (short)valor;
                        query = query.Where(r => r.IdStatus >= tmpIdStatus);
                        break;
			    }
			}            
		            }
	            }
            }
            }
        }
    }
    

    }
}
