using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens
{
	public partial class InventarioAjusteItensDomainService : DomainService, IDataServiceContext
	{
		/// <summary>
		/// Sets additional filters (custom filters) to be used for searching
		/// </summary>
		[IgnoreAttribute]
		private void SetTotaisAjusteBusinessFilter(ref IQueryable<TotaisAjuste> query, List<EntitySearch> entitySearchList)
		{
			if (entitySearchList.Count > 0)
			{
				// Only searches whose EntityName is "TotaisAjuste" are read. Each filter is
				// expected as three adjacent expressions: Field, then Operator, then Value.
				foreach (var filter in  entitySearchList.Where(e  => e.EntityName == "TotaisAjuste"))
				{
					// A Field entry whose value is "0" matches this loop and the TotalAjusteSaida
					// loop, so the same condition gets applied to both incoming and outgoing
					// totals.
					foreach (var field in  filter.Expressions.Where(e  => e.Name == "Field" && (e.Value.ToString() == "TotalAjusteEntrada" || e.Value.ToString() == "0")))
					{
						// IndexOf returns the first position equal to this entry, and the operator
						// and value are read from the two entries after that position.
						int indexField = filter.Expressions.IndexOf(field);
						// This check skips a Field entry with fewer than two entries after it, so
						// the reads at +1 and +2 stay in range.
						if (indexField + 2 < filter.Expressions.Count)
						{
							if (filter.Expressions[indexField + 1].Name == "Operator" && filter.Expressions[indexField + 2].Name == "Value")
							{
								var op = filter.Expressions[indexField + 1].Value.ToString();
								var valueFilter = filter.Expressions[indexField + 2].Value;
								// A null or empty value means "no filter": the entry is skipped
								// and the query is left as it is.
								if (valueFilter.IsNullOrEmpty())
								{
									continue;
								}
								// The operands are kept in an anonymous object so each lambda
								// reads a member of that object. The variable is declared inside
								// the loop, so every Where keeps the value from its own iteration,
								// even though the query runs later.
								var tmpTotalAjusteEntrada = new {tmpTotalAjusteEntrada = (decimal)0};
								// Filters from several entries are joined with AND, because each
								// Where narrows the query returned by the one before. An operator
								// that is not in this list adds no filter and causes no error.
								switch (op)
								{
									case "==" :
										tmpTotalAjusteEntrada = new 
{ tmpTotalAjusteEntrada = (decimal)valueFilter};
										query = query.Where(r => r.TotalAjusteEntrada == tmpTotalAjusteEntrada.tmpTotalAjusteEntrada);
										break;
									case "!=" :
										tmpTotalAjusteEntrada = new 
{ tmpTotalAjusteEntrada = (decimal)valueFilter};
										query = query.Where(r => r.TotalAjusteEntrada != tmpTotalAjusteEntrada.tmpTotalAjusteEntrada);
										break;
									case "<" :
										tmpTotalAjusteEntrada = new 
{ tmpTotalAjusteEntrada = (decimal)valueFilter};
										query = query.Where(r => r.TotalAjusteEntrada < tmpTotalAjusteEntrada.tmpTotalAjusteEntrada);
										break;
									case "<=" :
										tmpTotalAjusteEntrada = new 
{ tmpTotalAjusteEntrada = (decimal)valueFilter};
										query = query.Where(r => r.TotalAjusteEntrada <= tmpTotalAjusteEntrada.tmpTotalAjusteEntrada);
										break;
									case ">" :
										tmpTotalAjusteEntrada = new 
{ tmpTotalAjusteEntrada = (decimal)valueFilter};
										query = query.Where(r => r.TotalAjusteEntrada > tmpTotalAjusteEntrada.tmpTotalAjusteEntrada);
										break;
									case ">=" :
										tmpTotalAjusteEntrada = new 
{ tmpTotalAjusteEntrada = (decimal)valueFilter};
										query = query.Where(r => r.TotalAjusteEntrada >= tmpTotalAjusteEntrada.tmpTotalAjusteEntrada);
										break;
								}
							}
						}
					}
					
					// This loop works the same way as the TotalAjusteEntrada loop above, but
					// filters on TotalAjusteSaida.
					foreach (var field in  filter.Expressions.Where(e  => e.Name == "Field" && (e.Value.ToString() == "TotalAjusteSaida" || e.Value.ToString() == "0")))
					{
						int indexField = filter.Expressions.IndexOf(field);
						if (indexField + 2 < filter.Expressions.Count)
						{
							if (filter.Expressions[indexField + 1].Name == "Operator" && filter.Expressions[indexField + 2].Name == "Value")
							{
								var op = filter.Expressions[indexField + 1].Value.ToString();
								var valueFilter = filter.Expressions[indexField + 2].Value;
								if (valueFilter.IsNullOrEmpty())
								{
									continue;
								}
								var tmpTotalAjusteSaida = new {tmpTotalAjusteSaida = (decimal)0};
								switch (op)
								{
									case "==" :
										tmpTotalAjusteSaida = new 
{ tmpTotalAjusteSaida = (decimal)valueFilter};
										query = query.Where(r => r.TotalAjusteSaida == tmpTotalAjusteSaida.tmpTotalAjusteSaida);
										break;
									case "!=" :
										tmpTotalAjusteSaida = new 
{ tmpTotalAjusteSaida = (decimal)valueFilter};
										query = query.Where(r => r.TotalAjusteSaida != tmpTotalAjusteSaida.tmpTotalAjusteSaida);
										break;
									case "<" :
										tmpTotalAjusteSaida = new 
{ tmpTotalAjusteSaida = (decimal)valueFilter};
										query = query.Where(r => r.TotalAjusteSaida < tmpTotalAjusteSaida.tmpTotalAjusteSaida);
										break;
									case "<=" :
										tmpTotalAjusteSaida = new 
{ tmpTotalAjusteSaida = (decimal)valueFilter};
										query = query.Where(r => r.TotalAjusteSaida <= tmpTotalAjusteSaida.tmpTotalAjusteSaida);
										break;
									case ">" :
										tmpTotalAjusteSaida = new 
{ tmpTotalAjusteSaida = (decimal)valueFilter};
										query = query.Where(r => r.TotalAjusteSaida > tmpTotalAjusteSaida.tmpTotalAjusteSaida);
										break;
									case ">=" :
										tmpTotalAjusteSaida = new 
{ tmpTotalAjusteSaida = (decimal)valueFilter};
										query = query.Where(r => r.TotalAjusteSaida >= tmpTotalAjusteSaida.tmpTotalAjusteSaida);
										break;
								}
							}
						}
					}
				}
			}
		}



		/// <summary>
		/// Searches StkColeta. This method use the Filtering, EntitySearch strings to perform multiple AND/OR search to return
		/// entities within specified FilterCriteriaExpression arrays (see the search methods of the Business Entity classes).
		/// It uses a EntitySearch serialized string or/and the Json expression string to perform filtering - in the first case,
		/// the EntitySearch must be in an serializable format to be deserialized and transformed in it's linq/entity-sql expression form.
		/// </summary>
		/// <param name="serializedEntitySearch">The entity search in serialized format parameter is used by the entity
		/// search binding source to help client to create/mount the filter expression. This way is to tell the call what does
		/// the Where call (linq/entity-sql) is based on your string expression. The entity search is also used to retrieve paginated results.
		/// </param>
		/// <param name="jEntitySearch">The json like expression that has to be converted into an expression.</param>
		/// <returns>Returns a IQueryable(StkColeta) list based on the searching parameters.</returns>
		[StkColetaQueryCustomAuthorizationAuto()] //singular
		[IgnoreAttribute]
		public IQueryable<StkColeta> GetStkColetaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
		{
	    
			// The check is skipped when IsSecure is already set. It is also skipped when an
			// authorization context exists and this method is the current service operation,
			// because then the attribute on the method has already been evaluated. In every other
			// case, such as an internal call from another operation, the same attribute is run
			// here by hand.
			if (!IsSecure && (AuthorizationContext == null || (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkColetaByEntitySearch")))
        {
            // If authorization is refused, a DomainException is thrown with the refusal message,
            // so no query is built.
            var err = new StkColetaQueryCustomAuthorizationAutoAttribute().Authorize(this);
            if (err != AuthorizationResult.Allowed)
                throw new DomainException(err.ErrorMessage);
            // IsSecure is set so later searches in this service instance do not repeat the
            // authorization check.
            IsSecure = true;
        }

			// A null or empty string becomes an empty list, so the later steps never receive null.
			var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string entitySql = string.Empty;
			var parameters = new List<ObjectParameter>();
			var excludedFilters = GetExcludedFilters();
			// Excluded filters are adjusted before field names are replaced with filter data keys,
			// so the adjustment works on the names the client sent.
			EntitySearch.AdjustExcludedFilters(entitySearchList, excludedFilters);
			var modifiedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(StkColeta), true);

			// Generate a EntitySql from the EntitySearch passed to the REST client.
			DbContextExtensions.GetEntityQueryExpression(modifiedEntitySearchList, ref entitySql, parameters);

			if (!(jEntitySearch.IsNullOrEmpty()))
			{
				// Parameters from the JSON expression are added to the same list the EntitySearch
				// filters use, so both parts share one parameter set.
				var update = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
				                                                                                                                                          
				// The JSON filter is joined to the EntitySearch filter with AND. For example, "A"
				// and "B" become "A And B". If there is no EntitySearch filter, the JSON filter is
				// used alone.
				if (!update.IsNullOrEmpty())
				    entitySql += (entitySql.IsNullOrEmpty() ? "" : " And ") + update;
			}

			// If there are no filters at all, "true" is used, so the query stays valid and returns
			// every StkColeta.
			if (entitySql.IsNullOrEmpty() )
				entitySql = "true";

            // The original list is passed here, not the modified one, so this method sees the
            // field names the client sent.
            IQueryable<StkColeta> query =  StkColeta.OnSearchingReplacement(this.DbContext, entitySql, parameters, entitySearchList).Select(entity0=>entity0);
            this.SetStkColetaBusinessFilter(ref query, entitySearchList);
			return query;
		}


		/// <summary>
		/// Searches StkColeta and returns the StkColetaItem list of the first StkColeta found. This method use the Filtering, EntitySearch strings to perform multiple AND/OR search to return
		/// entities within specified FilterCriteriaExpression arrays (see the search methods of the OV classes).
		/// It uses a EntitySearch serialized string or/and the Json expression string to perform filtering - in the first case,
		/// the EntitySearch must be in a serializable format to be deserialized and transformed in it's LINQ/entity-sql expression form.
		/// </summary>
		/// <param name="serializedEntitySearch">The entity search in serialized format parameter is used by the Entity
		/// Search binding source to help client to create/mount the filter expression. This way is to tell the call what does
		/// the Where call (linq/entity-sql) is based on your string expression. The entity search is also used to retrieve paginated results.
		/// </param>
		/// <param name="jEntitySearch">The json like expression that has to be converted into an expression.</param>
		/// <returns>Returns a IQueryable(StkColetaItem) list based on the searching parameters.</returns>
		[StkColetaItemQueryCustomAuthorizationAuto()] //aggregated
		[IgnoreAttribute]
		public IQueryable<StkColetaItem> GetStkColetaItemByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
		{
			
			// The result stays null, not an empty query, when no StkColeta matches. Callers must
			// check for null.
			IQueryable<StkColetaItem> result = null;
					
			// FirstOrDefault runs the query. Only the items of the first StkColeta are returned,
			// and which one is first depends on the order of the query. This call also runs the
			// StkColeta authorization, because the current operation is not the StkColeta search,
			// unless IsSecure is already set.
			var entity = GetStkColetaByEntitySearch(serializedEntitySearch, jEntitySearch).FirstOrDefault();
			if (entity != null)
			{
			
			  result = entity.StkColetaItemList.AsQueryable();
			  
			}
			return result;

		}



		/// <summary>
		/// Searches StkColeta. This method use the Filtering, EntitySearch strings to perform multiple AND/OR search to return
		/// entities within specified FilterCriteriaExpression arrays (see the search methods of the Business Entity classes).
		/// It uses a EntitySearch serialized string or/and the Json expression string to perform filtering - in the first case,
		/// the EntitySearch must be in an serializable format to be deserialized and transformed in it's linq/entity-sql expression form.
		/// </summary>
		/// <param name="serializedEntitySearch">The entity search in serialized format parameter is used by the entity
		/// search binding source to help client to create/mount the filter expression. This way is to tell the call what does
		/// the Where call (linq/entity-sql) is based on your string expression. The entity search is also used to retrieve paginated results.
		/// </param>
		/// <param name="jEntitySearch">The json like expression that has to be converted into an expression.</param>
		/// <returns>Returns a IQueryable(StkColeta) list based on the searching parameters.</returns>
		[StkColetaQueryCustomAuthorizationAuto()] //singular
		[IgnoreAttribute]
		public IQueryable<StkColeta> GetStkColetaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
		{
	    
			// The rules here are the same as in GetStkColetaByEntitySearch, but the check compares
			// against this method's own operation name.
			if (!IsSecure && (AuthorizationContext == null || (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkColetaByEntitySearchNoAssociations")))
        {
            var err = new StkColetaQueryCustomAuthorizationAutoAttribute().Authorize(this);
            if (err != AuthorizationResult.Allowed)
                throw new DomainException(err.ErrorMessage);
            IsSecure = true;
        }

			var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string entitySql = string.Empty;
			var parameters = new List<ObjectParameter>();
			var excludedFilters = GetExcludedFilters();
			EntitySearch.AdjustExcludedFilters(entitySearchList, excludedFilters);
			var modifiedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(StkColeta), true);

			// Generate a EntitySql from the EntitySearch passed to the REST client.
			DbContextExtensions.GetEntityQueryExpression(modifiedEntitySearchList, ref entitySql, parameters);

			if (!(jEntitySearch.IsNullOrEmpty()))
			{
				var update = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
				                                                                                                                                          
				if (!update.IsNullOrEmpty())
				    entitySql += (entitySql.IsNullOrEmpty() ? "" : " And ") + update;
			}

			if (entitySql.IsNullOrEmpty() )
				entitySql = "true";

            // The original list is passed here, not the modified one, so this method sees the
            // field names the client sent.
            IQueryable<StkColeta> query =  StkColeta.OnSearchingReplacement(this.DbContext, entitySql, parameters, entitySearchList).Select(entity0=>entity0);
            this.SetStkColetaBusinessFilter(ref query, entitySearchList);
			return query;
		}


		/// <summary>
		/// Searches StkColeta and returns the StkColetaItem list of the first StkColeta found. This method use the Filtering, EntitySearch strings to perform multiple AND/OR search to return
		/// entities within specified FilterCriteriaExpression arrays (see the search methods of the OV classes).
		/// It uses a EntitySearch serialized string or/and the Json expression string to perform filtering - in the first case,
		/// the EntitySearch must be in a serializable format to be deserialized and transformed in it's LINQ/entity-sql expression form.
		/// </summary>
		/// <param name="serializedEntitySearch">The entity search in serialized format parameter is used by the Entity
		/// Search binding source to help client to create/mount the filter expression. This way is to tell the call what does
		/// the Where call (linq/entity-sql) is based on your string expression. The entity search is also used to retrieve paginated results.
		/// </param>
		/// <param name="jEntitySearch">The json like expression that has to be converted into an expression.</param>
		/// <returns>Returns a IQueryable(StkColetaItem) list based on the searching parameters.</returns>
		[StkColetaItemQueryCustomAuthorizationAuto()] //aggregated
		[IgnoreAttribute]
		public IQueryable<StkColetaItem> GetStkColetaItemByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
		{
			
			// The result stays null when no StkColeta matches.
			IQueryable<StkColetaItem> result = null;
					
			// This method only returns the items of the first matching StkColeta. The search it
			// calls checks the StkColeta authorization, unless IsSecure is already set.
			var entity = GetStkColetaByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).FirstOrDefault();
			if (entity != null)
			{
			
			  result = entity.StkColetaItemList.AsQueryable();
			  
			}
			return result;

		}
	}
}
