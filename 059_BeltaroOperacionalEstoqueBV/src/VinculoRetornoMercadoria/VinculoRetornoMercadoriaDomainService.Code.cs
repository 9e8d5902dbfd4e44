/*
 * Narrows queries over two entity types by turning a generic list of search criteria into LINQ
 * Where clauses. Each method keeps only the EntitySearch entries for its entity and scans their
 * expressions for a "Field" entry naming a known column. It then reads the "Operator" and "Value"
 * entries that must follow that field directly. Each accepted triple appends one Where to the
 * query passed by ref, so all matched criteria combine with AND. Text "Like" patterns are
 * rewritten first into Contains, StartsWith or EndsWith.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Resources;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.Tools;
using Beltaro.Operacional.BM;
using Beltaro.Administrativo.BM;
using Beltaro.Administrativo.BM.Contracts;
using Beltaro.Data;
using System.Security;
using Beltaro.Business.Tools;
using Beltaro.Documento.BM;

namespace Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria
{
    public partial class VinculoRetornoMercadoriaDomainService
    {
        #region Filtro para tela de Filtro USO GERAL

        /// <summary>
        /// Filters romaneio related-note rows by access key, issue date, note number and series.
        /// The query is passed by ref because each Where returns a new IQueryable, and the caller's
        /// variable must be replaced for the filters to stick. Fields, operators or values it does
        /// not recognise add no clause rather than raising an error.
        /// </summary>
        [Ignore]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "The argument is not validated because the variable is not null.")]
        private void SetStkRomaneioNotasRelacionadasBusinessFilter(ref IQueryable<StkRomaneioNotasRelacionadas> query, List<EntitySearch> entitySearchList)
        {
            #region "Inicializa"
            // An empty list leaves the query unchanged. A null list would throw here, because
            // Count is read before any check.
            if (entitySearchList.Count > 0)
            {
                // Criteria for other entities in the same list are ignored, so one list can carry
                // filters for several screens or entities.
                foreach (var itemEntitySearch in entitySearchList.Where(e => e.EntityName == "StkRomaneioNotasRelacionadas"))
                {
                    // A field counts as a match when its text equals either the property name or
                    // the long mapped-expression string, character for character. Any change to
                    // that string on the producing side stops the filter from applying.
                    foreach (EntitySearchExpression item in itemEntitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ChaveAcessoNf" || e.Value.ToString() == "STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO <> null ? STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_DANFE_CHAVE : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.CHAVE_ACESSO_NF")))
                    {
                        // IndexOf finds the field entry's position so that its operator and value
                        // can be read from the next two slots. The layout is positional: Field,
                        // Operator, Value.
                        var indexOfExpression = itemEntitySearch.Expressions.IndexOf(item);
                        // This guarantees both following slots exist. For example, a field at
                        // index 3 in a list of 5 has 3 + 2 = 5, which is not less than 5, so the
                        // entry is skipped.
                        if (indexOfExpression + 2 < itemEntitySearch.Expressions.Count)
                        {
                            // The two neighbours must carry the expected names. A Field followed
                            // by another Field, for example, is ignored instead of being misread
                            // as an operator.
                            if (itemEntitySearch.Expressions[indexOfExpression + 1].Name == "Operator" && itemEntitySearch.Expressions[indexOfExpression + 2].Name == "Value")
                            {
                                string tmpOperator = itemEntitySearch.Expressions[indexOfExpression + 1].Value.ToString();
                                object tmpValue = itemEntitySearch.Expressions[indexOfExpression + 2].Value;
                                // A null or empty value means "no filter for this field". The
                                // continue moves on to the next matching field entry without
                                // touching the query.
                                if (tmpValue.IsNullOrEmpty())
                                    continue;
                                // A SQL-style Like pattern is turned into one of the string
                                // methods handled by the switch below. After this block, "Like"
                                // itself never reaches the switch.
                                if (tmpOperator == "Like")
                                {
                                    string convertedvalue = tmpValue.ToString();
                                    // Example: "%123%" has % at both ends and becomes
                                    // Contains("123"). A lone "%" also passes this test and
                                    // becomes Contains with an empty string.
                                    if (convertedvalue.Right(1) == "%" && convertedvalue.Left(1) == "%")
                                    {
                                        // Replace removes every %, including any in the middle.
                                        // "%12%3%" therefore searches for "123" and not for the
                                        // two separate pieces.
                                        convertedvalue = convertedvalue.Replace("%", "");
                                        tmpOperator = "Contains";
                                    }
                                    else if (((string)convertedvalue).Left(1) == "%")
                                    {
                                        // Example: "%123" becomes EndsWith("123").
                                        convertedvalue = convertedvalue.Replace("%", "");
                                        tmpOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        // Any other pattern becomes StartsWith after stripping.
                                        // "123%" and even "123" with no wildcard both become
                                        // StartsWith("123").
                                        convertedvalue = convertedvalue.Replace("%", "");
                                        tmpOperator = "StartsWith";
                                    }
                                    // The stripped string replaces the original value, so the
                                    // switch casts the cleaned text and not the pattern.
                                    tmpValue = convertedvalue;
                                }

                                // Every case copies the value into a fresh local before building
                                // the lambda. The expression tree then captures that specific
                                // value for its own Where clause.
                                switch (tmpOperator)
                                {
                                    case "==":
                                        // The cast to String throws InvalidCastException if the
                                        // value object is not a string, for example a boxed
                                        // number.
                                        string tmpChaveAcessoNf1 = (String)tmpValue; query = query.Where(r => r.ChaveAcessoNf == tmpChaveAcessoNf1);
                                        break;
                                    case "!=":
                                        string tmpChaveAcessoNf2 = (String)tmpValue; query = query.Where(r => r.ChaveAcessoNf != tmpChaveAcessoNf2);
                                        break;
                                    case "Contains":
                                        string tmpChaveAcessoNf7 = (String)tmpValue; query = query.Where(r => r.ChaveAcessoNf.Contains(tmpChaveAcessoNf7));
                                        break;
                                    case "StartsWith":
                                        string tmpChaveAcessoNf8 = (String)tmpValue; query = query.Where(r => r.ChaveAcessoNf.StartsWith(tmpChaveAcessoNf8));
                                        break;
                                    case "EndsWith":
                                        string tmpChaveAcessoNf9 = (String)tmpValue; query = query.Where(r => r.ChaveAcessoNf.EndsWith(tmpChaveAcessoNf9));
                                        break;
                                    // Operators such as "<" or ">" are not offered for text fields
                                    // and fall through here with no effect.
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                    // The issue-date filter follows the same Field/Operator/Value layout but
                    // supports only equality and inequality.
                    foreach (EntitySearchExpression item in itemEntitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DataEmissaoNf" || e.Value.ToString() == "STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO <> null ? STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.DATA_STK_MOV : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.DATA_EMISSAO_NF")))
                    {
                        var indexOfExpression = itemEntitySearch.Expressions.IndexOf(item);
                        if (indexOfExpression + 2 < itemEntitySearch.Expressions.Count)
                        {
                            if (itemEntitySearch.Expressions[indexOfExpression + 1].Name == "Operator" && itemEntitySearch.Expressions[indexOfExpression + 2].Name == "Value")
                            {
                                string tmpOperator = itemEntitySearch.Expressions[indexOfExpression + 1].Value.ToString();
                                object tmpValue = itemEntitySearch.Expressions[indexOfExpression + 2].Value;
                                // The empty check again skips the field, so a criterion with no
                                // date leaves the query untouched.
                                if (tmpValue.IsNullOrEmpty())
                                    continue;
                                switch (tmpOperator)
                                {
                                    case "==":
                                        // Unboxing to DateTime? succeeds only when the boxed value
                                        // is a DateTime or null. A date sent as a string throws
                                        // InvalidCastException here.
                                        DateTime? tmpDataEmissaoNf1 = (DateTime?)tmpValue; query = query.Where(r => r.DataEmissaoNf == tmpDataEmissaoNf1);
                                        break;
                                    case "!=":
                                        DateTime? tmpDataEmissaoNf2 = (DateTime?)tmpValue; query = query.Where(r => r.DataEmissaoNf != tmpDataEmissaoNf2);
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                    // The note number is numeric, so this block supports full ordering comparisons
                    // but no Like handling.
                    foreach (EntitySearchExpression item in itemEntitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "NfNumero" || e.Value.ToString() == "STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO <> null ? STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_NUMERO : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.NUMERO_NF")))
                    {
                        var indexOfExpression = itemEntitySearch.Expressions.IndexOf(item);
                        if (indexOfExpression + 2 < itemEntitySearch.Expressions.Count)
                        {
                            if (itemEntitySearch.Expressions[indexOfExpression + 1].Name == "Operator" && itemEntitySearch.Expressions[indexOfExpression + 2].Name == "Value")
                            {
                                string tmpOperator = itemEntitySearch.Expressions[indexOfExpression + 1].Value.ToString();
                                object tmpValue = itemEntitySearch.Expressions[indexOfExpression + 2].Value;
                                if (tmpValue.IsNullOrEmpty())
                                    continue;
                                switch (tmpOperator)
                                {
                                    case "==":
                                        // The boxed value must be exactly an Int64. A boxed Int32
                                        // such as 42 fails the unboxing cast even though the
                                        // number would fit.
                                        Int64? tmpNfNumero1 = (Int64?)tmpValue; query = query.Where(r => r.NfNumero == tmpNfNumero1);
                                        break;
                                    case "!=":
                                        Int64? tmpNfNumero2 = (Int64?)tmpValue; query = query.Where(r => r.NfNumero != tmpNfNumero2);
                                        break;
                                    // Two entries for the same field, for example ">= 100" and "<
                                    // 200", both apply and combine into the range 100 to 199.
                                    case "<":
                                        Int64? tmpNfNumero3 = (Int64?)tmpValue; query = query.Where(r => r.NfNumero < tmpNfNumero3);
                                        break;
                                    case "<=":
                                        Int64? tmpNfNumero4 = (Int64?)tmpValue; query = query.Where(r => r.NfNumero <= tmpNfNumero4);
                                        break;
                                    case ">":
                                        Int64? tmpNfNumero5 = (Int64?)tmpValue; query = query.Where(r => r.NfNumero > tmpNfNumero5);
                                        break;
                                    case ">=":
                                        Int64? tmpNfNumero6 = (Int64?)tmpValue; query = query.Where(r => r.NfNumero >= tmpNfNumero6);
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                    // The series field is text and reuses the Like rewriting shown for the access
                    // key.
                    foreach (EntitySearchExpression item in itemEntitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "NfSerie" || e.Value.ToString() == "STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO <> null ? STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_SERIE : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.SERIE_NF")))
                    {
                        var indexOfExpression = itemEntitySearch.Expressions.IndexOf(item);
                        if (indexOfExpression + 2 < itemEntitySearch.Expressions.Count)
                        {
                            if (itemEntitySearch.Expressions[indexOfExpression + 1].Name == "Operator" && itemEntitySearch.Expressions[indexOfExpression + 2].Name == "Value")
                            {
                                string tmpOperator = itemEntitySearch.Expressions[indexOfExpression + 1].Value.ToString();
                                object tmpValue = itemEntitySearch.Expressions[indexOfExpression + 2].Value;
                                if (tmpValue.IsNullOrEmpty())
                                    continue;
                                // Same rule as above: "%A" becomes EndsWith("A"), and "A%" or
                                // plain "A" becomes StartsWith("A").
                                if (tmpOperator == "Like")
                                {
                                    string convertedvalue = tmpValue.ToString();
                                    if (convertedvalue.Right(1) == "%" && convertedvalue.Left(1) == "%")
                                    {
                                        convertedvalue = convertedvalue.Replace("%", "");
                                        tmpOperator = "Contains";
                                    }
                                    else if (((string)convertedvalue).Left(1) == "%")
                                    {
                                        convertedvalue = convertedvalue.Replace("%", "");
                                        tmpOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        convertedvalue = convertedvalue.Replace("%", "");
                                        tmpOperator = "StartsWith";
                                    }
                                    tmpValue = convertedvalue;
                                }

                                // The available cases mirror the access-key switch: equality,
                                // inequality and the three string methods produced by the Like
                                // rewrite.
                                switch (tmpOperator)
                                {
                                    case "==":
                                        string tmpNfSerie1 = (String)tmpValue; query = query.Where(r => r.NfSerie == tmpNfSerie1);
                                        break;
                                    case "!=":
                                        string tmpNfSerie2 = (String)tmpValue; query = query.Where(r => r.NfSerie != tmpNfSerie2);
                                        break;
                                    case "Contains":
                                        string tmpNfSerie7 = (String)tmpValue; query = query.Where(r => r.NfSerie.Contains(tmpNfSerie7));
                                        break;
                                    case "StartsWith":
                                        string tmpNfSerie8 = (String)tmpValue; query = query.Where(r => r.NfSerie.StartsWith(tmpNfSerie8));
                                        break;
                                    case "EndsWith":
                                        string tmpNfSerie9 = (String)tmpValue; query = query.Where(r => r.NfSerie.EndsWith(tmpNfSerie9));
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                }
            }
            #endregion
        }

        #endregion

        #region Filtro para tela de Filtro USO GERAL

        /// <summary>
        /// Filters romaneio item critique rows by unit price using the same positional
        /// Field/Operator/Value scan. The query is replaced through ref, and every matching price
        /// criterion adds one more Where.
        /// </summary>
        [Ignore]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "The argument is not validated because the variable is not null.")]
        private void SetStkRomaneioItemCriticasBusinessFilter(ref IQueryable<StkRomaneioItemCriticas> query, List<EntitySearch> entitySearchList)
        {
            #region "Inicializa"
            // With an empty list there is nothing to apply, and the query is returned unchanged.
            if (entitySearchList.Count > 0)
            {
                // Only entries addressed to this entity name are read.
                foreach (var itemEntitySearch in entitySearchList.Where(e => e.EntityName == "StkRomaneioItemCriticas"))
                {
                    // The alternate field text must match the long formula string exactly,
                    // including its doubled spaces before "is null". A single-space variant would
                    // not be recognised.
                    foreach (EntitySearchExpression item in itemEntitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "PrecoUnitario" || e.Value.ToString() == "((STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM - (STK_ROMANEIO_ITEM.VALOR_ACRESCIMO_ITEM  is null ? 0 : STK_ROMANEIO_ITEM.VALOR_ACRESCIMO_ITEM) + (STK_ROMANEIO_ITEM.VALOR_DESCONTO_ITEM  is null ? 0 : STK_ROMANEIO_ITEM.VALOR_DESCONTO_ITEM)) / (STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM = 0 ? 1 : STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM))")))
                    {
                        var indexOfExpression = itemEntitySearch.Expressions.IndexOf(item);
                        if (indexOfExpression + 2 < itemEntitySearch.Expressions.Count)
                        {
                            // The operator and value must sit in the two slots right after the
                            // field. Otherwise the field entry is silently skipped.
                            if (itemEntitySearch.Expressions[indexOfExpression + 1].Name == "Operator" && itemEntitySearch.Expressions[indexOfExpression + 2].Name == "Value")
                            {
                                string tmpOperator = itemEntitySearch.Expressions[indexOfExpression + 1].Value.ToString();
                                object tmpValue = itemEntitySearch.Expressions[indexOfExpression + 2].Value;
                                if (tmpValue.IsNullOrEmpty())
                                    continue;
                                // Price supports equality and the four ordering operators. Text
                                // operators such as "Like" reach the default branch.
                                switch (tmpOperator)
                                {
                                    case "==":
                                        // Unboxing to Decimal? requires a boxed decimal or null. A
                                        // boxed double such as 10.5 throws InvalidCastException
                                        // instead of converting.
                                        decimal? tmpPrecoUnitario1 = (Decimal?)tmpValue; query = query.Where(r => r.PrecoUnitario == tmpPrecoUnitario1);
                                        break;
                                    case "!=":
                                        decimal? tmpPrecoUnitario2 = (Decimal?)tmpValue; query = query.Where(r => r.PrecoUnitario != tmpPrecoUnitario2);
                                        break;
                                    case "<":
                                        decimal? tmpPrecoUnitario3 = (Decimal?)tmpValue; query = query.Where(r => r.PrecoUnitario < tmpPrecoUnitario3);
                                        break;
                                    case "<=":
                                        decimal? tmpPrecoUnitario4 = (Decimal?)tmpValue; query = query.Where(r => r.PrecoUnitario <= tmpPrecoUnitario4);
                                        break;
                                    case ">":
                                        decimal? tmpPrecoUnitario5 = (Decimal?)tmpValue; query = query.Where(r => r.PrecoUnitario > tmpPrecoUnitario5);
                                        break;
                                    case ">=":
                                        decimal? tmpPrecoUnitario6 = (Decimal?)tmpValue; query = query.Where(r => r.PrecoUnitario >= tmpPrecoUnitario6);
                                        break;
                                    // Any unrecognised operator leaves the query as it was for
                                    // this criterion.
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                }
            }
            #endregion
        }

        #endregion
    }
}
