/*
 * Builds filtered entity queries from search descriptions that the client sends as data. The
 * private helper scans EntitySearch entries for StkColetaItem, reads Field/Operator/Value triples
 * and chains LINQ Where clauses on Saldo, Diferenca and CodigoBarra onto the query it receives by
 * reference. The two public StkRomaneioItemNovo queries authorize once per service instance,
 * deserialize the search list and turn it, plus an optional second expression string, into an
 * Entity SQL predicate with shared ObjectParameters. That predicate is handed to
 * OnSearchingReplacement. The two public methods differ only in the operation name their
 * authorization check compares against.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Administrativo.BM;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using Beltaro.Documento.BM;

namespace Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens
{
    //Custom Methods
    public partial  class InventarioAjusteItensDomainService
    {
        /// <summary>
        /// The query is passed by ref because each matched triple replaces it with a further Where,
        /// so all matched conditions combine as AND; operators that match no branch add nothing.
        /// </summary>
        [Ignore]
        private void SetStkColetaItemBusinessFilter(ref IQueryable<StkColetaItem> query, List<EntitySearch> entitySearchList)
        {
            // With an empty list the query is left untouched; the list itself must not be null,
            // since Count is read first.
            if (entitySearchList.Count > 0)
            {
                // Entries for any other EntityName are ignored here.
                foreach (var sfe in entitySearchList.Where(e => e.EntityName == "StkColetaItem"))
                {
                    // Expressions is a flat list where a Field entry is expected to be followed by
                    // its Operator and then its Value; a Field whose value is "Saldo" or "0" is
                    // taken up.
                    foreach (var sfex in sfe.Expressions.Where(e => (e.Name == "Field" && (e.Value.ToString() == "Saldo" || e.Value.ToString() == "0") )))
                    {
                        var index = sfe.Expressions.IndexOf(sfex);
                        // Both following entries must exist; e.g. a Field at index 3 in a list of
                        // 5 gives 5 < 5, so it is skipped.
                        if (index + 2 < sfe.Expressions.Count())
                        {
                            // The triple is used only when the order is exactly Field, Operator,
                            // Value.
                            if (sfe.Expressions[index + 1].Name == "Operator" && sfe.Expressions[index + 2].Name == "Value")
                            {
                                            var op = sfe.Expressions[index + 1].Value.ToString();
                                            var val = sfe.Expressions[index + 2].Value;
                                            // A null or empty value moves on to the next matching
                                            // Field without adding a filter.
                                            if (val.IsNullOrEmpty())
                                                continue;

                        // (decimal)val unboxes, so the value must be a boxed decimal; a boxed int
                        // or double throws InvalidCastException.
                        if (op == "==")
                        { 
                              // Each branch copies the value to its own local, which the lambda
                              // captures and reads when the query is finally executed.
                              decimal tmpSaldo1 = (decimal)val; query = query.Where(r => r.Saldo == tmpSaldo1);}
                        else if (op == "!=")
                        { 
                              decimal tmpSaldo2 = (decimal)val; query = query.Where(r => r.Saldo != tmpSaldo2);}
                        else if (op == "<")
                        { 
                              decimal tmpSaldo3 = (decimal)val; query = query.Where(r => r.Saldo < tmpSaldo3);}
                        else if (op == "<=")
                        { 
                              decimal tmpSaldo4 = (decimal)val; query = query.Where(r => r.Saldo <= tmpSaldo4);}
                        else if (op == ">")
                        { 
                              decimal tmpSaldo5 = (decimal)val; query = query.Where(r => r.Saldo > tmpSaldo5);}
                        else if (op == ">=")
                        { 
                              decimal tmpSaldo6 = (decimal)val; query = query.Where(r => r.Saldo >= tmpSaldo6);}     
                            }
                        }
                    }
                    // Same triple scan as above, applied to the Diferenca column, with a Field
                    // value of "Diferenca" or "0" taken up.
                    foreach (var sfex in sfe.Expressions.Where(e => (e.Name == "Field" && (e.Value.ToString() == "Diferenca" || e.Value.ToString() == "0") )))
                    {
                        var index = sfe.Expressions.IndexOf(sfex);
                        if (index + 2 < sfe.Expressions.Count())
                        {
                            if (sfe.Expressions[index + 1].Name == "Operator" && sfe.Expressions[index + 2].Name == "Value")
                            {
                                            var op = sfe.Expressions[index + 1].Value.ToString();
                                            var val = sfe.Expressions[index + 2].Value;
                                            if (val.IsNullOrEmpty())
                                                continue;

                        if (op == "==")
                        { 
                              decimal tmpDiferenca1 = (decimal)val; query = query.Where(r => r.Diferenca == tmpDiferenca1);}
                        else if (op == "!=")
                        { 
                              decimal tmpDiferenca2 = (decimal)val; query = query.Where(r => r.Diferenca != tmpDiferenca2);}
                        else if (op == "<")
                        { 
                              decimal tmpDiferenca3 = (decimal)val; query = query.Where(r => r.Diferenca < tmpDiferenca3);}
                        else if (op == "<=")
                        { 
                              decimal tmpDiferenca4 = (decimal)val; query = query.Where(r => r.Diferenca <= tmpDiferenca4);}
                        else if (op == ">")
                        { 
                              decimal tmpDiferenca5 = (decimal)val; query = query.Where(r => r.Diferenca > tmpDiferenca5);}
                        else if (op == ">=")
                        { 
                              decimal tmpDiferenca6 = (decimal)val; query = query.Where(r => r.Diferenca >= tmpDiferenca6);}     
                            }
                        }
                    }
                    // Text triples for CodigoBarra also accept "Like", which is mapped to a string
                    // method before the operator branches run.
                    foreach (var sfex in sfe.Expressions.Where(e => (e.Name == "Field" && (e.Value.ToString() == "CodigoBarra" || e.Value.ToString() == "null") )))
                    {
                        var index = sfe.Expressions.IndexOf(sfex);
                        if (index + 2 < sfe.Expressions.Count())
                        {
                            if (sfe.Expressions[index + 1].Name == "Operator" && sfe.Expressions[index + 2].Name == "Value")
                            {
                                            var op = sfe.Expressions[index + 1].Value.ToString();
                                            var val = sfe.Expressions[index + 2].Value;
                                            if (val.IsNullOrEmpty())
                                                continue;

                            // Judged by the first and last characters: "%123%" becomes Contains
                            // "123", "%123" becomes EndsWith "123", and anything else, including
                            // "123%" or text without %, becomes StartsWith.
                            if (op == "Like")
                            {
                                string textField = val.ToString();
                                if (textField.Right(1) == "%" && textField.Left(1) == "%")
                                {
                                     // Replace strips every %, inner ones too, so "12%3" in the
                                     // StartsWith case searches for "123".
                                     textField = textField.Replace("%", "");
                                    op = "Contains";
                                }
                                else if (textField.Left(1) == "%")
                                {
                                    textField = textField.Replace("%", "");
                                    op = "EndsWith";
                                }
                                else
                                {
                                    textField = textField.Replace("%", "");
                                    op = "StartsWith";
                                }
                                // The stripped text replaces val so the branches below cast the
                                // cleaned string.
                                val = textField;
                            }

                        // (string)val needs an actual string; "==" and "!=" compare the whole code
                        // exactly.
                        if (op == "==")
                        { 
                              string tmpCodigoBarra1 = (string)val; query = query.Where(r => r.CodigoBarra == tmpCodigoBarra1);}
                        else if (op == "!=")
                        { 
                              string tmpCodigoBarra2 = (string)val; query = query.Where(r => r.CodigoBarra != tmpCodigoBarra2);}
                        else if (op == "Contains")
                        { 
                              string tmpCodigoBarra7 = (string)val; query = query.Where(r => r.CodigoBarra.Contains(tmpCodigoBarra7));}
                        else if (op == "StartsWith")
                        { 
                              string tmpCodigoBarra8 = (string)val; query = query.Where(r => r.CodigoBarra.StartsWith(tmpCodigoBarra8));}
                        else if (op == "EndsWith")
                        { 
                              string tmpCodigoBarra9 = (string)val; query = query.Where(r => r.CodigoBarra.EndsWith(tmpCodigoBarra9));}     
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns a deferred query, so filtering happens when the caller enumerates it.
        /// </summary>
        [Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.StkRomaneioItemNovoQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<StkRomaneioItemNovo>  GetStkRomaneioItemNovoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Authorization runs manually when the instance is not yet marked secure and either no
            // authorization context exists or the current operation is not this method, e.g. when
            // it is called from another operation.
            if (!IsSecure && (AuthorizationContext == null || (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkRomaneioItemNovoByEntitySearch")))
            {
                var authorizationResult = new InventarioAjusteItens.StkRomaneioItemNovoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed aborts the query with its error message.
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                // Later calls on the same instance skip this check.
                IsSecure = true;
            }

            // A null or empty string gives an empty search list, which ends in the "true"
            // predicate below.
            List<EntitySearch> searchParams = (string.IsNullOrEmpty(serializedEntitySearch)) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entitySearchWhere = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // Excluded filters are applied before the list is read for key replacement.
            EntitySearch.AdjustExcludedFilters(searchParams, GetExcludedFilters()); //Organiza os parametros de pesquisa
            // The replaced list feeds the where string, while the original searchParams is what
            // OnSearchingReplacement receives.
            var newSearchParams = EntitySearch.ReplaceFieldToFilterDataKey(searchParams, typeof(StkRomaneioItemNovo));

            // Fills entitySearchWhere through ref and appends the values it uses to parameters.
            DbContextExtensions.GetEntityQueryExpression(newSearchParams, ref entitySearchWhere, parameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Uses the same parameters list, so both parts of the predicate refer to one
                // collection.
                var expressionWhere = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                // Joins the parts with " And ": "A" and "B" give "A And B"; if the first part is
                // empty only "B" is kept.
                if (!expressionWhere.IsNullOrEmpty())
                    entitySearchWhere += (entitySearchWhere.IsNullOrEmpty() ? "" : " And ") + expressionWhere;
            }
            
            
            // An empty predicate becomes "true" so the Entity SQL stays valid and returns every
            // row.
            if (entitySearchWhere.IsNullOrEmpty())
                entitySearchWhere = "true";
            
            // The Select is an identity projection that keeps the result typed as
            // IQueryable<StkRomaneioItemNovo>.
            var query =  StkRomaneioItemNovo.OnSearchingReplacement(DbContext, entitySearchWhere, parameters, searchParams).Select(entity0 => entity0);
            
            return query;
        }

 /// <summary>
 /// Body matches the method above; only the operation name in the authorization check differs.
 /// </summary>
 [Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.StkRomaneioItemNovoQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<StkRomaneioItemNovo>  GetStkRomaneioItemNovoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Compares against this method's own operation name.
            if (!IsSecure && (AuthorizationContext == null || (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkRomaneioItemNovoByEntitySearchNoAssociations")))
            {
                var authorizationResult = new InventarioAjusteItens.StkRomaneioItemNovoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }

            // A null or empty string gives an empty search list, as above.
            List<EntitySearch> searchParams = (string.IsNullOrEmpty(serializedEntitySearch)) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entitySearchWhere = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(searchParams, GetExcludedFilters()); //Organiza os parametros de pesquisa
            var newSearchParams = EntitySearch.ReplaceFieldToFilterDataKey(searchParams, typeof(StkRomaneioItemNovo));

            // Builds the where string and parameters from the replaced list.
            DbContextExtensions.GetEntityQueryExpression(newSearchParams, ref entitySearchWhere, parameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Any text from the second expression string is joined to the predicate with " And
                // ".
                var expressionWhere = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!expressionWhere.IsNullOrEmpty())
                    entitySearchWhere += (entitySearchWhere.IsNullOrEmpty() ? "" : " And ") + expressionWhere;
            }
            
            
            // Falls back to "true" when neither source yields a condition.
            if (entitySearchWhere.IsNullOrEmpty())
                entitySearchWhere = "true";
            
            // Still passes the original searchParams to OnSearchingReplacement.
            var query =  StkRomaneioItemNovo.OnSearchingReplacement(DbContext, entitySearchWhere, parameters, searchParams).Select(entity0 => entity0);
            
            return query;
        }

    }
}
