/*
 * Narrows LINQ queries over two sales-summary views, one for cancellations and one for returns,
 * using search criteria sent by the client. Each private method picks the EntitySearch entries
 * addressed to its own entity. It scans their flat expression lists for a Field item directly
 * followed by an Operator item and a Value item, and appends one Where clause for each such
 * triplet. Two fields are recognized, each under a short name or a longer column expression, with
 * six comparison operators. The query is passed by ref, so the caller receives the narrowed query,
 * and successive Where calls combine with AND.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
    using System.Data;
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using Beltaro.Data;
    using Beltaro.Business.Tools;

    /// <summary>
    /// Classe que implementa as operações (create, update, delete, query, etc) 
    /// da API de serviço.
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewConsResumoVendasDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class ConsResumoVendasDomainService : DomainService, IDataServiceContext
    {
		/// <summary>
		/// Implementa a busca de dados na entidade VResumoVendas_Cancelamento.
		/// </summary>
		[Ignore()]
		private void SetVResumoVendas_CancelamentoBusinessFilter(ref IQueryable<VResumoVendas_Cancelamento> query, List<EntitySearch> entitySearchList)
		{
		    // An empty list leaves the query unchanged; a null list throws here, since Count is
		    // read without a check.
		    if(entitySearchList.Count > 0)
		    {
		        // Entries for other entities are ignored; if several entries name this entity,
		        // every one of them adds its own clauses to the same query.
		        foreach(var entitySearch in entitySearchList.Where(e => e.EntityName == "VResumoVendas_Cancelamento"))
				{
					// A Field item matches when its value is either the property name QtdeCupons
					// or the longer column expression string, so both spellings filter the same
					// property.
					foreach(EntitySearchExpression exp in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeCupons" || e.Value.ToString() == "LJV_ATENDIMENTO.ID_ATENDIMENTO")))
					{
						// The field, operator and value sit side by side in one flat list; for the
						// list Field, Operator, Value, IndexOf gives 0 and the check 0 + 2 < 3
						// passes, while a list that ends at the Operator fails it and is skipped.
						int index = entitySearch.Expressions.IndexOf(exp);
						if(index + 2 < entitySearch.Expressions.Count)
						{
							// The three items must be adjacent and in this order; any other layout
							// adds no filter and raises no error.
							if(entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
							{
								string op = entitySearch.Expressions[index + 1].Value.ToString();
								object val = entitySearch.Expressions[index + 2].Value;
								// A null or empty value skips this triplet instead of filtering
								// for null, so that criterion is simply dropped.
								if(val.IsNullOrEmpty()) { continue; }
								
								// Operator strings outside the six cases below match nothing and
								// add no clause.
								switch(op)
								{
								   	case "==":
										// This is an unboxing cast, so the value must be a boxed
										// long; a boxed int or a string throws
										// InvalidCastException. Copying it into a typed local lets
										// the lambda compare against a long rather than an object.
										var tmpQtdeCupons1 = (long) val;
										query = query.Where(r => r.QtdeCupons == tmpQtdeCupons1);
										break;
									case "!=":
										var tmpQtdeCupons2 = (long) val;
										query = query.Where(r => r.QtdeCupons != tmpQtdeCupons2);
										break;
									case "<":
										var tmpQtdeCupons3 = (long) val;
										query = query.Where(r => r.QtdeCupons < tmpQtdeCupons3);
										break;
									case "<=":
										var tmpQtdeCupons4 = (long) val;
										query = query.Where(r => r.QtdeCupons <= tmpQtdeCupons4);
										break;
									case ">":
										var tmpQtdeCupons5 = (long) val;
										query = query.Where(r => r.QtdeCupons > tmpQtdeCupons5);
										break;
									case ">=":
										var tmpQtdeCupons6 = (long) val;
										query = query.Where(r => r.QtdeCupons >= tmpQtdeCupons6);
										break;

								}
							}
						}
					}
					// Same triplet scan for the second field, TicketMedio, also accepted under its
					// longer expression; it runs after the QtdeCupons pass, so clauses from both
					// passes stack on the query.
					foreach(EntitySearchExpression exp in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TicketMedio" || e.Value.ToString() == "LJV_ATENDIMENTO.VALOR_TOTAL / Count(LJV_ATENDIMENTO.ID_ATENDIMENTO)")))
					{
						int index = entitySearch.Expressions.IndexOf(exp);
						if(index + 2 < entitySearch.Expressions.Count)
						{
							if(entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
							{
								string op = entitySearch.Expressions[index + 1].Value.ToString();
								object val = entitySearch.Expressions[index + 2].Value;
								if(val.IsNullOrEmpty()) { continue; }
								
								switch(op)
								{
								   	case "==":
										// Unboxing to decimal? accepts a boxed decimal but throws
										// for a boxed double or int, so this field needs decimal
										// values.
										var tmpTicketMedio1 = (decimal?) val;
										query = query.Where(r => r.TicketMedio == tmpTicketMedio1);
										break;
									case "!=":
										var tmpTicketMedio2 = (decimal?) val;
										query = query.Where(r => r.TicketMedio != tmpTicketMedio2);
										break;
									case "<":
										var tmpTicketMedio3 = (decimal?) val;
										query = query.Where(r => r.TicketMedio < tmpTicketMedio3);
										break;
									case "<=":
										var tmpTicketMedio4 = (decimal?) val;
										query = query.Where(r => r.TicketMedio <= tmpTicketMedio4);
										break;
									case ">":
										var tmpTicketMedio5 = (decimal?) val;
										query = query.Where(r => r.TicketMedio > tmpTicketMedio5);
										break;
									case ">=":
										var tmpTicketMedio6 = (decimal?) val;
										query = query.Where(r => r.TicketMedio >= tmpTicketMedio6);
										break;

								}
							}
						}
					}
				}
			}
		}

        /// <summary>
		/// Implementa a busca de dados na entidade VResumoVendas_Devolucao.
		/// </summary>
		[Ignore()]
		private void SetVResumoVendas_DevolucaoBusinessFilter(ref IQueryable<VResumoVendas_Devolucao> query, List<EntitySearch> entitySearchList)
		{
		    // Mirrors the cancellation filter step for step, differing in the entity name it
		    // selects and the query element type, so the same field names, operators and cast
		    // rules apply.
		    if(entitySearchList.Count > 0)
		    {
		        // Only entries whose EntityName is VResumoVendas_Devolucao are used; entries meant
		        // for the cancellation view are skipped here.
		        foreach(var entitySearch in entitySearchList.Where(e => e.EntityName == "VResumoVendas_Devolucao"))
				{
					foreach(EntitySearchExpression exp in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeCupons" || e.Value.ToString() == "LJV_ATENDIMENTO.ID_ATENDIMENTO")))
					{
						int index = entitySearch.Expressions.IndexOf(exp);
						if(index + 2 < entitySearch.Expressions.Count)
						{
							if(entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
							{
								string op = entitySearch.Expressions[index + 1].Value.ToString();
								object val = entitySearch.Expressions[index + 2].Value;
								if(val.IsNullOrEmpty()) { continue; }
								
								switch(op)
								{
								   	case "==":
										// Here too the value must be a boxed long, or the cast
										// throws.
										var tmpQtdeCupons1 = (long) val;
										query = query.Where(r => r.QtdeCupons == tmpQtdeCupons1);
										break;
									case "!=":
										var tmpQtdeCupons2 = (long) val;
										query = query.Where(r => r.QtdeCupons != tmpQtdeCupons2);
										break;
									case "<":
										var tmpQtdeCupons3 = (long) val;
										query = query.Where(r => r.QtdeCupons < tmpQtdeCupons3);
										break;
									case "<=":
										var tmpQtdeCupons4 = (long) val;
										query = query.Where(r => r.QtdeCupons <= tmpQtdeCupons4);
										break;
									case ">":
										var tmpQtdeCupons5 = (long) val;
										query = query.Where(r => r.QtdeCupons > tmpQtdeCupons5);
										break;
									case ">=":
										var tmpQtdeCupons6 = (long) val;
										query = query.Where(r => r.QtdeCupons >= tmpQtdeCupons6);
										break;

								}
							}
						}
					}
					// TicketMedio pass for returns; its clauses are added after the QtdeCupons
					// ones.
					foreach(EntitySearchExpression exp in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TicketMedio" || e.Value.ToString() == "LJV_ATENDIMENTO.VALOR_TOTAL / Count(LJV_ATENDIMENTO.ID_ATENDIMENTO)")))
					{
						int index = entitySearch.Expressions.IndexOf(exp);
						if(index + 2 < entitySearch.Expressions.Count)
						{
							if(entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
							{
								string op = entitySearch.Expressions[index + 1].Value.ToString();
								object val = entitySearch.Expressions[index + 2].Value;
								if(val.IsNullOrEmpty()) { continue; }
								
								switch(op)
								{
								   	case "==":
										// Same decimal? unboxing rule as in the cancellation
										// filter.
										var tmpTicketMedio1 = (decimal?) val;
										query = query.Where(r => r.TicketMedio == tmpTicketMedio1);
										break;
									case "!=":
										var tmpTicketMedio2 = (decimal?) val;
										query = query.Where(r => r.TicketMedio != tmpTicketMedio2);
										break;
									case "<":
										var tmpTicketMedio3 = (decimal?) val;
										query = query.Where(r => r.TicketMedio < tmpTicketMedio3);
										break;
									case "<=":
										var tmpTicketMedio4 = (decimal?) val;
										query = query.Where(r => r.TicketMedio <= tmpTicketMedio4);
										break;
									case ">":
										var tmpTicketMedio5 = (decimal?) val;
										query = query.Where(r => r.TicketMedio > tmpTicketMedio5);
										break;
									case ">=":
										var tmpTicketMedio6 = (decimal?) val;
										query = query.Where(r => r.TicketMedio >= tmpTicketMedio6);
										break;

								}
							}
						}
					}
				}
			}
		}

		#region Métodos customizados
		// Para incluir métodos customizados consulte tanto a seção 
		// "Extending a Domain Service" no tópico "How to: Write a Domain Service Class" 
		// (http://go.microsoft.com/fwlink/?LinkId=254285) na documentação Silverlight para DomainServices e 
		// a seção "Domain Service Class" no tópico "Creating the ASP.NET Application Services" 
		// (http://go.microsoft.com/fwlink/?LinkID=250598) na documentação do ASP.NET. 

		#endregion
    }
}
