/*
 * Adds two members to the partial domain service. The private filter method takes a query of
 * LnfNotaFiscalRelacionada by reference and narrows it with LINQ Where clauses built from search
 * criteria. It handles the five columns one at a time, each in its own region. The public paged
 * query checks authorization first and deserializes the search criteria. It then builds an Entity
 * SQL where text and parameter list from those criteria and from an optional second expression
 * string, and passes them to LnfNotaFiscalItemSaidaRomaneio.OnSearchingReplacement to get the
 * returned query.
 */
using Beltaro.Adm.NF.BV;
using Beltaro.Data;
using Beltaro.Tools;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Reflection.Emit;
using System.Security.Principal;
using System.Transactions;
using IsolationLevel = System.Transactions.IsolationLevel;
using Beltaro.Business.Common;
using System.Data.Entity.Core;
using System.ComponentModel.DataAnnotations;
using Beltaro.Administrativo.BM;
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    public partial class NotaFiscalSaidaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Narrows the caller's query in place, one region per column. Each region reads only
        /// criteria whose EntityName is "LnfNotaFiscalRelacionada". In each it looks for a "Field"
        /// expression that names the column or the placeholder ("0" for numeric columns, "''" for
        /// string columns), and expects "Operator" and "Value" expressions right after it. Each
        /// accepted triple adds one more Where, so several triples combine with AND.
        /// </summary>
        [Ignore()]
        private void SetLnfNotaFiscalRelacionadaBusinessFilter(ref System.Linq.IQueryable<LnfNotaFiscalRelacionada> query, List<Beltaro.Tools.EntitySearch> entitySearchList)
        {
            // An empty list leaves the query untouched. A list with no matching EntityName also
            // adds nothing, because every region then finds no criteria.
            if (entitySearchList.Count > 0)
            {
                string operador;
                object filterValue;
                #region IdNotaFiscalSaida
                // Shared by all five regions. Each match sets it again before it is read, so no
                // value carries over between regions.
                int index;
                // The Where is deferred, so the list is scanned again each time this sequence is
                // enumerated. The later regions build the same sequence again.
                var entitySearch2 = entitySearchList.Where(e => (e.EntityName == "LnfNotaFiscalRelacionada"));
                foreach (var entitySearch in entitySearch2)
                {
                    // A Field whose value is the "0" placeholder matches here and in the
                    // IdCondicaoPagamento and IdUfEmissor regions as well. Its Operator/Value
                    // triple is therefore applied to all three numeric columns.
                    foreach (var item2 in entitySearch.Expressions.Where(e =>
                        e.Name == "Field" && (e.Value.ToString() == "IdNotaFiscalSaida" || e.Value.ToString() == "0")))
                    {
                        // The Operator and Value are read by position, at index + 1 and index + 2
                        // from the Field entry found here.
                        index = entitySearch.Expressions.IndexOf(item2);
                        // Guards the two reads that follow. Example: with Count 3, a Field at
                        // index 0 passes (2 < 3), but a Field at index 1 fails (3 < 3) and is
                        // skipped.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            // A triple that is out of order, such as Field followed directly by
                            // Value, adds no filter.
                            if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                operador = entitySearch.Expressions[index + 1].Value.ToString();
                                filterValue = entitySearch.Expressions[index + 2].Value;
                                // A null or empty value skips only this triple. The loop moves on
                                // to the next matching Field.
                                if (filterValue.IsNullOrEmpty()) continue;

                                // Operators not listed in this switch, including "Like", add no
                                // filter for this numeric column.
                                switch (operador)
                                {
                                    case "==":
                                        // Unboxing cast: the Value must hold a boxed long. A boxed
                                        // int or a string here throws InvalidCastException.
                                        var tmpIdNotaFiscalSaida = (System.Int64)filterValue;
                                        // The value is copied into a local per case, so the lambda
                                        // captures a plain variable that LINQ to Entities can send
                                        // as a query parameter.
                                        query = query.Where(r => r.IdNotaFiscalSaida == tmpIdNotaFiscalSaida);
                                        break;
                                    case "!=":
                                        var tmpIdNotaFiscalSaida2 = (System.Int64)filterValue;
                                        query = query.Where(r => r.IdNotaFiscalSaida != tmpIdNotaFiscalSaida2);
                                        break;
                                    case "<":
                                        var tmpIdNotaFiscalSaida3 = (System.Int64)filterValue;
                                        // The lambda parameter names differ between cases, but
                                        // that has no effect on the query.
                                        query = query.Where(r1 => r1.IdNotaFiscalSaida < tmpIdNotaFiscalSaida3);
                                        break;
                                    case "<=":
                                        var tmpIdNotaFiscalSaida4 = (System.Int64)filterValue;
                                        query = query.Where(r2 => r2.IdNotaFiscalSaida <= tmpIdNotaFiscalSaida4);
                                        break;
                                    case ">":
                                        var tmpIdNotaFiscalSaida5 = (System.Int64)filterValue;
                                        query = query.Where(r3 => r3.IdNotaFiscalSaida > tmpIdNotaFiscalSaida5);
                                        break;
                                    case ">=":
                                        var tmpIdNotaFiscalSaida6 = (System.Int64)filterValue;
                                        query = query.Where(r4 => r4.IdNotaFiscalSaida >= tmpIdNotaFiscalSaida6);
                                        break;
                                }
                            }
                        }
                    }
                }
                #endregion
                #region IdCondicaoPagamento
                // Same scan as the IdNotaFiscalSaida region, applied to the nullable
                // IdCondicaoPagamento column.
                var entitySearch3 = entitySearchList.Where(e => (e.EntityName == "LnfNotaFiscalRelacionada"));
                foreach (var entitySearch in entitySearch3)
                {
                    foreach (var item2 in entitySearch.Expressions.Where(e =>
                        e.Name == "Field" && (e.Value.ToString() == "IdCondicaoPagamento" || e.Value.ToString() == "0")))
                    {
                        index = entitySearch.Expressions.IndexOf(item2);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                operador = entitySearch.Expressions[index + 1].Value.ToString();
                                filterValue = entitySearch.Expressions[index + 2].Value;
                                if (filterValue.IsNullOrEmpty()) continue;

                                switch (operador)
                                {
                                    case "==":
                                        // Unboxing to int? accepts a boxed int. A boxed long
                                        // throws InvalidCastException.
                                        var tmpIdCondicaoPagamento = (System.Nullable<System.Int32>)filterValue;
                                        // filterValue is known to be non-null here, so rows whose
                                        // IdCondicaoPagamento is null fail the ordering
                                        // comparisons below.
                                        query = query.Where(r => r.IdCondicaoPagamento == tmpIdCondicaoPagamento);
                                        break;
                                    case "!=":
                                        var tmpIdCondicaoPagamento2 = (System.Nullable<System.Int32>)filterValue;
                                        query = query.Where(r => r.IdCondicaoPagamento != tmpIdCondicaoPagamento2);
                                        break;
                                    case "<":
                                        var tmpIdCondicaoPagamento3 = (System.Nullable<System.Int32>)filterValue;
                                        query = query.Where(r1 => r1.IdCondicaoPagamento < tmpIdCondicaoPagamento3);
                                        break;
                                    case "<=":
                                        var tmpIdCondicaoPagamento4 = (System.Nullable<System.Int32>)filterValue;
                                        query = query.Where(r2 => r2.IdCondicaoPagamento <= tmpIdCondicaoPagamento4);
                                        break;
                                    case ">":
                                        var tmpIdCondicaoPagamento5 = (System.Nullable<System.Int32>)filterValue;
                                        query = query.Where(r3 => r3.IdCondicaoPagamento > tmpIdCondicaoPagamento5);
                                        break;
                                    case ">=":
                                        var tmpIdCondicaoPagamento6 = (System.Nullable<System.Int32>)filterValue;
                                        query = query.Where(r4 => r4.IdCondicaoPagamento >= tmpIdCondicaoPagamento6);
                                        break;
                                }
                            }
                        }
                    }
                }
                #endregion
                #region CodigoCondPagto
                // String column: the placeholder is "''" instead of "0", and the operator set
                // differs from the numeric regions.
                var entitySearch4 = entitySearchList.Where(e => (e.EntityName == "LnfNotaFiscalRelacionada"));
                foreach (var entitySearch in entitySearch4)
                {
                    foreach (var item2 in entitySearch.Expressions.Where(e =>
                        e.Name == "Field" && (e.Value.ToString() == "CodigoCondPagto" || e.Value.ToString() == "''")))
                    {
                        index = entitySearch.Expressions.IndexOf(item2);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                operador = entitySearch.Expressions[index + 1].Value.ToString();
                                filterValue = entitySearch.Expressions[index + 2].Value;
                                if (filterValue.IsNullOrEmpty()) continue;

                                // Rewrites a SQL-style "Like" into a string method name. Examples:
                                // "%ab%" gives Contains "ab", "%ab" gives EndsWith "ab", and "ab%"
                                // or plain "ab" gives StartsWith "ab".
                                if (operador == "Like")
                                {
                                    string valor = filterValue.ToString();
                                    // Replace strips every "%", not only the outer ones. So "a%b%"
                                    // becomes StartsWith "ab".
                                    if (valor.Right(1) == "%" && valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        operador = "Contains";
                                    }
                                    else if (valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        operador = "EndsWith";
                                    }
                                    else
                                    {
                                        valor = valor.Replace("%", "");
                                        operador = "StartsWith";
                                    }
                                    // The cases below cast filterValue to string, so the stripped
                                    // text is stored back as a string.
                                    filterValue = valor;
                                }
                                // String columns accept only equality and the three text methods.
                                // "<", ">" and any other operator add no filter.
                                switch (operador)
                                {
                                    case "==":
                                        // The cast requires the Value to be a string. Any other
                                        // boxed type throws InvalidCastException.
                                        var tmpCodigoCondPagto = (System.String)filterValue;
                                        query = query.Where(r => r.CodigoCondPagto == tmpCodigoCondPagto);
                                        break;
                                    case "!=":
                                        var tmpCodigoCondPagto2 = (System.String)filterValue;
                                        query = query.Where(r => r.CodigoCondPagto != tmpCodigoCondPagto2);
                                        break;
                                    case "Contains":
                                        var tmpCodigoCondPagto7 = (System.String)filterValue;
                                        query = query.Where(r => r.CodigoCondPagto.Contains(tmpCodigoCondPagto7));
                                        break;
                                    case "StartsWith":
                                        var tmpCodigoCondPagto8 = (System.String)filterValue;
                                        query = query.Where(r => r.CodigoCondPagto.StartsWith(tmpCodigoCondPagto8));
                                        break;
                                    case "EndsWith":
                                        var tmpCodigoCondPagto9 = (System.String)filterValue;
                                        query = query.Where(r => r.CodigoCondPagto.EndsWith(tmpCodigoCondPagto9));
                                        break;
                                }
                            }
                        }
                    }
                }
                #endregion
                #region DescCondicaoPgto
                // Same handling as CodigoCondPagto, including the "Like" rewrite, applied to
                // DescCondicaoPgto.
                var entitySearch5 = entitySearchList.Where(e => (e.EntityName == "LnfNotaFiscalRelacionada"));
                foreach (var entitySearch in entitySearch5)
                {
                    foreach (var item2 in entitySearch.Expressions.Where(e =>
                        e.Name == "Field" && (e.Value.ToString() == "DescCondicaoPgto" || e.Value.ToString() == "''")))
                    {
                        index = entitySearch.Expressions.IndexOf(item2);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                operador = entitySearch.Expressions[index + 1].Value.ToString();
                                filterValue = entitySearch.Expressions[index + 2].Value;
                                if (filterValue.IsNullOrEmpty()) continue;

                                if (operador == "Like")
                                {
                                    string valor = filterValue.ToString();
                                    // Example: "%pag" has "%" only at the left, so it falls to
                                    // EndsWith with "pag".
                                    if (valor.Right(1) == "%" && valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        operador = "Contains";
                                    }
                                    else if (valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        operador = "EndsWith";
                                    }
                                    else
                                    {
                                        valor = valor.Replace("%", "");
                                        operador = "StartsWith";
                                    }
                                    filterValue = valor;
                                }
                                switch (operador)
                                {
                                    case "==":
                                        var tmpDescCondicaoPgto = (System.String)filterValue;
                                        query = query.Where(r => r.DescCondicaoPgto == tmpDescCondicaoPgto);
                                        break;
                                    case "!=":
                                        var tmpDescCondicaoPgto2 = (System.String)filterValue;
                                        query = query.Where(r => r.DescCondicaoPgto != tmpDescCondicaoPgto2);
                                        break;
                                    case "Contains":
                                        var tmpDescCondicaoPgto7 = (System.String)filterValue;
                                        query = query.Where(r => r.DescCondicaoPgto.Contains(tmpDescCondicaoPgto7));
                                        break;
                                    case "StartsWith":
                                        var tmpDescCondicaoPgto8 = (System.String)filterValue;
                                        query = query.Where(r => r.DescCondicaoPgto.StartsWith(tmpDescCondicaoPgto8));
                                        break;
                                    case "EndsWith":
                                        var tmpDescCondicaoPgto9 = (System.String)filterValue;
                                        query = query.Where(r => r.DescCondicaoPgto.EndsWith(tmpDescCondicaoPgto9));
                                        break;
                                }
                            }
                        }
                    }
                }
                #endregion
                #region IdUfEmissor
                // Same handling as IdCondicaoPagamento, applied to the nullable IdUfEmissor
                // column.
                var entitySearch6 = entitySearchList.Where(e => (e.EntityName == "LnfNotaFiscalRelacionada"));
                foreach (var entitySearch in entitySearch6)
                {
                    foreach (var item2 in entitySearch.Expressions.Where(e =>
                        e.Name == "Field" && (e.Value.ToString() == "IdUfEmissor" || e.Value.ToString() == "0")))
                    {
                        index = entitySearch.Expressions.IndexOf(item2);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                operador = entitySearch.Expressions[index + 1].Value.ToString();
                                filterValue = entitySearch.Expressions[index + 2].Value;
                                if (filterValue.IsNullOrEmpty()) continue;

                                switch (operador)
                                {
                                    case "==":
                                        // Requires a boxed int, as in the IdCondicaoPagamento
                                        // region. A boxed long throws InvalidCastException.
                                        var tmpIdUfEmissor = (System.Nullable<System.Int32>)filterValue;
                                        query = query.Where(r => r.IdUfEmissor == tmpIdUfEmissor);
                                        break;
                                    case "!=":
                                        var tmpIdUfEmissor2 = (System.Nullable<System.Int32>)filterValue;
                                        query = query.Where(r => r.IdUfEmissor != tmpIdUfEmissor2);
                                        break;
                                    case "<":
                                        var tmpIdUfEmissor3 = (System.Nullable<System.Int32>)filterValue;
                                        query = query.Where(r1 => r1.IdUfEmissor < tmpIdUfEmissor3);
                                        break;
                                    case "<=":
                                        var tmpIdUfEmissor4 = (System.Nullable<System.Int32>)filterValue;
                                        query = query.Where(r2 => r2.IdUfEmissor <= tmpIdUfEmissor4);
                                        break;
                                    case ">":
                                        var tmpIdUfEmissor5 = (System.Nullable<System.Int32>)filterValue;
                                        query = query.Where(r3 => r3.IdUfEmissor > tmpIdUfEmissor5);
                                        break;
                                    case ">=":
                                        var tmpIdUfEmissor6 = (System.Nullable<System.Int32>)filterValue;
                                        query = query.Where(r4 => r4.IdUfEmissor >= tmpIdUfEmissor6);
                                        break;
                                }
                            }
                        }
                    }
                }
                #endregion
            }
        }

        /// <summary>
        /// Returns an unexecuted query of LnfNotaFiscalItemSaidaRomaneio. The criteria come as a
        /// serialized EntitySearch list plus an optional second expression string, and both are
        /// turned into one Entity SQL where text with shared parameters.
        /// </summary>
        [LnfNotaFiscalItemSaidaRomaneioQueryCustomAuthorizationAuto()]
        [Ignore()]
        public System.Linq.IQueryable<LnfNotaFiscalItemSaidaRomaneio> GetPagedLnfNotaFiscalItemSaidaRomaneio(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Authorizes here unless IsSecure is already true, or the authorization and service
            // contexts are present and the current operation is named after this method.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedLnfNotaFiscalItemSaidaRomaneio"))
            {
#region  GetPagedLnfNotaFiscalItemSaidaRomaneio
                // The same authorization attribute placed on the method is created and evaluated
                // directly against this service.
                var autoAttribute = new LnfNotaFiscalItemSaidaRomaneioQueryCustomAuthorizationAutoAttribute();
                var customResult = autoAttribute.Authorize(this);
                // Any result other than Allowed stops the call with a DomainException carrying
                // that result's message.
                if (customResult != AuthorizationResult.Allowed) throw new DomainException(customResult.ErrorMessage);
                // After one successful check, later calls on this service instance skip the block.
                this.IsSecure = true;
#endregion
            }
            // A null or empty string gives an empty list rather than trying to deserialize
            // nothing.
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ?
                    new List<Beltaro.Tools.EntitySearch>() :
                    Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);

            // entityWhere collects Entity SQL text. The parameter list receives the values that
            // text refers to, so both must be built together.
            string entityWhere = string.Empty;
            var entityParameterList = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // The result is not used, so this call matters only through what it does to
            // entitySearchList.
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
            // The replaced list is used only to build the where text. The unreplaced
            // entitySearchList is what is passed to OnSearchingReplacement below.
            var newEntitySearchList = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LnfNotaFiscalItemSaidaRomaneio), true);
            // Fills entityWhere by reference and appends the matching parameters to
            // entityParameterList.
            Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(newEntitySearchList, ref entityWhere, entityParameterList);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The extra expression is translated against the EDM and adds its parameters to
                // the same list as the first criteria, so both parts share one collection.
                var jExpression = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, entityParameterList);
                // Example: a where text "A" plus a translated "B" gives "A And B". An empty where
                // text gives just "B".
                if (!jExpression.IsNullOrEmpty()) entityWhere = entityWhere + (entityWhere.IsNullOrEmpty() ? "" : " And ") + jExpression;
            }
            // With no criteria at all, the literal "true" keeps the where text valid and matches
            // every row.
            if (entityWhere.IsNullOrEmpty()) entityWhere = "true";
            // The query comes from OnSearchingReplacement, which receives the context, the final
            // where text, its parameters and the original criteria list.
            var query = LnfNotaFiscalItemSaidaRomaneio.OnSearchingReplacement(this.DbContext, entityWhere, entityParameterList, entitySearchList);
            // Identity projection: each row is passed through unchanged.
            query = query.Select(entity0 => entity0);
            // Nothing runs here. The caller's enumeration runs the query.
            return query;
        }
    }
}
