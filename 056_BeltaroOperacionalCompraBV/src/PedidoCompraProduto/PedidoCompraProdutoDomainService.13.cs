/*
 * Narrows IQueryable queries for LogPedidoMovimentacao and SimulacaoCondicaoPagamento from a list
 * of EntitySearch entries. The code reads each matching entry's flat Expressions list as Field,
 * Operator, Value triples. For each supported field name it finds the Field entries, checks the
 * two slots after each one, and appends a typed Where clause. Both methods write the query back
 * through a ref parameter, so every added clause chains onto the earlier ones and the result is
 * the AND of all recognised triples. Triples with an unhandled operator, an empty value or a
 * malformed tail add nothing.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;

namespace Beltaro.Operacional.Compra.BV.PedidoCompraProduto
{
    public partial class PedidoCompraProdutoDomainService : DomainService, IDataServiceContext
    {
		/// <summary>
		/// Being private, this is only reachable from within the class. It handles Produto as a
		/// string with ==, != and Like, where Like is mapped to Contains, StartsWith or EndsWith.
		/// It handles IdGalralioPedido as an int with ==, !=, &lt;, &lt;=, &gt; and &gt;=. The
		/// narrowed query is written back through ref, so the caller must go on using the same
		/// variable.
		/// </summary>
		[Ignore]
	    private void SetLogPedidoMovimentacaoBusinessFilter(ref IQueryable<LogPedidoMovimentacao> query, List<EntitySearch> entitySearchList)
	    {
            // entitySearchList must not be null; an empty list leaves the query as it was.
            if (entitySearchList.Count > 0)
            {
                // Several entries may target this entity; each is processed in turn and all their
                // conditions accumulate on the same query.
                var searchItens = entitySearchList.Where(e => e.EntityName == "LogPedidoMovimentacao");
                foreach (var item in searchItens)
                {
                    // Picks every Field entry naming Produto or whose value text is "''", so one
                    // item can add more than one Produto condition.
                    var firstOrDefault = item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Produto" || e.Value.ToString() == "''"));
                    foreach (var field in firstOrDefault)
                    {
                        // The Field entry's position is used to read the Operator and Value from
                        // the two slots right after it.
                        var index = item.Expressions.IndexOf(field);
                        // Both following slots must exist. With 5 entries, a Field at index 2
                        // passes (4 < 5), but one at index 3 is skipped.
                        if (index + 2 < item.Expressions.Count)
                        {
                            // Only a strict Field, Operator, Value order is accepted; any other
                            // shape is passed over without error.
                            if (item.Expressions[index + 1].Name == "Operator" && item.Expressions[index + 2].Name == "Value")
                            {
                                var op = item.Expressions[index + 1].Value.ToString();
                                var value = item.Expressions[index + 2].Value;

                                // A value that IsNullOrEmpty reports as empty adds no condition
                                // for this triple.
                                if (value.IsNullOrEmpty()) continue;
                                // Like patterns become string methods: "%abc%" becomes Contains
                                // "abc", "%abc" becomes EndsWith "abc", and "abc%" becomes
                                // StartsWith "abc".
                                if (op == "Like")
                                {
                                    string val = value.ToString();
                                    if (val.Right(1) == "%" && val.Left(1) == "%")
                                    {
                                        // Replace strips every %, including any inside the text,
                                        // so "%a%b%" searches for "ab".
                                        val = val.Replace("%", "");
                                        op = "Contains";
                                    }
                                    else if (val.Left(1) == "%")
                                    {
                                        val = val.Replace("%", "");
                                        op = "EndsWith";
                                    }
                                    else
                                    {
                                        // Any pattern that does not open with % lands here,
                                        // including one with no % at all, so "abc" under Like
                                        // matches as a prefix rather than exactly.
                                        val = val.Replace("%", "");
                                        op = "StartsWith";
                                    }

                                    // The stripped string replaces the boxed value so the casts in
                                    // the switch see the cleaned text.
                                    value = val;
                                }

                                // Operators with no case here, such as < or >, add no condition on
                                // Produto.
                                switch (op)
                                {
                                    case "==":
                                        // Each case copies the value into a typed local so the
                                        // lambda compares a string with a string; comparing
                                        // against the object variable would use reference
                                        // equality. The cast throws InvalidCastException if the
                                        // value is not a string.
                                        var tmpProduto1 = (string)value;
                                        query = query.Where(r => r.Produto == tmpProduto1);
                                        break;
                                    case "!=":
                                        var tmpProduto2 = (string)value;
                                        query = query.Where(r => r.Produto != tmpProduto2);
                                        break;
                                    case "Contains":
                                        var tmpProduto3 = (string)value;
                                        query = query.Where(r => r.Produto.Contains(tmpProduto3));
                                        break;
                                    case "StartsWith":
                                        var tmpProduto4 = (string)value;
                                        query = query.Where(r => r.Produto.StartsWith(tmpProduto4));
                                        break;
                                    case "EndsWith":
                                        var tmpProduto5 = (string)value;
                                        query = query.Where(r => r.Produto.EndsWith(tmpProduto5));
                                        break;
                                }
                            }
                        }
                    }

                    // A field entry whose value is "0" is matched here as well as IdGalralioPedido, so
                    // a triple with that field name is treated as an IdGalralioPedido filter.
                    var firstOrDefault1 = item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdGalralioPedido" || e.Value.ToString() == "0"));
                    // This scan works like the Produto one, but over the integer IdGalralioPedido
                    // with six comparison operators and no Like handling.
                    foreach (var field in firstOrDefault1)
                    {
                        var index = item.Expressions.IndexOf(field);
                        if (index + 2 < item.Expressions.Count)
                        {
                            if (item.Expressions[index + 1].Name == "Operator" && item.Expressions[index + 2].Name == "Value")
                            {
                                var op = item.Expressions[index + 1].Value.ToString();
                                var value = item.Expressions[index + 2].Value;

                                if (value.IsNullOrEmpty()) continue;
                                // Like, and any other operator without a case, falls through and
                                // leaves the query unchanged.
                                switch (op)
                                {
                                    case "==":
                                        // This is an unboxing cast: the value must be a boxed int.
                                        // A boxed long, a decimal or a numeric string throws
                                        // InvalidCastException rather than being converted.
                                        var tmpIdGalralioPedido1 = (int)value;
                                        query = query.Where(r => r.IdGalralioPedido == tmpIdGalralioPedido1);
                                        break;
                                    case "!=":
                                        var tmpIdGalralioPedido2 = (int)value;
                                        query = query.Where(r => r.IdGalralioPedido != tmpIdGalralioPedido2);
                                        break;
                                    case "<":
                                        var tmpIdGalralioPedido3 = (int)value;
                                        query = query.Where(r => r.IdGalralioPedido < tmpIdGalralioPedido3);
                                        break;
                                    case "<=":
                                        var tmpIdGalralioPedido4 = (int)value;
                                        query = query.Where(r => r.IdGalralioPedido <= tmpIdGalralioPedido4);
                                        break;
                                    case ">":
                                        var tmpIdGalralioPedido5 = (int)value;
                                        query = query.Where(r => r.IdGalralioPedido > tmpIdGalralioPedido5);
                                        break;
                                    case ">=":
                                        var tmpIdGalralioPedido6 = (int)value;
                                        query = query.Where(r => r.IdGalralioPedido >= tmpIdGalralioPedido6);
                                        break;
                                }
                            }
                        }
                    }
                }
            }
	    }
		/// <summary>
		/// Same triple-based filtering for payment-term simulations, over IdGalralioPedido, Parcelas and
		/// Id. Each field gets its own pass over the expressions, and all resulting conditions
		/// combine with AND.
		/// </summary>
		[Ignore]
		private void SetSimulacaoCondicaoPagamentoBusinessFilter(ref IQueryable<SimulacaoCondicaoPagamento> query, List<EntitySearch> entitySearchList)
		{
			// Same guard as in the log filter: the list must be non-null, and an empty one leaves
			// the query as it was.
			if (entitySearchList.Count > 0)
			{
				var searchItens = entitySearchList.Where(e => e.EntityName == "SimulacaoCondicaoPagamento");
				foreach (var item in searchItens)
				{
				    // "0" is accepted as a field name in this pass and in the Parcelas and Id
				    // passes below, so a single triple with that field name is applied to all
				    // three columns.
				    var firstOrDefault = item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdGalralioPedido" || e.Value.ToString() == "0"));
                    foreach (var field in firstOrDefault)
				    {
				        var index = item.Expressions.IndexOf(field);
                        if (index + 2 < item.Expressions.Count)
                        {
                            if (item.Expressions[index + 1].Name == "Operator" && item.Expressions[index + 2].Name == "Value")
                            {
                                var op = item.Expressions[index + 1].Value.ToString();
                                var value = item.Expressions[index + 2].Value;

                                if (value.IsNullOrEmpty()) continue;
                                switch (op)
                                {
                                    case "==":
                                        var tmpIdGalralioPedido1 = (int)value;
                                        query = query.Where(r => r.IdGalralioPedido == tmpIdGalralioPedido1);
                                        break;
                                    case "!=":
                                        var tmpIdGalralioPedido2 = (int)value;
                                        query = query.Where(r => r.IdGalralioPedido != tmpIdGalralioPedido2);
                                        break;
                                    case "<":
                                        var tmpIdGalralioPedido3 = (int)value;
                                        query = query.Where(r => r.IdGalralioPedido < tmpIdGalralioPedido3);
                                        break;
                                    case "<=":
                                        var tmpIdGalralioPedido4 = (int)value;
                                        query = query.Where(r => r.IdGalralioPedido <= tmpIdGalralioPedido4);
                                        break;
                                    case ">":
                                        var tmpIdGalralioPedido5 = (int)value;
                                        query = query.Where(r => r.IdGalralioPedido > tmpIdGalralioPedido5);
                                        break;
                                    case ">=":
                                        var tmpIdGalralioPedido6 = (int)value;
                                        query = query.Where(r => r.IdGalralioPedido >= tmpIdGalralioPedido6);
                                        break;
                                }
                            }
                        }
                    }

				    // The query already carries any IdGalralioPedido conditions from the previous
				    // pass, so Parcelas conditions narrow it further.
				    var firstOrDefault1 = item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Parcelas" || e.Value.ToString() == "0"));
				    foreach (var field in firstOrDefault1)
				    {
				        var index = item.Expressions.IndexOf(field);
				        if (index + 2 < item.Expressions.Count)
				        {
				            if (item.Expressions[index + 1].Name == "Operator" && item.Expressions[index + 2].Name == "Value")
				            {
				                var op = item.Expressions[index + 1].Value.ToString();
				                var value = item.Expressions[index + 2].Value;

				                // Empty values add nothing here either.
				                if (value.IsNullOrEmpty()) continue;
				                switch (op)
				                {
				                    case "==":
				                        // As with the other integer fields, the value must be a
				                        // boxed int for this cast to succeed.
				                        var tmpParcelas1 = (int)value;
				                        query = query.Where(r => r.Parcelas == tmpParcelas1);
				                        break;
				                    case "!=":
				                        var tmpParcelas2 = (int)value;
				                        query = query.Where(r => r.Parcelas != tmpParcelas2);
				                        break;
				                    case "<":
				                        var tmpParcelas3 = (int)value;
				                        query = query.Where(r => r.Parcelas < tmpParcelas3);
				                        break;
				                    case "<=":
				                        var tmpParcelas4 = (int)value;
				                        query = query.Where(r => r.Parcelas <= tmpParcelas4);
				                        break;
				                    case ">":
				                        var tmpParcelas5 = (int)value;
				                        query = query.Where(r => r.Parcelas > tmpParcelas5);
				                        break;
				                    case ">=":
				                        var tmpParcelas6 = (int)value;
				                        query = query.Where(r => r.Parcelas >= tmpParcelas6);
				                        break;
				                }
				            }
				        }
				    }

				    // Last pass, over Id. For example, the triples (IdGalralioPedido, ==, 7),
				    // (Parcelas, >=, 3) and (Id, !=, 12) yield three chained Where calls. These
				    // keep rows with IdGalralioPedido 7, at least 3 Parcelas and an Id other than
				    // 12.
				    var firstOrDefault2 = item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Id" || e.Value.ToString() == "0"));
				    foreach (var field in firstOrDefault2)
				    {
				        var index = item.Expressions.IndexOf(field);
				        if (index + 2 < item.Expressions.Count)
				        {
				            if (item.Expressions[index + 1].Name == "Operator" && item.Expressions[index + 2].Name == "Value")
				            {
				                var op = item.Expressions[index + 1].Value.ToString();
				                var value = item.Expressions[index + 2].Value;

				                if (value.IsNullOrEmpty()) continue;
				                switch (op)
				                {
				                    case "==":
				                        // Nothing runs against the data source here. Where only
				                        // composes the IQueryable, and execution waits until the
				                        // caller enumerates the query.
				                        var tmpId1 = (int)value;
				                        query = query.Where(r => r.Id == tmpId1);
				                        break;
				                    case "!=":
				                        var tmpId2 = (int)value;
				                        query = query.Where(r => r.Id != tmpId2);
				                        break;
				                    case "<":
				                        var tmpId3 = (int)value;
				                        query = query.Where(r => r.Id < tmpId3);
				                        break;
				                    case "<=":
				                        var tmpId4 = (int)value;
				                        query = query.Where(r => r.Id <= tmpId4);
				                        break;
				                    case ">":
				                        var tmpId5 = (int)value;
				                        query = query.Where(r => r.Id > tmpId5);
				                        break;
				                    case ">=":
				                        var tmpId6 = (int)value;
				                        query = query.Where(r => r.Id >= tmpId6);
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
