/*
 * Narrows a query of VResumoVendas_TipoPagamentoDetalhado rows by the client's search criteria.
 * The filter method goes through each search entry for that entity. In it, it finds Field
 * expressions that name ParcelasCartao or Valor, either by property name or by column name. It
 * reads the Operator and Value expressions that follow each one as a triple. Each usable triple
 * adds a Where clause to the query passed by ref, so the filters combine as AND. Triples that are
 * malformed, or whose value IsNullOrEmpty flags, add nothing.
 */
using System.Data;
using System.Data.Objects;
using System.Linq;
using System;
using System.Transactions;
using System.Web;
using System.Web.Configuration;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Hosting;
using System.Data.Entity;
using System.ComponentModel.Composition;
using System.Data.Common;
using System.Data.Linq.SqlClient;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.LinqExtensions;
using Beltaro.Business.Tools;
using Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
    [EnableClientAccess, DomainIdentifier("ProcessorOverviewConsResumoVendasUpsellDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class ConsResumoVendasUpsellDomainService : DomainService, IDataServiceContext
    {
		#region business functions
		[IgnoreAttribute]
		private void SetVResumoVendas_TipoPagamentoDetalhadoBusinessFilter(ref IQueryable<VResumoVendas_TipoPagamentoDetalhado> query, List<EntitySearch> entitySearchList)
		{
			// An empty list returns at once and leaves the query as it was.
			if (entitySearchList.Count > 0)
			{
				int index;
				string operador;
				object value;
				
				// Entries for other entity names are ignored, and every entry for this entity
				// applies.
				foreach(var search in entitySearchList.Where(e => e.EntityName == "VResumoVendas_TipoPagamentoDetalhado"))
				{
					foreach(var expression in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ParcelasCartao" || e.Value.ToString() == "LJV_ATENDIMENTO_PGTO.PARCELAS_CARTAO")))
					{
						// The triple must sit in three consecutive slots. For example, a Field at
						// index 3 needs an Operator at 4 and a Value at 5, so Count must be at
						// least 6 (5 < 6).
						index = search.Expressions.IndexOf(expression);
						if(index + 2 < search.Expressions.Count)
						{
							if(search.Expressions[index + 1].Name == "Operator" && search.Expressions[index + 2].Name == "Value")
							{
								operador = search.Expressions[index + 1].Value.ToString();
								value = search.Expressions[index + 2].Value;
								if(value.IsNullOrEmpty())
								{
							        // This skips only the current Field expression and moves on to
							        // the next match.
							        continue;
								}
								
								// An operator that is not one of these six adds no filter.
								switch (operador)
								{
									case "==":
										// This is an unboxing cast, so the boxed value must be
										// exactly a double or it throws InvalidCastException.
										var tmpParcelasCartao1 = (double)value;
										query = query.Where(r => r.ParcelasCartao == tmpParcelasCartao1);
										break;
									case "!=":
										var tmpParcelasCartao2 = (double)value;
										query = query.Where(r => r.ParcelasCartao != tmpParcelasCartao2);
										break;
									case "<":
										var tmpParcelasCartao3 = (double)value;
										query = query.Where(r => r.ParcelasCartao < tmpParcelasCartao3);
										break;
									case "<=":
										var tmpParcelasCartao4 = (double)value;
										query = query.Where(r => r.ParcelasCartao <= tmpParcelasCartao4);
										break;
									case ">":
										var tmpParcelasCartao5 = (double)value;
										query = query.Where(r => r.ParcelasCartao > tmpParcelasCartao5);
										break;
									case ">=":
										var tmpParcelasCartao6 = (double)value;
										query = query.Where(r => r.ParcelasCartao >= tmpParcelasCartao6);
										break;
								}
							}
						}
					}
					// Same scan for Valor, run after all the ParcelasCartao filters.
					foreach(var expression in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Valor" || e.Value.ToString() == "LJV_ATENDIMENTO_PGTO.VALOR")))
					{
						index = search.Expressions.IndexOf(expression);
						if(index + 2 < search.Expressions.Count)
						{
							if(search.Expressions[index + 1].Name == "Operator" && search.Expressions[index + 2].Name == "Value")
							{
								operador = search.Expressions[index + 1].Value.ToString();
								value = search.Expressions[index + 2].Value;
								if(value.IsNullOrEmpty())
								{
							        continue;
								}
								
								switch (operador)
								{
									case "==":
										// The unboxing to decimal? accepts a boxed decimal. A
										// boxed double or int would throw here.
										var tmpValor1 = (decimal?)value;
										query = query.Where(r => r.Valor == tmpValor1);
										break;
									case "!=":
										var tmpValor2 = (decimal?)value;
										query = query.Where(r => r.Valor != tmpValor2);
										break;
									case "<":
										var tmpValor3 = (decimal?)value;
										// Lifted comparisons are false when Valor is null, so rows
										// with no Valor fail <, <=, > and >=.
										query = query.Where(r => r.Valor < tmpValor3);
										break;
									case "<=":
										var tmpValor4 = (decimal?)value;
										query = query.Where(r => r.Valor <= tmpValor4);
										break;
									case ">":
										var tmpValor5 = (decimal?)value;
										query = query.Where(r => r.Valor > tmpValor5);
										break;
									case ">=":
										var tmpValor6 = (decimal?)value;
										query = query.Where(r => r.Valor >= tmpValor6);
										break;
								}
							}
						}
					}
				}
			}
		}
		#endregion
	}
}
