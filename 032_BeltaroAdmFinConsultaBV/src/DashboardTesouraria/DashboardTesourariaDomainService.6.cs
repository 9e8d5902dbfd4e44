using Beltaro.Financeiro.View.BM;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Linq.Expressions;
using System.Data.Entity;

using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Financeiro.BM;
using Beltaro.LinqExtensions;
using Beltaro.Operacional.BM;

// Código criado automaticamente em 20/06/2016 17:08:08

namespace Beltaro.Adm.Fin.Consulta.BV.DashboardTesouraria
{
    /// <summary>
    /// Classe de serviço de domínio RIA para os métodos da aplicação do módulo Operacional.
    /// </summary>
    public partial class DashboardTesourariaDomainService : DomainService, IDataServiceContext
    {
		#region [ Métodos para cada Entidade do Módulo Operacional ]
		
        /// <summary>
        /// Retorna registros da tabela TesourariaContaCorrenteCaixa que estejam de acordo com os filtros enviados.
        /// </summary>
        /// <param name="serializedEntitySearch">Array serializado de Entity Search que filtra/busca nos registros do banco.</param>
        /// <returns>Retorna um array de registros da tabela TesourariaContaCorrenteCaixa.</returns>
        [TesourariaContaCorrenteCaixaQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<TesourariaContaCorrenteCaixa> GetTesourariaContaCorrenteCaixaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") 
        {
            #region [ Código do Auth ]
    
            // The check runs only when this instance has not already passed authorization and the
            // call is not the RIA operation of this same name. A direct RIA call of this operation
            // skips it here and is covered by the attribute on the method instead.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetTesourariaContaCorrenteCaixaByEntitySearch"))
            {
                
                // A call from another operation or from server code has no attribute check of its
                // own, so the same attribute is built and run by hand against this service.
                var authorizeResult = new TesourariaContaCorrenteCaixaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizeResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizeResult.ErrorMessage);

                // Once set, later calls on the same service instance skip this block for every
                // query method that tests the flag.
                this.IsSecure = true;
            }
    
            #endregion            


            // A null or empty string gives an empty filter list without calling the deserializer.
            // Whatever the filters hold, this method always returns an empty list.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
// Código corrigido manualmente em 09/08/2016 09:35:27 - Bug causado pelo ProcessorOverview. Pois o mesmo não reconhece os campos da tabela TesourariaContaCorrenteCaixa por que o Name deles estão com a string hardcoded com o valor '0' no JSON.
            return new List<TesourariaContaCorrenteCaixa>();
        }

        /// <summary>
        /// Retorna registros da tabela TesourariaContaCorrenteCaixa que estejam de acordo com os filtros enviados.
        /// </summary>
        /// <param name="serializedEntitySearch">Array serializado de Entity Search que filtra/busca nos registros do banco.</param>
        /// <returns>Retorna um array de registros da tabela TesourariaContaCorrenteCaixa.</returns>
        [TesourariaContaCorrenteCaixaQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<TesourariaContaCorrenteCaixa> GetTesourariaContaCorrenteCaixaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") 
        {
            #region [ Código do Auth ]
    
            // Same rule as the other query methods. Only a direct RIA call of this exact operation
            // name, or an instance already marked secure, skips the check.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetTesourariaContaCorrenteCaixaByEntitySearchNoAssociations"))
            {
                
                var authorizeResult = new TesourariaContaCorrenteCaixaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizeResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizeResult.ErrorMessage);

                this.IsSecure = true;
            }
    
            #endregion            


            // A null or empty string gives an empty list. The return below is empty no matter what
            // was sent.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
// Código corrigido manualmente em 09/08/2016 09:35:27 - Bug causado pelo ProcessorOverview. Pois o mesmo não reconhece os campos da tabela TesourariaContaCorrenteCaixa por que o Name deles estão com a string hardcoded com o valor '0' no JSON.
            return new List<TesourariaContaCorrenteCaixa>();
        }

		/// <summary>
		/// Filtro de negócio para a entidade "TesourariaContaCorrenteCaixa" baseado em filtros fixos por expressões de entidade.
		/// </summary>
		/// <param name="query">Objeto IQueryable com a consulta aplicada.</param>
        [Ignore]
		private void SetTesourariaContaCorrenteCaixaBusinessFilter(ref IQueryable<TesourariaContaCorrenteCaixa> query, List<EntitySearch> entitySearchList)
		{
			// With no filters the query is left untouched. Each matching filter adds another
			// Where, so all of them must hold at once.
			if (entitySearchList.Count > 0)
			{
				// These are shared by the three field loops. Each loop overwrites them before use,
				// so no value carries from one field to the next.
				int iExpression;
				string filterOperator = string.Empty;
				object filterValue = null;

				// Busca todos os agrupadores no filtro por essa entidade.
				foreach (var filter in entitySearchList.Where(e => e.EntityName == "TesourariaContaCorrenteCaixa"))
				{
					// Busca no agrupador, todas as expressões que contem "Field" na Entidade.
					foreach (var expFilterField in filter.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "data" || e.Value.ToString() == "0")))
					{
						// Filters are flat lists read as Field, Operator, Value triples. The first
						// Field expression equal to this one fixes where the triple starts.
						iExpression = filter.Expressions.IndexOf(expFilterField);
						// The bounds check keeps a Field at the end of the list from reading past
						// it. An incomplete triple is simply skipped.
						if (iExpression + 2 < filter.Expressions.Count)
						{
							// The next two entries must be an Operator and then a Value, or the
							// Field is ignored.
							if (filter.Expressions[iExpression + 1].Name == "Operator" && filter.Expressions[iExpression + 2].Name == "Value")
							{
								filterOperator = filter.Expressions[iExpression + 1].Value.ToString();
								filterValue = filter.Expressions[iExpression + 2].Value;

								// A missing or empty value adds no condition rather than matching
								// nulls.
								if (filterValue.IsNullOrEmpty())
									continue;

								// Any operator not listed leaves the query unchanged. A Field
								// value of "0" matches this loop and also the Tipo and Valor loops
								// below, so its value is cast as a date, a string and a decimal in
								// turn.
								switch (filterOperator)
								{
									// The value is copied to a local so Entity Framework sends it
									// as a parameter. The cast throws if the value is not already
									// a DateTime.
									case "==": var tmpdata1 = (DateTime)filterValue; query = query.Where(r => r.data == tmpdata1); break;
									case "!=": var tmpdata2 = (DateTime)filterValue; query = query.Where(r => r.data != tmpdata2); break;
									default: break;
								}
							}
						}
					}
					// Busca no agrupador, todas as expressões que contem "Field" na Entidade.
					foreach (var expFilterField in filter.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Tipo" || e.Value.ToString() == "0")))
					{
						// A Field of "Tipo", or "0", starts a text triple.
						iExpression = filter.Expressions.IndexOf(expFilterField);
						if (iExpression + 2 < filter.Expressions.Count)
						{
							if (filter.Expressions[iExpression + 1].Name == "Operator" && filter.Expressions[iExpression + 2].Name == "Value")
							{
								filterOperator = filter.Expressions[iExpression + 1].Value.ToString();
								filterValue = filter.Expressions[iExpression + 2].Value;

								if (filterValue.IsNullOrEmpty())
									continue;

								// SQL-style Like patterns are turned into string methods that
								// Entity Framework can translate.
								if (filterOperator == "Like")
								{
									string filter_value = filterValue.ToString();
									// With % at both ends, "%abc%" becomes Contains("abc").
									if (filter_value.Right(1) == "%" && filter_value.Left(1) == "%")
									{
										// Every %, inner ones too, is removed, so "%a%b%" searches
										// for "ab".
										filter_value = filter_value.Replace("%", "");
										filterOperator = "Contains";
									}
									else if (filter_value.Left(1) == "%")
									{
										// With only a leading %, "%abc" becomes EndsWith("abc").
										filter_value = filter_value.Replace("%", "");
										filterOperator = "EndsWith";
									}
									else
									{
										// Anything else becomes StartsWith, including a pattern
										// with no % at all. So "abc" matches "abcd", not only
										// "abc".
										filter_value = filter_value.Replace("%", "");
										filterOperator = "StartsWith";
									}

									// The stripped text replaces the value, so the switch below
									// sees a plain string.
									filterValue = filter_value;
								}

								switch (filterOperator)
								{
									// The cast throws if the value is not a string.
									case "==": var tmpTipo1 = (string)filterValue; query = query.Where(r => r.Tipo == tmpTipo1); break;
									case "!=": var tmpTipo2 = (string)filterValue; query = query.Where(r => r.Tipo != tmpTipo2); break;
									case "Contains": var tmpTipo7 = (string)filterValue; query = query.Where(r => r.Tipo.Contains(tmpTipo7));  break;
									case "StartsWith": var tmpTipo8 = (string)filterValue; query = query.Where(r => r.Tipo.StartsWith(tmpTipo8));  break;
									case "EndsWith": var tmpTipo9 = (string)filterValue; query = query.Where(r => r.Tipo.EndsWith(tmpTipo9));  break;
									default: break;
								}
							}
						}
					}
					// Busca no agrupador, todas as expressões que contem "Field" na Entidade.
					foreach (var expFilterField in filter.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Valor" || e.Value.ToString() == "0")))
					{
						// A Field of "Valor", or "0", starts an amount triple.
						iExpression = filter.Expressions.IndexOf(expFilterField);
						if (iExpression + 2 < filter.Expressions.Count)
						{
							if (filter.Expressions[iExpression + 1].Name == "Operator" && filter.Expressions[iExpression + 2].Name == "Value")
							{
								// Like is not handled for amounts and falls to the default case.
								filterOperator = filter.Expressions[iExpression + 1].Value.ToString();
								filterValue = filter.Expressions[iExpression + 2].Value;

								// An empty value adds no amount condition.
								if (filterValue.IsNullOrEmpty())
									continue;

								switch (filterOperator)
								{
									// Incluído manualmente
									case "==": decimal tmpValor1 = (decimal)filterValue; query = query.Where(r => r.Valor == tmpValor1); break;
									// The value must already be a boxed decimal. A boxed int or
									// double makes this unboxing cast throw, even when the number
									// fits.
									case "!=": decimal tmpValor2 = (decimal)filterValue; query = query.Where(r => r.Valor != tmpValor2); break;
									// The comparisons are strict or inclusive as written. "<" with
									// 100 leaves out a Valor of exactly 100.
									case "<": decimal tmpValor3 = (decimal)filterValue; query = query.Where(r => r.Valor < tmpValor3); break;
									case "<=": decimal tmpValor4 = (decimal)filterValue; query = query.Where(r => r.Valor <= tmpValor4); break;
									case ">": decimal tmpValor5 = (decimal)filterValue; query = query.Where(r => r.Valor > tmpValor5); break;
									case ">=": decimal tmpValor6 = (decimal)filterValue; query = query.Where(r => r.Valor >= tmpValor6); break;
									default: break;
								}
							}
						}
					}
				} 
		    }           
        }
		
        /// <summary>
        /// Retorna registros da tabela TesourariaReceitaDespesa que estejam de acordo com os filtros enviados.
        /// </summary>
        /// <param name="serializedEntitySearch">Array serializado de Entity Search que filtra/busca nos registros do banco.</param>
        /// <returns>Retorna um array de registros da tabela TesourariaReceitaDespesa.</returns>
        [TesourariaReceitaDespesaQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<TesourariaReceitaDespesa> GetTesourariaReceitaDespesaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") 
        {
            #region [ Código do Auth ]
    
            // Same rule as the cash-account methods, with this method's own authorization
            // attribute and operation name.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetTesourariaReceitaDespesaByEntitySearch"))
            {
                
                // This runs the ReceitaDespesa attribute, not the ContaCorrenteCaixa one, so its
                // rules apply here.
                var authorizeResult = new TesourariaReceitaDespesaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizeResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizeResult.ErrorMessage);

                this.IsSecure = true;
            }
    
            #endregion            


            // A null or empty string gives an empty list. The result is always empty.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
// Código corrigido manualmente em 09/08/2016 09:35:27 - Bug causado pelo ProcessorOverview. Pois o mesmo não reconhece os campos da tabela TesourariaReceitaDespesa por que o Name deles estão com a string hardcoded com o valor '0' no JSON.
            return new List<TesourariaReceitaDespesa>();
        }

        /// <summary>
        /// Retorna registros da tabela TesourariaReceitaDespesa que estejam de acordo com os filtros enviados.
        /// </summary>
        /// <param name="serializedEntitySearch">Array serializado de Entity Search que filtra/busca nos registros do banco.</param>
        /// <returns>Retorna um array de registros da tabela TesourariaReceitaDespesa.</returns>
        [TesourariaReceitaDespesaQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<TesourariaReceitaDespesa> GetTesourariaReceitaDespesaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") 
        {
            #region [ Código do Auth ]
    
            // Skipped for a direct RIA call of this exact name or once the instance is marked
            // secure.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetTesourariaReceitaDespesaByEntitySearchNoAssociations"))
            {
                
                var authorizeResult = new TesourariaReceitaDespesaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizeResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizeResult.ErrorMessage);

                this.IsSecure = true;
            }
    
            #endregion            


            // A null or empty string gives an empty list. The result is always empty.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
// Código corrigido manualmente em 09/08/2016 09:35:27 - Bug causado pelo ProcessorOverview. Pois o mesmo não reconhece os campos da tabela TesourariaReceitaDespesa por que o Name deles estão com a string hardcoded com o valor '0' no JSON.
            return new List<TesourariaReceitaDespesa>();
        }

		#endregion
    }
}
