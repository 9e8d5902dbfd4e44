/*
 * Narrows a query of StkRomaneioItem rows using search criteria sent as flat lists of expressions.
 * SetStkRomaneioItemBusinessFilter walks every search entry for that entity and finds each Field
 * entry that names one of eleven computed properties. It reads the Operator and Value entries that
 * follow that field and appends a matching Where clause to the caller's query. The query is passed
 * by ref and each clause is chained, so all recognised criteria combine with logical AND, and
 * nothing runs against the data source until the caller enumerates the result. A field with an
 * unknown operator, a missing operator and value pair, or an empty value adds no clause.
 */
namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.SqlTypes;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.LinqExtensions;
    using Beltaro.Tools;
    using Beltaro.Business.Common;

    public partial class ConsultaMovEstoqueValorizacaoDomainService : DomainService, IDataServiceContext
    {
        
#pragma warning disable 0169
        /// <summary>
        /// Ignore keeps the DomainService host from exposing this private helper as a domain
        /// operation. The query is rewritten in place through ref, so the caller must pass the same
        /// variable it later enumerates or chains further.
        /// </summary>
        [Ignore]
        private void SetStkRomaneioItemBusinessFilter(ref IQueryable<StkRomaneioItem> query, List<EntitySearch> entitySearchList)
        {
        	// An empty list skips all work. The list must not be null, because Count is read
        	// before anything else.
        	if (entitySearchList.Count > 0) {
				// Only entries whose EntityName is exactly StkRomaneioItem are read, and entries
				// for other entities in the same list are left alone. Each matching entry's
				// Expressions list is expected in repeating Field, Operator, Value order. Several
				// entries for this entity each add their clauses to the same query.
				foreach (EntitySearch item in (entitySearchList.Where(e => e.EntityName == "StkRomaneioItem"))) {
					// index, condition and value are shared by every region below. Each region
					// assigns them before use, so nothing carries over from one property's
					// criterion to the next.
					int index;
					string condition;
					object value;
					#region CustoGerencial
					// A Field entry matches either by the property name or by the exact literal
					// text of the property's computed expression, so both spellings select the
					// same filter. The string comparison is ordinal and whitespace-sensitive, so
					// the doubled spaces inside the literal must stay as they are.
					// Value.ToString() only runs on entries named Field, because &&
					// short-circuits.
					var ltmpCustoGerencial = (item.Expressions.Where( e => e.Name == "Field" && (e.Value.ToString() == "CustoGerencial" || e.Value.ToString() == "STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_GERENCIAL  is null ? (decimal)0 : STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_GERENCIAL")));
					foreach (EntitySearchExpression itemCustoGerencial in ltmpCustoGerencial) {
						// IndexOf recovers the Field entry's position so its two neighbours can be
						// read. The lazy Where above is re-scanned over the same list, which this
						// loop never modifies.
						index = item.Expressions.IndexOf(itemCustoGerencial);
						// Guards both neighbour reads. With Count 3, a Field at position 0 passes
						// (2 < 3) and one at position 1 fails (3 < 3), so a criterion cut off at
						// the end of the list is ignored rather than throwing.
						if (index + 2 < item.Expressions.Count) {
							// The two entries after the field must be named Operator then Value,
							// in that order. Any other shape, such as two Field entries in a row,
							// adds no clause for this field.
							if (item.Expressions[index + 1].Name == "Operator" && item.Expressions[index + 2].Name == "Value") {
								// The operator entry's Value must be non-null, because ToString()
								// is called on it.
								condition = item.Expressions[index + 1].Value.ToString();
								value = item.Expressions[index + 2].Value;
								
								// When IsNullOrEmpty reports the criterion value as empty,
								// continue moves on to the next CustoGerencial match and leaves
								// the query untouched for this one.
								if (value.IsNullOrEmpty()) {
									continue;
								}
								// Only the six comparison symbols below are recognised, and any
								// other operator text falls out of the switch with no filter
								// added. Each Where is chained onto the current query. For
								// example, two matches ">= 10" and "< 20" keep only rows with
								// CustoGerencial from 10 up to, but not including, 20.
								switch(condition) {
									case "==": 
										// Unboxing to decimal? succeeds only when value holds a
										// boxed decimal; a boxed int or double throws
										// InvalidCastException here. The lambda captures this
										// typed local, so the query compares against a decimal?
										// rather than an object.
										var tmpCustoGerencial1 = (decimal?)value;
										// Where only composes the query, so no rows are read at
										// this point.
										query = query.Where(r => r.CustoGerencial == tmpCustoGerencial1);
										break;
									case "!=":
										var tmpCustoGerencial2 = (decimal?)value;
										query = query.Where(r => r.CustoGerencial != tmpCustoGerencial2);
										break;
									case "<":
										var tmpCustoGerencial3 = (decimal?)value;
										query = query.Where(r => r.CustoGerencial < tmpCustoGerencial3);
										break;
									case "<=":
										var tmpCustoGerencial4 = (decimal?)value;
										query = query.Where(r => r.CustoGerencial <= tmpCustoGerencial4);
										break;
									case ">":
										var tmpCustoGerencial5 = (decimal?)value;
										query = query.Where(r => r.CustoGerencial > tmpCustoGerencial5);
										break;
									case ">=":
										var tmpCustoGerencial6 = (decimal?)value;
										query = query.Where(r => r.CustoGerencial >= tmpCustoGerencial6);
										break;
								}
							}
						}
					}
					#endregion
					#region CustoMedio
					// Same matching as CustoGerencial, applied to CustoMedio. The as cast views
					// the list as IEnumerable<EntitySearchExpression> so that Where runs as
					// in-memory LINQ over its entries.
					var ltmpCustoMedio = (item.Expressions  as   IEnumerable<EntitySearchExpression>).Where(  e => e.Name == "Field" && (e.Value.ToString() == "CustoMedio" || e.Value.ToString() == "STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_MEDIO  is null ? (decimal)0 : STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_MEDIO"));
					foreach (EntitySearchExpression itemCustoMedio in ltmpCustoMedio) {
						index = item.Expressions.IndexOf(itemCustoMedio);
						if (index + 2 < item.Expressions.Count) {
							if (item.Expressions[index + 1].Name == "Operator" && item.Expressions[index + 2].Name == "Value") {
								condition = item.Expressions[index + 1].Value.ToString();
								value = item.Expressions[index + 2].Value;
								
								if (value.IsNullOrEmpty()) {
									continue;
								}
								// Same six operators and the same chaining as the CustoGerencial
								// switch.
								switch(condition) {
									case "==": 
										// Same decimal? unboxing rule as for CustoGerencial: value
										// must already be a boxed decimal.
										var tmpCustoMedio1 = (decimal?)value;
										query = query.Where(r => r.CustoMedio == tmpCustoMedio1);
										break;
									case "!=":
										var tmpCustoMedio2 = (decimal?)value;
										query = query.Where(r => r.CustoMedio != tmpCustoMedio2);
										break;
									case "<":
										var tmpCustoMedio3 = (decimal?)value;
										query = query.Where(r => r.CustoMedio < tmpCustoMedio3);
										break;
									case "<=":
										var tmpCustoMedio4 = (decimal?)value;
										query = query.Where(r => r.CustoMedio <= tmpCustoMedio4);
										break;
									case ">":
										var tmpCustoMedio5 = (decimal?)value;
										query = query.Where(r => r.CustoMedio > tmpCustoMedio5);
										break;
									case ">=":
										var tmpCustoMedio6 = (decimal?)value;
										query = query.Where(r => r.CustoMedio >= tmpCustoMedio6);
										break;
								}
							}
						}
					}
					#endregion
					#region CustoMedioTotal
					// CustoMedioTotal is recognised by name or by the literal text of a
					// cost-times-balance expression. Unlike the two regions above, its cases unbox
					// to non-nullable decimal.
					var ltmpCustoMedioTotal = (item.Expressions  as   IEnumerable<EntitySearchExpression>).Where(  e => e.Name == "Field" && (e.Value.ToString() == "CustoMedioTotal" || e.Value.ToString() == "(STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_MEDIO  is null ? (decimal)0 : (decimal)STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_MEDIO) *  (STK_ROMANEIO_ITEM.STK_CUSTO.QTDE_SALDO  is null ? 0 : STK_ROMANEIO_ITEM.STK_CUSTO.QTDE_SALDO )"));
					foreach (EntitySearchExpression itemCustoMedioTotal in ltmpCustoMedioTotal) {
						index = item.Expressions.IndexOf(itemCustoMedioTotal);
						if (index + 2 < item.Expressions.Count) {
							if (item.Expressions[index + 1].Name == "Operator" && item.Expressions[index + 2].Name == "Value") {
								condition = item.Expressions[index + 1].Value.ToString();
								value = item.Expressions[index + 2].Value;
								
								if (value.IsNullOrEmpty()) {
									continue;
								}
								switch(condition) {
									case "==": 
										// (decimal)value requires a boxed decimal, and any other
										// boxed type throws InvalidCastException. The captured
										// local is non-nullable, so each clause compares
										// CustoMedioTotal against a definite number.
										var tmpCustoMedioTotal1 = (decimal)value;
										query = query.Where(r => r.CustoMedioTotal == tmpCustoMedioTotal1);
										break;
									case "!=":
										var tmpCustoMedioTotal2 = (decimal)value;
										query = query.Where(r => r.CustoMedioTotal != tmpCustoMedioTotal2);
										break;
									case "<":
										var tmpCustoMedioTotal3 = (decimal)value;
										query = query.Where(r => r.CustoMedioTotal < tmpCustoMedioTotal3);
										break;
									case "<=":
										var tmpCustoMedioTotal4 = (decimal)value;
										query = query.Where(r => r.CustoMedioTotal <= tmpCustoMedioTotal4);
										break;
									case ">":
										var tmpCustoMedioTotal5 = (decimal)value;
										query = query.Where(r => r.CustoMedioTotal > tmpCustoMedioTotal5);
										break;
									case ">=":
										var tmpCustoMedioTotal6 = (decimal)value;
										query = query.Where(r => r.CustoMedioTotal >= tmpCustoMedioTotal6);
										break;
								}
							}
						}
					}
					#endregion
					#region CustoMedioTotPorVendas
					// The alternative literal for CustoMedioTotPorVendas is a long expression with
					// Math.Floor and a scaling by 100. It is only matched as a whole string and
					// never evaluated here, so any change to its spacing or casts by the sender
					// stops it from matching.
					var ltmpCustoMedioTotPorVendas = (item.Expressions  as   IEnumerable<EntitySearchExpression>).Where(  e => e.Name == "Field" && (e.Value.ToString() == "CustoMedioTotPorVendas" || e.Value.ToString() == "Math.Floor((STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE =  -1 ? ((STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_MEDIO  is null ?  (decimal)0 : (decimal) STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_MEDIO) * (STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM  =  null || STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM = 0 ? (decimal)1 : STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM)) : (decimal)0) * 100) / 100"));
					foreach (EntitySearchExpression itemCustoMedioTotPorVendas in ltmpCustoMedioTotPorVendas) {
						index = item.Expressions.IndexOf(itemCustoMedioTotPorVendas);
						if (index + 2 < item.Expressions.Count) {
							if (item.Expressions[index + 1].Name == "Operator" && item.Expressions[index + 2].Name == "Value") {
								condition = item.Expressions[index + 1].Value.ToString();
								value = item.Expressions[index + 2].Value;
								
								if (value.IsNullOrEmpty()) {
									continue;
								}
								// Criteria compare against the CustoMedioTotPorVendas property of
								// StkRomaneioItem, not against the literal text used to recognise
								// the field.
								switch(condition) {
									case "==": 
										// Non-nullable decimal unboxing, as in CustoMedioTotal.
										var tmpCustoMedioTotPorVendas1 = (decimal)value;
										query = query.Where(r => r.CustoMedioTotPorVendas == tmpCustoMedioTotPorVendas1);
										break;
									case "!=":
										var tmpCustoMedioTotPorVendas2 = (decimal)value;
										query = query.Where(r => r.CustoMedioTotPorVendas != tmpCustoMedioTotPorVendas2);
										break;
									case "<":
										var tmpCustoMedioTotPorVendas3 = (decimal)value;
										query = query.Where(r => r.CustoMedioTotPorVendas < tmpCustoMedioTotPorVendas3);
										break;
									case "<=":
										var tmpCustoMedioTotPorVendas4 = (decimal)value;
										query = query.Where(r => r.CustoMedioTotPorVendas <= tmpCustoMedioTotPorVendas4);
										break;
									case ">":
										var tmpCustoMedioTotPorVendas5 = (decimal)value;
										query = query.Where(r => r.CustoMedioTotPorVendas > tmpCustoMedioTotPorVendas5);
										break;
									case ">=":
										var tmpCustoMedioTotPorVendas6 = (decimal)value;
										query = query.Where(r => r.CustoMedioTotPorVendas >= tmpCustoMedioTotPorVendas6);
										break;
								}
							}
						}
					}
					#endregion
					#region QtdeRomaneioItem
					// QtdeRomaneioItem is recognised by name or by its product-of-columns literal,
					// and its criteria unbox to non-nullable decimal.
					var ltmpQtdeRomaneioItem = (item.Expressions  as   IEnumerable<EntitySearchExpression>).Where(  e => e.Name == "Field" && (e.Value.ToString() == "QtdeRomaneioItem" || e.Value.ToString() == "STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM * STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE"));
					foreach (EntitySearchExpression itemQtdeRomaneioItem in ltmpQtdeRomaneioItem) {
						index = item.Expressions.IndexOf(itemQtdeRomaneioItem);
						if (index + 2 < item.Expressions.Count) {
							if (item.Expressions[index + 1].Name == "Operator" && item.Expressions[index + 2].Name == "Value") {
								condition = item.Expressions[index + 1].Value.ToString();
								value = item.Expressions[index + 2].Value;
								
								if (value.IsNullOrEmpty()) {
									continue;
								}
								// For Field QtdeRomaneioItem, Operator !=, Value 0m, this adds
								// r.QtdeRomaneioItem != 0. With Value 0 as a boxed int, the
								// unboxing below throws instead.
								switch(condition) {
									case "==": 
										var tmpQtdeRomaneioItem1 = (decimal)value;
										query = query.Where(r => r.QtdeRomaneioItem == tmpQtdeRomaneioItem1);
										break;
									case "!=":
										var tmpQtdeRomaneioItem2 = (decimal)value;
										query = query.Where(r => r.QtdeRomaneioItem != tmpQtdeRomaneioItem2);
										break;
									case "<":
										var tmpQtdeRomaneioItem3 = (decimal)value;
										query = query.Where(r => r.QtdeRomaneioItem < tmpQtdeRomaneioItem3);
										break;
									case "<=":
										var tmpQtdeRomaneioItem4 = (decimal)value;
										query = query.Where(r => r.QtdeRomaneioItem <= tmpQtdeRomaneioItem4);
										break;
									case ">":
										var tmpQtdeRomaneioItem5 = (decimal)value;
										query = query.Where(r => r.QtdeRomaneioItem > tmpQtdeRomaneioItem5);
										break;
									case ">=":
										var tmpQtdeRomaneioItem6 = (decimal)value;
										query = query.Where(r => r.QtdeRomaneioItem >= tmpQtdeRomaneioItem6);
										break;
								}
							}
						}
					}
					#endregion
					#region CustoMedioGerencialTotal
					// CustoMedioGerencialTotal follows the CustoMedioTotal pattern, using the
					// CUSTO_GERENCIAL-based literal and non-nullable decimal values.
					var ltmpCustoMedioGerencialTotal = (item.Expressions  as   IEnumerable<EntitySearchExpression>).Where(  e => e.Name == "Field" && (e.Value.ToString() == "CustoMedioGerencialTotal" || e.Value.ToString() == "(STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_GERENCIAL  is null ? (decimal)0 : (decimal)STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_GERENCIAL) * (STK_ROMANEIO_ITEM.STK_CUSTO.QTDE_SALDO  is null ? 0 : STK_ROMANEIO_ITEM.STK_CUSTO.QTDE_SALDO)"));
					foreach (EntitySearchExpression itemCustoMedioGerencialTotal in ltmpCustoMedioGerencialTotal) {
						index = item.Expressions.IndexOf(itemCustoMedioGerencialTotal);
						if (index + 2 < item.Expressions.Count) {
							if (item.Expressions[index + 1].Name == "Operator" && item.Expressions[index + 2].Name == "Value") {
								condition = item.Expressions[index + 1].Value.ToString();
								value = item.Expressions[index + 2].Value;
								
								if (value.IsNullOrEmpty()) {
									continue;
								}
								switch(condition) {
									case "==": 
										// value must be a boxed decimal for this cast to succeed.
										var tmpCustoMedioGerencialTotal1 = (decimal)value;
										query = query.Where(r => r.CustoMedioGerencialTotal == tmpCustoMedioGerencialTotal1);
										break;
									case "!=":
										var tmpCustoMedioGerencialTotal2 = (decimal)value;
										query = query.Where(r => r.CustoMedioGerencialTotal != tmpCustoMedioGerencialTotal2);
										break;
									case "<":
										var tmpCustoMedioGerencialTotal3 = (decimal)value;
										query = query.Where(r => r.CustoMedioGerencialTotal < tmpCustoMedioGerencialTotal3);
										break;
									case "<=":
										var tmpCustoMedioGerencialTotal4 = (decimal)value;
										query = query.Where(r => r.CustoMedioGerencialTotal <= tmpCustoMedioGerencialTotal4);
										break;
									case ">":
										var tmpCustoMedioGerencialTotal5 = (decimal)value;
										query = query.Where(r => r.CustoMedioGerencialTotal > tmpCustoMedioGerencialTotal5);
										break;
									case ">=":
										var tmpCustoMedioGerencialTotal6 = (decimal)value;
										query = query.Where(r => r.CustoMedioGerencialTotal >= tmpCustoMedioGerencialTotal6);
										break;
								}
							}
						}
					}
					#endregion
					#region CustoMedioGerencialTotPorVendas
					// CustoMedioGerencialTotPorVendas is recognised by name or by a conditional
					// literal. The same exact-text matching and non-nullable decimal unboxing
					// apply as in the regions above.
					var ltmpCustoMedioGerencialTotPorVendas = (item.Expressions  as   IEnumerable<EntitySearchExpression>).Where(  e => e.Name == "Field" && (e.Value.ToString() == "CustoMedioGerencialTotPorVendas" || e.Value.ToString() == "STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE = -1 ? ((STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_GERENCIAL  is null ? (decimal) 0 : (decimal) STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_GERENCIAL) * (STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM  is null || STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM = 0 ? (decimal) 1 : STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM)) : 0"));
					foreach (EntitySearchExpression itemCustoMedioGerencialTotPorVendas in ltmpCustoMedioGerencialTotPorVendas) {
						index = item.Expressions.IndexOf(itemCustoMedioGerencialTotPorVendas);
						if (index + 2 < item.Expressions.Count) {
							if (item.Expressions[index + 1].Name == "Operator" && item.Expressions[index + 2].Name == "Value") {
								condition = item.Expressions[index + 1].Value.ToString();
								value = item.Expressions[index + 2].Value;
								
								if (value.IsNullOrEmpty()) {
									continue;
								}
								switch(condition) {
									case "==": 
										// As in the other non-nullable regions, a boxed value of
										// any type but decimal throws here.
										var tmpCustoMedioGerencialTotPorVendas1 = (decimal)value;
										query = query.Where(r => r.CustoMedioGerencialTotPorVendas == tmpCustoMedioGerencialTotPorVendas1);
										break;
									case "!=":
										var tmpCustoMedioGerencialTotPorVendas2 = (decimal)value;
										query = query.Where(r => r.CustoMedioGerencialTotPorVendas != tmpCustoMedioGerencialTotPorVendas2);
										break;
									case "<":
										var tmpCustoMedioGerencialTotPorVendas3 = (decimal)value;
										query = query.Where(r => r.CustoMedioGerencialTotPorVendas < tmpCustoMedioGerencialTotPorVendas3);
										break;
									case "<=":
										var tmpCustoMedioGerencialTotPorVendas4 = (decimal)value;
										query = query.Where(r => r.CustoMedioGerencialTotPorVendas <= tmpCustoMedioGerencialTotPorVendas4);
										break;
									case ">":
										var tmpCustoMedioGerencialTotPorVendas5 = (decimal)value;
										query = query.Where(r => r.CustoMedioGerencialTotPorVendas > tmpCustoMedioGerencialTotPorVendas5);
										break;
									case ">=":
										var tmpCustoMedioGerencialTotPorVendas6 = (decimal)value;
										query = query.Where(r => r.CustoMedioGerencialTotPorVendas >= tmpCustoMedioGerencialTotPorVendas6);
										break;
								}
							}
						}
					}
					#endregion
					#region ValorTotalFatorMov
					// ValorTotalFatorMov returns to decimal? unboxing, so it takes boxed decimal
					// values just like CustoGerencial.
					var ltmpValorTotalFatorMov = (item.Expressions  as   IEnumerable<EntitySearchExpression>).Where(  e => e.Name == "Field" && (e.Value.ToString() == "ValorTotalFatorMov" || e.Value.ToString() == "(STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM  is null ? 0 :((decimal)STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM  *  STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_VALOR ))"));
					foreach (EntitySearchExpression itemValorTotalFatorMov in ltmpValorTotalFatorMov) {
						index = item.Expressions.IndexOf(itemValorTotalFatorMov);
						if (index + 2 < item.Expressions.Count) {
							if (item.Expressions[index + 1].Name == "Operator" && item.Expressions[index + 2].Name == "Value") {
								condition = item.Expressions[index + 1].Value.ToString();
								value = item.Expressions[index + 2].Value;
								
								if (value.IsNullOrEmpty()) {
									continue;
								}
								switch(condition) {
									case "==": 
										// The typed nullable local is what the clause compares
										// ValorTotalFatorMov against.
										var tmpValorTotalFatorMov1 = (decimal?)value;
										query = query.Where(r => r.ValorTotalFatorMov == tmpValorTotalFatorMov1);
										break;
									case "!=":
										var tmpValorTotalFatorMov2 = (decimal?)value;
										query = query.Where(r => r.ValorTotalFatorMov != tmpValorTotalFatorMov2);
										break;
									case "<":
										var tmpValorTotalFatorMov3 = (decimal?)value;
										query = query.Where(r => r.ValorTotalFatorMov < tmpValorTotalFatorMov3);
										break;
									case "<=":
										var tmpValorTotalFatorMov4 = (decimal?)value;
										query = query.Where(r => r.ValorTotalFatorMov <= tmpValorTotalFatorMov4);
										break;
									case ">":
										var tmpValorTotalFatorMov5 = (decimal?)value;
										query = query.Where(r => r.ValorTotalFatorMov > tmpValorTotalFatorMov5);
										break;
									case ">=":
										var tmpValorTotalFatorMov6 = (decimal?)value;
										query = query.Where(r => r.ValorTotalFatorMov >= tmpValorTotalFatorMov6);
										break;
								}
							}
						}
					}
					#endregion
					#region ValorUnitario
					// ValorUnitario's literal describes a division guarded against a null or zero
					// quantity. That guard exists only in the text being matched; the filter
					// itself compares the ValorUnitario property.
					var ltmpValorUnitario = (item.Expressions  as   IEnumerable<EntitySearchExpression>).Where(  e => e.Name == "Field" && (e.Value.ToString() == "ValorUnitario" || e.Value.ToString() == "((STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM  is null ? (decimal)0 : (decimal)STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM) / (STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM  is null || STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM=0  ?  (decimal)1 : STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM))"));
					foreach (EntitySearchExpression itemValorUnitario in ltmpValorUnitario) {
						index = item.Expressions.IndexOf(itemValorUnitario);
						if (index + 2 < item.Expressions.Count) {
							if (item.Expressions[index + 1].Name == "Operator" && item.Expressions[index + 2].Name == "Value") {
								condition = item.Expressions[index + 1].Value.ToString();
								value = item.Expressions[index + 2].Value;
								
								if (value.IsNullOrEmpty()) {
									continue;
								}
								switch(condition) {
									case "==": 
										// Unboxing to decimal? needs value to hold a boxed
										// decimal.
										var tmpValorUnitario1 = (decimal?)value;
										query = query.Where(r => r.ValorUnitario == tmpValorUnitario1);
										break;
									case "!=":
										var tmpValorUnitario2 = (decimal?)value;
										query = query.Where(r => r.ValorUnitario != tmpValorUnitario2);
										break;
									case "<":
										var tmpValorUnitario3 = (decimal?)value;
										query = query.Where(r => r.ValorUnitario < tmpValorUnitario3);
										break;
									case "<=":
										var tmpValorUnitario4 = (decimal?)value;
										query = query.Where(r => r.ValorUnitario <= tmpValorUnitario4);
										break;
									case ">":
										var tmpValorUnitario5 = (decimal?)value;
										query = query.Where(r => r.ValorUnitario > tmpValorUnitario5);
										break;
									case ">=":
										var tmpValorUnitario6 = (decimal?)value;
										query = query.Where(r => r.ValorUnitario >= tmpValorUnitario6);
										break;
								}
							}
						}
					}
					#endregion
					#region Ordem
					// Ordem is the only field here compared as an integer. Its long conditional
					// literal must match character for character, including the space before
					// .ID_OPERACAO.
					var ltmpOrdem = (item.Expressions  as   IEnumerable<EntitySearchExpression>).Where(  e => e.Name == "Field" && (e.Value.ToString() == "Ordem" || e.Value.ToString() == "STK_ROMANEIO_ITEM.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LCF_OPERACAO .ID_OPERACAO = 1000 ? 1 : (STK_ROMANEIO_ITEM.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE >= 1000000 &&  STK_ROMANEIO_ITEM.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE < 2000000 ? 2 : (STK_ROMANEIO_ITEM.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE = 4999950 ? 3  : 4 ))"));
					foreach (EntitySearchExpression itemOrdem in ltmpOrdem) {
						index = item.Expressions.IndexOf(itemOrdem);
						if (index + 2 < item.Expressions.Count) {
							if (item.Expressions[index + 1].Name == "Operator" && item.Expressions[index + 2].Name == "Value") {
								condition = item.Expressions[index + 1].Value.ToString();
								value = item.Expressions[index + 2].Value;
								
								if (value.IsNullOrEmpty()) {
									continue;
								}
								// Same six operators as the decimal regions, applied to an int
								// property.
								switch(condition) {
									case "==": 
										// (int)value requires a boxed int; a boxed long, short or
										// decimal throws InvalidCastException, so Ordem criteria
										// must arrive as int. For example, Field Ordem, Operator
										// <=, Value 2 keeps rows whose Ordem is at most 2.
										var tmpOrdem1 = (int)value;
										query = query.Where(r => r.Ordem == tmpOrdem1);
										break;
									case "!=":
										var tmpOrdem2 = (int)value;
										query = query.Where(r => r.Ordem != tmpOrdem2);
										break;
									case "<":
										var tmpOrdem3 = (int)value;
										query = query.Where(r => r.Ordem < tmpOrdem3);
										break;
									case "<=":
										var tmpOrdem4 = (int)value;
										query = query.Where(r => r.Ordem <= tmpOrdem4);
										break;
									case ">":
										var tmpOrdem5 = (int)value;
										query = query.Where(r => r.Ordem > tmpOrdem5);
										break;
									case ">=":
										var tmpOrdem6 = (int)value;
										query = query.Where(r => r.Ordem >= tmpOrdem6);
										break;
								}
							}
						}
					}
					#endregion
					#region Markup
					// Markup is the last field handled and unboxes to decimal? like
					// CustoGerencial. After this region, the outer loop moves to the next
					// StkRomaneioItem search entry.
					var ltmpMarkup = (item.Expressions  as   IEnumerable<EntitySearchExpression>).Where(  e => e.Name == "Field" && (e.Value.ToString() == "Markup" || e.Value.ToString() == "(STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_MEDIO  is null ? (decimal)0 : STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_MEDIO ) = 0 ?  0 : (((STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM  is null ? (decimal)0 : (decimal)STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM) / (STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM  is null || STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM = 0  ?  (decimal)1 : STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM)) / STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_MEDIO)"));
					foreach (EntitySearchExpression itemMarkup in ltmpMarkup) {
						index = item.Expressions.IndexOf(itemMarkup);
						if (index + 2 < item.Expressions.Count) {
							if (item.Expressions[index + 1].Name == "Operator" && item.Expressions[index + 2].Name == "Value") {
								condition = item.Expressions[index + 1].Value.ToString();
								value = item.Expressions[index + 2].Value;
								
								if (value.IsNullOrEmpty()) {
									continue;
								}
								// Any operator text other than the six symbols leaves the query
								// without a Markup clause.
								switch(condition) {
									case "==": 
										// value must be a boxed decimal; the nullable local is
										// then captured by the Markup comparison.
										var tmpMarkup1 = (decimal?)value;
										query = query.Where(r => r.Markup == tmpMarkup1);
										break;
									case "!=":
										var tmpMarkup2 = (decimal?)value;
										query = query.Where(r => r.Markup != tmpMarkup2);
										break;
									case "<":
										var tmpMarkup3 = (decimal?)value;
										query = query.Where(r => r.Markup < tmpMarkup3);
										break;
									case "<=":
										var tmpMarkup4 = (decimal?)value;
										query = query.Where(r => r.Markup <= tmpMarkup4);
										break;
									case ">":
										var tmpMarkup5 = (decimal?)value;
										query = query.Where(r => r.Markup > tmpMarkup5);
										break;
									case ">=":
										var tmpMarkup6 = (decimal?)value;
										query = query.Where(r => r.Markup >= tmpMarkup6);
										break;
								}
							}
						}
					}
					#endregion
				}
			}
        }
    }
}
