/*
 * Narrows a query of Filtros records using search criteria passed in as EntitySearch entries.
 * SetFiltrosBusinessFilter reads each entry for the Filtros entity as runs of expressions in the
 * order Field, Operator, Value. For each recognized field it appends a Where clause to the
 * caller's query through the ref parameter. DataEstoque, IndicaSemMovimentacao, IndicaSemPreco and
 * DataAtendimento take only equality and inequality, while NomeRelatorio also takes ordering
 * operators. Each condition is a further Where on an IQueryable, so matched conditions combine as
 * a logical AND, and nothing runs against the data source until the caller enumerates the query.
 */
using Beltaro.Data;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Opl.Estoque.Consulta.BV.ExportacaoRelatorio
{
    public partial class ExportacaoRelatorioDomainService : DomainService, IDataServiceContext
    {
        #region Filtros
        /// <summary>
        /// The RIA Services Ignore attribute keeps this helper from being exposed as a domain
        /// operation. The query is passed by ref so that each appended Where replaces the caller's
        /// query in place.
        /// </summary>
        [Ignore]
        private void SetFiltrosBusinessFilter(ref IQueryable<Filtros> query, List<EntitySearch> entitySearchList)
        {
            // An empty list leaves the query untouched, while a null list throws
            // NullReferenceException here.
            if (entitySearchList.Count > 0)
            {
                // Entries for other entity names are ignored. Several Filtros entries all narrow
                // the same query, so their conditions add up.
                foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "Filtros"))
                {
                    // Each pass takes a Field expression selected by the condition and reads its
                    // operator and value from the two expressions that follow it in the same list.
                    foreach (var entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DataEstoque" || e.Value.ToString() == "null")))
                    {
                        // IndexOf returns the position of the first expression equal to this one,
                        // and the triple is located by position from there. The list order must
                        // therefore keep Operator and Value directly after their Field.
                        var idxExpression = entitySearch.Expressions.IndexOf(entitySearchExpression);

                        // Guards the two reads below against running past the end. With 7
                        // expressions, a Field at index 4 passes (6 < 7), but one at index 5 is
                        // skipped.
                        if (idxExpression + 2 < entitySearch.Expressions.Count)
                        {
                            // If the next two expressions are not Operator then Value, the field
                            // is skipped silently and adds no condition.
                            if (entitySearch.Expressions[idxExpression + 1].Name == "Operator" && entitySearch.Expressions[idxExpression + 2].Name == "Value")
                            {
                                // The operator is compared by its text, so any Value object whose
                                // ToString gives the symbol works.
                                var op = entitySearch.Expressions[idxExpression + 1].Value.ToString();
                                var value = entitySearch.Expressions[idxExpression + 2].Value;

                                // A value rejected by IsNullOrEmpty adds no condition, and the
                                // loop moves on to the next selected Field expression.
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // Operators other than the listed cases fall through the switch
                                // without changing the query.
                                switch (op)
                                {
                                    case "==":
                                        {
                                            // Unboxing needs the Value to hold a DateTime; any
                                            // other boxed type throws InvalidCastException. The
                                            // converted date goes into a local declared inside
                                            // this case block, so the lambda captures that value
                                            // for when the query is later evaluated.
                                            var tmpDataEstoque = (DateTime?)value;
                                            query = query.Where(r => r.DataEstoque == tmpDataEstoque);
                                            break;
                                        }
                                    case "!=":
                                        {
                                            var tmpDataEstoque = (DateTime?)value;
                                            // Same conversion as the == case, with the comparison
                                            // inverted.
                                            query = query.Where(r => r.DataEstoque != tmpDataEstoque);
                                            break;
                                        }
                                }
                            }
                        }
                    }

                    // Same Field, Operator, Value layout as above, here for the
                    // IndicaSemMovimentacao flag, which supports only == and !=.
                    foreach (var entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IndicaSemMovimentacao" || e.Value.ToString() == "false")))
                    {
                        var idxExpression = entitySearch.Expressions.IndexOf(entitySearchExpression);

                        if (idxExpression + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[idxExpression + 1].Name == "Operator" && entitySearch.Expressions[idxExpression + 2].Name == "Value")
                            {
                                var op = entitySearch.Expressions[idxExpression + 1].Value.ToString();
                                var value = entitySearch.Expressions[idxExpression + 2].Value;

                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                switch (op)
                                {
                                    case "==":
                                        {
                                            // Unboxing to Boolean needs a boxed bool. For example,
                                            // operator "!=" with true builds Where(r =>
                                            // r.IndicaSemMovimentacao != true), keeping the rows
                                            // whose flag is not true.
                                            var tmpIndicaSemMovimentacao = (Boolean)value;
                                            query = query.Where(r => r.IndicaSemMovimentacao == tmpIndicaSemMovimentacao);
                                            break;
                                        }
                                    case "!=":
                                        {
                                            var tmpIndicaSemMovimentacao = (Boolean)value;
                                            query = query.Where(r => r.IndicaSemMovimentacao != tmpIndicaSemMovimentacao);
                                            break;
                                        }
                                }
                            }
                        }
                    }

                    // NomeRelatorio is the one field in this method that accepts ordering
                    // operators, so it can be filtered against a bound as well as matched exactly.
                    foreach (var entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "NomeRelatorio" || e.Value.ToString() == "null")))
                    {
                        var idxExpression = entitySearch.Expressions.IndexOf(entitySearchExpression);

                        if (idxExpression + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[idxExpression + 1].Name == "Operator" && entitySearch.Expressions[idxExpression + 2].Name == "Value")
                            {
                                var op = entitySearch.Expressions[idxExpression + 1].Value.ToString();
                                var value = entitySearch.Expressions[idxExpression + 2].Value;

                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // Six operators are recognized here. Any other text, such as
                                // "contains", leaves the query unchanged.
                                switch (op)
                                {
                                    case "==":
                                        {
                                            // The Value must be a boxed byte. A boxed int such as
                                            // 3 throws InvalidCastException on this unboxing even
                                            // though the number fits in a byte, so the sender has
                                            // to supply the byte type.
                                            var tmpNomeRelatorio = (Byte?)value;
                                            query = query.Where(r => r.NomeRelatorio == tmpNomeRelatorio);
                                            break;
                                        }
                                    case "!=":
                                        {
                                            var tmpNomeRelatorio = (Byte?)value;
                                            query = query.Where(r => r.NomeRelatorio != tmpNomeRelatorio);
                                            break;
                                        }
                                    // For example, operator "<" with (byte)4 keeps the rows whose
                                    // NomeRelatorio is below 4, that is 0 to 3.
                                    case "<":
                                        {
                                            var tmpNomeRelatorio = (Byte?)value;
                                            query = query.Where(r => r.NomeRelatorio < tmpNomeRelatorio);
                                            break;
                                        }
                                    case "<=":
                                        {
                                            var tmpNomeRelatorio = (Byte?)value;
                                            query = query.Where(r => r.NomeRelatorio <= tmpNomeRelatorio);
                                            break;
                                        }
                                    case ">":
                                        {
                                            var tmpNomeRelatorio = (Byte?)value;
                                            query = query.Where(r => r.NomeRelatorio > tmpNomeRelatorio);
                                            break;
                                        }
                                    // With ">=" and (byte)2, rows with NomeRelatorio 2 and above
                                    // remain.
                                    case ">=":
                                        {
                                            var tmpNomeRelatorio = (Byte?)value;
                                            query = query.Where(r => r.NomeRelatorio >= tmpNomeRelatorio);
                                            break;
                                        }
                                }
                            }
                        }
                    }

                    // IndicaSemPreco follows the same pattern as IndicaSemMovimentacao, with only
                    // == and !=.
                    foreach (var entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IndicaSemPreco" || e.Value.ToString() == "false")))
                    {
                        var idxExpression = entitySearch.Expressions.IndexOf(entitySearchExpression);

                        if (idxExpression + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[idxExpression + 1].Name == "Operator" && entitySearch.Expressions[idxExpression + 2].Name == "Value")
                            {
                                var op = entitySearch.Expressions[idxExpression + 1].Value.ToString();
                                var value = entitySearch.Expressions[idxExpression + 2].Value;

                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                switch (op)
                                {
                                    case "==":
                                        {
                                            // Needs a boxed bool, as in the IndicaSemMovimentacao
                                            // case. An "==" with false keeps the rows whose flag
                                            // equals false.
                                            var tmpIndicaSemPreco = (Boolean)value;
                                            query = query.Where(r => r.IndicaSemPreco == tmpIndicaSemPreco);
                                            break;
                                        }
                                    case "!=":
                                        {
                                            var tmpIndicaSemPreco = (Boolean)value;
                                            query = query.Where(r => r.IndicaSemPreco != tmpIndicaSemPreco);
                                            break;
                                        }
                                }
                            }
                        }
                    }

                    // DataAtendimento is handled like DataEstoque. The equality compares the whole
                    // DateTime value, so a value carrying a time of day only matches rows with
                    // that same time.
                    foreach (var entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DataAtendimento" || e.Value.ToString() == "null")))
                    {
                        var idxExpression = entitySearch.Expressions.IndexOf(entitySearchExpression);

                        if (idxExpression + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[idxExpression + 1].Name == "Operator" && entitySearch.Expressions[idxExpression + 2].Name == "Value")
                            {
                                var op = entitySearch.Expressions[idxExpression + 1].Value.ToString();
                                var value = entitySearch.Expressions[idxExpression + 2].Value;

                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                switch (op)
                                {
                                    case "==":
                                        {
                                            // Same unboxing rule as DataEstoque: a non-DateTime
                                            // Value throws InvalidCastException before any Where
                                            // is added.
                                            var tmpDataAtendimento = (DateTime?)value;
                                            query = query.Where(r => r.DataAtendimento == tmpDataAtendimento);
                                            break;
                                        }
                                    case "!=":
                                        {
                                            var tmpDataAtendimento = (DateTime?)value;
                                            // The last filter built for each Filtros entry. Once
                                            // every entry has been read, the caller's query holds
                                            // all appended conditions.
                                            query = query.Where(r => r.DataAtendimento != tmpDataAtendimento);
                                            break;
                                        }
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
