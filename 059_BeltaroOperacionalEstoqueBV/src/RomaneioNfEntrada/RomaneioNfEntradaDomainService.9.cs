/*
 * Narrows a query of StkRomaneioItemRelacao records using search criteria held in a list of
 * EntitySearch objects. Each criterion is read as three consecutive entries of a search's
 * Expressions list (Field, Operator, Value). For six fields, the operator is turned into a typed
 * Where clause and the result is assigned back to the caller's query through the ref parameter.
 * Because each Where is stacked on the previous one, several criteria combine as a logical AND.
 * Criteria for other entities or fields, empty values and operators a field does not list leave
 * the query unchanged.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using System.Collections.Generic;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada
{
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewRomaneioNfEntradaDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class RomaneioNfEntradaDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Ignore keeps this helper out of the operations the domain service exposes. The query is
        /// passed by ref because Where returns a new IQueryable, and the caller must receive the
        /// narrowed one instead of its original.
        /// </summary>
        [Ignore]
        private void SetStkRomaneioItemRelacaoBusinessFilter(ref IQueryable<StkRomaneioItemRelacao> query, List<EntitySearch> entitySearchList)
        {
            // An empty list leaves the query unchanged. A null list would throw here when Count is
            // read.
            if (entitySearchList.Count > 0)
            {
                // Only searches aimed at this entity are used, and searches for other entities in
                // the same list are skipped. When several searches match, each adds its filters to
                // the same query.
                foreach (var search in entitySearchList.Where(e => e.EntityName == "StkRomaneioItemRelacao"))
                {
                    // A field entry matches either by property name or by the longer expression
                    // text beside it, so both spellings select the ChaveAcessoNf filter. Every
                    // matching Field entry is handled, so two criteria on this field both apply.
                    foreach(var search_ENTITY_NAME in search.Expressions.Where(e => e.Name == "Field" && ((e.Value.ToString() == "ChaveAcessoNf") || (e.Value.ToString() == "STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO <> null ? STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_DANFE_CHAVE : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.CHAVE_ACESSO_NF"))))
                    {
                        // The position is needed because a field entry does not carry its operator
                        // and value; they sit in the next two entries of the list.
                        var index = search.Expressions.IndexOf(search_ENTITY_NAME);
                        // This guards the reads at index+1 and index+2. For example, with Count 5
                        // and the field at index 3, 5 < 5 is false, so the incomplete triple is
                        // skipped.
                        if (index + 2 < search.Expressions.Count)
                        {
                            // The entries must come in the exact order Field, Operator, Value. Any
                            // other shape, such as Field followed directly by Value, is ignored
                            // without an error.
                            if (search.Expressions[index + 1].Name == "Operator" && search.Expressions[index + 2].Name == "Value")
                            {
                                var _operator = search.Expressions[index + 1].Value.ToString();
                                var value = search.Expressions[index + 2].Value;
                                // A null or empty value adds no filter, and continue moves on to
                                // the next matching field entry.
                                if (value.IsNullOrEmpty()) continue;
                                // Like is rewritten into one of the string operators handled
                                // below, and Replace strips every %, including any in the middle.
                                // For example, "%123%" becomes Contains "123", "%123" becomes
                                // EndsWith "123" and "123%" becomes StartsWith "123". A value with
                                // no % at all also falls to the last branch and becomes
                                // StartsWith.
                                if (_operator == "Like")
                                {
                                    //Pegando o texto que está no campo
                                    var text = value.ToString();

                                    //Vendo se tem os dois % no começo e fim do texto                   
                                    if (text.Right(1) == "%" && text.Left(1) == "%")
                                    {
                                        //Retirando os dois
                                        text = text.Replace("%", "");
                                        _operator = "Contains";
                                    }
                                    else if (text.Left(1) == "%")
                                    {
                                        //Apenas o do começo, ou seja, EndsWith
                                        text = text.Replace("%", "");
                                        _operator = "EndsWith";
                                    }
                                    else
                                    {
                                        //Apenas o do final, ou seja, StatWith
                                        text = text.Replace("%", "");
                                        _operator = "StartsWith";
                                    }
                                    // The stripped text replaces the original value, so the string
                                    // cast in the switch reads the cleaned pattern.
                                    value = text;
                                }
                                // Operators not listed here, such as < on this text field, add no
                                // filter. Each case copies the value into its own typed local,
                                // which the lambda captures. The (string) cast throws
                                // InvalidCastException if the value is not a string.
                                switch (_operator)
                                {
                                    case "==":
                                        string tmpChaveAcessoNf1 = (string)value;
                                        // Where only extends the query, so the comparison runs
                                        // later, when the caller enumerates the result.
                                        query = query.Where(r => r.ChaveAcessoNf == tmpChaveAcessoNf1);
                                        break;
                                    case "!=":
                                        string tmpChaveAcessoNf2 = (string)value;
                                        query = query.Where(r => r.ChaveAcessoNf != tmpChaveAcessoNf2);
                                        break;
                                    case "Contains":
                                        string tmpChaveAcessoNf7 = (string)value;
                                        query = query.Where(r => r.ChaveAcessoNf.Contains(tmpChaveAcessoNf7));
                                        break;
                                    case "StartsWith":
                                        string tmpChaveAcessoNf8 = (string)value;
                                        query = query.Where(r => r.ChaveAcessoNf.StartsWith(tmpChaveAcessoNf8));
                                        break;
                                    case "EndsWith":
                                        string tmpChaveAcessoNf9 = (string)value;
                                        query = query.Where(r => r.ChaveAcessoNf.EndsWith(tmpChaveAcessoNf9));
                                        break;
                                }
                            }
                        }
                    }

                    // DataEmissaoNf accepts only == and !=. Range operators such as < or >= fall
                    // through the switch and add no filter.
                    foreach(var search_ENTITY_NAME in search.Expressions.Where(e => e.Name == "Field" && ((e.Value.ToString() == "DataEmissaoNf") || (e.Value.ToString() == "STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO <> null ? STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.DATA_STK_MOV : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.DATA_EMISSAO_NF"))))
                    {
                        var index = search.Expressions.IndexOf(search_ENTITY_NAME);
                        if (index + 2 < search.Expressions.Count)
                        {
                            if (search.Expressions[index + 1].Name == "Operator" && search.Expressions[index + 2].Name == "Value")
                            {
                                var _operator = search.Expressions[index + 1].Value.ToString();
                                var value = search.Expressions[index + 2].Value;
                                if (value.IsNullOrEmpty()) continue;
                                switch (_operator)
                                {
                                    case "==":
                                        // This is an unboxing cast, so the Value must hold a
                                        // DateTime; any other boxed type throws
                                        // InvalidCastException here.
                                        var tmpDataEmissaoNf1 = (DateTime?)value;
                                        query = query.Where(r => r.DataEmissaoNf == tmpDataEmissaoNf1);
                                        break;
                                    case "!=":
                                        var tmpDataEmissaoNf2 = (DateTime?)value;
                                        query = query.Where(r => r.DataEmissaoNf != tmpDataEmissaoNf2);
                                        break;
                                }
                            }
                        }
                    }

                    // NumeroNf supports the six comparison operators but not Like, so a pattern
                    // sent for this field adds no filter.
                    foreach(var search_ENTITY_NAME in search.Expressions.Where(e => e.Name == "Field" && ((e.Value.ToString() == "NumeroNf") || (e.Value.ToString() == "STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO <> null ? STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_NUMERO : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.NUMERO_NF"))))
                    {
                        var index = search.Expressions.IndexOf(search_ENTITY_NAME);
                        if (index + 2 < search.Expressions.Count)
                        {
                            if (search.Expressions[index + 1].Name == "Operator" && search.Expressions[index + 2].Name == "Value")
                            {
                                var _operator = search.Expressions[index + 1].Value.ToString();
                                var value = search.Expressions[index + 2].Value;
                                if (value.IsNullOrEmpty()) continue;
                                switch (_operator)
                                {
                                    case "==":
                                        // Unboxing to long? needs the Value to hold a long. A
                                        // boxed int, for example 42, makes this cast throw
                                        // InvalidCastException rather than widen.
                                        var tmpNumeroNf1 = (long?)value;
                                        query = query.Where(r => r.NumeroNf == tmpNumeroNf1);
                                        break;
                                    case "!=":
                                        var tmpNumeroNf2 = (long?)value;
                                        query = query.Where(r => r.NumeroNf != tmpNumeroNf2);
                                        break;
                                    // The comparisons use lifted nullable operators, so a row
                                    // whose NumeroNf is null never satisfies <, <=, > or >=.
                                    case "<":
                                        var tmpNumeroNf3 = (long?)value;
                                        query = query.Where(r => r.NumeroNf < tmpNumeroNf3);
                                        break;
                                    case "<=":
                                        var tmpNumeroNf4 = (long?)value;
                                        query = query.Where(r => r.NumeroNf <= tmpNumeroNf4);
                                        break;
                                    case ">":
                                        var tmpNumeroNf5 = (long?)value;
                                        query = query.Where(r => r.NumeroNf > tmpNumeroNf5);
                                        break;
                                    case ">=":
                                        var tmpNumeroNf6 = (long?)value;
                                        query = query.Where(r => r.NumeroNf >= tmpNumeroNf6);
                                        break;
                                }
                            }
                        }
                    }

                    // PrecoUnitario can be named by property or by the division expression text.
                    // The filter itself always compares the entity's PrecoUnitario property, so
                    // the expression text acts only as an alternative field name.
                    foreach(var search_ENTITY_NAME in search.Expressions.Where(e => e.Name == "Field" && ((e.Value.ToString() == "PrecoUnitario") || (e.Value.ToString() == "(STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM  / (STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM = 0 ? 1 : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM))"))))
                    {
                        var index = search.Expressions.IndexOf(search_ENTITY_NAME);
                        if (index + 2 < search.Expressions.Count)
                        {
                            if (search.Expressions[index + 1].Name == "Operator" && search.Expressions[index + 2].Name == "Value")
                            {
                                var _operator = search.Expressions[index + 1].Value.ToString();
                                var value = search.Expressions[index + 2].Value;
                                // As in the other blocks, an empty value is skipped before any
                                // cast, so the nullable casts below never receive null from this
                                // path.
                                if (value.IsNullOrEmpty()) continue;
                                switch (_operator)
                                {
                                    case "==":
                                        // The Value must be a boxed decimal. A boxed double such
                                        // as 10.5 makes this unboxing cast throw instead of
                                        // converting.
                                        var tmpPrecoUnitario1 = (decimal?)value;
                                        query = query.Where(r => r.PrecoUnitario == tmpPrecoUnitario1);
                                        break;
                                    case "!=":
                                        var tmpPrecoUnitario2 = (decimal?)value;
                                        query = query.Where(r => r.PrecoUnitario != tmpPrecoUnitario2);
                                        break;
                                    case "<":
                                        var tmpPrecoUnitario3 = (decimal?)value;
                                        query = query.Where(r => r.PrecoUnitario < tmpPrecoUnitario3);
                                        break;
                                    case "<=":
                                        var tmpPrecoUnitario4 = (decimal?)value;
                                        query = query.Where(r => r.PrecoUnitario <= tmpPrecoUnitario4);
                                        break;
                                    case ">":
                                        var tmpPrecoUnitario5 = (decimal?)value;
                                        query = query.Where(r => r.PrecoUnitario > tmpPrecoUnitario5);
                                        break;
                                    case ">=":
                                        var tmpPrecoUnitario6 = (decimal?)value;
                                        query = query.Where(r => r.PrecoUnitario >= tmpPrecoUnitario6);
                                        break;
                                }
                            }
                        }
                    }

                    // SerieNf gets the same text handling as ChaveAcessoNf: Like patterns are
                    // turned into Contains, StartsWith or EndsWith before the switch.
                    foreach(var search_ENTITY_NAME in search.Expressions.Where(e => e.Name == "Field" && ((e.Value.ToString() == "SerieNf") || (e.Value.ToString() == "STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO <> null ? STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_SERIE : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.SERIE_NF"))))
                    {
                        var index = search.Expressions.IndexOf(search_ENTITY_NAME);
                        if (index + 2 < search.Expressions.Count)
                        {
                            if (search.Expressions[index + 1].Name == "Operator" && search.Expressions[index + 2].Name == "Value")
                            {
                                var _operator = search.Expressions[index + 1].Value.ToString();
                                var value = search.Expressions[index + 2].Value;
                                if (value.IsNullOrEmpty()) continue;
                                // The % stripping works as above. For example, "%A" gives EndsWith
                                // "A", "A%" gives StartsWith "A" and "%A%" gives Contains "A".
                                if (_operator == "Like")
                                {
                                    //Pegando o texto que está no campo
                                    var text = value.ToString();

                                    //Vendo se tem os dois % no começo e fim do texto                   
                                    if (text.Right(1) == "%" && text.Left(1) == "%")
                                    {
                                        //Retirando os dois
                                        text = text.Replace("%", "");
                                        _operator = "Contains";
                                    }
                                    else if (text.Left(1) == "%")
                                    {
                                        //Apenas o do começo, ou seja, EndsWith
                                        text = text.Replace("%", "");
                                        _operator = "EndsWith";
                                    }
                                    else
                                    {
                                        //Apenas o do final, ou seja, StatWith
                                        text = text.Replace("%", "");
                                        _operator = "StartsWith";
                                    }
                                    value = text;
                                }
                                // Operators not listed add no filter. Each case casts the value to
                                // string, which throws if a non-string value arrives for this text
                                // field.
                                switch (_operator)
                                {
                                    case "==":
                                        string tmpSerieNf1 = (string)value;
                                        query = query.Where(r => r.SerieNf == tmpSerieNf1);
                                        break;
                                    case "!=":
                                        string tmpSerieNf2 = (string)value;
                                        query = query.Where(r => r.SerieNf != tmpSerieNf2);
                                        break;
                                    case "Contains":
                                        string tmpSerieNf7 = (string)value;
                                        query = query.Where(r => r.SerieNf.Contains(tmpSerieNf7));
                                        break;
                                    case "StartsWith":
                                        string tmpSerieNf8 = (string)value;
                                        query = query.Where(r => r.SerieNf.StartsWith(tmpSerieNf8));
                                        break;
                                    case "EndsWith":
                                        string tmpSerieNf9 = (string)value;
                                        query = query.Where(r => r.SerieNf.EndsWith(tmpSerieNf9));
                                        break;
                                }
                            }
                        }
                    }

                    // TipoRelacaoNf is compared as a short, with all six comparison operators and
                    // no Like handling.
                    foreach(var search_ENTITY_NAME in search.Expressions.Where(e => e.Name == "Field" && ((e.Value.ToString() == "TipoRelacaoNf") || (e.Value.ToString() == "(STK_ROMANEIO_ITEM_RELACAO.ID_ROMANEIO_NF_RELACIONADA  is null ? (short)1 : (short)2)"))))
                    {
                        var index = search.Expressions.IndexOf(search_ENTITY_NAME);
                        if (index + 2 < search.Expressions.Count)
                        {
                            if (search.Expressions[index + 1].Name == "Operator" && search.Expressions[index + 2].Name == "Value")
                            {
                                var _operator = search.Expressions[index + 1].Value.ToString();
                                var value = search.Expressions[index + 2].Value;
                                if (value.IsNullOrEmpty()) continue;
                                switch (_operator)
                                {
                                    case "==":
                                        // The Value must be a boxed short. A boxed int holding 1
                                        // makes this unboxing cast throw InvalidCastException,
                                        // even though 1 fits in a short.
                                        var tmpTipoRelacaoNf1 = (short?)value;
                                        query = query.Where(r => r.TipoRelacaoNf == tmpTipoRelacaoNf1);
                                        break;
                                    case "!=":
                                        var tmpTipoRelacaoNf2 = (short?)value;
                                        query = query.Where(r => r.TipoRelacaoNf != tmpTipoRelacaoNf2);
                                        break;
                                    case "<":
                                        var tmpTipoRelacaoNf3 = (short?)value;
                                        query = query.Where(r => r.TipoRelacaoNf < tmpTipoRelacaoNf3);
                                        break;
                                    case "<=":
                                        var tmpTipoRelacaoNf4 = (short?)value;
                                        query = query.Where(r => r.TipoRelacaoNf <= tmpTipoRelacaoNf4);
                                        break;
                                    case ">":
                                        var tmpTipoRelacaoNf5 = (short?)value;
                                        query = query.Where(r => r.TipoRelacaoNf > tmpTipoRelacaoNf5);
                                        break;
                                    case ">=":
                                        var tmpTipoRelacaoNf6 = (short?)value;
                                        query = query.Where(r => r.TipoRelacaoNf >= tmpTipoRelacaoNf6);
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
