/*
 * Narrows a query of LcfImpostoRegra rows using search criteria sent by a client, as one part of a
 * partial domain service class. The method walks each EntitySearch aimed at LcfImpostoRegra and,
 * for each supported property in turn, scans a flat expression list for a Field entry followed
 * directly by an Operator entry and a Value entry. Each valid triple becomes one Where clause
 * appended to the caller's query through the ref parameter, so all recognised triples are combined
 * with AND. SQL-style Like patterns on text properties are first rewritten into Contains,
 * StartsWith or EndsWith, and operators a property does not handle add nothing.
 */
using Beltaro.Adm.Configuracao.BM;
using Beltaro.Data;
using Beltaro.Federado.BM;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal
{
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewRegraImpostoLocalDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class RegraImpostoLocalDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Marked [Ignore] so the domain service does not publish it as a client operation; code in
        /// the service passes its query by ref and gets it back with filters appended. Nothing runs
        /// against the data here: each Where only extends the query expression, which the LINQ
        /// provider translates when the caller enumerates it. Example: expressions [Field
        /// 'CodFornecedor', Operator '==', Value 'F01'] append Where(r =&gt; r.CodFornecedor ==
        /// "F01").
        /// </summary>
        [Ignore]
        private void SetLcfImpostoRegraBusinessFilter(ref IQueryable<LcfImpostoRegra> query, List<EntitySearch> entitySearchList)
        {
            // An empty list leaves the query exactly as passed in; the list itself is dereferenced
            // for Count, so callers must pass a list, even an empty one, rather than null.
            if (entitySearchList.Count <= 0) return;
            // Searches for other entities are skipped. If several searches target LcfImpostoRegra,
            // their filters all go onto the same query, so rows must satisfy every one of them.
            foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "LcfImpostoRegra"))
            {
                // Picks Field entries whose text equals the property name or the second literal in
                // this predicate. Each property has its own loop, so the blocks run in source
                // order and every matching triple adds one more Where to the query.
                foreach (var entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodBandeiraRede" || e.Value.ToString() == "''")))
                {
                    // The criteria are positional, not nested: the Field entry's position is the
                    // anchor from which its Operator and Value neighbours are read.
                    var index = entitySearch.Expressions.IndexOf(entitySearchExpression);
                    // Guards the reads of index + 1 and index + 2. With five expressions, a Field
                    // at index 3 gives 3 + 2 = 5, which is not below 5, so it is skipped instead
                    // of indexing past the end.
                    if (index + 2 >= entitySearch.Expressions.Count) continue;
                    // Requires the exact order Field, Operator, Value; a Field followed by another
                    // Field, or by a Value with no Operator, is skipped silently and adds no
                    // filter.
                    if (entitySearch.Expressions[index + 1].Name != "Operator" || entitySearch.Expressions[index + 2].Name != "Value") continue;
                    // The operator is matched as text, so its spelling and case must equal a case
                    // label exactly, for example '==', '>=' or 'Like'.
                    var @operator = (entitySearch.Expressions[index + 1].Value).ToString();
                    // The value stays an object until a case casts it to the property's own type.
                    var value = entitySearch.Expressions[index + 2].Value;
                    // Criteria whose value IsNullOrEmpty reports as empty add no filter, so a
                    // blank search entry leaves the query unchanged.
                    if (value.IsNullOrEmpty()) continue;
                    // Like is translated only for text properties; the names it turns into are the
                    // same ones the switch below accepts, so a client may also send Contains,
                    // StartsWith or EndsWith directly.
                    if (@operator == "Like")
                    {
                        // Works on the text form of the value; Right(1) and Left(1) are compared
                        // with '%' to decide which kind of substring match the pattern asks for.
                        string chrLike = value.ToString();
                        // A pattern with % at both ends becomes Contains: '%ABC%' yields
                        // Contains('ABC').
                        if (chrLike.Right(1) == "%" && chrLike.Left(1) == "%")
                        {
                            // Replace removes every %, including ones in the middle, so 'A%C%'
                            // becomes 'AC' rather than a wildcard between A and C.
                            chrLike = chrLike.Replace("%", "");
                            @operator = "Contains";
                        }
                        else if (chrLike.Left(1) == "%")
                        {
                            // Only a leading % is present here, so '%ABC' yields EndsWith('ABC').
                            chrLike = chrLike.Replace("%", "");
                            @operator = "EndsWith";
                        }
                        else
                        {
                            // Every other shape lands here, including a trailing-only 'ABC%' and a
                            // plain 'ABC' with no % at all; both become StartsWith('ABC').
                            chrLike = chrLike.Replace("%", "");
                            @operator = "StartsWith";
                        }
                        // The stripped text replaces the original value, so the string cast in the
                        // switch sees the pattern without wildcards.
                        value = chrLike;
                    }
                    // Operators with no case here, such as '<' on a text property, leave the query
                    // as it was without any error.
                    switch (@operator)
                    {
                        case "==":
                            // Casting into a typed local does the conversion now, while the filter
                            // is built: a value that is not a string throws InvalidCastException
                            // here rather than when the query later runs, and the lambda then
                            // captures a value that nothing changes afterwards.
                            var tmpCodBandeiraRede1 = (string)value;
                            // Reassigning query through the ref parameter stacks this Where on top
                            // of any filters already added by earlier blocks or earlier triples.
                            query = query.Where(r => r.CodBandeiraRede == tmpCodBandeiraRede1);
                            break;
                        case "!=":
                            var tmpCodBandeiraRede2 = (string)value;
                            // A != filter combines by AND with any other filter on the same
                            // property, so '== A' plus '!= B' keeps only rows equal to A.
                            query = query.Where(r => r.CodBandeiraRede != tmpCodBandeiraRede2);
                            break;
                        case "Contains":
                            var tmpCodBandeiraRede7 = (string)value;
                            // Example: Like '%01%' arrives here as Contains('01') and keeps rows
                            // whose CodBandeiraRede includes 01 anywhere.
                            query = query.Where(r => r.CodBandeiraRede.Contains(tmpCodBandeiraRede7));
                            break;
                        case "StartsWith":
                            var tmpCodBandeiraRede8 = (string)value;
                            // A Like value with no % at all also ends here, so Like 'BR' behaves
                            // as a prefix search for BR.
                            query = query.Where(r => r.CodBandeiraRede.StartsWith(tmpCodBandeiraRede8));
                            break;
                        case "EndsWith":
                            var tmpCodBandeiraRede9 = (string)value;
                            // Reached from a Like pattern with a leading but not a trailing %, or
                            // from a client sending EndsWith as the operator.
                            query = query.Where(r => r.CodBandeiraRede.EndsWith(tmpCodBandeiraRede9));
                            break;
                    }
                }
                // Filters CodFornecedor with the same protocol; this loop is independent of the
                // one above, so one search can filter both codes and each adds its own Where.
                foreach (var entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodFornecedor" || e.Value.ToString() == "''")))
                {
                    var index = entitySearch.Expressions.IndexOf(entitySearchExpression);
                    // A Field entry at the end of the list, with no room for its Operator and
                    // Value, is skipped here rather than raising an error.
                    if (index + 2 >= entitySearch.Expressions.Count) continue;
                    if (entitySearch.Expressions[index + 1].Name != "Operator" || entitySearch.Expressions[index + 2].Name != "Value") continue;
                    var @operator = (entitySearch.Expressions[index + 1].Value).ToString();
                    var value = entitySearch.Expressions[index + 2].Value;
                    if (value.IsNullOrEmpty()) continue;
                    // The Like rewriting is repeated in each text block, so any change to pattern
                    // handling has to be made in every one of them alike.
                    if (@operator == "Like")
                    {
                        string chrLike = value.ToString();
                        if (chrLike.Right(1) == "%" && chrLike.Left(1) == "%")
                        {
                            chrLike = chrLike.Replace("%", "");
                            @operator = "Contains";
                        }
                        else if (chrLike.Left(1) == "%")
                        {
                            chrLike = chrLike.Replace("%", "");
                            @operator = "EndsWith";
                        }
                        else
                        {
                            chrLike = chrLike.Replace("%", "");
                            @operator = "StartsWith";
                        }
                        value = chrLike;
                    }
                    switch (@operator)
                    {
                        case "==":
                            // Example: Field CodFornecedor, Operator '==', Value 'F01' keeps only
                            // rows whose CodFornecedor is F01.
                            var tmpCodFornecedor1 = (string)value;
                            query = query.Where(r => r.CodFornecedor == tmpCodFornecedor1);
                            break;
                        case "!=":
                            var tmpCodFornecedor2 = (string)value;
                            query = query.Where(r => r.CodFornecedor != tmpCodFornecedor2);
                            break;
                        case "Contains":
                            var tmpCodFornecedor7 = (string)value;
                            // Example: Like '%01%' arrives here as Contains('01').
                            query = query.Where(r => r.CodFornecedor.Contains(tmpCodFornecedor7));
                            break;
                        case "StartsWith":
                            var tmpCodFornecedor8 = (string)value;
                            query = query.Where(r => r.CodFornecedor.StartsWith(tmpCodFornecedor8));
                            break;
                        case "EndsWith":
                            var tmpCodFornecedor9 = (string)value;
                            query = query.Where(r => r.CodFornecedor.EndsWith(tmpCodFornecedor9));
                            break;
                    }
                }
                // Filters CodItemFiscalProdutivo; the loop body matches the text blocks above and
                // differs only in the property used in the lambdas.
                foreach (var entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodItemFiscalProdutivo" || e.Value.ToString() == "''")))
                {
                    var index = entitySearch.Expressions.IndexOf(entitySearchExpression);
                    if (index + 2 >= entitySearch.Expressions.Count) continue;
                    if (entitySearch.Expressions[index + 1].Name != "Operator" || entitySearch.Expressions[index + 2].Name != "Value") continue;
                    var @operator = (entitySearch.Expressions[index + 1].Value).ToString();
                    var value = entitySearch.Expressions[index + 2].Value;
                    if (value.IsNullOrEmpty()) continue;
                    // Only text properties reach a Like branch; the numeric and boolean blocks
                    // further down have none.
                    if (@operator == "Like")
                    {
                        string chrLike = value.ToString();
                        if (chrLike.Right(1) == "%" && chrLike.Left(1) == "%")
                        {
                            chrLike = chrLike.Replace("%", "");
                            @operator = "Contains";
                        }
                        else if (chrLike.Left(1) == "%")
                        {
                            chrLike = chrLike.Replace("%", "");
                            @operator = "EndsWith";
                        }
                        else
                        {
                            chrLike = chrLike.Replace("%", "");
                            @operator = "StartsWith";
                        }
                        value = chrLike;
                    }
                    switch (@operator)
                    {
                        case "==":
                            var tmpCodItemFiscalProdutivo1 = (string)value;
                            // Exact comparison of the whole code; no wildcard is involved unless
                            // Like was rewritten above.
                            query = query.Where(r => r.CodItemFiscalProdutivo == tmpCodItemFiscalProdutivo1);
                            break;
                        case "!=":
                            var tmpCodItemFiscalProdutivo2 = (string)value;
                            query = query.Where(r => r.CodItemFiscalProdutivo != tmpCodItemFiscalProdutivo2);
                            break;
                        case "Contains":
                            var tmpCodItemFiscalProdutivo7 = (string)value;
                            query = query.Where(r => r.CodItemFiscalProdutivo.Contains(tmpCodItemFiscalProdutivo7));
                            break;
                        case "StartsWith":
                            var tmpCodItemFiscalProdutivo8 = (string)value;
                            // Example: Like 'ABC%' arrives here as StartsWith('ABC') after the
                            // trailing % is removed.
                            query = query.Where(r => r.CodItemFiscalProdutivo.StartsWith(tmpCodItemFiscalProdutivo8));
                            break;
                        case "EndsWith":
                            var tmpCodItemFiscalProdutivo9 = (string)value;
                            query = query.Where(r => r.CodItemFiscalProdutivo.EndsWith(tmpCodItemFiscalProdutivo9));
                            break;
                    }
                }
                // ControleAlteracaoEntidade is boolean: only == and != are handled, no Like branch
                // exists, and any other operator is ignored.
                foreach (var entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ControleAlteracaoEntidade" || e.Value.ToString() == "false")))
                {
                    var index = entitySearch.Expressions.IndexOf(entitySearchExpression);
                    if (index + 2 >= entitySearch.Expressions.Count) continue;
                    // Same positional check as every block: the value must sit two entries after
                    // the Field with the Operator between them.
                    if (entitySearch.Expressions[index + 1].Name != "Operator" || entitySearch.Expressions[index + 2].Name != "Value") continue;
                    var @operator = (entitySearch.Expressions[index + 1].Value).ToString();
                    var value = entitySearch.Expressions[index + 2].Value;
                    if (value.IsNullOrEmpty()) continue;
                    switch (@operator)
                    {
                        case "==":
                            // Unboxing to bool needs a boxed bool; the string 'true' throws
                            // InvalidCastException here, so the client must send a real boolean.
                            var tmpControleAlteracaoEntidade1 = (bool)value;
                            // Example: Value true with '==' keeps only rows whose
                            // ControleAlteracaoEntidade is true.
                            query = query.Where(r => r.ControleAlteracaoEntidade == tmpControleAlteracaoEntidade1);
                            break;
                        case "!=":
                            var tmpControleAlteracaoEntidade2 = (bool)value;
                            // With a boolean, '!= true' keeps the same rows as '== false'.
                            query = query.Where(r => r.ControleAlteracaoEntidade != tmpControleAlteracaoEntidade2);
                            break;
                    }
                }
                // DescAgrupadorRegraProduto can also be named by the column path given as the
                // second literal, so a client using either name reaches the same property.
                foreach (var entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescAgrupadorRegraProduto" || e.Value.ToString() == "LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_PRODUTO.DESC_AGRUPADOR_REGRA")))
                {
                    var index = entitySearch.Expressions.IndexOf(entitySearchExpression);
                    if (index + 2 >= entitySearch.Expressions.Count) continue;
                    if (entitySearch.Expressions[index + 1].Name != "Operator" || entitySearch.Expressions[index + 2].Name != "Value") continue;
                    var @operator = (entitySearch.Expressions[index + 1].Value).ToString();
                    var value = entitySearch.Expressions[index + 2].Value;
                    // Text properties treat an empty search string as no criterion, since the
                    // block is skipped before any Like or equality test.
                    if (value.IsNullOrEmpty()) continue;
                    if (@operator == "Like")
                    {
                        string chrLike = value.ToString();
                        if (chrLike.Right(1) == "%" && chrLike.Left(1) == "%")
                        {
                            chrLike = chrLike.Replace("%", "");
                            @operator = "Contains";
                        }
                        else if (chrLike.Left(1) == "%")
                        {
                            chrLike = chrLike.Replace("%", "");
                            @operator = "EndsWith";
                        }
                        else
                        {
                            chrLike = chrLike.Replace("%", "");
                            @operator = "StartsWith";
                        }
                        value = chrLike;
                    }
                    // For text properties, '==' and '!=' compare whole values while the other
                    // three cases test substrings.
                    switch (@operator)
                    {
                        case "==":
                            var tmpDescAgrupadorRegraProduto1 = (string)value;
                            query = query.Where(r => r.DescAgrupadorRegraProduto == tmpDescAgrupadorRegraProduto1);
                            break;
                        case "!=":
                            var tmpDescAgrupadorRegraProduto2 = (string)value;
                            query = query.Where(r => r.DescAgrupadorRegraProduto != tmpDescAgrupadorRegraProduto2);
                            break;
                        case "Contains":
                            var tmpDescAgrupadorRegraProduto7 = (string)value;
                            // Example: Like '%ICMS%' becomes Contains('ICMS') and matches that
                            // text anywhere in the description.
                            query = query.Where(r => r.DescAgrupadorRegraProduto.Contains(tmpDescAgrupadorRegraProduto7));
                            break;
                        case "StartsWith":
                            var tmpDescAgrupadorRegraProduto8 = (string)value;
                            query = query.Where(r => r.DescAgrupadorRegraProduto.StartsWith(tmpDescAgrupadorRegraProduto8));
                            break;
                        case "EndsWith":
                            var tmpDescAgrupadorRegraProduto9 = (string)value;
                            query = query.Where(r => r.DescAgrupadorRegraProduto.EndsWith(tmpDescAgrupadorRegraProduto9));
                            break;
                    }
                }
                // Filters DescBandeiraRede with the same text operators as the code blocks above
                // it.
                foreach (var entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescBandeiraRede" || e.Value.ToString() == "''")))
                {
                    var index = entitySearch.Expressions.IndexOf(entitySearchExpression);
                    if (index + 2 >= entitySearch.Expressions.Count) continue;
                    if (entitySearch.Expressions[index + 1].Name != "Operator" || entitySearch.Expressions[index + 2].Name != "Value") continue;
                    var @operator = (entitySearch.Expressions[index + 1].Value).ToString();
                    var value = entitySearch.Expressions[index + 2].Value;
                    if (value.IsNullOrEmpty()) continue;
                    if (@operator == "Like")
                    {
                        string chrLike = value.ToString();
                        if (chrLike.Right(1) == "%" && chrLike.Left(1) == "%")
                        {
                            chrLike = chrLike.Replace("%", "");
                            @operator = "Contains";
                        }
                        else if (chrLike.Left(1) == "%")
                        {
                            chrLike = chrLike.Replace("%", "");
                            @operator = "EndsWith";
                        }
                        else
                        {
                            chrLike = chrLike.Replace("%", "");
                            @operator = "StartsWith";
                        }
                        value = chrLike;
                    }
                    switch (@operator)
                    {
                        case "==":
                            var tmpDescBandeiraRede1 = (string)value;
                            // Exact match on the full description, so a partial description needs
                            // Like or Contains instead.
                            query = query.Where(r => r.DescBandeiraRede == tmpDescBandeiraRede1);
                            break;
                        case "!=":
                            var tmpDescBandeiraRede2 = (string)value;
                            query = query.Where(r => r.DescBandeiraRede != tmpDescBandeiraRede2);
                            break;
                        case "Contains":
                            var tmpDescBandeiraRede7 = (string)value;
                            query = query.Where(r => r.DescBandeiraRede.Contains(tmpDescBandeiraRede7));
                            break;
                        case "StartsWith":
                            var tmpDescBandeiraRede8 = (string)value;
                            query = query.Where(r => r.DescBandeiraRede.StartsWith(tmpDescBandeiraRede8));
                            break;
                        case "EndsWith":
                            var tmpDescBandeiraRede9 = (string)value;
                            query = query.Where(r => r.DescBandeiraRede.EndsWith(tmpDescBandeiraRede9));
                            break;
                    }
                }
                // Filters DescItemFiscalProdutivo, following the same Field, Operator, Value
                // layout and Like rewriting.
                foreach (var entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescItemFiscalProdutivo" || e.Value.ToString() == "''")))
                {
                    var index = entitySearch.Expressions.IndexOf(entitySearchExpression);
                    if (index + 2 >= entitySearch.Expressions.Count) continue;
                    if (entitySearch.Expressions[index + 1].Name != "Operator" || entitySearch.Expressions[index + 2].Name != "Value") continue;
                    var @operator = (entitySearch.Expressions[index + 1].Value).ToString();
                    var value = entitySearch.Expressions[index + 2].Value;
                    if (value.IsNullOrEmpty()) continue;
                    if (@operator == "Like")
                    {
                        string chrLike = value.ToString();
                        if (chrLike.Right(1) == "%" && chrLike.Left(1) == "%")
                        {
                            chrLike = chrLike.Replace("%", "");
                            @operator = "Contains";
                        }
                        else if (chrLike.Left(1) == "%")
                        {
                            chrLike = chrLike.Replace("%", "");
                            @operator = "EndsWith";
                        }
                        else
                        {
                            chrLike = chrLike.Replace("%", "");
                            @operator = "StartsWith";
                        }
                        value = chrLike;
                    }
                    switch (@operator)
                    {
                        case "==":
                            var tmpDescItemFiscalProdutivo1 = (string)value;
                            query = query.Where(r => r.DescItemFiscalProdutivo == tmpDescItemFiscalProdutivo1);
                            break;
                        case "!=":
                            var tmpDescItemFiscalProdutivo2 = (string)value;
                            query = query.Where(r => r.DescItemFiscalProdutivo != tmpDescItemFiscalProdutivo2);
                            break;
                        case "Contains":
                            var tmpDescItemFiscalProdutivo7 = (string)value;
                            // A description search such as Like '%caixa%' reaches here as
                            // Contains('caixa').
                            query = query.Where(r => r.DescItemFiscalProdutivo.Contains(tmpDescItemFiscalProdutivo7));
                            break;
                        case "StartsWith":
                            var tmpDescItemFiscalProdutivo8 = (string)value;
                            query = query.Where(r => r.DescItemFiscalProdutivo.StartsWith(tmpDescItemFiscalProdutivo8));
                            break;
                        case "EndsWith":
                            var tmpDescItemFiscalProdutivo9 = (string)value;
                            query = query.Where(r => r.DescItemFiscalProdutivo.EndsWith(tmpDescItemFiscalProdutivo9));
                            break;
                    }
                }
                // Filters DescSistemaIntegracao; when sent together with IdSistemaIntegracao
                // further down, both filters apply.
                foreach (var entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescSistemaIntegracao" || e.Value.ToString() == "''")))
                {
                    var index = entitySearch.Expressions.IndexOf(entitySearchExpression);
                    if (index + 2 >= entitySearch.Expressions.Count) continue;
                    if (entitySearch.Expressions[index + 1].Name != "Operator" || entitySearch.Expressions[index + 2].Name != "Value") continue;
                    var @operator = (entitySearch.Expressions[index + 1].Value).ToString();
                    var value = entitySearch.Expressions[index + 2].Value;
                    if (value.IsNullOrEmpty()) continue;
                    if (@operator == "Like")
                    {
                        string chrLike = value.ToString();
                        if (chrLike.Right(1) == "%" && chrLike.Left(1) == "%")
                        {
                            chrLike = chrLike.Replace("%", "");
                            @operator = "Contains";
                        }
                        else if (chrLike.Left(1) == "%")
                        {
                            chrLike = chrLike.Replace("%", "");
                            @operator = "EndsWith";
                        }
                        else
                        {
                            chrLike = chrLike.Replace("%", "");
                            @operator = "StartsWith";
                        }
                        value = chrLike;
                    }
                    switch (@operator)
                    {
                        case "==":
                            var tmpDescSistemaIntegracao1 = (string)value;
                            // The typed local keeps the value cast out of the lambda, so the
                            // lambda sees a string argument.
                            query = query.Where(r => r.DescSistemaIntegracao == tmpDescSistemaIntegracao1);
                            break;
                        case "!=":
                            var tmpDescSistemaIntegracao2 = (string)value;
                            query = query.Where(r => r.DescSistemaIntegracao != tmpDescSistemaIntegracao2);
                            break;
                        case "Contains":
                            var tmpDescSistemaIntegracao7 = (string)value;
                            query = query.Where(r => r.DescSistemaIntegracao.Contains(tmpDescSistemaIntegracao7));
                            break;
                        case "StartsWith":
                            var tmpDescSistemaIntegracao8 = (string)value;
                            query = query.Where(r => r.DescSistemaIntegracao.StartsWith(tmpDescSistemaIntegracao8));
                            break;
                        case "EndsWith":
                            var tmpDescSistemaIntegracao9 = (string)value;
                            query = query.Where(r => r.DescSistemaIntegracao.EndsWith(tmpDescSistemaIntegracao9));
                            break;
                    }
                }
                // Filters the Fornecedor property, separate from the CodFornecedor block above; a
                // search may target either or both.
                foreach (var entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Fornecedor" || e.Value.ToString() == "''")))
                {
                    var index = entitySearch.Expressions.IndexOf(entitySearchExpression);
                    if (index + 2 >= entitySearch.Expressions.Count) continue;
                    if (entitySearch.Expressions[index + 1].Name != "Operator" || entitySearch.Expressions[index + 2].Name != "Value") continue;
                    var @operator = (entitySearch.Expressions[index + 1].Value).ToString();
                    var value = entitySearch.Expressions[index + 2].Value;
                    if (value.IsNullOrEmpty()) continue;
                    if (@operator == "Like")
                    {
                        string chrLike = value.ToString();
                        if (chrLike.Right(1) == "%" && chrLike.Left(1) == "%")
                        {
                            chrLike = chrLike.Replace("%", "");
                            @operator = "Contains";
                        }
                        else if (chrLike.Left(1) == "%")
                        {
                            chrLike = chrLike.Replace("%", "");
                            @operator = "EndsWith";
                        }
                        else
                        {
                            chrLike = chrLike.Replace("%", "");
                            @operator = "StartsWith";
                        }
                        value = chrLike;
                    }
                    switch (@operator)
                    {
                        case "==":
                            var tmpFornecedor1 = (string)value;
                            query = query.Where(r => r.Fornecedor == tmpFornecedor1);
                            break;
                        case "!=":
                            var tmpFornecedor2 = (string)value;
                            query = query.Where(r => r.Fornecedor != tmpFornecedor2);
                            break;
                        case "Contains":
                            var tmpFornecedor7 = (string)value;
                            // Example: Like '%LTDA%' becomes Contains('LTDA') against Fornecedor.
                            query = query.Where(r => r.Fornecedor.Contains(tmpFornecedor7));
                            break;
                        case "StartsWith":
                            var tmpFornecedor8 = (string)value;
                            query = query.Where(r => r.Fornecedor.StartsWith(tmpFornecedor8));
                            break;
                        case "EndsWith":
                            var tmpFornecedor9 = (string)value;
                            query = query.Where(r => r.Fornecedor.EndsWith(tmpFornecedor9));
                            break;
                    }
                }
                // IdFormula can also be named by the column path given as the second literal.
                // Numeric properties take the six comparison operators and have no Like branch.
                foreach (var entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdFormula" || e.Value.ToString() == "LCF_IMPOSTO_REGRA.LCF_FORMULA.ID_FORMULA")))
                {
                    var index = entitySearch.Expressions.IndexOf(entitySearchExpression);
                    if (index + 2 >= entitySearch.Expressions.Count) continue;
                    if (entitySearch.Expressions[index + 1].Name != "Operator" || entitySearch.Expressions[index + 2].Name != "Value") continue;
                    var @operator = (entitySearch.Expressions[index + 1].Value).ToString();
                    var value = entitySearch.Expressions[index + 2].Value;
                    if (value.IsNullOrEmpty()) continue;
                    // Because no Like rewrite comes first, 'Like' or 'Contains' on a numeric
                    // property matches no case and is ignored.
                    switch (@operator)
                    {
                        case "==":
                            // Unboxing to int? accepts only a boxed int; a boxed long or the
                            // string '5' throws InvalidCastException, so the client must send an
                            // int.
                            var tmpIdFormula1 = (int?)value;
                            query = query.Where(r => r.IdFormula == tmpIdFormula1);
                            break;
                        case "!=":
                            var tmpIdFormula2 = (int?)value;
                            query = query.Where(r => r.IdFormula != tmpIdFormula2);
                            break;
                        case "<":
                            var tmpIdFormula3 = (int?)value;
                            // Example: Operator '<' with Value 5 keeps rows whose IdFormula is
                            // below 5.
                            query = query.Where(r => r.IdFormula < tmpIdFormula3);
                            break;
                        case "<=":
                            var tmpIdFormula4 = (int?)value;
                            query = query.Where(r => r.IdFormula <= tmpIdFormula4);
                            break;
                        case ">":
                            var tmpIdFormula5 = (int?)value;
                            query = query.Where(r => r.IdFormula > tmpIdFormula5);
                            break;
                        case ">=":
                            var tmpIdFormula6 = (int?)value;
                            // Two triples such as '>=' 10 and '<=' 20 on IdFormula combine into a
                            // range from 10 to 20 inclusive.
                            query = query.Where(r => r.IdFormula >= tmpIdFormula6);
                            break;
                    }
                }
                // Filters IdImpostoRegraExterno with the six comparison operators; the same int
                // unboxing rule applies to its value.
                foreach (var entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdImpostoRegraExterno" || e.Value.ToString() == "null")))
                {
                    var index = entitySearch.Expressions.IndexOf(entitySearchExpression);
                    if (index + 2 >= entitySearch.Expressions.Count) continue;
                    if (entitySearch.Expressions[index + 1].Name != "Operator" || entitySearch.Expressions[index + 2].Name != "Value") continue;
                    var @operator = (entitySearch.Expressions[index + 1].Value).ToString();
                    var value = entitySearch.Expressions[index + 2].Value;
                    if (value.IsNullOrEmpty()) continue;
                    switch (@operator)
                    {
                        case "==":
                            var tmpIdImpostoRegraExterno1 = (int?)value;
                            // Example: '==' with Value 42 keeps only rows whose
                            // IdImpostoRegraExterno is 42.
                            query = query.Where(r => r.IdImpostoRegraExterno == tmpIdImpostoRegraExterno1);
                            break;
                        case "!=":
                            var tmpIdImpostoRegraExterno2 = (int?)value;
                            query = query.Where(r => r.IdImpostoRegraExterno != tmpIdImpostoRegraExterno2);
                            break;
                        case "<":
                            var tmpIdImpostoRegraExterno3 = (int?)value;
                            query = query.Where(r => r.IdImpostoRegraExterno < tmpIdImpostoRegraExterno3);
                            break;
                        case "<=":
                            var tmpIdImpostoRegraExterno4 = (int?)value;
                            query = query.Where(r => r.IdImpostoRegraExterno <= tmpIdImpostoRegraExterno4);
                            break;
                        case ">":
                            var tmpIdImpostoRegraExterno5 = (int?)value;
                            query = query.Where(r => r.IdImpostoRegraExterno > tmpIdImpostoRegraExterno5);
                            break;
                        case ">=":
                            var tmpIdImpostoRegraExterno6 = (int?)value;
                            query = query.Where(r => r.IdImpostoRegraExterno >= tmpIdImpostoRegraExterno6);
                            break;
                    }
                }
                // Filters IdSistemaIntegracao by number, independently of the
                // DescSistemaIntegracao text filter above.
                foreach (var entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdSistemaIntegracao" || e.Value.ToString() == "null")))
                {
                    var index = entitySearch.Expressions.IndexOf(entitySearchExpression);
                    if (index + 2 >= entitySearch.Expressions.Count) continue;
                    if (entitySearch.Expressions[index + 1].Name != "Operator" || entitySearch.Expressions[index + 2].Name != "Value") continue;
                    var @operator = (entitySearch.Expressions[index + 1].Value).ToString();
                    var value = entitySearch.Expressions[index + 2].Value;
                    if (value.IsNullOrEmpty()) continue;
                    switch (@operator)
                    {
                        case "==":
                            // The value must be a boxed int for this cast; a numeric value of any
                            // other type throws InvalidCastException.
                            var tmpIdSistemaIntegracao1 = (int?)value;
                            query = query.Where(r => r.IdSistemaIntegracao == tmpIdSistemaIntegracao1);
                            break;
                        case "!=":
                            var tmpIdSistemaIntegracao2 = (int?)value;
                            query = query.Where(r => r.IdSistemaIntegracao != tmpIdSistemaIntegracao2);
                            break;
                        case "<":
                            var tmpIdSistemaIntegracao3 = (int?)value;
                            query = query.Where(r => r.IdSistemaIntegracao < tmpIdSistemaIntegracao3);
                            break;
                        case "<=":
                            var tmpIdSistemaIntegracao4 = (int?)value;
                            query = query.Where(r => r.IdSistemaIntegracao <= tmpIdSistemaIntegracao4);
                            break;
                        case ">":
                            var tmpIdSistemaIntegracao5 = (int?)value;
                            query = query.Where(r => r.IdSistemaIntegracao > tmpIdSistemaIntegracao5);
                            break;
                        case ">=":
                            var tmpIdSistemaIntegracao6 = (int?)value;
                            query = query.Where(r => r.IdSistemaIntegracao >= tmpIdSistemaIntegracao6);
                            break;
                    }
                }
                // LxEntradaSaida can also be named by the column path given as the second literal;
                // it is compared as a byte.
                foreach (var entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "LxEntradaSaida" || e.Value.ToString() == "LCF_IMPOSTO_REGRA.LCF_IMPOSTO_CST.LX_ENTRADA_SAIDA")))
                {
                    var index = entitySearch.Expressions.IndexOf(entitySearchExpression);
                    if (index + 2 >= entitySearch.Expressions.Count) continue;
                    if (entitySearch.Expressions[index + 1].Name != "Operator" || entitySearch.Expressions[index + 2].Name != "Value") continue;
                    var @operator = (entitySearch.Expressions[index + 1].Value).ToString();
                    var value = entitySearch.Expressions[index + 2].Value;
                    if (value.IsNullOrEmpty()) continue;
                    switch (@operator)
                    {
                        case "==":
                            // Unboxing needs exactly a boxed byte: a boxed int 1 throws
                            // InvalidCastException even though 1 fits in a byte, so the client
                            // must send the value typed as byte.
                            var tmpLxEntradaSaida1 = (byte)value;
                            query = query.Where(r => r.LxEntradaSaida == tmpLxEntradaSaida1);
                            break;
                        case "!=":
                            var tmpLxEntradaSaida2 = (byte)value;
                            query = query.Where(r => r.LxEntradaSaida != tmpLxEntradaSaida2);
                            break;
                        case "<":
                            var tmpLxEntradaSaida3 = (byte)value;
                            // Example: '<' with a byte 2 keeps rows whose LxEntradaSaida is 0 or
                            // 1.
                            query = query.Where(r => r.LxEntradaSaida < tmpLxEntradaSaida3);
                            break;
                        case "<=":
                            var tmpLxEntradaSaida4 = (byte)value;
                            query = query.Where(r => r.LxEntradaSaida <= tmpLxEntradaSaida4);
                            break;
                        case ">":
                            var tmpLxEntradaSaida5 = (byte)value;
                            query = query.Where(r => r.LxEntradaSaida > tmpLxEntradaSaida5);
                            break;
                        case ">=":
                            var tmpLxEntradaSaida6 = (byte)value;
                            query = query.Where(r => r.LxEntradaSaida >= tmpLxEntradaSaida6);
                            break;
                    }
                }
                // LxModalidadeBase can also be named by the column path given as the second
                // literal; it is compared as a short.
                foreach (var entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "LxModalidadeBase" || e.Value.ToString() == "LCF_IMPOSTO_REGRA.LCF_IMPOSTO_MODALIDADE_BASE.LX_MODALIDADE_BASE")))
                {
                    var index = entitySearch.Expressions.IndexOf(entitySearchExpression);
                    if (index + 2 >= entitySearch.Expressions.Count) continue;
                    if (entitySearch.Expressions[index + 1].Name != "Operator" || entitySearch.Expressions[index + 2].Name != "Value") continue;
                    var @operator = (entitySearch.Expressions[index + 1].Value).ToString();
                    var value = entitySearch.Expressions[index + 2].Value;
                    if (value.IsNullOrEmpty()) continue;
                    switch (@operator)
                    {
                        case "==":
                            // Unboxing needs exactly a boxed short; a boxed int of the same number
                            // throws InvalidCastException.
                            var tmpLxModalidadeBase1 = (short)value;
                            query = query.Where(r => r.LxModalidadeBase == tmpLxModalidadeBase1);
                            break;
                        case "!=":
                            var tmpLxModalidadeBase2 = (short)value;
                            query = query.Where(r => r.LxModalidadeBase != tmpLxModalidadeBase2);
                            break;
                        case "<":
                            var tmpLxModalidadeBase3 = (short)value;
                            query = query.Where(r => r.LxModalidadeBase < tmpLxModalidadeBase3);
                            break;
                        case "<=":
                            var tmpLxModalidadeBase4 = (short)value;
                            query = query.Where(r => r.LxModalidadeBase <= tmpLxModalidadeBase4);
                            break;
                        case ">":
                            var tmpLxModalidadeBase5 = (short)value;
                            query = query.Where(r => r.LxModalidadeBase > tmpLxModalidadeBase5);
                            break;
                        case ">=":
                            var tmpLxModalidadeBase6 = (short)value;
                            query = query.Where(r => r.LxModalidadeBase >= tmpLxModalidadeBase6);
                            break;
                    }
                }
                // PontuacaoGeral can also be named by the computed expression text given as the
                // second literal, which adds PONTUACAO to the complementary score or 0; the filter
                // itself uses the entity's PontuacaoGeral property.
                foreach (var entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "PontuacaoGeral" || e.Value.ToString() == "LCF_IMPOSTO_REGRA.PONTUACAO + (LCF_IMPOSTO_REGRA.LCF_IMPOSTO_REGRA_LOCAL_LISTA.PONTUACAO_COMPLEMENTAR  is null ? 0 : LCF_IMPOSTO_REGRA.LCF_IMPOSTO_REGRA_LOCAL_LISTA.PONTUACAO_COMPLEMENTAR)")))
                {
                    var index = entitySearch.Expressions.IndexOf(entitySearchExpression);
                    if (index + 2 >= entitySearch.Expressions.Count) continue;
                    if (entitySearch.Expressions[index + 1].Name != "Operator" || entitySearch.Expressions[index + 2].Name != "Value") continue;
                    var @operator = (entitySearch.Expressions[index + 1].Value).ToString();
                    var value = entitySearch.Expressions[index + 2].Value;
                    if (value.IsNullOrEmpty()) continue;
                    switch (@operator)
                    {
                        case "==":
                            // Same int unboxing rule as the other int? properties: the value must
                            // arrive as a boxed int.
                            var tmpPontuacaoGeral1 = (int?)value;
                            query = query.Where(r => r.PontuacaoGeral == tmpPontuacaoGeral1);
                            break;
                        case "!=":
                            var tmpPontuacaoGeral2 = (int?)value;
                            query = query.Where(r => r.PontuacaoGeral != tmpPontuacaoGeral2);
                            break;
                        case "<":
                            var tmpPontuacaoGeral3 = (int?)value;
                            query = query.Where(r => r.PontuacaoGeral < tmpPontuacaoGeral3);
                            break;
                        case "<=":
                            var tmpPontuacaoGeral4 = (int?)value;
                            query = query.Where(r => r.PontuacaoGeral <= tmpPontuacaoGeral4);
                            break;
                        case ">":
                            var tmpPontuacaoGeral5 = (int?)value;
                            // Example: '>' with Value 100 keeps rows whose PontuacaoGeral exceeds
                            // 100.
                            query = query.Where(r => r.PontuacaoGeral > tmpPontuacaoGeral5);
                            break;
                        case ">=":
                            var tmpPontuacaoGeral6 = (int?)value;
                            query = query.Where(r => r.PontuacaoGeral >= tmpPontuacaoGeral6);
                            break;
                    }
                }
                // Last filtered property; UFBeneficioFiscal gets the same text operators and Like
                // rewriting as the other text blocks.
                foreach (var entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "UFBeneficioFiscal" || e.Value.ToString() == "''")))
                {
                    var index = entitySearch.Expressions.IndexOf(entitySearchExpression);
                    if (index + 2 >= entitySearch.Expressions.Count) continue;
                    if (entitySearch.Expressions[index + 1].Name != "Operator" || entitySearch.Expressions[index + 2].Name != "Value") continue;
                    var @operator = (entitySearch.Expressions[index + 1].Value).ToString();
                    var value = entitySearch.Expressions[index + 2].Value;
                    if (value.IsNullOrEmpty()) continue;
                    if (@operator == "Like")
                    {
                        string chrLike = value.ToString();
                        if (chrLike.Right(1) == "%" && chrLike.Left(1) == "%")
                        {
                            chrLike = chrLike.Replace("%", "");
                            @operator = "Contains";
                        }
                        else if (chrLike.Left(1) == "%")
                        {
                            chrLike = chrLike.Replace("%", "");
                            @operator = "EndsWith";
                        }
                        else
                        {
                            chrLike = chrLike.Replace("%", "");
                            @operator = "StartsWith";
                        }
                        value = chrLike;
                    }
                    // A trailing-only pattern such as 'S%' reaches this switch as StartsWith('S').
                    switch (@operator)
                    {
                        case "==":
                            var tmpUFBeneficioFiscal1 = (string)value;
                            query = query.Where(r => r.UFBeneficioFiscal == tmpUFBeneficioFiscal1);
                            break;
                        case "!=":
                            var tmpUFBeneficioFiscal2 = (string)value;
                            query = query.Where(r => r.UFBeneficioFiscal != tmpUFBeneficioFiscal2);
                            break;
                        case "Contains":
                            var tmpUFBeneficioFiscal7 = (string)value;
                            query = query.Where(r => r.UFBeneficioFiscal.Contains(tmpUFBeneficioFiscal7));
                            break;
                        case "StartsWith":
                            var tmpUFBeneficioFiscal8 = (string)value;
                            query = query.Where(r => r.UFBeneficioFiscal.StartsWith(tmpUFBeneficioFiscal8));
                            break;
                        case "EndsWith":
                            var tmpUFBeneficioFiscal9 = (string)value;
                            // After this block the loop moves to the next LcfImpostoRegra search,
                            // adding its filters to the same query.
                            query = query.Where(r => r.UFBeneficioFiscal.EndsWith(tmpUFBeneficioFiscal9));
                            break;
                    }
                }
            }
        }
    }
}
