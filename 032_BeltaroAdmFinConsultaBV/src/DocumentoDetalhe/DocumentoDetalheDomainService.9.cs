/*
 * Narrows a query of DocumentoHistorico rows using a list of search descriptions. It adds one
 * Where clause for each condition it recognises, so all conditions combine with AND. Each
 * EntitySearch whose EntityName is DocumentoHistorico carries a flat Expressions list, in which a
 * condition is three consecutive items named Field, Operator and Value. For each column, the
 * method finds the Field items that name it, reads the operator and value that follow, and casts
 * the value to the column's type. It then rebinds the caller's query through the ref parameter.
 * Integer columns take six comparison operators, the date column takes equality and inequality,
 * and text columns also take Like patterns.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.CompilerServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;
using System;
using System.Collections.Generic;

namespace Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe
{
    public partial class DocumentoDetalheDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// [Ignore] keeps this helper from being exposed as a domain operation. Nothing is executed
        /// here: each condition replaces query with a narrower composed query, so the caller must
        /// run the query it passed by ref afterwards to see the filters.
        /// </summary>
        [Ignore]
        private void SetDocumentoHistoricoBusinessFilter(ref IQueryable<DocumentoHistorico> query, List<EntitySearch> entitySearchList)
        {
            // An empty list leaves the query untouched. A null list would throw here on Count.
            if (entitySearchList.Count > 0)
            {
                // These scratch variables are shared by every iteration and every column block.
                // None of them is captured by a query lambda, so overwriting them later does not
                // change filters already added.
                int index;
                string strOperator;
                object tmplDocumentoHistorico;
                object tmplColetivo;
                object tmplDtPedido;
                object tmpdtPedido;
                object tmplIdPedido;
                string tmpIdPedido1;
                string tmpIdPedido6;
                // Counts the matching entities first, then re-runs the same filter and takes the
                // k-th one. This works because entitySearchList is not modified inside the loop.
                // With two DocumentoHistorico entries, conditions from both are ANDed onto the
                // same query.
                var loopTo = entitySearchList.Where(e => e.EntityName == "DocumentoHistorico").Count();
                for (int k = 0; k < loopTo; k++)
                {
                    var entity = entitySearchList.Where(e => e.EntityName == "DocumentoHistorico").ElementAt(k);

                    // Filtrar por IdDocumentoHistorico
                    var loopTo2 = entity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdDocumentoHistorico" || e.Value.ToString() == "0")).Count();
                    // The count includes each Field item whose value is IdDocumentoHistorico or
                    // the text 0. Each such Field is treated as the head of one Field, Operator,
                    // Value triple.
                    for (int j = 0; j < loopTo2; j++)
                    {
                        // ElementAt(j) re-filters the unchanged Expressions list from the start,
                        // so it lands on the same j-th Field that the count above included.
                        var entityExpr = entity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdDocumentoHistorico" || e.Value.ToString() == "0")).ElementAt(j);
                        // IndexOf gives the Field's position in the full list, so the operator and
                        // value can be read from the two slots after it. It returns the first
                        // position of an equal item.
                        index = entity.Expressions.IndexOf(entityExpr);
                        // verificar se tem o operador: =,>,<,<=,>=
                        if (index + 2 < entity.Expressions.Count)
                        {
                            // Both Name checks run, because & does not short-circuit. That is
                            // harmless here, since the bound check above guarantees that index+1
                            // and index+2 exist. A Field not followed by an Operator and then a
                            // Value is ignored.
                            if (entity.Expressions[index + 1].Name == "Operator" & entity.Expressions[index + 2].Name == "Value")
                            {
                                strOperator = entity.Expressions[index + 1].Value.ToString();
                                tmplDocumentoHistorico = entity.Expressions[index + 2].Value;
                                // A value that IsNullOrEmpty reports as null or empty skips only
                                // this condition. The continue moves on to the next Field j, and
                                // the other conditions still apply.
                                if (tmplDocumentoHistorico.IsNullOrEmpty())
                                    continue;
                                // One local per operator, declared inside the loop body, so each
                                // lambda captures its own variable. LINQ queries run later, so a
                                // captured variable reassigned on a later iteration would change
                                // an earlier filter. Fresh locals per iteration keep each
                                // condition's value fixed.
                                int tmpIdDocumentoHistorico;
                                int tmpIdDocumentoHistorico2;
                                int tmpIdDocumentoHistorico3;
                                int tmpIdDocumentoHistorico4;
                                int tmpIdDocumentoHistorico5;
                                int tmpIdDocumentoHistorico6;
                                // A null operator becomes the empty string. Like any unlisted
                                // operator, for example Like on an integer column, it matches no
                                // case and adds no filter.
                                switch (strOperator ?? "")
                                {
                                    case "==":
                                        {
                                            // (int) unboxes the object and throws
                                            // InvalidCastException unless Value holds a boxed int,
                                            // so a long or a numeric string fails here instead of
                                            // being converted. Example: Field
                                            // IdDocumentoHistorico, Operator ==, Value 42 adds
                                            // r.IdDocumentoHistorico == 42.
                                            tmpIdDocumentoHistorico = (int)tmplDocumentoHistorico;
                                            query = query.Where(r => r.IdDocumentoHistorico == tmpIdDocumentoHistorico);
                                            break;
                                        }
                                    case "!=":
                                        {
                                            tmpIdDocumentoHistorico2 = (int)tmplDocumentoHistorico;
                                            query = query.Where(r => r.IdDocumentoHistorico != tmpIdDocumentoHistorico2);
                                            break;
                                        }
                                    case "<":
                                        {
                                            tmpIdDocumentoHistorico3 = (int)tmplDocumentoHistorico;
                                            query = query.Where(r => r.IdDocumentoHistorico < tmpIdDocumentoHistorico3);
                                            break;
                                        }
                                    case "<=":
                                        {
                                            tmpIdDocumentoHistorico4 = (int)tmplDocumentoHistorico;
                                            query = query.Where(r => r.IdDocumentoHistorico <= tmpIdDocumentoHistorico4);
                                            break;
                                        }
                                    case ">":
                                        {
                                            tmpIdDocumentoHistorico5 = (int)tmplDocumentoHistorico;
                                            query = query.Where(r => r.IdDocumentoHistorico > tmpIdDocumentoHistorico5);
                                            break;
                                        }
                                    case ">=":
                                        {
                                            tmpIdDocumentoHistorico6 = (int)tmplDocumentoHistorico;
                                            query = query.Where(r => r.IdDocumentoHistorico >= tmpIdDocumentoHistorico6);
                                            break;
                                        }
                                }
                            }
                        }
                    }

                    // Filtrar por IdDocumento
                    var loopTo3 = entity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdDocumento" || e.Value.ToString() == "0")).Count();
                    // Same triple parsing as above, for IdDocumento. A Field holding the text 0
                    // also matches this count, so such a triple is applied to each of the three
                    // integer columns in turn.
                    for (int j = 0; j < loopTo3; j++)
                    {
                        var entityExpr = entity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdDocumento" || e.Value.ToString() == "0")).ElementAt(j);
                        index = entity.Expressions.IndexOf(entityExpr);
                        // verificar se tem o operador: =,>,<,<=,>=
                        if (index + 2 < entity.Expressions.Count)
                        {
                            if (entity.Expressions[index + 1].Name == "Operator" & entity.Expressions[index + 2].Name == "Value")
                            {
                                strOperator = entity.Expressions[index + 1].Value.ToString();
                                // Raw value for the IdDocumento comparison. It must be a boxed int
                                // for the casts below to succeed.
                                tmplColetivo = entity.Expressions[index + 2].Value;
                                if (tmplColetivo.IsNullOrEmpty())
                                    continue;
                                int tmpIdDocumento;
                                int tmpIdDocumento8;
                                int tmpIdDocumento9;
                                int tmpIdDocumento10;
                                int tmpIdDocumento11;
                                int tmpIdDocumento12;
                                switch (strOperator ?? "")
                                {
                                    case "==":
                                        {
                                            // Example: Operator >= with Value 100 takes the >=
                                            // case and adds r.IdDocumento >= 100. Together with
                                            // any earlier filters, this keeps only rows from 100
                                            // upwards.
                                            tmpIdDocumento = (int)tmplColetivo;
                                            query = query.Where(r => r.IdDocumento == tmpIdDocumento);
                                            break;
                                        }
                                    case "!=":
                                        {
                                            tmpIdDocumento8 = (int)tmplColetivo;
                                            query = query.Where(r => r.IdDocumento != tmpIdDocumento8);
                                            break;
                                        }
                                    case "<":
                                        {
                                            tmpIdDocumento9 = (int)tmplColetivo;
                                            query = query.Where(r => r.IdDocumento < tmpIdDocumento9);
                                            break;
                                        }
                                    case "<=":
                                        {
                                            tmpIdDocumento10 = (int)tmplColetivo;
                                            query = query.Where(r => r.IdDocumento <= tmpIdDocumento10);
                                            break;
                                        }
                                    case ">":
                                        {
                                            tmpIdDocumento11 = (int)tmplColetivo;
                                            query = query.Where(r => r.IdDocumento > tmpIdDocumento11);
                                            break;
                                        }
                                    case ">=":
                                        {
                                            tmpIdDocumento12 = (int)tmplColetivo;
                                            query = query.Where(r => r.IdDocumento >= tmpIdDocumento12);
                                            break;
                                        }
                                }
                            }
                        }
                    }

                    // Filtrar por IdOperacaoFinalidade
                    var loopTo4 = entity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdOperacaoFinalidade" || e.Value.ToString() == "0")).Count();
                    // IdOperacaoFinalidade uses the same parsing and the same six integer
                    // operators. Its raw value is held in tmplDtPedido, which is declared as
                    // object and so accepts the boxed int.
                    for (int j = 0; j < loopTo4; j++)
                    {
                        var entityExpr = entity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdOperacaoFinalidade" || e.Value.ToString() == "0")).ElementAt(j);
                        index = entity.Expressions.IndexOf(entityExpr);
                        // verificar se tem o operador: =,>,<,<=,>=
                        if (index + 2 < entity.Expressions.Count)
                        {
                            if (entity.Expressions[index + 1].Name == "Operator" & entity.Expressions[index + 2].Name == "Value")
                            {
                                strOperator = entity.Expressions[index + 1].Value.ToString();
                                tmplDtPedido = entity.Expressions[index + 2].Value;
                                if (tmplDtPedido.IsNullOrEmpty())
                                    continue;
                                int tmpIdOperacaoFinalidade;
                                int tmpIdOperacaoFinalidade8;
                                int tmpIdOperacaoFinalidade9;
                                int tmpIdOperacaoFinalidade10;
                                int tmpIdOperacaoFinalidade11;
                                int tmpIdOperacaoFinalidade12;
                                switch (strOperator ?? "")
                                {
                                    case "==":
                                        {
                                            // Example: the triples IdOperacaoFinalidade > 5 and
                                            // IdOperacaoFinalidade <= 9 run this block twice,
                                            // adding > 5 and then <= 9, so only values 6 through 9
                                            // remain.
                                            tmpIdOperacaoFinalidade = (int)tmplDtPedido;
                                            query = query.Where(r => r.IdOperacaoFinalidade == tmpIdOperacaoFinalidade);
                                            break;
                                        }
                                    case "!=":
                                        {
                                            tmpIdOperacaoFinalidade8 = (int)tmplDtPedido;
                                            query = query.Where(r => r.IdOperacaoFinalidade != tmpIdOperacaoFinalidade8);
                                            break;
                                        }
                                    case "<":
                                        {
                                            tmpIdOperacaoFinalidade9 = (int)tmplDtPedido;
                                            query = query.Where(r => r.IdOperacaoFinalidade < tmpIdOperacaoFinalidade9);
                                            break;
                                        }
                                    case "<=":
                                        {
                                            tmpIdOperacaoFinalidade10 = (int)tmplDtPedido;
                                            query = query.Where(r => r.IdOperacaoFinalidade <= tmpIdOperacaoFinalidade10);
                                            break;
                                        }
                                    case ">":
                                        {
                                            tmpIdOperacaoFinalidade11 = (int)tmplDtPedido;
                                            query = query.Where(r => r.IdOperacaoFinalidade > tmpIdOperacaoFinalidade11);
                                            break;
                                        }
                                    case ">=":
                                        {
                                            tmpIdOperacaoFinalidade12 = (int)tmplDtPedido;
                                            query = query.Where(r => r.IdOperacaoFinalidade >= tmpIdOperacaoFinalidade12);
                                            break;
                                        }
                                }
                            }
                        }
                    }

                    // Filtrar por Data
                    var loopTo5 = entity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Data" || e.Value.ToString() == "null")).Count();
                    // The Data column is matched by Field items naming Data or holding the text
                    // null. Only == and != are handled, so range operators such as < or >= fall
                    // through the switch and add nothing.
                    for (int j = 0; j < loopTo5; j++)
                    {
                        var entityExpr = entity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Data" || e.Value.ToString() == "null")).ElementAt(j);
                        index = entity.Expressions.IndexOf(entityExpr);
                        // verificar se tem o operador: =,>,<,<=,>=
                        if (index + 2 < entity.Expressions.Count)
                        {
                            // The same Field, Operator, Value order check as in the integer
                            // blocks; a triple in any other order is skipped.
                            if (entity.Expressions[index + 1].Name == "Operator" & entity.Expressions[index + 2].Name == "Value")
                            {
                                strOperator = entity.Expressions[index + 1].Value.ToString();
                                tmpdtPedido = entity.Expressions[index + 2].Value;
                                if (tmpdtPedido.IsNullOrEmpty())
                                    continue;
                                System.DateTime? tmpDtPedido;
                                System.DateTime? tmpDtPedido2;
                                switch (strOperator ?? "")
                                {
                                    case "==":
                                        {
                                            // Unboxing to DateTime? accepts a boxed DateTime. The
                                            // comparison uses the whole value, time of day
                                            // included, so a value at midnight matches only rows
                                            // with exactly that instant.
                                            tmpDtPedido = (DateTime?)tmpdtPedido;
                                            query = query.Where(r => r.Data == tmpDtPedido);
                                            break;
                                        }
                                    case "!=":
                                        {
                                            tmpDtPedido2 = (DateTime?)tmpdtPedido;
                                            query = query.Where(r => r.Data != tmpDtPedido2);
                                            break;
                                        }
                                }
                            }
                        }
                    }

                    // Filtrar por Responsavel
                    var loopTo6 = entity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Responsavel" || e.Value.ToString() == "''")).Count();
                    // Responsavel is a text column, matched by Field items naming it or holding
                    // the text ''. Besides == and !=, it accepts Like, which is rewritten into a
                    // string method name before the switch.
                    for (int j = 0; j < loopTo6; j++)
                    {
                        var entityExpr = entity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Responsavel" || e.Value.ToString() == "''")).ElementAt(j);
                        index = entity.Expressions.IndexOf(entityExpr);
                        // verificar se tem o operador: =,>,<,<=,>=
                        if (index + 2 < entity.Expressions.Count)
                        {
                            if (entity.Expressions[index + 1].Name == "Operator" & entity.Expressions[index + 2].Name == "Value")
                            {
                                strOperator = entity.Expressions[index + 1].Value.ToString();
                                tmplIdPedido = entity.Expressions[index + 2].Value;
                                if (tmplIdPedido.IsNullOrEmpty())
                                    continue;
                                // The comparison is case-sensitive, so only the exact text Like
                                // triggers the pattern rewrite. The value is turned into a string
                                // with ToString first, so a non-string Like value still reaches
                                // the string cases below.
                                if (strOperator == "Like")
                                {
                                    tmpIdPedido1 = tmplIdPedido.ToString();
                                    // Pattern mapping: %abc% becomes Contains abc, %abc becomes
                                    // EndsWith abc, and abc% or a value with no % at all becomes
                                    // StartsWith abc. Every % is removed, inner ones included, so
                                    // a%b% searches StartsWith ab.
                                    if (tmpIdPedido1.Right(1) == "%" & tmpIdPedido1.Left(1) == "%")
                                    {
                                        tmpIdPedido1 = tmpIdPedido1.Replace("%", "");
                                        strOperator = "Contains";
                                    }
                                    else if (tmpIdPedido1.Left(1) == "%")
                                    {
                                        tmpIdPedido1 = tmpIdPedido1.Replace("%", "");
                                        strOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        tmpIdPedido1 = tmpIdPedido1.Replace("%", "");
                                        strOperator = "StartsWith";
                                    }

                                    // Writing the stripped text back into tmplIdPedido lets the
                                    // switch below reach it through the same (string) cast used by
                                    // == and !=.
                                    tmplIdPedido = tmpIdPedido1;
                                }

                                string tmpIdPedido2;
                                string tmpIdPedido;
                                string tmpIdPedido3;
                                string tmpIdPedido4;
                                string tmpIdPedido5;
                                // For == and !=, the (string) cast throws InvalidCastException
                                // unless Value already holds a string. Any other operator, such as
                                // <, adds no filter.
                                switch (strOperator ?? "")
                                {
                                    case "==":
                                        {
                                            tmpIdPedido2 = (string)tmplIdPedido;
                                            query = query.Where(r => r.Responsavel == tmpIdPedido2);
                                            break;
                                        }
                                    case "!=":
                                        {
                                            tmpIdPedido = (string)tmplIdPedido;
                                            query = query.Where(r => r.Responsavel != tmpIdPedido);
                                            break;
                                        }
                                    case "Contains":
                                        {
                                            tmpIdPedido3 = (string)tmplIdPedido;
                                            // Example: Value %abc% arrives here as abc with
                                            // operator Contains and keeps rows whose Responsavel
                                            // contains abc.
                                            query = query.Where(r => r.Responsavel.Contains(tmpIdPedido3));
                                            break;
                                        }
                                    case "StartsWith":
                                        {
                                            tmpIdPedido4 = (string)tmplIdPedido;
                                            query = query.Where(r => r.Responsavel.StartsWith(tmpIdPedido4));
                                            break;
                                        }
                                    case "EndsWith":
                                        {
                                            tmpIdPedido5 = (string)tmplIdPedido;
                                            query = query.Where(r => r.Responsavel.EndsWith(tmpIdPedido5));
                                            break;
                                        }
                                }
                            }
                        }
                    }

                    // Filtrar por Anotacao
                    var loopTo7 = entity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Anotacao" || e.Value.ToString() == "''")).Count();
                    // Anotacao repeats the Responsavel handling, with tmpIdPedido6 as the scratch
                    // string for the Like rewrite. The two blocks are independent copies, so a
                    // change to the Like mapping in one does not reach the other unless both are
                    // edited.
                    for (int j = 0; j < loopTo7; j++)
                    {
                        var entityExpr = entity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Anotacao" || e.Value.ToString() == "''")).ElementAt(j);
                        index = entity.Expressions.IndexOf(entityExpr);
                        // verificar se tem o operador: =,>,<,<=,>=
                        if (index + 2 < entity.Expressions.Count)
                        {
                            if (entity.Expressions[index + 1].Name == "Operator" & entity.Expressions[index + 2].Name == "Value")
                            {
                                strOperator = entity.Expressions[index + 1].Value.ToString();
                                // tmplIdPedido is reused from the Responsavel block. It is
                                // reassigned from the current triple before any read, so no value
                                // carries over.
                                tmplIdPedido = entity.Expressions[index + 2].Value;
                                if (tmplIdPedido.IsNullOrEmpty())
                                    continue;
                                if (strOperator == "Like")
                                {
                                    tmpIdPedido6 = tmplIdPedido.ToString();
                                    // Example: Value %abc has % as Left(1) but not as Right(1), so
                                    // it skips the first branch and becomes EndsWith abc.
                                    if (tmpIdPedido6.Right(1) == "%" & tmpIdPedido6.Left(1) == "%")
                                    {
                                        tmpIdPedido6 = tmpIdPedido6.Replace("%", "");
                                        strOperator = "Contains";
                                    }
                                    else if (tmpIdPedido6.Left(1) == "%")
                                    {
                                        tmpIdPedido6 = tmpIdPedido6.Replace("%", "");
                                        strOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        tmpIdPedido6 = tmpIdPedido6.Replace("%", "");
                                        strOperator = "StartsWith";
                                    }

                                    tmplIdPedido = tmpIdPedido6;
                                }

                                string tmpIdPedido7;
                                string tmpIdPedido8;
                                string tmpIdPedido9;
                                // strFilter and strFilter2 are captured by the StartsWith and
                                // EndsWith lambdas below. Like the other case locals, they are
                                // fresh on each loop iteration.
                                string strFilter;
                                string strFilter2;
                                switch (strOperator ?? "")
                                {
                                    case "==":
                                        {
                                            tmpIdPedido7 = (string)tmplIdPedido;
                                            query = query.Where(r => r.Anotacao == tmpIdPedido7);
                                            break;
                                        }
                                    case "!=":
                                        {
                                            tmpIdPedido8 = (string)tmplIdPedido;
                                            query = query.Where(r => r.Anotacao != tmpIdPedido8);
                                            break;
                                        }
                                    case "Contains":
                                        {
                                            tmpIdPedido9 = (string)tmplIdPedido;
                                            query = query.Where(r => r.Anotacao.Contains(tmpIdPedido9));
                                            break;
                                        }
                                    case "StartsWith":
                                        {
                                            strFilter = (string)tmplIdPedido;
                                            // Example: Value abc% reaches here as abc through the
                                            // StartsWith branch and keeps rows whose Anotacao
                                            // begins with abc.
                                            query = query.Where(r => r.Anotacao.StartsWith(strFilter));
                                            break;
                                        }
                                    case "EndsWith":
                                        {
                                            strFilter2 = (string)tmplIdPedido;
                                            // This is the last kind of condition. After this block
                                            // the loop moves to the next DocumentoHistorico
                                            // entity, and the caller's query now carries every
                                            // filter added so far.
                                            query = query.Where(r => r.Anotacao.EndsWith(strFilter2));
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
}
