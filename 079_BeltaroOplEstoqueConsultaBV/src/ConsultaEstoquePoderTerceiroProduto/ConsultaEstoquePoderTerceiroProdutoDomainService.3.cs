/*
 * Narrows a LINQ query over StkRomaneioItem rows using the search filters the user entered, as one
 * part of a partial RIA domain service. The single method reads each filter as a run of three
 * expressions: a Field naming the column, then an Operator, then a Value. For each run it can use,
 * it adds one Where clause to the query passed in by reference. Ten columns are handled, each by
 * its own loop of the same shape. Text columns take equality, inequality and SQL-style Like
 * patterns, and numeric columns take equality and ordering comparisons.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Framework.BV;
using Beltaro.Tools;

using System.Data.SqlClient;
using System.Data.Entity;

using System.Data;
using Beltaro.Data;

namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiroProduto
{
    // Enable the domain service for client access
    [EnableClientAccess]
    [DomainIdentifier("ProcessorOverviewConsultaEstoquePoderTerceiroProdutoDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class ConsultaEstoquePoderTerceiroProdutoDomainService : DomainService, IDataServiceContext
    {

        /// <summary>
        /// Aplica os filtros informados pelo usuario na pesquisa.
        /// </summary>
        /// <param name="query">Consulta Linq de acordo com a entidade referente ao DomainService</param>
        /// <param name="entitySearchList">Lista de filtros para aplicar na consulta</param>
        [IgnoreAttribute]
        private void SetStkRomaneioItemBusinessFilter(ref IQueryable<StkRomaneioItem> query, List<EntitySearch> entitySearchList)
        {
            // An empty list ends the method at once, while a null list would throw here, so
            // callers must pass a list. Each filter added below is one more Where on the same
            // query, so all filters combine with AND. Because query is passed by ref, the caller
            // gets the narrowed query back. Where only composes the query, so nothing is read from
            // the data source in this method.
            if (entitySearchList.Count > 0)
            {
                // Only searches addressed to the StkRomaneioItem entity are read, and any others
                // in the list are ignored. If several entries name this entity, each one is
                // processed in turn and its filters add to the same query.
                foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "StkRomaneioItem"))
                {
                    // A column is matched either by its property name or by the exact text of the
                    // source expression it maps to. Both must match character for character,
                    // including the doubled spaces inside the second text. The && short-circuits,
                    // so only expressions named Field have ToString called on their Value. A Field
                    // whose Value is null would still throw here.
                    foreach (var filter in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodigoPfj1" || e.Value.ToString() == "STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CODIGO_PFJ  is null ?  STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.CODIGO_PFJ : STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CODIGO_PFJ ")))
                    {
                        // Expressions is one flat list in which a Field is followed by its
                        // Operator and then its Value, so those two sit at index + 1 and index +
                        // 2. For the list Field CodigoPfj1, Operator ==, Value "123", the index is
                        // 0, the operator is at 1 and the value is at 2.
                        int index = entitySearch.Expressions.IndexOf(filter);
                        // This guards the two look-ahead reads. With a Field at index 4 of a
                        // 6-element list, 4 + 2 = 6 is not below 6, so a trailing Field with no
                        // Value is skipped instead of reading past the end.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            // A run whose next two entries are not an Operator and then a Value,
                            // in that order, is ignored without an error, and the query is left as
                            // it was.
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                // The operator arrives as text and is compared with fixed strings
                                // below. Its Value must not be null, or ToString throws.
                                string currentOperator = entitySearch.Expressions[index + 1].Value.ToString();
                                // The value stays boxed as object until each case casts it to the
                                // column's own type.
                                object valueFilter = (object) entitySearch.Expressions[index + 2].Value;
                                // A filter the user left blank adds no clause. continue moves on
                                // to the next matching Field for this column, so one blank filter
                                // does not stop the others.
                                if(valueFilter.IsNullOrEmpty())
                                    continue;
                                // A Like value carries SQL % wildcards. It is rewritten into one
                                // of the string-method operators the switch handles, and the
                                // wildcards are stripped from the value.
                                if(currentOperator == "Like") 
                                {
                                    var validationOperator = valueFilter.ToString();
                                    // The position of % decides the method. A value such as
                                    // "%abc%", for which both the Right and Left checks yield "%",
                                    // becomes Contains with "abc".
                                    if(validationOperator.Right(1) == "%" && validationOperator.Left(1) == "%")
                                    {
                                        // Replace strips every %, not only the ones at the ends,
                                        // so "%a%b%" becomes Contains with "ab".
                                        validationOperator = validationOperator.Replace("%", "");
                                        currentOperator = "Contains";
                                    }
                                    else if(validationOperator.Left(1) == "%")                                    
                                    {
                                        // A value with only a leading %, such as "%abc", becomes
                                        // EndsWith with "abc".
                                        validationOperator = validationOperator.Replace("%", "");
                                        currentOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        // Every other Like value lands here: a trailing % as in
                                        // "abc%", no % at all as in "abc", or a % only in the
                                        // middle as in "a%b". All of them become StartsWith, with
                                        // "abc", "abc" and "ab" respectively.
                                        validationOperator = validationOperator.Replace("%", "");
                                        currentOperator = "StartsWith";
                                    }
                                    
                                    // The stripped text replaces the value, so the string cases
                                    // below receive a plain string without wildcards.
                                    valueFilter = validationOperator;
                                }

                                // Operators other than these five cases, such as < on this text
                                // column, match nothing in the switch, and the run adds no filter.
                                switch(currentOperator) 
                                {
                                    case "==":
                                        // The cast needs a string value; any other boxed type
                                        // throws InvalidCastException. The typed local lets the
                                        // lambda compare a string with a string. Because it is
                                        // declared inside the loop, each Where keeps its own value
                                        // even though the query runs later.
                                        var tmpCodigoPfj11 = (string) valueFilter;
                                        // Where returns a new query rather than changing the old
                                        // one, so assigning the result back is what keeps the
                                        // clause.
                                        query = query.Where(r => r.CodigoPfj1 == tmpCodigoPfj11);
                                        break;

                                    case "!=":
                                        var tmpCodigoPfj12 = (string) valueFilter;
                                        // With !=, rows whose column differs from the value are
                                        // kept, and successive != runs exclude several codes
                                        // together.
                                        query = query.Where(r => r.CodigoPfj1 != tmpCodigoPfj12);
                                        break;

                                    case "Contains":
                                        var tmpCodigoPfj17 = (string) valueFilter;
                                        // Contains, StartsWith and EndsWith arrive here either
                                        // from a rewritten Like value or when the Operator text
                                        // itself names the method. In the second case the value is
                                        // used as given, % included.
                                        query = query.Where(r => r.CodigoPfj1.Contains(tmpCodigoPfj17));
                                        break;

                                    case "StartsWith":
                                        var tmpCodigoPfj18 = (string) valueFilter;
                                        // For example, a Like value "12%" reaches this case as
                                        // StartsWith with "12".
                                        query = query.Where(r => r.CodigoPfj1.StartsWith(tmpCodigoPfj18));
                                        break;

                                    case "EndsWith":
                                        var tmpCodigoPfj19 = (string) valueFilter;
                                        query = query.Where(r => r.CodigoPfj1.EndsWith(tmpCodigoPfj19));
                                        break;
                                }
                            }
                        }
                    }

                    // The same Field, Operator and Value handling as the loop above, applied to
                    // FoneTerceiro. This loop scans the whole expression list again, so
                    // FoneTerceiro filters are found no matter where they sit among the other
                    // columns' runs.
                    foreach (var filter in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FoneTerceiro" || e.Value.ToString() == "STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.FONE_CELULAR  = '' ?  STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.FONE_FIXO : STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.FONE_CELULAR")))
                    {
                        int index = entitySearch.Expressions.IndexOf(filter);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string currentOperator = entitySearch.Expressions[index + 1].Value.ToString();
                                object valueFilter = (object) entitySearch.Expressions[index + 2].Value;
                                // A blank phone filter is skipped just like a blank code filter.
                                if(valueFilter.IsNullOrEmpty())
                                    continue;
                                // Phone patterns follow the same rewrite, so "%9876" becomes
                                // EndsWith with "9876".
                                if(currentOperator == "Like") 
                                {
                                    var validationOperator = valueFilter.ToString();
                                    if(validationOperator.Right(1) == "%" && validationOperator.Left(1) == "%")
                                    {
                                        validationOperator = validationOperator.Replace("%", "");
                                        currentOperator = "Contains";
                                    }
                                    else if(validationOperator.Left(1) == "%")                                    
                                    {
                                        validationOperator = validationOperator.Replace("%", "");
                                        currentOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        validationOperator = validationOperator.Replace("%", "");
                                        currentOperator = "StartsWith";
                                    }
                                    
                                    valueFilter = validationOperator;
                                }

                                // Only the five text operators are handled for the phone column;
                                // ordering operators add nothing.
                                switch(currentOperator) 
                                {
                                    case "==":
                                        // The value must be a string here too, or the cast throws
                                        // InvalidCastException.
                                        var tmpFoneTerceiro1 = (string) valueFilter;
                                        query = query.Where(r => r.FoneTerceiro == tmpFoneTerceiro1);
                                        break;

                                    case "!=":
                                        var tmpFoneTerceiro2 = (string) valueFilter;
                                        query = query.Where(r => r.FoneTerceiro != tmpFoneTerceiro2);
                                        break;

                                    case "Contains":
                                        var tmpFoneTerceiro7 = (string) valueFilter;
                                        // A rewritten "%98%" arrives here as Contains with "98".
                                        query = query.Where(r => r.FoneTerceiro.Contains(tmpFoneTerceiro7));
                                        break;

                                    case "StartsWith":
                                        var tmpFoneTerceiro8 = (string) valueFilter;
                                        query = query.Where(r => r.FoneTerceiro.StartsWith(tmpFoneTerceiro8));
                                        break;

                                    case "EndsWith":
                                        var tmpFoneTerceiro9 = (string) valueFilter;
                                        query = query.Where(r => r.FoneTerceiro.EndsWith(tmpFoneTerceiro9));
                                        break;
                                }
                            }
                        }
                    }

                    // IdPfj1 is numeric, so this loop has no Like rewrite. Like, Contains and the
                    // other string operators match no case below and add no filter.
                    foreach (var filter in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdPfj1" || e.Value.ToString() == "STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.ID_PFJ =  null ?  STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.ID_CRM_PFJ  :  STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.ID_PFJ ")))
                    {
                        int index = entitySearch.Expressions.IndexOf(filter);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string currentOperator = entitySearch.Expressions[index + 1].Value.ToString();
                                object valueFilter = (object) entitySearch.Expressions[index + 2].Value;
                                // The null-or-empty check runs before the cast, so the comparisons
                                // below never receive a null value.
                                if(valueFilter.IsNullOrEmpty())
                                    continue;
                                // The six comparison operators are handled: equality, inequality
                                // and the four orderings.
                                switch(currentOperator) 
                                {
                                    case "==":
                                        // (Int64?) unboxes, so the value must already be boxed as
                                        // a long. A boxed 5L yields 5, while a boxed int 5 throws
                                        // InvalidCastException.
                                        var tmpIdPfj11 = (System.Int64?) valueFilter;
                                        query = query.Where(r => r.IdPfj1 == tmpIdPfj11);
                                        break;

                                    case "!=":
                                        var tmpIdPfj12 = (System.Int64?) valueFilter;
                                        query = query.Where(r => r.IdPfj1 != tmpIdPfj12);
                                        break;

                                    case "<":
                                        var tmpIdPfj13 = (System.Int64?) valueFilter;
                                        // Each ordering case captures its own typed local and
                                        // compares the nullable column with it. For example, a
                                        // Value of 100L under "<" keeps rows whose IdPfj1 is below
                                        // 100.
                                        query = query.Where(r => r.IdPfj1 < tmpIdPfj13);
                                        break;

                                    case "<=":
                                        var tmpIdPfj14 = (System.Int64?) valueFilter;
                                        query = query.Where(r => r.IdPfj1 <= tmpIdPfj14);
                                        break;

                                    case ">":
                                        var tmpIdPfj15 = (System.Int64?) valueFilter;
                                        query = query.Where(r => r.IdPfj1 > tmpIdPfj15);
                                        break;

                                    // With ">=", a Value of 100L keeps rows whose IdPfj1 is 100 or
                                    // more.
                                    case ">=":
                                        var tmpIdPfj16 = (System.Int64?) valueFilter;
                                        query = query.Where(r => r.IdPfj1 >= tmpIdPfj16);
                                        break;
                                }
                            }
                        }
                    }

                    // NomeFantasiaApelido1 is a text column and is filtered exactly like
                    // CodigoPfj1: the same Like rewrite and the same five operators.
                    foreach (var filter in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "NomeFantasiaApelido1" || e.Value.ToString() == "STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.NOME_FANTASIA_APELIDO  =  null ?  STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.NOME_CLIENTE  :  STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.NOME_FANTASIA_APELIDO")))
                    {
                        int index = entitySearch.Expressions.IndexOf(filter);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string currentOperator = entitySearch.Expressions[index + 1].Value.ToString();
                                object valueFilter = (object) entitySearch.Expressions[index + 2].Value;
                                // A blank name filter adds no clause.
                                if(valueFilter.IsNullOrEmpty())
                                    continue;
                                // For example, a Like value "%SILVA%" becomes Contains with
                                // "SILVA".
                                if(currentOperator == "Like") 
                                {
                                    var validationOperator = valueFilter.ToString();
                                    if(validationOperator.Right(1) == "%" && validationOperator.Left(1) == "%")
                                    {
                                        validationOperator = validationOperator.Replace("%", "");
                                        currentOperator = "Contains";
                                    }
                                    else if(validationOperator.Left(1) == "%")                                    
                                    {
                                        validationOperator = validationOperator.Replace("%", "");
                                        currentOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        validationOperator = validationOperator.Replace("%", "");
                                        currentOperator = "StartsWith";
                                    }
                                    
                                    valueFilter = validationOperator;
                                }

                                // Ordering operators have no case here, so a "<" filter on this
                                // name column is ignored.
                                switch(currentOperator) 
                                {
                                    case "==":
                                        // The cast needs a string value.
                                        var tmpNomeFantasiaApelido11 = (string) valueFilter;
                                        query = query.Where(r => r.NomeFantasiaApelido1 == tmpNomeFantasiaApelido11);
                                        break;

                                    case "!=":
                                        var tmpNomeFantasiaApelido12 = (string) valueFilter;
                                        query = query.Where(r => r.NomeFantasiaApelido1 != tmpNomeFantasiaApelido12);
                                        break;

                                    case "Contains":
                                        var tmpNomeFantasiaApelido17 = (string) valueFilter;
                                        // Contains keeps rows whose name includes the stripped
                                        // text anywhere.
                                        query = query.Where(r => r.NomeFantasiaApelido1.Contains(tmpNomeFantasiaApelido17));
                                        break;

                                    case "StartsWith":
                                        var tmpNomeFantasiaApelido18 = (string) valueFilter;
                                        query = query.Where(r => r.NomeFantasiaApelido1.StartsWith(tmpNomeFantasiaApelido18));
                                        break;

                                    case "EndsWith":
                                        var tmpNomeFantasiaApelido19 = (string) valueFilter;
                                        // EndsWith keeps rows whose name ends with the text once a
                                        // leading % is removed.
                                        query = query.Where(r => r.NomeFantasiaApelido1.EndsWith(tmpNomeFantasiaApelido19));
                                        break;
                                }
                            }
                        }
                    }

                    // PrazoRetorno is numeric. Its second accepted key is a long source expression
                    // that is only compared as text, so a Field must carry exactly that string,
                    // leading space included, to match it.
                    foreach (var filter in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "PrazoRetorno" || e.Value.ToString() == " STK_ROMANEIO_ITEM.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LCF_OPERACAO_PRAZO_RETORNO_LISTA.Where(f => f.ID_OPERACAO_FINALIDADE = STK_ROMANEIO_ITEM.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE && f.ID_UF_ORIGEM = (STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE < 0 ? STK_ROMANEIO_ITEM.STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.ID_UF : STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.ID_UF)).Count() > 0 ? (int)STK_ROMANEIO_ITEM.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LCF_OPERACAO_PRAZO_RETORNO_LISTA.Where(f => f.ID_OPERACAO_FINALIDADE =  STK_ROMANEIO_ITEM.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE && f.ID_UF_ORIGEM = (STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE < 0 ? STK_ROMANEIO_ITEM.STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.ID_UF : STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.ID_UF)).Select(f => f.PRAZO_RETORNO).FirstOrDefault() : 0")))
                    {
                        int index = entitySearch.Expressions.IndexOf(filter);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string currentOperator = entitySearch.Expressions[index + 1].Value.ToString();
                                object valueFilter = (object) entitySearch.Expressions[index + 2].Value;
                                // As with the other columns, an empty value adds no filter.
                                if(valueFilter.IsNullOrEmpty())
                                    continue;
                                // Only the six comparison operators are handled; Like and the
                                // string methods add nothing for this column.
                                switch(currentOperator) 
                                {
                                    case "==":
                                        // (int) unboxing accepts only a boxed int. A value boxed
                                        // as long or decimal, even 30L or 30m, throws
                                        // InvalidCastException.
                                        var tmpPrazoRetorno1 = (int) valueFilter;
                                        query = query.Where(r => r.PrazoRetorno == tmpPrazoRetorno1);
                                        break;

                                    case "!=":
                                        var tmpPrazoRetorno2 = (int) valueFilter;
                                        query = query.Where(r => r.PrazoRetorno != tmpPrazoRetorno2);
                                        break;

                                    case "<":
                                        var tmpPrazoRetorno3 = (int) valueFilter;
                                        // A Value of 30 under "<" keeps rows whose PrazoRetorno is
                                        // below 30.
                                        query = query.Where(r => r.PrazoRetorno < tmpPrazoRetorno3);
                                        break;

                                    case "<=":
                                        var tmpPrazoRetorno4 = (int) valueFilter;
                                        query = query.Where(r => r.PrazoRetorno <= tmpPrazoRetorno4);
                                        break;

                                    case ">":
                                        var tmpPrazoRetorno5 = (int) valueFilter;
                                        query = query.Where(r => r.PrazoRetorno > tmpPrazoRetorno5);
                                        break;

                                    case ">=":
                                        var tmpPrazoRetorno6 = (int) valueFilter;
                                        // A Value of 30 under ">=" keeps rows whose PrazoRetorno
                                        // is 30 or more.
                                        query = query.Where(r => r.PrazoRetorno >= tmpPrazoRetorno6);
                                        break;
                                }
                            }
                        }
                    }

                    // QtdeRomaneioItem is matched by its property name or by the text of its
                    // source column. Filtering works as for the other numeric columns.
                    foreach (var filter in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeRomaneioItem" || e.Value.ToString() == "STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM")))
                    {
                        int index = entitySearch.Expressions.IndexOf(filter);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string currentOperator = entitySearch.Expressions[index + 1].Value.ToString();
                                object valueFilter = (object) entitySearch.Expressions[index + 2].Value;
                                // An empty quantity filter adds no clause.
                                if(valueFilter.IsNullOrEmpty())
                                    continue;
                                // The same six comparison cases as the other numeric columns.
                                switch(currentOperator) 
                                {
                                    case "==":
                                        // (decimal) unboxing needs a boxed decimal. 2.5m passes,
                                        // while a boxed double 2.5 or int 2 throws
                                        // InvalidCastException.
                                        var tmpQtdeRomaneioItem1 = (decimal) valueFilter;
                                        query = query.Where(r => r.QtdeRomaneioItem == tmpQtdeRomaneioItem1);
                                        break;

                                    case "!=":
                                        var tmpQtdeRomaneioItem2 = (decimal) valueFilter;
                                        query = query.Where(r => r.QtdeRomaneioItem != tmpQtdeRomaneioItem2);
                                        break;

                                    case "<":
                                        var tmpQtdeRomaneioItem3 = (decimal) valueFilter;
                                        // A Value of 10m under "<" keeps rows with a quantity
                                        // below 10.
                                        query = query.Where(r => r.QtdeRomaneioItem < tmpQtdeRomaneioItem3);
                                        break;

                                    case "<=":
                                        var tmpQtdeRomaneioItem4 = (decimal) valueFilter;
                                        query = query.Where(r => r.QtdeRomaneioItem <= tmpQtdeRomaneioItem4);
                                        break;

                                    case ">":
                                        var tmpQtdeRomaneioItem5 = (decimal) valueFilter;
                                        query = query.Where(r => r.QtdeRomaneioItem > tmpQtdeRomaneioItem5);
                                        break;

                                    case ">=":
                                        var tmpQtdeRomaneioItem6 = (decimal) valueFilter;
                                        query = query.Where(r => r.QtdeRomaneioItem >= tmpQtdeRomaneioItem6);
                                        break;
                                }
                            }
                        }
                    }

                    // SaldoProduto's second key is the text of its source expression: quantity
                    // minus returned quantity, with a null returned quantity counted as 0.
                    // Quantity 10 with nothing returned gives 10. The text is only compared, not
                    // evaluated.
                    foreach (var filter in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "SaldoProduto" || e.Value.ToString() == "STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM - (STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM_RETORNADO  is null ? 0 : STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM_RETORNADO )")))
                    {
                        int index = entitySearch.Expressions.IndexOf(filter);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string currentOperator = entitySearch.Expressions[index + 1].Value.ToString();
                                object valueFilter = (object) entitySearch.Expressions[index + 2].Value;
                                // An empty balance filter adds no clause.
                                if(valueFilter.IsNullOrEmpty())
                                    continue;
                                // The same six comparison cases as the other numeric columns.
                                switch(currentOperator) 
                                {
                                    case "==":
                                        // (System.Decimal?) unboxes a boxed decimal; a value boxed
                                        // as any other numeric type throws InvalidCastException.
                                        var tmpSaldoProduto1 = (System.Decimal?) valueFilter;
                                        query = query.Where(r => r.SaldoProduto == tmpSaldoProduto1);
                                        break;

                                    case "!=":
                                        var tmpSaldoProduto2 = (System.Decimal?) valueFilter;
                                        query = query.Where(r => r.SaldoProduto != tmpSaldoProduto2);
                                        break;

                                    case "<":
                                        var tmpSaldoProduto3 = (System.Decimal?) valueFilter;
                                        // A Value of 0m under "<" keeps rows whose balance is
                                        // negative.
                                        query = query.Where(r => r.SaldoProduto < tmpSaldoProduto3);
                                        break;

                                    case "<=":
                                        var tmpSaldoProduto4 = (System.Decimal?) valueFilter;
                                        query = query.Where(r => r.SaldoProduto <= tmpSaldoProduto4);
                                        break;

                                    case ">":
                                        var tmpSaldoProduto5 = (System.Decimal?) valueFilter;
                                        // A Value of 0m under ">" keeps rows with a positive
                                        // balance.
                                        query = query.Where(r => r.SaldoProduto > tmpSaldoProduto5);
                                        break;

                                    case ">=":
                                        var tmpSaldoProduto6 = (System.Decimal?) valueFilter;
                                        query = query.Where(r => r.SaldoProduto >= tmpSaldoProduto6);
                                        break;
                                }
                            }
                        }
                    }

                    // CustoMedio is matched either by its property name or by a Field whose value
                    // text is "0".
                    foreach (var filter in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CustoMedio" || e.Value.ToString() == "0")))
                    {
                        int index = entitySearch.Expressions.IndexOf(filter);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string currentOperator = entitySearch.Expressions[index + 1].Value.ToString();
                                object valueFilter = (object) entitySearch.Expressions[index + 2].Value;
                                // An empty cost filter adds no clause.
                                if(valueFilter.IsNullOrEmpty())
                                    continue;
                                // The same six comparison cases as the other numeric columns.
                                switch(currentOperator) 
                                {
                                    case "==":
                                        // The value must be boxed as a decimal for this cast to
                                        // succeed.
                                        var tmpCustoMedio1 = (System.Decimal?) valueFilter;
                                        query = query.Where(r => r.CustoMedio == tmpCustoMedio1);
                                        break;

                                    case "!=":
                                        var tmpCustoMedio2 = (System.Decimal?) valueFilter;
                                        query = query.Where(r => r.CustoMedio != tmpCustoMedio2);
                                        break;

                                    case "<":
                                        var tmpCustoMedio3 = (System.Decimal?) valueFilter;
                                        query = query.Where(r => r.CustoMedio < tmpCustoMedio3);
                                        // Each case captures its own local, so two runs on this
                                        // column, such as ">" 1m and "<" 5m, keep rows with a cost
                                        // between 1 and 5.
                                        break;

                                    case "<=":
                                        var tmpCustoMedio4 = (System.Decimal?) valueFilter;
                                        query = query.Where(r => r.CustoMedio <= tmpCustoMedio4);
                                        break;

                                    case ">":
                                        var tmpCustoMedio5 = (System.Decimal?) valueFilter;
                                        query = query.Where(r => r.CustoMedio > tmpCustoMedio5);
                                        break;

                                    case ">=":
                                        var tmpCustoMedio6 = (System.Decimal?) valueFilter;
                                        query = query.Where(r => r.CustoMedio >= tmpCustoMedio6);
                                        break;
                                }
                            }
                        }
                    }

                    // ValorRomaneioItem is matched by its property name or by the text of its
                    // source column, and filtered like the other nullable decimal columns.
                    foreach (var filter in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorRomaneioItem" || e.Value.ToString() == "STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM")))
                    {
                        int index = entitySearch.Expressions.IndexOf(filter);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string currentOperator = entitySearch.Expressions[index + 1].Value.ToString();
                                object valueFilter = (object) entitySearch.Expressions[index + 2].Value;
                                // An empty value filter adds no clause.
                                if(valueFilter.IsNullOrEmpty())
                                    continue;
                                // The same six comparison cases as the other numeric columns.
                                switch(currentOperator) 
                                {
                                    case "==":
                                        // The value must be boxed as a decimal for this cast to
                                        // succeed.
                                        var tmpValorRomaneioItem1 = (System.Decimal?) valueFilter;
                                        query = query.Where(r => r.ValorRomaneioItem == tmpValorRomaneioItem1);
                                        break;

                                    case "!=":
                                        var tmpValorRomaneioItem2 = (System.Decimal?) valueFilter;
                                        query = query.Where(r => r.ValorRomaneioItem != tmpValorRomaneioItem2);
                                        break;

                                    case "<":
                                        var tmpValorRomaneioItem3 = (System.Decimal?) valueFilter;
                                        // A Value of 100m under "<" keeps rows whose item value is
                                        // below 100.
                                        query = query.Where(r => r.ValorRomaneioItem < tmpValorRomaneioItem3);
                                        break;

                                    case "<=":
                                        var tmpValorRomaneioItem4 = (System.Decimal?) valueFilter;
                                        query = query.Where(r => r.ValorRomaneioItem <= tmpValorRomaneioItem4);
                                        break;

                                    case ">":
                                        var tmpValorRomaneioItem5 = (System.Decimal?) valueFilter;
                                        query = query.Where(r => r.ValorRomaneioItem > tmpValorRomaneioItem5);
                                        break;

                                    case ">=":
                                        var tmpValorRomaneioItem6 = (System.Decimal?) valueFilter;
                                        query = query.Where(r => r.ValorRomaneioItem >= tmpValorRomaneioItem6);
                                        break;
                                }
                            }
                        }
                    }

                    // CNPJCPFTerceiro is a text column with the same Like rewrite and five string
                    // operators as the other text columns. It is matched by its property name or
                    // by the text of its source column.
                    foreach (var filter in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CNPJCPFTerceiro" || e.Value.ToString() == "STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CNPJ_CPF")))
                    {
                        int index = entitySearch.Expressions.IndexOf(filter);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string currentOperator = entitySearch.Expressions[index + 1].Value.ToString();
                                object valueFilter = (object) entitySearch.Expressions[index + 2].Value;
                                // An empty document-number filter adds no clause.
                                if(valueFilter.IsNullOrEmpty())
                                    continue;
                                // For example, a Like value "123%" becomes StartsWith with "123".
                                if(currentOperator == "Like") 
                                {
                                    var validationOperator = valueFilter.ToString();
                                    if(validationOperator.Right(1) == "%" && validationOperator.Left(1) == "%")
                                    {
                                        validationOperator = validationOperator.Replace("%", "");
                                        currentOperator = "Contains";
                                    }
                                    else if(validationOperator.Left(1) == "%")                                    
                                    {
                                        validationOperator = validationOperator.Replace("%", "");
                                        currentOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        validationOperator = validationOperator.Replace("%", "");
                                        currentOperator = "StartsWith";
                                    }
                                    
                                    valueFilter = validationOperator;
                                }

                                // Ordering operators have no case here, so they add nothing for
                                // this column.
                                switch(currentOperator) 
                                {
                                    case "==":
                                        // The cast needs a string value; any other type throws
                                        // InvalidCastException.
                                        var tmpCNPJCPFTerceiro1 = (string) valueFilter;
                                        query = query.Where(r => r.CNPJCPFTerceiro == tmpCNPJCPFTerceiro1);
                                        break;

                                    case "!=":
                                        var tmpCNPJCPFTerceiro2 = (string) valueFilter;
                                        query = query.Where(r => r.CNPJCPFTerceiro != tmpCNPJCPFTerceiro2);
                                        break;

                                    case "Contains":
                                        var tmpCNPJCPFTerceiro7 = (string) valueFilter;
                                        // Contains keeps rows whose document number includes the
                                        // stripped text anywhere.
                                        query = query.Where(r => r.CNPJCPFTerceiro.Contains(tmpCNPJCPFTerceiro7));
                                        break;

                                    case "StartsWith":
                                        var tmpCNPJCPFTerceiro8 = (string) valueFilter;
                                        query = query.Where(r => r.CNPJCPFTerceiro.StartsWith(tmpCNPJCPFTerceiro8));
                                        break;

                                    case "EndsWith":
                                        var tmpCNPJCPFTerceiro9 = (string) valueFilter;
                                        // This is the last column handled. Once this loop ends,
                                        // the next StkRomaneioItem search, if any, is processed
                                        // the same way.
                                        query = query.Where(r => r.CNPJCPFTerceiro.EndsWith(tmpCNPJCPFTerceiro9));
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
