/*
 * Builds LINQ filters for a partial domain service from serialized search criteria.
 * SetLnfNotaFiscalItemSaidaBusinessFilter reads Field/Operator/Value triples from EntitySearch
 * entries named "LnfNotaFiscalItemSaida" and chains one Where clause per recognised triple onto
 * the query it receives by reference, so all conditions combine with AND.
 * GetPagedLnfNotaFiscalEvento first runs an authorization check unless the service is already
 * marked secure. It then turns its serialized and JSON criteria into one Entity SQL predicate with
 * parameters and hands that to LnfNotaFiscalEvento.OnSearchingReplacement to get the result query.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Transactions;
using Beltaro.Administrativo.BM;
using Beltaro.Data;
using Beltaro.Tools;
using Exception = System.Exception;
using System.Net.Http;
namespace Beltaro.Adm.NF.BV.CadastroEventoNfe
{
	public partial class CadastroEventoNfeDomainService : DomainService, IDataServiceContext
	{
		
				
		 /// <summary>
		 /// Narrows an item query by five columns, one pass over the search list per column. A
		 /// triple counts only when a "Field" expression is followed directly by "Operator" and
		 /// then "Value", the value is not empty, and the operator is one the switch knows; any
		 /// other operator leaves the query unchanged. Each match adds a Where, so a field given
		 /// twice, for example SeqItem "&gt;= 2" and SeqItem "&lt; 5", keeps rows 2 to 4.
		 /// </summary>
		 [Ignore]
		private void SetLnfNotaFiscalItemSaidaBusinessFilter(ref IQueryable<LnfNotaFiscalItemSaida> query, List<EntitySearch> entitySearchList)
		{
			// With an empty list no filter is added and the query comes back as it was passed in.
			if (entitySearchList.Count > 0)
			{
					// These locals are shared and overwritten by all five passes below; each
					// filter copies its value into a case-local variable first.
					int index = 0;
					string tmpOperatorIdNotaFiscalEvento;
					object tmpValueIdNotaFiscalEvento;
					// Each pass re-runs the same entity-name filter and only differs in the field
					// name it looks for.
					var entityListIdNotaFiscalEvento = entitySearchList.Where(e => e.EntityName == "LnfNotaFiscalItemSaida");
					foreach (var entitySearch in entityListIdNotaFiscalEvento)
					{
						// A Field whose value is "0" is matched as well as the named field, so the
						// same triple can be applied in more than one pass.
						var expressions = entitySearch.Expressions.Where(exp => exp.Name == "Field" && (exp.Value.ToString() == "IdNotaFiscalEvento" || exp.Value.ToString() == "0"));
						foreach (EntitySearchExpression searchExpressions in expressions)
						{
							index = entitySearch.Expressions.IndexOf(searchExpressions);
							// Needs two more expressions after the Field so that index + 1 and
							// index + 2 are inside the list; a Field near the end of the list is
							// skipped.
							if (index + 2 < entitySearch.Expressions.Count)
							{
								// The triple must be in the exact order Field, Operator, Value; if
								// it is not, this Field is ignored.
								if (entitySearch.Expressions[index + 1].Name != "Operator" || entitySearch.Expressions[index + 2].Name != "Value")
									continue;
								tmpOperatorIdNotaFiscalEvento = entitySearch.Expressions[index + 1].Value.ToString();
								tmpValueIdNotaFiscalEvento = entitySearch.Expressions[index + 2].Value;
                                
								// An empty or null value means no condition was entered, so no
								// filter is added.
								if (tmpValueIdNotaFiscalEvento.IsNullOrEmpty())
									continue;
								
                        
						// Only equality and inequality are handled for this key; any other
						// operator adds nothing.
						switch (tmpOperatorIdNotaFiscalEvento)
                        {
							case "==":
                            // The converted value goes into a local declared inside the case so
                            // the lambda captures that value and not the shared tmp variable,
                            // which later iterations overwrite before the query runs.
                            // Convert.ToInt64 throws on text that is not a whole number or is out
                            // of range.
                            var tmpIdNotaFiscalEvento1 = Convert.ToInt64(tmpValueIdNotaFiscalEvento);
								query = query.Where(r => r.IdNotaFiscalEvento == tmpIdNotaFiscalEvento1);
								break;
							case "!=":
                            var tmpIdNotaFiscalEvento2 = Convert.ToInt64(tmpValueIdNotaFiscalEvento);
								query = query.Where(r => r.IdNotaFiscalEvento != tmpIdNotaFiscalEvento2);
								break;
                        }
								
							}
						}
					}
					// Same matching as the pass above, applied to IdNotaFiscalItemEntrada.
					var entityListIdNotaFiscalItemEntrada = entitySearchList.Where(e => e.EntityName == "LnfNotaFiscalItemSaida");
					foreach (var entitySearch in entityListIdNotaFiscalItemEntrada)
					{
						var expressions = entitySearch.Expressions.Where(exp => exp.Name == "Field" && (exp.Value.ToString() == "IdNotaFiscalItemEntrada" || exp.Value.ToString() == "0"));
						foreach (EntitySearchExpression searchExpressions in expressions)
						{
							index = entitySearch.Expressions.IndexOf(searchExpressions);
							if (index + 2 < entitySearch.Expressions.Count)
							{
								if (entitySearch.Expressions[index + 1].Name != "Operator" || entitySearch.Expressions[index + 2].Name != "Value")
									continue;
								tmpOperatorIdNotaFiscalEvento = entitySearch.Expressions[index + 1].Value.ToString();
								tmpValueIdNotaFiscalEvento = entitySearch.Expressions[index + 2].Value;
                                
								if (tmpValueIdNotaFiscalEvento.IsNullOrEmpty())
									continue;
								
                        
						switch (tmpOperatorIdNotaFiscalEvento)
                        {
							case "==":
                            var tmpIdNotaFiscalItemEntrada1 = Convert.ToInt64(tmpValueIdNotaFiscalEvento);
								query = query.Where(r => r.IdNotaFiscalItemEntrada == tmpIdNotaFiscalItemEntrada1);
								break;
							case "!=":
                            var tmpIdNotaFiscalItemEntrada2 = Convert.ToInt64(tmpValueIdNotaFiscalEvento);
								query = query.Where(r => r.IdNotaFiscalItemEntrada != tmpIdNotaFiscalItemEntrada2);
								break;
                        }
								
							}
						}
					}
					// SeqItem accepts all six comparison operators, with the value converted to
					// int.
					var entityListSeqItem = entitySearchList.Where(e => e.EntityName == "LnfNotaFiscalItemSaida");
					foreach (var entitySearch in entityListSeqItem)
					{
						var expressions = entitySearch.Expressions.Where(exp => exp.Name == "Field" && (exp.Value.ToString() == "SeqItem" || exp.Value.ToString() == "0"));
						foreach (EntitySearchExpression searchExpressions in expressions)
						{
							index = entitySearch.Expressions.IndexOf(searchExpressions);
							if (index + 2 < entitySearch.Expressions.Count)
							{
								if (entitySearch.Expressions[index + 1].Name != "Operator" || entitySearch.Expressions[index + 2].Name != "Value")
									continue;
								tmpOperatorIdNotaFiscalEvento = entitySearch.Expressions[index + 1].Value.ToString();
								tmpValueIdNotaFiscalEvento = entitySearch.Expressions[index + 2].Value;
                                
								if (tmpValueIdNotaFiscalEvento.IsNullOrEmpty())
									continue;
								
                        
						switch (tmpOperatorIdNotaFiscalEvento)
                        {
							case "==":
                            // Convert.ToInt32 throws for a number outside the int range, such as
                            // 3000000000, instead of cutting it down.
                            var tmpSeqItem1 = Convert.ToInt32(tmpValueIdNotaFiscalEvento);
								query = query.Where(r => r.SeqItem == tmpSeqItem1);
								break;
							case "!=":
                            var tmpSeqItem2 = Convert.ToInt32(tmpValueIdNotaFiscalEvento);
								query = query.Where(r => r.SeqItem != tmpSeqItem2);
								break;
							case "<":
                            var tmpSeqItem3 = Convert.ToInt32(tmpValueIdNotaFiscalEvento);
								query = query.Where(r => r.SeqItem < tmpSeqItem3);
								break;
							case "<=":
                            var tmpSeqItem4 = Convert.ToInt32(tmpValueIdNotaFiscalEvento);
								query = query.Where(r => r.SeqItem <= tmpSeqItem4);
								break;
							case ">":
                            var tmpSeqItem5 = Convert.ToInt32(tmpValueIdNotaFiscalEvento);
								query = query.Where(r => r.SeqItem > tmpSeqItem5);
								break;
							case ">=":
                            var tmpSeqItem6 = Convert.ToInt32(tmpValueIdNotaFiscalEvento);
								query = query.Where(r => r.SeqItem >= tmpSeqItem6);
								break;
                        }
								
							}
						}
					}
					// ValorCBS and the ValorIBS pass below use all six operators on decimal
					// values.
					var entityListValorCBS = entitySearchList.Where(e => e.EntityName == "LnfNotaFiscalItemSaida");
					foreach (var entitySearch in entityListValorCBS)
					{
						var expressions = entitySearch.Expressions.Where(exp => exp.Name == "Field" && (exp.Value.ToString() == "ValorCBS" || exp.Value.ToString() == "0"));
						foreach (EntitySearchExpression searchExpressions in expressions)
						{
							index = entitySearch.Expressions.IndexOf(searchExpressions);
							if (index + 2 < entitySearch.Expressions.Count)
							{
								if (entitySearch.Expressions[index + 1].Name != "Operator" || entitySearch.Expressions[index + 2].Name != "Value")
									continue;
								tmpOperatorIdNotaFiscalEvento = entitySearch.Expressions[index + 1].Value.ToString();
								tmpValueIdNotaFiscalEvento = entitySearch.Expressions[index + 2].Value;
                                
								if (tmpValueIdNotaFiscalEvento.IsNullOrEmpty())
									continue;
								
                        
						switch (tmpOperatorIdNotaFiscalEvento)
                        {
							case "==":
                            // Convert.ToDecimal reads a string value using the current culture, so
                            // the decimal separator the value needs depends on the server
                            // settings.
                            var tmpValorCBS1 = Convert.ToDecimal(tmpValueIdNotaFiscalEvento);
								query = query.Where(r => r.ValorCBS == tmpValorCBS1);
								break;
							case "!=":
                            var tmpValorCBS2 = Convert.ToDecimal(tmpValueIdNotaFiscalEvento);
								query = query.Where(r => r.ValorCBS != tmpValorCBS2);
								break;
							case "<":
                            var tmpValorCBS3 = Convert.ToDecimal(tmpValueIdNotaFiscalEvento);
								query = query.Where(r => r.ValorCBS < tmpValorCBS3);
								break;
							case "<=":
                            var tmpValorCBS4 = Convert.ToDecimal(tmpValueIdNotaFiscalEvento);
								query = query.Where(r => r.ValorCBS <= tmpValorCBS4);
								break;
							case ">":
                            var tmpValorCBS5 = Convert.ToDecimal(tmpValueIdNotaFiscalEvento);
								query = query.Where(r => r.ValorCBS > tmpValorCBS5);
								break;
							case ">=":
                            var tmpValorCBS6 = Convert.ToDecimal(tmpValueIdNotaFiscalEvento);
								query = query.Where(r => r.ValorCBS >= tmpValorCBS6);
								break;
                        }
								
							}
						}
					}
					var entityListValorIBS = entitySearchList.Where(e => e.EntityName == "LnfNotaFiscalItemSaida");
					foreach (var entitySearch in entityListValorIBS)
					{
						var expressions = entitySearch.Expressions.Where(exp => exp.Name == "Field" && (exp.Value.ToString() == "ValorIBS" || exp.Value.ToString() == "0"));
						foreach (EntitySearchExpression searchExpressions in expressions)
						{
							index = entitySearch.Expressions.IndexOf(searchExpressions);
							if (index + 2 < entitySearch.Expressions.Count)
							{
								if (entitySearch.Expressions[index + 1].Name != "Operator" || entitySearch.Expressions[index + 2].Name != "Value")
									continue;
								tmpOperatorIdNotaFiscalEvento = entitySearch.Expressions[index + 1].Value.ToString();
								tmpValueIdNotaFiscalEvento = entitySearch.Expressions[index + 2].Value;
                                
								if (tmpValueIdNotaFiscalEvento.IsNullOrEmpty())
									continue;
								
                        
						switch (tmpOperatorIdNotaFiscalEvento)
                        {
							case "==":
                            var tmpValorIBS1 = Convert.ToDecimal(tmpValueIdNotaFiscalEvento);
								query = query.Where(r => r.ValorIBS == tmpValorIBS1);
								break;
							case "!=":
                            var tmpValorIBS2 = Convert.ToDecimal(tmpValueIdNotaFiscalEvento);
								query = query.Where(r => r.ValorIBS != tmpValorIBS2);
								break;
							case "<":
                            var tmpValorIBS3 = Convert.ToDecimal(tmpValueIdNotaFiscalEvento);
								query = query.Where(r => r.ValorIBS < tmpValorIBS3);
								break;
							case "<=":
                            var tmpValorIBS4 = Convert.ToDecimal(tmpValueIdNotaFiscalEvento);
								query = query.Where(r => r.ValorIBS <= tmpValorIBS4);
								break;
							case ">":
                            var tmpValorIBS5 = Convert.ToDecimal(tmpValueIdNotaFiscalEvento);
								query = query.Where(r => r.ValorIBS > tmpValorIBS5);
								break;
							case ">=":
                            var tmpValorIBS6 = Convert.ToDecimal(tmpValueIdNotaFiscalEvento);
								query = query.Where(r => r.ValorIBS >= tmpValorIBS6);
								break;
                        }
								
							}
						}
					}
				
			}			
		}		
		
        
        /// <summary>
        /// Returns an Entity SQL filtered query of events; skip and take are not used in this body.
        /// </summary>
        [LnfNotaFiscalEventoQueryCustomAuthorizationAuto]
		[Ignore]
		public IQueryable<LnfNotaFiscalEvento> GetPagedLnfNotaFiscalEvento(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
		{
			// Runs the check when the service is not yet marked secure and either there is no
			// AuthorizationContext or the current operation is a different one. Once IsSecure is
			// set, later calls on the same instance skip the check.
			if (!IsSecure && (AuthorizationContext == null || ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name != "GetPagedLnfNotaFiscalEvento"))
			{
				// A result other than Allowed stops the query with a DomainException that carries
				// the attribute's message.
				var authResult = new LnfNotaFiscalEventoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authResult != AuthorizationResult.Allowed)
					throw new DomainException(authResult.ErrorMessage);
				else
					IsSecure = true;
			}
			
			// A null or empty string gives an empty criteria list, so only the JSON criteria, or
			// no filter at all, apply.
			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string entityQuery = string.Empty;
			List<ObjectParameter> parameterList = new List<ObjectParameter>();

			// The list is adjusted in place with the filters from GetExcludedFilters before the
			// keys are replaced.
			EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
			// The replacement works on LnfNotaFiscalEvento fields; the unreplaced list is still
			// the one passed to OnSearchingReplacement below.
			List<EntitySearch> replacedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LnfNotaFiscalEvento), true); 

			// Fills entityQuery and parameterList by reference; the JSON step below appends to the
			// same parameter list, so both parts share one set of parameters.
			replacedEntitySearch.GetEntityQueryExpression(ref entityQuery, parameterList);
			// The JSON criteria are optional; when present they are turned into Entity SQL through
			// the EDM.
			if (!jEntitySearch.IsNullOrEmpty())
			{
				string query = GetEDM().JExpressionToEntitySql(jEntitySearch, parameterList);
				if (!query.IsNullOrEmpty())
					entityQuery =  entityQuery + (entityQuery.IsNullOrEmpty() ? "" : " And ") + query;
			}
			
			var predicate = entityQuery;
			
			// With no conditions at all the predicate "true" returns every row that
			// OnSearchingReplacement allows.
			if (predicate.IsNullOrEmpty())
				predicate = "true";
			
			// The query is built but not run here, so the filters run when the caller enumerates
			// it.
			IQueryable<LnfNotaFiscalEvento> result = LnfNotaFiscalEvento.OnSearchingReplacement(DbContext, predicate, parameterList, entitySearch).Select(entity0 => entity0);

			return result;
		}
		
	}
}
