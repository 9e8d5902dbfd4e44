/*
 * Narrows a query over SimulacaoCondicaoPamentoParcelas rows using a list of search descriptions,
 * as part of the partial PedidoCompraDomainService class. The method takes the EntitySearch
 * entries whose EntityName matches that entity and reads Field, Operator and Value entries that
 * sit next to each other in Expressions. Each recognised field with a known operator and a
 * non-empty value adds one Where clause to the caller's query through the ref parameter, so the
 * conditions combine with AND and stay deferred until the caller enumerates the query.
 * Unrecognised fields, unknown operators and incomplete triples add no condition.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.Data.Entity.Infrastructure;
using System.ServiceModel;
using System.Linq.Expressions;
using System.Data.Objects.SqlClient;
using System.Data.Entity.SqlServer;
using Beltaro.LinqExtensions;


using Newtonsoft.Json;


using DocumentFormat.OpenXml.Wordprocessing;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Drawing;
using Newtonsoft.Json.Linq;
using System.Web;
using Beltaro.Operacional.ArtigoPreco.BV;
using Beltaro.Administrativo.BM;


namespace Beltaro.Operacional.Compra.BV.PedidoCompra
{
    public partial class PedidoCompraDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// The RIA Services IgnoreAttribute keeps this method from being exposed as a domain
        /// operation. The ref parameter is needed because each Where returns a new IQueryable, and
        /// the caller must receive the filtered query. Fields are processed in a fixed order (Id,
        /// Parcela, DiasVencimento, Data, Valor, Encargo, Total). Since all clauses are ANDed, this
        /// order does not change which rows match.
        /// </summary>
        [IgnoreAttribute]
        private void SetSimulacaoCondicaoPamentoParcelasBusinessFilter(ref System.Linq.IQueryable<SimulacaoCondicaoPamentoParcelas> query, List<EntitySearch> entitySearchList)
        {
            // An empty list leaves the query unchanged.
            if (entitySearchList.Count > 0)
            {
                // These three working variables are reused by every field block below. Each block
                // overwrites them before reading them, so no value carries over from one triple to
                // the next.
                int iPos;
                string strOperador;
                object objValue;

                // Several entries may share this entity name. Each one is scanned in turn, and its
                // conditions are ANDed onto the filters added by earlier entries.
                List<EntitySearch> enS1 = entitySearchList.Where(e => e.EntityName == "SimulacaoCondicaoPamentoParcelas").ToList();
                foreach (EntitySearch en in enS1)
                {
                    // Besides the literal field name, a Field entry whose value is "0" is also
                    // selected here. That same entry is picked up by each other numeric block that
                    // accepts "0", so it can produce a condition on several columns at once.
                    List<EntitySearchExpression> es1 = en.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Id" || e.Value.ToString() == "0")).ToList();
                    foreach (EntitySearchExpression es in es1)
                    {
                        // The operator and value are expected in the two positions right after the
                        // Field entry. For example, Expressions = [Field "Id", Operator "==",
                        // Value 42] gives iPos 0 and reads positions 1 and 2.
                        iPos = en.Expressions.IndexOf(es);
                        // Without this bounds check, a Field entry near the end of the list would
                        // cause an index out of range on the lookahead. With three entries and
                        // iPos 0, the test is 2 < 3, which passes. With iPos 1, it is 3 < 3, which
                        // fails, and the entry is skipped.
                        if (iPos + 2 < en.Expressions.Count)
                        {
                            // If the next two entries are not named Operator and Value in that
                            // order, the triple is ignored rather than read out of alignment.
                            if (en.Expressions[iPos + 1].Name == "Operator" && en.Expressions[iPos + 2].Name == "Value")
                            {

                                strOperador = en.Expressions[iPos + 1].Value.ToString();
                                objValue = en.Expressions[iPos + 2].Value;

                                // Values that IsNullOrEmpty reports as null or empty skip this
                                // triple only. The loop moves on to the next matching Field entry.
                                if (objValue.IsNullOrEmpty()) { continue; }

                                // The local is declared inside the loop body, so each iteration
                                // gets a fresh variable for the lambda to capture. This matters
                                // because the Where is deferred: a variable shared across
                                // iterations would let a later assignment change an earlier
                                // filter.
                                int tmpId = 0;
                                // The operator must match one of these strings exactly. Any other
                                // text, for example "=" or "<>", falls through the switch without
                                // a case and adds no filter.
                                switch (strOperador)
                                {
                                    case "==":
                                        // This is an unboxing cast, so objValue must hold a boxed
                                        // int. A boxed long, a string such as "42", or any other
                                        // type throws InvalidCastException, and that exception
                                        // leaves this method.
                                        tmpId = (int)objValue;
                                        // Continuing the example [Field "Id", Operator "==", Value
                                        // 42], this adds Where(r => r.Id == 42). A second triple
                                        // such as [Field "Id", Operator "<", Value 100] would add
                                        // another Where, so only rows with Id 42 that also satisfy
                                        // Id < 100 remain.
                                        query = query.Where(r => r.Id == tmpId);
                                        break;
                                    case "!=":
                                        tmpId = (int)objValue;
                                        query = query.Where(r => r.Id != tmpId);
                                        break;
                                    case "<":
                                        tmpId = (int)objValue;
                                        query = query.Where(r => r.Id < tmpId);
                                        break;
                                    case "<=":
                                        tmpId = (int)objValue;
                                        query = query.Where(r => r.Id <= tmpId);
                                        break;
                                    case ">":
                                        tmpId = (int)objValue;
                                        query = query.Where(r => r.Id > tmpId);
                                        break;
                                    case ">=":
                                        tmpId = (int)objValue;
                                        query = query.Where(r => r.Id >= tmpId);
                                        break;
                                }
                            }
                        }
                    }

                    // Parcela uses the same triple layout and int unboxing as the Id block. A
                    // Field value of "0" is also accepted here.
                    List<EntitySearchExpression> es3 = en.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Parcela" || e.Value.ToString() == "0")).ToList();
                    foreach (EntitySearchExpression es in es3)
                    {
                        iPos = en.Expressions.IndexOf(es);
                        if (iPos + 2 < en.Expressions.Count)
                        {
                            if (en.Expressions[iPos + 1].Name == "Operator" && en.Expressions[iPos + 2].Name == "Value")
                            {

                                strOperador = en.Expressions[iPos + 1].Value.ToString();
                                objValue = en.Expressions[iPos + 2].Value;

                                if (objValue.IsNullOrEmpty()) { continue; }

                                // For example, [Field "Parcela", Operator ">=", Value 3] adds
                                // Where(r => r.Parcela >= 3) on top of any Id filter already
                                // applied above.
                                int tmpParcela = 0;
                                switch (strOperador)
                                {
                                    case "==":
                                        tmpParcela = (int)objValue;
                                        query = query.Where(r => r.Parcela == tmpParcela);
                                        break;
                                    case "!=":
                                        tmpParcela = (int)objValue;
                                        query = query.Where(r => r.Parcela != tmpParcela);
                                        break;
                                    case "<":
                                        tmpParcela = (int)objValue;
                                        query = query.Where(r => r.Parcela < tmpParcela);
                                        break;
                                    case "<=":
                                        tmpParcela = (int)objValue;
                                        query = query.Where(r => r.Parcela <= tmpParcela);
                                        break;
                                    case ">":
                                        tmpParcela = (int)objValue;
                                        query = query.Where(r => r.Parcela > tmpParcela);
                                        break;
                                    case ">=":
                                        tmpParcela = (int)objValue;
                                        query = query.Where(r => r.Parcela >= tmpParcela);
                                        break;
                                }
                            }
                        }
                    }

                    // DiasVencimento follows the same pattern. Its value must also be a boxed int
                    // for the cast below to succeed.
                    List<EntitySearchExpression> es5 = en.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DiasVencimento" || e.Value.ToString() == "0")).ToList();
                    foreach (EntitySearchExpression es in es5)
                    {
                        iPos = en.Expressions.IndexOf(es);
                        if (iPos + 2 < en.Expressions.Count)
                        {
                            if (en.Expressions[iPos + 1].Name == "Operator" && en.Expressions[iPos + 2].Name == "Value")
                            {

                                strOperador = en.Expressions[iPos + 1].Value.ToString();
                                objValue = en.Expressions[iPos + 2].Value;

                                if (objValue.IsNullOrEmpty()) { continue; }

                                // For example, the triple [Field "DiasVencimento", Operator "<=",
                                // Value 30] adds Where(r => r.DiasVencimento <= 30).
                                int tmpDiasVencimento = 0;
                                switch (strOperador)
                                {
                                    case "==":
                                        tmpDiasVencimento = (int)objValue;
                                        query = query.Where(r => r.DiasVencimento == tmpDiasVencimento);
                                        break;
                                    case "!=":
                                        tmpDiasVencimento = (int)objValue;
                                        query = query.Where(r => r.DiasVencimento != tmpDiasVencimento);
                                        break;
                                    case "<":
                                        tmpDiasVencimento = (int)objValue;
                                        query = query.Where(r => r.DiasVencimento < tmpDiasVencimento);
                                        break;
                                    case "<=":
                                        tmpDiasVencimento = (int)objValue;
                                        query = query.Where(r => r.DiasVencimento <= tmpDiasVencimento);
                                        break;
                                    case ">":
                                        tmpDiasVencimento = (int)objValue;
                                        query = query.Where(r => r.DiasVencimento > tmpDiasVencimento);
                                        break;
                                    case ">=":
                                        tmpDiasVencimento = (int)objValue;
                                        query = query.Where(r => r.DiasVencimento >= tmpDiasVencimento);
                                        break;
                                }
                            }
                        }
                    }

                    // Unlike the numeric blocks, which accept "0", this one also accepts a Field
                    // value of "null".
                    List<EntitySearchExpression> es7 = en.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Data" || e.Value.ToString() == "null")).ToList();
                    foreach (EntitySearchExpression es in es7)
                    {
                        iPos = en.Expressions.IndexOf(es);
                        if (iPos + 2 < en.Expressions.Count)
                        {
                            if (en.Expressions[iPos + 1].Name == "Operator" && en.Expressions[iPos + 2].Name == "Value")
                            {

                                strOperador = en.Expressions[iPos + 1].Value.ToString();
                                objValue = en.Expressions[iPos + 2].Value;

                                if (objValue.IsNullOrEmpty()) { continue; }

                                // Data is compared as a nullable DateTime. The unboxing cast
                                // succeeds for a boxed DateTime and throws for other types, such
                                // as a date held as a string.
                                DateTime? tmpData = null;
                                // Only equality and inequality are handled for Data. Range
                                // operators such as "<" or ">=" match no case and leave the query
                                // unchanged.
                                switch (strOperador)
                                {
                                    case "==":
                                        // Equality compares the full DateTime, including its time
                                        // part. A value with a time of day other than midnight
                                        // will not match a stored date-only value.
                                        tmpData = (DateTime?)objValue;
                                        query = query.Where(r => r.Data == tmpData);
                                        break;
                                    case "!=":
                                        tmpData = (DateTime?)objValue;
                                        query = query.Where(r => r.Data != tmpData);
                                        break;
                                }
                            }
                        }
                    }

                    // Valor, Encargo and Total are compared as nullable decimals, so the Value
                    // entry must hold a boxed decimal. A boxed double or int throws
                    // InvalidCastException in the casts below.
                    List<EntitySearchExpression> es8 = en.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Valor" || e.Value.ToString() == "0")).ToList();
                    foreach (EntitySearchExpression es in es8)
                    {
                        iPos = en.Expressions.IndexOf(es);
                        if (iPos + 2 < en.Expressions.Count)
                        {
                            if (en.Expressions[iPos + 1].Name == "Operator" && en.Expressions[iPos + 2].Name == "Value")
                            {

                                strOperador = en.Expressions[iPos + 1].Value.ToString();
                                objValue = en.Expressions[iPos + 2].Value;

                                if (objValue.IsNullOrEmpty()) { continue; }


                                // Because this block already ran continue above when the value was
                                // null or empty, tmpValor always holds a value by the time a case
                                // assigns it.
                                decimal? tmpValor = null;
                                switch (strOperador)
                                {
                                    case "==":
                                        tmpValor = (decimal?)objValue;
                                        query = query.Where(r => r.Valor == tmpValor);
                                        break;
                                    case "!=":
                                        tmpValor = (decimal?)objValue;
                                        query = query.Where(r => r.Valor != tmpValor);
                                        break;
                                    case "<":
                                        tmpValor = (decimal?)objValue;
                                        // With lifted comparison operators, a row whose Valor is
                                        // null does not satisfy <, <=, > or >=. Such rows drop out
                                        // of any range filter on this column.
                                        query = query.Where(r => r.Valor < tmpValor);
                                        break;
                                    case "<=":
                                        tmpValor = (decimal?)objValue;
                                        query = query.Where(r => r.Valor <= tmpValor);
                                        break;
                                    case ">":
                                        tmpValor = (decimal?)objValue;
                                        query = query.Where(r => r.Valor > tmpValor);
                                        break;
                                    case ">=":
                                        tmpValor = (decimal?)objValue;
                                        query = query.Where(r => r.Valor >= tmpValor);
                                        break;
                                }
                            }
                        }
                    }

                    // Encargo uses the same nullable decimal handling as Valor. The same "0" field
                    // match applies here.
                    List<EntitySearchExpression> es9 = en.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Encargo" || e.Value.ToString() == "0")).ToList();
                    foreach (EntitySearchExpression es in es9)
                    {
                        iPos = en.Expressions.IndexOf(es);
                        if (iPos + 2 < en.Expressions.Count)
                        {
                            if (en.Expressions[iPos + 1].Name == "Operator" && en.Expressions[iPos + 2].Name == "Value")
                            {

                                strOperador = en.Expressions[iPos + 1].Value.ToString();
                                objValue = en.Expressions[iPos + 2].Value;

                                if (objValue.IsNullOrEmpty()) { continue; }


                                // For example, [Field "Encargo", Operator ">", Value 0m] adds
                                // Where(r => r.Encargo > 0m), which keeps only rows with a
                                // positive, non-null Encargo.
                                decimal? tmpEncargo = null;
                                switch (strOperador)
                                {
                                    case "==":
                                        tmpEncargo = (decimal?)objValue;
                                        query = query.Where(r => r.Encargo == tmpEncargo);
                                        break;
                                    case "!=":
                                        tmpEncargo = (decimal?)objValue;
                                        query = query.Where(r => r.Encargo != tmpEncargo);
                                        break;
                                    case "<":
                                        tmpEncargo = (decimal?)objValue;
                                        query = query.Where(r => r.Encargo < tmpEncargo);
                                        break;
                                    case "<=":
                                        tmpEncargo = (decimal?)objValue;
                                        query = query.Where(r => r.Encargo <= tmpEncargo);
                                        break;
                                    case ">":
                                        tmpEncargo = (decimal?)objValue;
                                        query = query.Where(r => r.Encargo > tmpEncargo);
                                        break;
                                    case ">=":
                                        tmpEncargo = (decimal?)objValue;
                                        query = query.Where(r => r.Encargo >= tmpEncargo);
                                        break;
                                }
                            }
                        }
                    }

                    // Total is the last column handled. Any Field names other than these seven
                    // contribute nothing to the query.
                    List<EntitySearchExpression> es10 = en.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Total" || e.Value.ToString() == "0")).ToList();
                    foreach (EntitySearchExpression es in es10)
                    {
                        iPos = en.Expressions.IndexOf(es);
                        if (iPos + 2 < en.Expressions.Count)
                        {
                            if (en.Expressions[iPos + 1].Name == "Operator" && en.Expressions[iPos + 2].Name == "Value")
                            {

                                strOperador = en.Expressions[iPos + 1].Value.ToString();
                                objValue = en.Expressions[iPos + 2].Value;

                                if (objValue.IsNullOrEmpty()) { continue; }

                                // For example, [Field "Total", Operator "<", Value 1000m] together
                                // with [Field "Parcela", Operator "==", Value 1] keeps first
                                // installments whose Total is below 1000.
                                decimal? tmpTotal = null;
                                switch (strOperador)
                                {
                                    case "==":
                                        tmpTotal = (decimal?)objValue;
                                        query = query.Where(r => r.Total == tmpTotal);
                                        break;
                                    case "!=":
                                        tmpTotal = (decimal?)objValue;
                                        query = query.Where(r => r.Total != tmpTotal);
                                        break;
                                    case "<":
                                        tmpTotal = (decimal?)objValue;
                                        query = query.Where(r => r.Total < tmpTotal);
                                        break;
                                    case "<=":
                                        tmpTotal = (decimal?)objValue;
                                        query = query.Where(r => r.Total <= tmpTotal);
                                        break;
                                    case ">":
                                        tmpTotal = (decimal?)objValue;
                                        query = query.Where(r => r.Total > tmpTotal);
                                        break;
                                    case ">=":
                                        tmpTotal = (decimal?)objValue;
                                        query = query.Where(r => r.Total >= tmpTotal);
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
