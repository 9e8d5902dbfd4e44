/*
 * Narrows the LINQ queries for two related entities, StkRomaneioNotasRelacionadas and
 * StkRomaneioItemCriticas, using search criteria that arrive as EntitySearch descriptions. Each
 * private filter method receives the query by ref and scans the search list for the entries aimed
 * at its entity. Inside each entry's flat Expressions list it finds Field, Operator and Value
 * triples. For each recognised field it appends one Where clause, so all conditions combine with
 * AND and run only when the caller enumerates the query. Operators that a field does not support,
 * and triples with an empty value, add no condition.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada
{
    /// <summary>
    /// Domínio de dados para a entidade <see cref="RomaneioNfEntrada"/>
    /// </summary>
    public partial class RomaneioNfEntradaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Excluded from the domain service's exposed operations by [Ignore]; the caller passes its
        /// query by ref and gets back the same variable reassigned to the filtered query. Fields
        /// are handled in a fixed order of ChaveAcessoNf, DataEmissaoNf, NfNumero and NfSerie, each
        /// adding zero or more Where clauses.
        /// </summary>
        [Ignore]
        private void SetStkRomaneioNotasRelacionadasBusinessFilter(ref IQueryable<StkRomaneioNotasRelacionadas> query, List<EntitySearch> entitySearchList)
        {
            // An empty search list leaves the query untouched.
            if (entitySearchList.Count > 0)
	        {
                // Only search entries addressed to this entity are read; entries for other
                // entities in the same list are skipped here.
                foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "StkRomaneioNotasRelacionadas"))
                {
                    // A Field entry matches either the entity property name or the full column
                    // expression text, so both spellings of the same criterion filter
                    // ChaveAcessoNf. The comparison is an exact, case-sensitive string match, so
                    // any other spelling is ignored.
                    foreach (var entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ChaveAcessoNf" || e.Value.ToString() == "STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO <> null ? STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_DANFE_CHAVE : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.CHAVE_ACESSO_NF")))
                    {
                        // The operator and value are found by position, so the Field entry's index
                        // in the flat list is needed to reach its two neighbours.
                        int index = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        // Requires two more entries after the Field; a Field at the end of the
                        // list, or one entry short of it, adds no filter instead of indexing past
                        // the end.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            // The two following entries must be exactly an Operator and then a
                            // Value; any other layout is skipped without error.
                            if (entitySearch.Expressions[index + 1].Name == "Operator"
                                && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string strOperator = entitySearch.Expressions[index + 1].Value.ToString();
                                object value = entitySearch.Expressions[index + 2].Value;
                                // An empty value drops only this one criterion; the loop moves on
                                // to the next matching Field in the same entry.
                                if (value.IsNullOrEmpty())
                                    continue;
                                // A Like pattern is turned into a string method the query can use.
                                // For example, "%123%" becomes Contains("123") and "%123" becomes
                                // EndsWith("123"). "123%", and also a plain "123" with no percent
                                // sign, become StartsWith("123").
                                if (strOperator == "Like")
                                {
                                    string tmpValue = value.ToString();
                                    // Every percent sign is removed in all three branches, not
                                    // only the outer ones, so "35%24%" becomes StartsWith("3524").
                                    if (((string)tmpValue).Right(1) == "%" && ((string)tmpValue).Left(1) == "%")
                                    {
                                        tmpValue = ((string)tmpValue).Replace("%", "");
                                        strOperator = "Contains";
                                    }
                                    else if (((string)tmpValue).Left(1) == "%")
                                    {
                                        tmpValue = ((string)tmpValue).Replace("%", "");
                                        strOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        // Any pattern that does not start with a percent sign ends
                                        // up here, so Like never produces an exact-match
                                        // comparison.
                                        tmpValue = ((string)tmpValue).Replace("%", "");
                                        strOperator = "StartsWith";
                                    }
                                    // From here on the value is the cleaned string and the
                                    // operator is one of Contains, StartsWith or EndsWith, which
                                    // the switch below handles.
                                    value = tmpValue;
                                }
                                // Only ==, !=, Contains, StartsWith and EndsWith add a condition
                                // for this string field; any other operator text, such as "<",
                                // falls through and the criterion is ignored.
                                switch (strOperator)
                                {
                                    case "==":
                                        // Each case copies the value into its own typed local, so
                                        // the lambda captures a string rather than an object and
                                        // the comparison keeps the property's type.
                                        string tmpChaveAcessoNf1 = (string)value;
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
                    // Same positional triple lookup as above, for the emission date under either
                    // its property name or its column expression.
                    foreach (var entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DataEmissaoNf" || e.Value.ToString() == "STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO <> null ? STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.DATA_STK_MOV : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.DATA_EMISSAO_NF")))
                    {
                        int index = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator"
                                && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string strOperator = entitySearch.Expressions[index + 1].Value.ToString();
                                object value = entitySearch.Expressions[index + 2].Value;
                                if (value.IsNullOrEmpty())
                                    continue;
                                // The date field supports only equality and inequality; range
                                // operators and Like reach no case and add no filter.
                                switch (strOperator)
                                {
                                    case "==":
                                        // Unboxing to DateTime? requires the value to be a boxed
                                        // DateTime. Any other runtime type, including a date held
                                        // in a string, throws InvalidCastException here.
                                        DateTime? tmpDataEmissaoNf1 = (DateTime?)value;
                                        query = query.Where(r => r.DataEmissaoNf == tmpDataEmissaoNf1);
                                        break;
                                    case "!=":
                                        DateTime? tmpDataEmissaoNf2 = (DateTime?)value;
                                        query = query.Where(r => r.DataEmissaoNf != tmpDataEmissaoNf2);
                                        break;
                                }
                            }
                        }
                    }
                    // Same triple lookup for the note number, matched by property name or by its
                    // column expression.
                    foreach (var entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "NfNumero" || e.Value.ToString() == "STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO <> null ? STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_NUMERO : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.NUMERO_NF")))
                    {
                        int index = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator"
                                && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string strOperator = entitySearch.Expressions[index + 1].Value.ToString();
                                object value = entitySearch.Expressions[index + 2].Value;
                                if (value.IsNullOrEmpty())
                                    continue;
                                // The number field accepts the six comparison operators; Like and
                                // the string methods are not handled, so such criteria are
                                // dropped.
                                switch (strOperator)
                                {
                                    case "==":
                                        // Unboxing to long? needs a boxed long exactly. A boxed
                                        // int such as 5 throws InvalidCastException instead of
                                        // converting to 5L.
                                        long? tmpNfNumero1 = (long?)value;
                                        query = query.Where(r => r.NfNumero == tmpNfNumero1);
                                        break;
                                    case "!=":
                                        long? tmpNfNumero2 = (long?)value;
                                        query = query.Where(r => r.NfNumero != tmpNfNumero2);
                                        break;
                                    case "<":
                                        long? tmpNfNumero3 = (long?)value;
                                        query = query.Where(r => r.NfNumero < tmpNfNumero3);
                                        break;
                                    case "<=":
                                        long? tmpNfNumero4 = (long?)value;
                                        query = query.Where(r => r.NfNumero <= tmpNfNumero4);
                                        break;
                                    case ">":
                                        long? tmpNfNumero5 = (long?)value;
                                        query = query.Where(r => r.NfNumero > tmpNfNumero5);
                                        break;
                                    case ">=":
                                        long? tmpNfNumero6 = (long?)value;
                                        query = query.Where(r => r.NfNumero >= tmpNfNumero6);
                                        break;
                                }
                            }
                        }
                    }
                    // Same triple lookup for the series, which is compared as a string.
                    foreach (var entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "NfSerie" || e.Value.ToString() == "STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO <> null ? STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_SERIE : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.SERIE_NF")))
                    {
                        int index = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator"
                                && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string strOperator = entitySearch.Expressions[index + 1].Value.ToString();
                                object value = entitySearch.Expressions[index + 2].Value;
                                if (value.IsNullOrEmpty())
                                    continue;
                                // Same Like translation as for ChaveAcessoNf. For example, "%1"
                                // becomes EndsWith("1").
                                if (strOperator == "Like")
                                {
                                    string tmpValue = value.ToString();
                                    if (((string)tmpValue).Right(1) == "%" && ((string)tmpValue).Left(1) == "%")
                                    {
                                        tmpValue = ((string)tmpValue).Replace("%", "");
                                        strOperator = "Contains";
                                    }
                                    else if (((string)tmpValue).Left(1) == "%")
                                    {
                                        tmpValue = ((string)tmpValue).Replace("%", "");
                                        strOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        tmpValue = ((string)tmpValue).Replace("%", "");
                                        strOperator = "StartsWith";
                                    }
                                    value = tmpValue;
                                }
                                // The same five string operators as for ChaveAcessoNf are
                                // supported; anything else adds no condition.
                                switch (strOperator)
                                {
                                    case "==":
                                        string tmpNfSerie1 = (string)value;
                                        query = query.Where(r => r.NfSerie == tmpNfSerie1);
                                        break;
                                    case "!=":
                                        string tmpNfSerie2 = (string)value;
                                        query = query.Where(r => r.NfSerie != tmpNfSerie2);
                                        break;
                                    case "Contains":
                                        string tmpNfSerie7 = (string)value;
                                        query = query.Where(r => r.NfSerie.Contains(tmpNfSerie7));
                                        break;
                                    case "StartsWith":
                                        string tmpNfSerie8 = (string)value;
                                        query = query.Where(r => r.NfSerie.StartsWith(tmpNfSerie8));
                                        break;
                                    case "EndsWith":
                                        string tmpNfSerie9 = (string)value;
                                        query = query.Where(r => r.NfSerie.EndsWith(tmpNfSerie9));
                                        break;
                                }
                            }
                        }
                    }
                }
	        }
        }

        /// <summary>
        /// Applies the same positional Field, Operator and Value scheme to StkRomaneioItemCriticas
        /// queries, with PrecoUnitario as the only recognised field. It is excluded from exposure
        /// by [Ignore] and reassigns the caller's query variable through ref.
        /// </summary>
        [Ignore]
        private void SetStkRomaneioItemCriticasBusinessFilter(ref IQueryable<StkRomaneioItemCriticas> query, List<EntitySearch> entitySearchList)
        {
            // With no search entries the query is returned as given.
            if (entitySearchList.Count > 0)
	        {
                // Reads only entries whose EntityName is StkRomaneioItemCriticas.
                foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "StkRomaneioItemCriticas"))
                {
                    // The long alternative text is the unit price formula in column form: item
                    // value minus surcharge plus discount, divided by quantity, with a zero
                    // quantity treated as 1. Here it only serves as a second accepted field name.
                    // The Where clauses below compare the entity's PrecoUnitario property and do
                    // not evaluate this text.
                    foreach (var entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "PrecoUnitario" || e.Value.ToString() == "((STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM - (STK_ROMANEIO_ITEM.VALOR_ACRESCIMO_ITEM  is null ? 0 : STK_ROMANEIO_ITEM.VALOR_ACRESCIMO_ITEM) + (STK_ROMANEIO_ITEM.VALOR_DESCONTO_ITEM  is null ? 0 : STK_ROMANEIO_ITEM.VALOR_DESCONTO_ITEM)) / (STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM = 0 ? 1 : STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM))")))
                    {
                        int index = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator"
                                && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string strOperator = entitySearch.Expressions[index + 1].Value.ToString();
                                object value = entitySearch.Expressions[index + 2].Value;
                                // An empty value skips this price criterion only.
                                if (value.IsNullOrEmpty())
                                    continue;
                                // Supports ==, !=, <, <=, > and >=; a Like or any other operator
                                // leaves the query unchanged for this criterion.
                                switch (strOperator)
                                {
                                    case "==":
                                        // The value must be a boxed decimal for this unboxing; a
                                        // boxed double such as 10.5 throws InvalidCastException
                                        // rather than becoming 10.5m.
                                        decimal? tmpPrecoUnitario1 = (decimal?)value;
                                        query = query.Where(r => r.PrecoUnitario == tmpPrecoUnitario1);
                                        break;
                                    case "!=":
                                        decimal? tmpPrecoUnitario2 = (decimal?)value;
                                        query = query.Where(r => r.PrecoUnitario != tmpPrecoUnitario2);
                                        break;
                                    case "<":
                                        decimal? tmpPrecoUnitario3 = (decimal?)value;
                                        query = query.Where(r => r.PrecoUnitario < tmpPrecoUnitario3);
                                        break;
                                    case "<=":
                                        decimal? tmpPrecoUnitario4 = (decimal?)value;
                                        query = query.Where(r => r.PrecoUnitario <= tmpPrecoUnitario4);
                                        break;
                                    case ">":
                                        decimal? tmpPrecoUnitario5 = (decimal?)value;
                                        query = query.Where(r => r.PrecoUnitario > tmpPrecoUnitario5);
                                        break;
                                    case ">=":
                                        decimal? tmpPrecoUnitario6 = (decimal?)value;
                                        query = query.Where(r => r.PrecoUnitario >= tmpPrecoUnitario6);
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
