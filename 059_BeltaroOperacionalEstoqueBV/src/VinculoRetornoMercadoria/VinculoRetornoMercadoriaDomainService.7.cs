/*
 * Narrows a query of StkRomaneioItemRelacao rows using screen search settings passed in as a list
 * of EntitySearch entries. The single method walks each entry for that entity and finds Field
 * expressions naming ChaveAcessoNf, DataEmissaoNf, NumeroNf, PrecoUnitario, SerieNf or
 * TipoRelacaoNf, either by property name or by a longer alias text. For each match it reads the
 * Operator and Value entries that directly follow and appends a Where clause to the query it
 * receives by reference. Every clause is added with Where, so all filters found are combined with
 * AND, and the caller's query variable holds the narrowed query on return.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Administrativo.BM;
using Beltaro.Administrativo.BM.Contracts;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using Beltaro.Documento.BM;

namespace Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria
{
    /// <summary>
    /// Provides an Overview service for entity <see cref="StkRomaneioItemRelacao"/>
    /// </summary>
    public partial class VinculoRetornoMercadoriaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Expects the search list in a flat layout: a Field entry naming the property, then an
        /// Operator entry, then a Value entry, in that order. The query is passed by ref and
        /// reassigned with each Where, so the caller sees every filter; the Where calls only extend
        /// the IQueryable and run nothing against the data here. entitySearchList must not be null,
        /// since its Count is read first; an empty list leaves the query unchanged.
        /// </summary>
        [Ignore]
        private void SetStkRomaneioItemRelacaoBusinessFilter(ref System.Linq.IQueryable<StkRomaneioItemRelacao> query, List<EntitySearch> entitySearchList)
        {
            //Verifica se existe filtro para a busca.
            if (entitySearchList.Count > 0)
            {
                //Variáveis de controle do filtro.
                int indexValue;
                // Operator text of the current triple; for the string fields the Like branch
                // rewrites it to Contains, EndsWith or StartsWith before the switch reads it.
                string filterOperator;
                // Boxed filter value of the current triple, declared outside the loops and
                // reassigned for every field; the switches therefore copy it into fresh locals
                // before any lambda captures it.
                object value;

                // Entries for other entity names are skipped; several entries for this entity each
                // add their own clauses to the same query.
                foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "StkRomaneioItemRelacao"))
                {

                    //A partir das configurações da tela, começa a popular o filtro.
                    foreach (var expression in entitySearch.Expressions.Where(e => e.Name == "Field" && ((e.Value.ToString() == "ChaveAcessoNf") || (e.Value.ToString() == "STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO <> null ? STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_DANFE_CHAVE : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.CHAVE_ACESSO_NF"))))
                    {
                        //Indíce do valor.
                        indexValue = entitySearch.Expressions.IndexOf(expression);

                        //Verifica se o indíce da expressão + 2 é menor que o número de expressões da entidade.
                        if (indexValue + 2 < entitySearch.Expressions.Count)
                        {

                            //Passou, então verifica o operador e o valor e começa a montar o filtro.
                            if (entitySearch.Expressions[indexValue + 1].Name == "Operator" && entitySearch.Expressions[indexValue + 2].Name == "Value")
                            {
                                // The index check above guarantees positions +1 and +2 exist
                                // before they are read; the Operator value is turned into text, so
                                // the switch compares strings such as "==" or ">=".
                                filterOperator = entitySearch.Expressions[indexValue + 1].Value.ToString();
                                value = entitySearch.Expressions[indexValue + 2].Value;

                                //Se valor for nulo, segue para o próximo filtro.
                                if (value.IsNullOrEmpty()) { continue; }

                                // Like is only honoured for the string fields ChaveAcessoNf and
                                // SerieNf: the % wildcards are stripped and the operator becomes
                                // one of the string-method cases in the switch. Examples: "%3512%"
                                // becomes Contains "3512", "%3512" becomes EndsWith "3512", and
                                // "3512%" or plain "3512" becomes StartsWith "3512".
                                if (filterOperator == "Like")
                                {
                                    // Value arrives as object, so its text form is what the
                                    // wildcard checks and the later (String) cast work on.
                                    var strValue = value.ToString();
                                    // Checked first so that a value wrapped on both sides is not
                                    // taken for the leading-% case. A lone "%" also lands here and
                                    // becomes Contains with an empty string, which is not run
                                    // through the null-or-empty check above again.
                                    if (strValue.Right(1) == "%" && strValue.Left(1) == "%")
                                    {
                                        strValue = strValue.Replace("%", "");
                                        filterOperator = "Contains";
                                    }
                                    else if (strValue.Left(1) == "%")
                                    {
                                        // Leading % only: the match is anchored at the end of the
                                        // stored value.
                                        strValue = strValue.Replace("%", "");
                                        filterOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        // Reached for a trailing % or for no % at all. Replace
                                        // removes every %, inner ones too, so "35%12" becomes
                                        // StartsWith "3512".
                                        strValue = strValue.Replace("%", "");
                                        filterOperator = "StartsWith";
                                    }
                                    // The stripped text replaces the boxed value so the (String)
                                    // casts in the switch read it.
                                    value = strValue;
                                }
                                // Operators without a case here, such as "<" on this string field,
                                // add no clause and leave the query as it was.
                                switch (filterOperator)
                                {
                                    // Each case copies the value into a local declared in that
                                    // case; the lambda captures that local, so a deferred query
                                    // keeps this value even after value is reassigned for later
                                    // fields.
                                    case "==": String tmpChaveAcessoNf1 = (String)value;
                                        query = query.Where(r => r.ChaveAcessoNf == tmpChaveAcessoNf1);
                                        break;
                                    case "!=": String tmpChaveAcessoNf2 = (String)value;
                                        query = query.Where(r => r.ChaveAcessoNf != tmpChaveAcessoNf2);
                                        break;
                                    // Contains, StartsWith and EndsWith normally come from the
                                    // Like rewrite above, though an Operator entry carrying one of
                                    // these names directly reaches the same cases.
                                    case "Contains": String tmpChaveAcessoNf7 = (String)value;
                                        query = query.Where(r => r.ChaveAcessoNf.Contains(tmpChaveAcessoNf7));
                                        break;
                                    case "StartsWith": String tmpChaveAcessoNf8 = (String)value;
                                        query = query.Where(r => r.ChaveAcessoNf.StartsWith(tmpChaveAcessoNf8));
                                        break;
                                    case "EndsWith": String tmpChaveAcessoNf9 = (String)value;
                                        query = query.Where(r => r.ChaveAcessoNf.EndsWith(tmpChaveAcessoNf9));
                                        break;
                                }
                            }
                        }
                    }

                    //A partir das configurações da tela, começa a popular o filtro.
                    foreach (var expression in entitySearch.Expressions.Where(e => e.Name == "Field" && ((e.Value.ToString() == "DataEmissaoNf") || (e.Value.ToString() == "STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO <> null ? STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.DATA_STK_MOV : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.DATA_EMISSAO_NF"))))
                    {
                        //Indíce do valor.
                        indexValue = entitySearch.Expressions.IndexOf(expression);

                        //Verifica se o indíce da expressão + 2 é menor que o número de expressões da entidade.
                        if (indexValue + 2 < entitySearch.Expressions.Count)
                        {

                            //Passou, então verifica o operador e o valor e começa a montar o filtro.
                            if (entitySearch.Expressions[indexValue + 1].Name == "Operator" && entitySearch.Expressions[indexValue + 2].Name == "Value")
                            {
                                filterOperator = entitySearch.Expressions[indexValue + 1].Value.ToString();
                                value = entitySearch.Expressions[indexValue + 2].Value;

                                //Se valor for nulo, segue para o próximo filtro.
                                if (value.IsNullOrEmpty()) { continue; }


                                // Only equality and inequality are applied to DataEmissaoNf; range
                                // operators and Like fall through without adding a clause.
                                switch (filterOperator)
                                {
                                    // (DateTime?) is an unboxing cast, so Value must hold a boxed
                                    // DateTime; a date given as text would throw
                                    // InvalidCastException rather than be parsed.
                                    case "==": DateTime? tmpDataEmissaoNf1 = (DateTime?)value;
                                        query = query.Where(r => r.DataEmissaoNf == tmpDataEmissaoNf1);
                                        break;
                                    case "!=": DateTime? tmpDataEmissaoNf2 = (DateTime?)value;
                                        query = query.Where(r => r.DataEmissaoNf != tmpDataEmissaoNf2);
                                        break;
                                }
                            }
                        }
                    }

                    //A partir das configurações da tela, começa a popular o filtro.
                    foreach (var expression in entitySearch.Expressions.Where(e => e.Name == "Field" && ((e.Value.ToString() == "NumeroNf") || (e.Value.ToString() == "STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO <> null ? STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_NUMERO : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.NUMERO_NF"))))
                    {
                        //Indíce do valor.
                        indexValue = entitySearch.Expressions.IndexOf(expression);

                        //Verifica se o indíce da expressão + 2 é menor que o número de expressões da entidade.
                        if (indexValue + 2 < entitySearch.Expressions.Count)
                        {

                            //Passou, então verifica o operador e o valor e começa a montar o filtro.
                            if (entitySearch.Expressions[indexValue + 1].Name == "Operator" && entitySearch.Expressions[indexValue + 2].Name == "Value")
                            {
                                filterOperator = entitySearch.Expressions[indexValue + 1].Value.ToString();
                                value = entitySearch.Expressions[indexValue + 2].Value;

                                //Se valor for nulo, segue para o próximo filtro.
                                if (value.IsNullOrEmpty()) { continue; }


                                // NumeroNf accepts equality and the four range operators; clauses
                                // are chained, so ">=" 100 and "<=" 200 sent as two triples select
                                // numbers 100 through 200.
                                switch (filterOperator)
                                {
                                    // Value must be a boxed Int64: unboxing does not widen, so a
                                    // boxed Int32 such as 5 would throw InvalidCastException here.
                                    case "==": Int64? tmpNumeroNf1 = (Int64?)value;
                                        query = query.Where(r => r.NumeroNf == tmpNumeroNf1);
                                        break;
                                    case "!=": Int64? tmpNumeroNf2 = (Int64?)value;
                                        query = query.Where(r => r.NumeroNf != tmpNumeroNf2);
                                        break;
                                    case "<": Int64? tmpNumeroNf3 = (Int64?)value;
                                        query = query.Where(r => r.NumeroNf < tmpNumeroNf3);
                                        break;
                                    case "<=": Int64? tmpNumeroNf4 = (Int64?)value;
                                        query = query.Where(r => r.NumeroNf <= tmpNumeroNf4);
                                        break;
                                    case ">": Int64? tmpNumeroNf5 = (Int64?)value;
                                        query = query.Where(r => r.NumeroNf > tmpNumeroNf5);
                                        break;
                                    case ">=": Int64? tmpNumeroNf6 = (Int64?)value;
                                        query = query.Where(r => r.NumeroNf >= tmpNumeroNf6);
                                        break;
                                }
                            }
                        }
                    }

                    //A partir das configurações da tela, começa a popular o filtro.
                    foreach (var expression in entitySearch.Expressions.Where(e => e.Name == "Field" && ((e.Value.ToString() == "PrecoUnitario") || (e.Value.ToString() == "(STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM  / (STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM = 0 ? 1 : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM))"))))
                    {
                        //Indíce do valor.
                        indexValue = entitySearch.Expressions.IndexOf(expression);

                        //Verifica se o indíce da expressão + 2 é menor que o número de expressões da entidade.
                        if (indexValue + 2 < entitySearch.Expressions.Count)
                        {

                            //Passou, então verifica o operador e o valor e começa a montar o filtro.
                            if (entitySearch.Expressions[indexValue + 1].Name == "Operator" && entitySearch.Expressions[indexValue + 2].Name == "Value")
                            {
                                // Positions +1 and +2 must be named Operator and Value; a Field
                                // followed by anything else is skipped without error.
                                filterOperator = entitySearch.Expressions[indexValue + 1].Value.ToString();
                                value = entitySearch.Expressions[indexValue + 2].Value;

                                //Se valor for nulo, segue para o próximo filtro.
                                if (value.IsNullOrEmpty()) { continue; }


                                // The alias matched for PrecoUnitario divides the item value by
                                // its quantity, using 1 when the quantity is 0, but the clauses
                                // below compare the PrecoUnitario property itself. It takes the
                                // same six operators as NumeroNf.
                                switch (filterOperator)
                                {
                                    // Value must be a boxed decimal; a boxed double such as 10.5
                                    // would fail this unboxing cast.
                                    case "==": decimal? tmpPrecoUnitario1 = (decimal?)value;
                                        query = query.Where(r => r.PrecoUnitario == tmpPrecoUnitario1);
                                        break;
                                    case "!=": decimal? tmpPrecoUnitario2 = (decimal?)value;
                                        query = query.Where(r => r.PrecoUnitario != tmpPrecoUnitario2);
                                        break;
                                    case "<": decimal? tmpPrecoUnitario3 = (decimal?)value;
                                        query = query.Where(r => r.PrecoUnitario < tmpPrecoUnitario3);
                                        break;
                                    case "<=": decimal? tmpPrecoUnitario4 = (decimal?)value;
                                        query = query.Where(r => r.PrecoUnitario <= tmpPrecoUnitario4);
                                        break;
                                    case ">": decimal? tmpPrecoUnitario5 = (decimal?)value;
                                        query = query.Where(r => r.PrecoUnitario > tmpPrecoUnitario5);
                                        break;
                                    case ">=": decimal? tmpPrecoUnitario6 = (decimal?)value;
                                        query = query.Where(r => r.PrecoUnitario >= tmpPrecoUnitario6);
                                        break;
                                }
                            }
                        }
                    }

                    //A partir das configurações da tela, começa a popular o filtro.
                    foreach (var expression in entitySearch.Expressions.Where(e => e.Name == "Field" && ((e.Value.ToString() == "SerieNf") || (e.Value.ToString() == "STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO <> null ? STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_SERIE : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.SERIE_NF"))))
                    {
                        //Indíce do valor.
                        indexValue = entitySearch.Expressions.IndexOf(expression);

                        //Verifica se o indíce da expressão + 2 é menor que o número de expressões da entidade.
                        if (indexValue + 2 < entitySearch.Expressions.Count)
                        {

                            //Passou, então verifica o operador e o valor e começa a montar o filtro.
                            if (entitySearch.Expressions[indexValue + 1].Name == "Operator" && entitySearch.Expressions[indexValue + 2].Name == "Value")
                            {
                                filterOperator = entitySearch.Expressions[indexValue + 1].Value.ToString();
                                value = entitySearch.Expressions[indexValue + 2].Value;

                                //Se valor for nulo, segue para o próximo filtro.
                                if (value.IsNullOrEmpty()) { continue; }

                                // Same Like rewrite as for ChaveAcessoNf, giving SerieNf the
                                // Contains, StartsWith and EndsWith cases below.
                                if (filterOperator == "Like")
                                {
                                    var strValue = value.ToString();
                                    if (strValue.Right(1) == "%" && strValue.Left(1) == "%")
                                    {
                                        strValue = strValue.Replace("%", "");
                                        filterOperator = "Contains";
                                    }
                                    else if (strValue.Left(1) == "%")
                                    {
                                        strValue = strValue.Replace("%", "");
                                        filterOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        strValue = strValue.Replace("%", "");
                                        filterOperator = "StartsWith";
                                    }
                                    value = strValue;
                                }
                                // As with ChaveAcessoNf, range operators have no case here and
                                // leave the query unchanged.
                                switch (filterOperator)
                                {
                                    case "==": String tmpSerieNf1 = (String)value;
                                        query = query.Where(r => r.SerieNf == tmpSerieNf1);
                                        break;
                                    case "!=": String tmpSerieNf2 = (String)value;
                                        query = query.Where(r => r.SerieNf != tmpSerieNf2);
                                        break;
                                    case "Contains": String tmpSerieNf7 = (String)value;
                                        query = query.Where(r => r.SerieNf.Contains(tmpSerieNf7));
                                        break;
                                    case "StartsWith": String tmpSerieNf8 = (String)value;
                                        query = query.Where(r => r.SerieNf.StartsWith(tmpSerieNf8));
                                        break;
                                    case "EndsWith": String tmpSerieNf9 = (String)value;
                                        query = query.Where(r => r.SerieNf.EndsWith(tmpSerieNf9));
                                        break;
                                }
                            }
                        }
                    }

                    //A partir das configurações da tela, começa a popular o filtro.
                    foreach (var expression in entitySearch.Expressions.Where(e => e.Name == "Field" && ((e.Value.ToString() == "TipoRelacaoNf") || (e.Value.ToString() == "(STK_ROMANEIO_ITEM_RELACAO.ID_ROMANEIO_NF_RELACIONADA  is null ? (short)1 : (short)2)"))))
                    {
                        //Indíce do valor.
                        indexValue = entitySearch.Expressions.IndexOf(expression);

                        //Verifica se o indíce da expressão + 2 é menor que o número de expressões da entidade.
                        if (indexValue + 2 < entitySearch.Expressions.Count)
                        {

                            //Passou, então verifica o operador e o valor e começa a montar o filtro.
                            if (entitySearch.Expressions[indexValue + 1].Name == "Operator" && entitySearch.Expressions[indexValue + 2].Name == "Value")
                            {
                                filterOperator = entitySearch.Expressions[indexValue + 1].Value.ToString();
                                value = entitySearch.Expressions[indexValue + 2].Value;

                                //Se valor for nulo, segue para o próximo filtro.
                                if (value.IsNullOrEmpty()) { continue; }


                                // TipoRelacaoNf takes equality and the range operators; its alias
                                // text yields 1 when the related NF id is null and 2 otherwise, so
                                // for example ">" 1 selects values of 2.
                                switch (filterOperator)
                                {
                                    // Value must be a boxed Int16; a boxed Int32 such as 1 throws
                                    // on this unboxing cast instead of being narrowed.
                                    case "==": Int16? tmpTipoRelacaoNf1 = (Int16?)value;
                                        query = query.Where(r => r.TipoRelacaoNf == tmpTipoRelacaoNf1);
                                        break;
                                    case "!=": Int16? tmpTipoRelacaoNf2 = (Int16?)value;
                                        query = query.Where(r => r.TipoRelacaoNf != tmpTipoRelacaoNf2);
                                        break;
                                    case "<": Int16? tmpTipoRelacaoNf3 = (Int16?)value;
                                        query = query.Where(r => r.TipoRelacaoNf < tmpTipoRelacaoNf3);
                                        break;
                                    case "<=": Int16? tmpTipoRelacaoNf4 = (Int16?)value;
                                        query = query.Where(r => r.TipoRelacaoNf <= tmpTipoRelacaoNf4);
                                        break;
                                    case ">": Int16? tmpTipoRelacaoNf5 = (Int16?)value;
                                        query = query.Where(r => r.TipoRelacaoNf > tmpTipoRelacaoNf5);
                                        break;
                                    case ">=": Int16? tmpTipoRelacaoNf6 = (Int16?)value;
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
