/*
 * Narrows entity queries by applying client-supplied search criteria, each written as a flat
 * sequence of Field, Operator and Value expressions. Each of the three private filter methods
 * walks the EntitySearch entries for its own entity, looks for Field entries naming one specific
 * property, reads the Operator and Value that follow, and adds a Where clause to the caller's
 * query. Because every match adds another Where, all matching criteria combine as AND. The query
 * is passed by ref, so the caller's variable ends up holding the narrowed query, which still runs
 * only when enumerated.
 */
namespace Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Administrativo.BM;
    using Beltaro.Data;
    using Beltaro.Documento.BM;
    using Beltaro.Tools;
    using Beltaro.Operacional.BM;

	[EnableClientAccess]
	[DomainIdentifier("ProcessorOverviewInventarioSelecaoColetasDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
	public partial class InventarioSelecaoColetasDomainService : DomainService, IDataServiceContext
	{

		/// <summary>
		/// The Ignore attribute keeps this helper from being exposed as a domain operation. The
		/// list must not be null, because Count is read before anything else; an empty list leaves
		/// the query unchanged.
		/// </summary>
		[Ignore]
        private void SetStkRomaneioBusinessFilter(ref IQueryable<StkRomaneio> query, List<EntitySearch> entitySearchList)
		{
			// Preenche variáveis de filtro para consultas de Entidades e Listas que compõem os processos
			if (entitySearchList.Count > 0)
			{
				// Only searches whose EntityName matches the entity exactly are used; searches for
				// other entities are ignored here.
				foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "StkRomaneio"))
				{
					// A Field entry matches when its value reads either "QtdeSetores" or "0"; both
					// lead to a filter on QtdeSetores.
					foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && ((((object)e.Value).ToString() == "QtdeSetores" || ((object)e.Value).ToString() == "0"))))
					{
						var expressionIndex = entitySearch.Expressions.IndexOf(expression);
						// A criterion needs two more entries after its Field. For example, with
						// [Field "QtdeSetores", Operator ">=", Value 3], the index is 0 and 0+2 <
						// 3, so the filter becomes QtdeSetores >= 3. With only two entries, 0+2 <
						// 2 is false and the Field is skipped.
						if (expressionIndex + 2 < entitySearch.Expressions.Count)
						{
							// If the next two entries are not an Operator followed by a Value,
							// nothing is filtered for this Field.
							if (entitySearch.Expressions[expressionIndex + 1].Name == "Operator" && entitySearch.Expressions[expressionIndex + 2].Name == "Value")
							{
								var expressionOperator = ((object)entitySearch.Expressions[expressionIndex + 1].Value).ToString();
								var expressionValue = entitySearch.Expressions[expressionIndex + 2].Value;
								// A null or empty value skips this criterion and moves on to the
								// next matching Field, instead of filtering on a blank.
								if (expressionValue.IsNullOrEmpty()) continue;
   
								// An operator string that matches no case adds no filter and
								// raises no error.
								switch (expressionOperator)
								{
									case "==":
										// All switch sections share one scope, so each case
										// declares its own variable. The value is copied into a
										// local so the lambda captures a typed value. If the value
										// cannot be cast to int, the cast throws.
										var tmpQtdeSetores1 = (int)expressionValue;
										query = query.Where(r => r.QtdeSetores == tmpQtdeSetores1);
										break;
									case "!=":
										var tmpQtdeSetores2 = (int)expressionValue;
										query = query.Where(r => r.QtdeSetores != tmpQtdeSetores2);
										break;
									case "<":
										var tmpQtdeSetores3 = (int)expressionValue;
										query = query.Where(r => r.QtdeSetores < tmpQtdeSetores3);
										break;
									case "<=":
										var tmpQtdeSetores4 = (int)expressionValue;
										query = query.Where(r => r.QtdeSetores <= tmpQtdeSetores4);
										break;
									case ">":
										var tmpQtdeSetores5 = (int)expressionValue;
										query = query.Where(r => r.QtdeSetores > tmpQtdeSetores5);
										break;
									case ">=":
										var tmpQtdeSetores6 = (int)expressionValue;
										query = query.Where(r => r.QtdeSetores >= tmpQtdeSetores6);
										break;
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Works the same way as the QtdeSetores filter, but for StkColetaSetor. Two separate Field
		/// scans run over each search: one for QtdeColetada and one for Selecao.
		/// </summary>
		[Ignore]
        private void SetStkColetaSetorBusinessFilter(ref IQueryable<StkColetaSetor> query, List<EntitySearch> entitySearchList)
		{
			// Preenche variáveis de filtro para consultas de Entidades e Listas que compõem os processos
			if (entitySearchList.Count > 0)
			{
				foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "StkColetaSetor"))
				{
					// QtdeColetada is matched either by its property name or by the column path
					// string shown here.
					foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && ((((object)e.Value).ToString() == "QtdeColetada" || ((object)e.Value).ToString() == "STK_COLETA_ITEM.QTDE_COLETADA"))))
					{
						var expressionIndex = entitySearch.Expressions.IndexOf(expression);
						if (expressionIndex + 2 < entitySearch.Expressions.Count)
						{
							if (entitySearch.Expressions[expressionIndex + 1].Name == "Operator" && entitySearch.Expressions[expressionIndex + 2].Name == "Value")
							{
								var expressionOperator = ((object)entitySearch.Expressions[expressionIndex + 1].Value).ToString();
								var expressionValue = entitySearch.Expressions[expressionIndex + 2].Value;
								if (expressionValue.IsNullOrEmpty()) continue;
   
								switch (expressionOperator)
								{
									case "==":
										// The Value must cast to decimal to match the QtdeColetada
										// comparison; any other type makes the cast throw.
										var tmpQtdeColetada1 = (decimal)expressionValue;
										query = query.Where(r => r.QtdeColetada == tmpQtdeColetada1);
										break;
									case "!=":
										var tmpQtdeColetada2 = (decimal)expressionValue;
										query = query.Where(r => r.QtdeColetada != tmpQtdeColetada2);
										break;
									case "<":
										var tmpQtdeColetada3 = (decimal)expressionValue;
										query = query.Where(r => r.QtdeColetada < tmpQtdeColetada3);
										break;
									case "<=":
										var tmpQtdeColetada4 = (decimal)expressionValue;
										query = query.Where(r => r.QtdeColetada <= tmpQtdeColetada4);
										break;
									case ">":
										var tmpQtdeColetada5 = (decimal)expressionValue;
										query = query.Where(r => r.QtdeColetada > tmpQtdeColetada5);
										break;
									case ">=":
										var tmpQtdeColetada6 = (decimal)expressionValue;
										query = query.Where(r => r.QtdeColetada >= tmpQtdeColetada6);
										break;
								}
							}
						}
					}

					// Selecao is matched by its property name or by the status expression string.
					// Because it is a bool, only equality and inequality are handled.
					foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && ((((object)e.Value).ToString() == "Selecao" || ((object)e.Value).ToString() == "(STK_COLETA_ITEM.STK_COLETA.LX_STATUS_COLETA=4)"))))
					{
						var expressionIndex = entitySearch.Expressions.IndexOf(expression);
						if (expressionIndex + 2 < entitySearch.Expressions.Count)
						{
							if (entitySearch.Expressions[expressionIndex + 1].Name == "Operator" && entitySearch.Expressions[expressionIndex + 2].Name == "Value")
							{
								var expressionOperator = ((object)entitySearch.Expressions[expressionIndex + 1].Value).ToString();
								var expressionValue = entitySearch.Expressions[expressionIndex + 2].Value;
								if (expressionValue.IsNullOrEmpty()) continue;
   
								// Operators such as "<" or ">" on Selecao match no case, so they
								// are dropped without adding a filter.
								switch (expressionOperator)
								{
									case "==":
										var tmpSelecao1 = (bool)expressionValue;
										query = query.Where(r => r.Selecao == tmpSelecao1);
										break;
									case "!=":
										var tmpSelecao2 = (bool)expressionValue;
										query = query.Where(r => r.Selecao != tmpSelecao2);
										break;
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Filters StkColetaDetalhe on LxStatusColetaDetalhe, using the same Field, Operator and
		/// Value pattern and the full set of six comparison operators.
		/// </summary>
		[Ignore]
        private void SetStkColetaDetalheBusinessFilter(ref IQueryable<StkColetaDetalhe> query, List<EntitySearch> entitySearchList)
		{
			// Preenche variáveis de filtro para consultas de Entidades e Listas que compõem os processos
			if (entitySearchList.Count > 0)
			{
				foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "StkColetaDetalhe"))
				{
					// LxStatusColetaDetalhe is matched either by its property name or by the
					// status column path string.
					foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && ((((object)e.Value).ToString() == "LxStatusColetaDetalhe" || ((object)e.Value).ToString() == "STK_COLETA_ITEM.STK_COLETA.LX_STATUS_COLETA"))))
					{
						var expressionIndex = entitySearch.Expressions.IndexOf(expression);
						if (expressionIndex + 2 < entitySearch.Expressions.Count)
						{
							if (entitySearch.Expressions[expressionIndex + 1].Name == "Operator" && entitySearch.Expressions[expressionIndex + 2].Name == "Value")
							{
								var expressionOperator = ((object)entitySearch.Expressions[expressionIndex + 1].Value).ToString();
								var expressionValue = entitySearch.Expressions[expressionIndex + 2].Value;
								if (expressionValue.IsNullOrEmpty()) continue;
   
								switch (expressionOperator)
								{
									case "==":
										// The value is cast to short to match the property's type.
										// A value of another type, such as a larger integer, can
										// make this cast throw instead of being converted.
										var tmpLxStatusColetaDetalhe1 = (short)expressionValue;
										query = query.Where(r => r.LxStatusColetaDetalhe == tmpLxStatusColetaDetalhe1);
										break;
									case "!=":
										var tmpLxStatusColetaDetalhe2 = (short)expressionValue;
										query = query.Where(r => r.LxStatusColetaDetalhe != tmpLxStatusColetaDetalhe2);
										break;
									case "<":
										var tmpLxStatusColetaDetalhe3 = (short)expressionValue;
										query = query.Where(r => r.LxStatusColetaDetalhe < tmpLxStatusColetaDetalhe3);
										break;
									case "<=":
										var tmpLxStatusColetaDetalhe4 = (short)expressionValue;
										query = query.Where(r => r.LxStatusColetaDetalhe <= tmpLxStatusColetaDetalhe4);
										break;
									case ">":
										var tmpLxStatusColetaDetalhe5 = (short)expressionValue;
										query = query.Where(r => r.LxStatusColetaDetalhe > tmpLxStatusColetaDetalhe5);
										break;
									case ">=":
										var tmpLxStatusColetaDetalhe6 = (short)expressionValue;
										query = query.Where(r => r.LxStatusColetaDetalhe >= tmpLxStatusColetaDetalhe6);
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
