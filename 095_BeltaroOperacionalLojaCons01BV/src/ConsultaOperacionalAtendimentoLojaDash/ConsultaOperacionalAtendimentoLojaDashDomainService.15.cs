/*
 * Narrows an IQueryable<LojaData> from a list of generic search entries by turning each recognised
 * field, operator and value triple into a LINQ Where clause. The private filter method scans the
 * entries for the LojaData entity and finds each "Field" item whose value names one of four
 * numeric properties. It then reads the operator and value from the two items that follow that
 * field. Each accepted triple chains another Where onto the query, so all of them combine as AND,
 * and nothing runs until the caller enumerates the result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Runtime.CompilerServices;
using Beltaro.Data;
using Beltaro.Operacional.Loja.Cons01.BV;
using System.Data.Common;
using System.Linq.Expressions;
using Beltaro.Tools;
using BusinessTools = Beltaro.Business.Tools;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash
{
    public partial class ConsultaOperacionalAtendimentoLojaDashDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// The Ignore attribute keeps RIA Services from exposing this helper as a domain operation.
        /// The caller gets the narrowed query back through the ref parameter, because the method
        /// reassigns it instead of returning a value.
        /// </summary>
        [IgnoreAttribute()]
        private void SetLojaDataBusinessFilter(ref IQueryable<LojaData> query, List<EntitySearch> entitySearchList)
        {
            // An empty list leaves the query unchanged. The list itself must not be null, because
            // Count is read directly.
            if (entitySearchList.Count > 0)
            {
                // Only entries whose EntityName is exactly "LojaData" are considered; searches for
                // other entities in the same list are ignored here.
                foreach (var loQueryEntity in entitySearchList.Where(e => e.EntityName == "LojaData"))
                {
                    // A field is recognised either by its property name or by the column name
                    // accepted as an alias. Each of the four blocks below repeats the same triple
                    // parsing and differs only in the property and its numeric type.
                    foreach (var loQueryExpression in loQueryEntity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ContagemDias" || e.Value.ToString() == "LJV_ATENDIMENTO.DATA_ATENDIMENTO")))
                    {
                        // Expressions is a flat sequence, so the operator and value that belong to
                        // this field are found by position rather than by nesting.
                        int idx = loQueryEntity.Expressions.IndexOf(loQueryExpression);
                        // Guards against a field near the end of the list: with Count 5 and the
                        // field at index 3, the test 5 < 5 fails and the field is skipped instead
                        // of reading past the end.
                        if (idx + 2 < loQueryEntity.Expressions.Count)
                        {
                            // The triple is used only when the two following items are named
                            // Operator and Value, in that order; any other layout is skipped
                            // without error.
                            if (loQueryEntity.Expressions[idx + 1].Name == "Operator" && loQueryEntity.Expressions[idx + 2].Name == "Value")
                            {
                                var loOperator = loQueryEntity.Expressions[idx + 1].Value.ToString();
                                var loValue = loQueryEntity.Expressions[idx + 2].Value;

                                // When loValue.IsNullOrEmpty() is true, this condition is dropped
                                // and the loop continues with the next matching Field entry, so an
                                // empty value does not restrict results.
                                if (loValue.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // The switch has no default case, so an operator outside the six
                                // listed adds no filter.
                                switch (loOperator)
                                {
                                    // (int?)loValue is an unboxing conversion, so the value must
                                    // be a boxed int; a boxed long, decimal or string throws
                                    // InvalidCastException. Each case copies the value into its
                                    // own local so that the lambda's expression tree captures that
                                    // value for the query.
                                    case "==": { int? tmpContagemDias1 = (int?)loValue; query = query.Where(r => r.ContagemDias == tmpContagemDias1); break; }
                                    case "!=": { int? tmpContagemDias2 = (int?)loValue; query = query.Where(r => r.ContagemDias != tmpContagemDias2); break; }
                                    case "<": { int? tmpContagemDias3 = (int?)loValue; query = query.Where(r => r.ContagemDias < tmpContagemDias3); break; }
                                    case "<=": { int? tmpContagemDias4 = (int?)loValue; query = query.Where(r => r.ContagemDias <= tmpContagemDias4); break; }
                                    case ">": { int? tmpContagemDias5 = (int?)loValue; query = query.Where(r => r.ContagemDias > tmpContagemDias5); break; }
                                    case ">=": { int? tmpContagemDias6 = (int?)loValue; query = query.Where(r => r.ContagemDias >= tmpContagemDias6); break; }
                                }
                            }
                        }
                    }
                    // The same parsing applies to the decimal property ValorItensValePresente;
                    // here the Value item must hold a boxed decimal.
                    foreach (var loQueryExpression in loQueryEntity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorItensValePresente" || e.Value.ToString() == "LJV_ATENDIMENTO.VALOR_ITENS_VALE_PRESENTE")))
                    {
                        int idx = loQueryEntity.Expressions.IndexOf(loQueryExpression);
                        if (idx + 2 < loQueryEntity.Expressions.Count)
                        {
                            if (loQueryEntity.Expressions[idx + 1].Name == "Operator" && loQueryEntity.Expressions[idx + 2].Name == "Value")
                            {
                                var loOperator = loQueryEntity.Expressions[idx + 1].Value.ToString();
                                var loValue = loQueryEntity.Expressions[idx + 2].Value;

                                if (loValue.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                switch (loOperator)
                                {
                                    // Example: Field ValorItensValePresente, Operator "<" and
                                    // Value 50m add Where(r => r.ValorItensValePresente < 50).
                                    case "==": { decimal? tmpValorItensValePresente1 = (decimal?)loValue; query = query.Where(r => r.ValorItensValePresente == tmpValorItensValePresente1); break; }
                                    case "!=": { decimal? tmpValorItensValePresente2 = (decimal?)loValue; query = query.Where(r => r.ValorItensValePresente != tmpValorItensValePresente2); break; }
                                    case "<": { decimal? tmpValorItensValePresente3 = (decimal?)loValue; query = query.Where(r => r.ValorItensValePresente < tmpValorItensValePresente3); break; }
                                    case "<=": { decimal? tmpValorItensValePresente4 = (decimal?)loValue; query = query.Where(r => r.ValorItensValePresente <= tmpValorItensValePresente4); break; }
                                    case ">": { decimal? tmpValorItensValePresente5 = (decimal?)loValue; query = query.Where(r => r.ValorItensValePresente > tmpValorItensValePresente5); break; }
                                    case ">=": { decimal? tmpValorItensValePresente6 = (decimal?)loValue; query = query.Where(r => r.ValorItensValePresente >= tmpValorItensValePresente6); break; }
                                }
                            }
                        }
                    }
                    // The same parsing applies to ValorMercadoriaServico. Because each block adds
                    // a new Where, two entries such as >= 100 and <= 500 on this field combine
                    // into the range 100 to 500.
                    foreach (var loQueryExpression in loQueryEntity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorMercadoriaServico" || e.Value.ToString() == "LJV_ATENDIMENTO.VALOR_MERCADORIA_SERVICO")))
                    {
                        int idx = loQueryEntity.Expressions.IndexOf(loQueryExpression);
                        if (idx + 2 < loQueryEntity.Expressions.Count)
                        {
                            if (loQueryEntity.Expressions[idx + 1].Name == "Operator" && loQueryEntity.Expressions[idx + 2].Name == "Value")
                            {
                                var loOperator = loQueryEntity.Expressions[idx + 1].Value.ToString();
                                var loValue = loQueryEntity.Expressions[idx + 2].Value;

                                if (loValue.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                switch (loOperator)
                                {
                                    case "==": { decimal? tmpValorMercadoriaServico1 = (decimal?)loValue; query = query.Where(r => r.ValorMercadoriaServico == tmpValorMercadoriaServico1); break; }
                                    case "!=": { decimal? tmpValorMercadoriaServico2 = (decimal?)loValue; query = query.Where(r => r.ValorMercadoriaServico != tmpValorMercadoriaServico2); break; }
                                    case "<": { decimal? tmpValorMercadoriaServico3 = (decimal?)loValue; query = query.Where(r => r.ValorMercadoriaServico < tmpValorMercadoriaServico3); break; }
                                    case "<=": { decimal? tmpValorMercadoriaServico4 = (decimal?)loValue; query = query.Where(r => r.ValorMercadoriaServico <= tmpValorMercadoriaServico4); break; }
                                    case ">": { decimal? tmpValorMercadoriaServico5 = (decimal?)loValue; query = query.Where(r => r.ValorMercadoriaServico > tmpValorMercadoriaServico5); break; }
                                    case ">=": { decimal? tmpValorMercadoriaServico6 = (decimal?)loValue; query = query.Where(r => r.ValorMercadoriaServico >= tmpValorMercadoriaServico6); break; }
                                }
                            }
                        }
                    }
                    // Participacao is matched by its name or by the literal string "0" as the
                    // Field value; the value must again be a boxed decimal.
                    foreach (var loQueryExpression in loQueryEntity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Participacao" || e.Value.ToString() == "0")))
                    {
                        int idx = loQueryEntity.Expressions.IndexOf(loQueryExpression);
                        if (idx + 2 < loQueryEntity.Expressions.Count)
                        {
                            if (loQueryEntity.Expressions[idx + 1].Name == "Operator" && loQueryEntity.Expressions[idx + 2].Name == "Value")
                            {
                                var loOperator = loQueryEntity.Expressions[idx + 1].Value.ToString();
                                var loValue = loQueryEntity.Expressions[idx + 2].Value;

                                if (loValue.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                // As in the other blocks, nothing executes here: the chained Where
                                // calls are deferred and are translated or evaluated only when the
                                // caller enumerates the query.
                                switch (loOperator)
                                {
                                    case "==": { decimal? tmpParticipacao1 = (decimal?)loValue; query = query.Where(r => r.Participacao == tmpParticipacao1); break; }
                                    case "!=": { decimal? tmpParticipacao2 = (decimal?)loValue; query = query.Where(r => r.Participacao != tmpParticipacao2); break; }
                                    case "<": { decimal? tmpParticipacao3 = (decimal?)loValue; query = query.Where(r => r.Participacao < tmpParticipacao3); break; }
                                    case "<=": { decimal? tmpParticipacao4 = (decimal?)loValue; query = query.Where(r => r.Participacao <= tmpParticipacao4); break; }
                                    case ">": { decimal? tmpParticipacao5 = (decimal?)loValue; query = query.Where(r => r.Participacao > tmpParticipacao5); break; }
                                    case ">=": { decimal? tmpParticipacao6 = (decimal?)loValue; query = query.Where(r => r.Participacao >= tmpParticipacao6); break; }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
