/*
 * Narrows a query of Atendimento records using a list of generic search descriptors, as one piece
 * of a partial domain service class. SetAtendimentoBusinessFilter keeps only the searches
 * addressed to the entity "Atendimento". It scans each one's flat expression list for Field,
 * Operator, Value triples naming one of six numeric fields, and adds one Where clause per valid
 * triple to the query passed by reference. The clauses combine as AND. Nothing runs against the
 * data source here: the caller gets back a composed, still deferred query and decides when to
 * execute it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Data.SqlClient;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Linq.Expressions;

using Beltaro.Tools;
using Beltaro.Data;

using Beltaro.Operacional.BM;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash
{
	using Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash;

    /// <summary>
    /// Classe de contexto de dados do Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash
    /// </summary>
    public partial class ConsultaOperacionalAtendimentoLojaDashDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// The RIA Services Ignore attribute keeps the domain service from treating this method as
        /// an operation of its own. The query is passed by ref because each filter reassigns it
        /// with query.Where(...), so the caller's variable ends up holding the narrowed query.
        /// entitySearchList must not be null, since Count is read before anything else. Each Value
        /// entry must hold a boxed value of exactly the field's type: int for ContagemDias and
        /// QtdeTickets, decimal for the other four. Any other type makes the unboxing casts throw
        /// InvalidCastException.
        /// </summary>
        [IgnoreAttribute]
        private void SetAtendimentoBusinessFilter(ref IQueryable<Atendimento> query, List<Beltaro.Tools.EntitySearch> entitySearchList)
        {
            // An empty list leaves the query untouched. The guard is only a shortcut, because the
            // loops below would add no clause for an empty list either.
            if (entitySearchList.Count > 0)
            {
                              
                // Searches for other entity names are ignored, so a list mixing several entities
                // can be passed in unchanged. The Where is lazy and is enumerated once, by the
                // loop below.
                var searches = entitySearchList.Where(e => e.EntityName == "Atendimento");

                // Every search with this entity name contributes clauses, and each of the six
                // field regions below scans that search's whole expression list on its own.
                // Because every clause is ANDed onto the same query, the order of the regions does
                // not change the result.
                foreach (var search in searches)
                {
                    #region << Filtro Ccontagem de dias >>

                    // Expressions are read as a flat sequence such as Field, Operator, Value,
                    // Field, Operator, Value. A Field entry matches either the property name or
                    // the column alias LJV_ATENDIMENTO.DATA_ATENDIMENTO, and both lead to the same
                    // ContagemDias clause. Because && short-circuits, Value.ToString() runs only
                    // for entries named Field, so only those entries must carry a non-null Value.
                    foreach (Beltaro.Tools.EntitySearchExpression expression in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ContagemDias" || e.Value.ToString() == "LJV_ATENDIMENTO.DATA_ATENDIMENTO")))
                    {
                        // The Field's position is recovered with IndexOf, which returns the first
                        // position of an equal entry. The two entries after that position are then
                        // taken as this field's operator and value.
                        int index = search.Expressions.IndexOf(expression);
                                                                        
                        // Guards against reading past the end of the list. With Count 5 and the
                        // Field at index 3, 3 + 2 = 5 is not below 5, so the incomplete triple is
                        // skipped instead of raising an index error.
                        if (index + 2 < search.Expressions.Count)
                        {
                            // Both neighbours must carry the expected names, in this order. A
                            // Field followed by anything else is passed over without adding a
                            // clause.
                            if (search.Expressions[index + 1].Name == "Operator" && search.Expressions[index + 2].Name == "Value")
                            {
                                // The operator entry's Value must be non-null, since ToString is
                                // called on it directly.
                                string operador = search.Expressions[index + 1].Value.ToString();
                                object valor = search.Expressions[index + 2].Value;
                                // A missing or empty value skips only this triple. The continue
                                // moves on to the next matching Field entry, and clauses already
                                // added stay on the query.
                                if (valor.IsNullOrEmpty())
                                    continue;
                                
                                // Only the six comparison symbols below are recognised. Any other
                                // operator string matches no case and adds no clause, without
                                // raising an error.
                                switch (operador)
                                {
                                    case "==":
                                        {
                                            // The unboxing cast needs a boxed int; a boxed long,
                                            // short or string throws InvalidCastException. A null
                                            // value never reaches this point because of the check
                                            // above.
                                            int? tmpContagemDias = (int?)valor;
                                            // tmpContagemDias is declared inside the case block,
                                            // so each lambda captures its own variable. Because
                                            // the query is deferred, a single shared variable
                                            // would make every clause see the last value assigned
                                            // to it.
                                            query = query.Where(r => r.ContagemDias == tmpContagemDias);
                                            break;
                                        }
                                    case "!=":
                                        {
                                            int? tmpContagemDias = (int?)valor;
                                            query = query.Where(r => r.ContagemDias != tmpContagemDias);
                                            break;
                                        }
                                    case "<":
                                        {
                                            int? tmpContagemDias = (int?)valor;
                                            // Triples compose into ranges. ContagemDias >= 5
                                            // followed later by ContagemDias < 10 gives two
                                            // chained Where calls, which keep only rows counting 5
                                            // to 9 days.
                                            query = query.Where(r => r.ContagemDias < tmpContagemDias);
                                            break;
                                        }
                                    case "<=":
                                        {
                                            int? tmpContagemDias = (int?)valor;
                                            query = query.Where(r => r.ContagemDias <= tmpContagemDias);
                                            break;
                                        }
                                    case ">":
                                        {
                                            int? tmpContagemDias = (int?)valor;
                                            query = query.Where(r => r.ContagemDias > tmpContagemDias);
                                            break;
                                        }
                                    case ">=":
                                        {
                                            int? tmpContagemDias = (int?)valor;
                                            query = query.Where(r => r.ContagemDias >= tmpContagemDias);
                                            break;
                                        }
                                }
                            }
                        }
                    }

                    #endregion
                    
                    #region << Filtro Participacao >>

                    // Participacao is matched only by its property name, with no column alias
                    // accepted. The triple is located and checked the same way as for
                    // ContagemDias.
                    foreach (Beltaro.Tools.EntitySearchExpression expression in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Participacao")))
                    {
                        int index = search.Expressions.IndexOf(expression);
                                                                        
                        // The same bounds check applies, so a Participacao Field in the last or
                        // second-to-last slot adds nothing.
                        if (index + 2 < search.Expressions.Count)
                        {
                            if (search.Expressions[index + 1].Name == "Operator" && search.Expressions[index + 2].Name == "Value")
                            {
                                string operador = search.Expressions[index + 1].Value.ToString();
                                object valor = search.Expressions[index + 2].Value;
                                if (valor.IsNullOrEmpty())
                                    continue;
                                
                                switch (operador)
                                {
                                    case "==":
                                        {
                                            // Participacao values are unboxed as decimal?, so the
                                            // Value entry must hold a boxed decimal. A boxed
                                            // double such as 0.25 throws InvalidCastException
                                            // rather than being converted.
                                            decimal? tmpParticipacao = (decimal?)valor;
                                            // Decimal equality ignores trailing zeros. A value of
                                            // 0.250 therefore matches a stored Participacao of
                                            // 0.25.
                                            query = query.Where(r => r.Participacao == tmpParticipacao);
                                            break;
                                        }
                                    case "!=":
                                        {
                                            decimal? tmpParticipacao = (decimal?)valor;
                                            query = query.Where(r => r.Participacao != tmpParticipacao);
                                            break;
                                        }
                                    case "<":
                                        {
                                            decimal? tmpParticipacao = (decimal?)valor;
                                            query = query.Where(r => r.Participacao < tmpParticipacao);
                                            break;
                                        }
                                    case "<=":
                                        {
                                            decimal? tmpParticipacao = (decimal?)valor;
                                            query = query.Where(r => r.Participacao <= tmpParticipacao);
                                            break;
                                        }
                                    case ">":
                                        {
                                            decimal? tmpParticipacao = (decimal?)valor;
                                            query = query.Where(r => r.Participacao > tmpParticipacao);
                                            break;
                                        }
                                    case ">=":
                                        {
                                            decimal? tmpParticipacao = (decimal?)valor;
                                            query = query.Where(r => r.Participacao >= tmpParticipacao);
                                            break;
                                        }
                                }
                            }
                        }
                    }

                    #endregion
                    
                    #region << Filtro QtdeTickets >>

                    // QtdeTickets is also matched only by its property name.
                    foreach (Beltaro.Tools.EntitySearchExpression expression in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeTickets")))
                    {
                        int index = search.Expressions.IndexOf(expression);
                                                                        
                        if (index + 2 < search.Expressions.Count)
                        {
                            if (search.Expressions[index + 1].Name == "Operator" && search.Expressions[index + 2].Name == "Value")
                            {
                                string operador = search.Expressions[index + 1].Value.ToString();
                                object valor = search.Expressions[index + 2].Value;
                                if (valor.IsNullOrEmpty())
                                    continue;
                                
                                switch (operador)
                                {
                                    case "==":
                                        {
                                            // Unlike the other fields, this value is unboxed to a
                                            // non-nullable int. Unboxing null would throw here,
                                            // but the IsNullOrEmpty check above already skips that
                                            // case. The value must still be a boxed int.
                                            int tmpQtdeTickets = (int)valor;
                                            query = query.Where(r => r.QtdeTickets == tmpQtdeTickets);
                                            break;
                                        }
                                    case "!=":
                                        {
                                            int tmpQtdeTickets = (int)valor;
                                            // Each recognised operator adds exactly one clause.
                                            // Two triples, QtdeTickets > 0 and QtdeTickets != 3,
                                            // together leave rows with 1, 2, 4 or more tickets.
                                            query = query.Where(r => r.QtdeTickets != tmpQtdeTickets);
                                            break;
                                        }
                                    case "<":
                                        {
                                            int tmpQtdeTickets = (int)valor;
                                            query = query.Where(r => r.QtdeTickets < tmpQtdeTickets);
                                            break;
                                        }
                                    case "<=":
                                        {
                                            int tmpQtdeTickets = (int)valor;
                                            query = query.Where(r => r.QtdeTickets <= tmpQtdeTickets);
                                            break;
                                        }
                                    case ">":
                                        {
                                            int tmpQtdeTickets = (int)valor;
                                            query = query.Where(r => r.QtdeTickets > tmpQtdeTickets);
                                            break;
                                        }
                                    case ">=":
                                        {
                                            int tmpQtdeTickets = (int)valor;
                                            query = query.Where(r => r.QtdeTickets >= tmpQtdeTickets);
                                            break;
                                        }
                                }
                            }
                        }
                    }

                    #endregion
                    
                    #region << Filtro ValorBrutoTotal >>

                    // ValorBrutoTotal is the gross total. It is matched by its property name.
                    foreach (Beltaro.Tools.EntitySearchExpression expression in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorBrutoTotal")))
                    {
                        // This index belongs to the ValorBrutoTotal Field entry. The same list may
                        // also hold triples for other fields, and the other regions pick those up
                        // on their own passes.
                        int index = search.Expressions.IndexOf(expression);
                                                                        
                        if (index + 2 < search.Expressions.Count)
                        {
                            // As in the other regions, the operator and value must sit right after
                            // the Field. An entry placed between them makes the whole triple be
                            // ignored.
                            if (search.Expressions[index + 1].Name == "Operator" && search.Expressions[index + 2].Name == "Value")
                            {
                                string operador = search.Expressions[index + 1].Value.ToString();
                                object valor = search.Expressions[index + 2].Value;
                                if (valor.IsNullOrEmpty())
                                    continue;
                                
                                switch (operador)
                                {
                                    case "==":
                                        {
                                            // Decimal unboxing, traced: a boxed 1500.00m becomes
                                            // tmpValorBrutoTotal, and the clause keeps rows whose
                                            // ValorBrutoTotal equals 1500.
                                            decimal? tmpValorBrutoTotal = (decimal?)valor;
                                            query = query.Where(r => r.ValorBrutoTotal == tmpValorBrutoTotal);
                                            break;
                                        }
                                    case "!=":
                                        {
                                            decimal? tmpValorBrutoTotal = (decimal?)valor;
                                            query = query.Where(r => r.ValorBrutoTotal != tmpValorBrutoTotal);
                                            break;
                                        }
                                    case "<":
                                        {
                                            decimal? tmpValorBrutoTotal = (decimal?)valor;
                                            // Strict comparison excludes the boundary: with a
                                            // value of 200, a row at exactly 200 is dropped.
                                            query = query.Where(r => r.ValorBrutoTotal < tmpValorBrutoTotal);
                                            break;
                                        }
                                    case "<=":
                                        {
                                            decimal? tmpValorBrutoTotal = (decimal?)valor;
                                            query = query.Where(r => r.ValorBrutoTotal <= tmpValorBrutoTotal);
                                            break;
                                        }
                                    case ">":
                                        {
                                            decimal? tmpValorBrutoTotal = (decimal?)valor;
                                            query = query.Where(r => r.ValorBrutoTotal > tmpValorBrutoTotal);
                                            break;
                                        }
                                    case ">=":
                                        {
                                            decimal? tmpValorBrutoTotal = (decimal?)valor;
                                            query = query.Where(r => r.ValorBrutoTotal >= tmpValorBrutoTotal);
                                            break;
                                        }
                                }
                            }
                        }
                    }

                    #endregion
                    
                    #region << Filtro ValorItensValePresente >>

                    // ValorItensValePresente accepts the property name or the column alias
                    // LJV_ATENDIMENTO.VALOR_ITENS_VALE_PRESENTE. Both spellings add the same
                    // clause, so a caller may send either form.
                    foreach (Beltaro.Tools.EntitySearchExpression expression in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorItensValePresente" || e.Value.ToString() == "LJV_ATENDIMENTO.VALOR_ITENS_VALE_PRESENTE")))
                    {
                        int index = search.Expressions.IndexOf(expression);
                                                                        
                        if (index + 2 < search.Expressions.Count)
                        {
                            if (search.Expressions[index + 1].Name == "Operator" && search.Expressions[index + 2].Name == "Value")
                            {
                                string operador = search.Expressions[index + 1].Value.ToString();
                                object valor = search.Expressions[index + 2].Value;
                                // Skipping here ignores this triple only. Other
                                // ValorItensValePresente triples later in the list are still
                                // applied.
                                if (valor.IsNullOrEmpty())
                                    continue;
                                
                                switch (operador)
                                {
                                    case "==":
                                        {
                                            // The Value entry must be a boxed decimal. A boxed int
                                            // such as 50 throws InvalidCastException, even though
                                            // the number itself would fit.
                                            decimal? tmpValorItensValePresente = (decimal?)valor;
                                            query = query.Where(r => r.ValorItensValePresente == tmpValorItensValePresente);
                                            break;
                                        }
                                    case "!=":
                                        {
                                            decimal? tmpValorItensValePresente = (decimal?)valor;
                                            query = query.Where(r => r.ValorItensValePresente != tmpValorItensValePresente);
                                            break;
                                        }
                                    case "<":
                                        {
                                            decimal? tmpValorItensValePresente = (decimal?)valor;
                                            query = query.Where(r => r.ValorItensValePresente < tmpValorItensValePresente);
                                            break;
                                        }
                                    case "<=":
                                        {
                                            decimal? tmpValorItensValePresente = (decimal?)valor;
                                            query = query.Where(r => r.ValorItensValePresente <= tmpValorItensValePresente);
                                            break;
                                        }
                                    case ">":
                                        {
                                            decimal? tmpValorItensValePresente = (decimal?)valor;
                                            query = query.Where(r => r.ValorItensValePresente > tmpValorItensValePresente);
                                            break;
                                        }
                                    case ">=":
                                        {
                                            decimal? tmpValorItensValePresente = (decimal?)valor;
                                            query = query.Where(r => r.ValorItensValePresente >= tmpValorItensValePresente);
                                            break;
                                        }
                                }
                            }
                        }
                    }

                    #endregion
                    
                    #region << Filtro ValorLiquidoTotal >>

                    // ValorLiquidoTotal is the net total. It is matched by its property name.
                    foreach (Beltaro.Tools.EntitySearchExpression expression in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorLiquidoTotal")))
                    {
                        // The position is looked up within the whole expression list, not a
                        // sub-range. A ValorLiquidoTotal triple can therefore sit anywhere among
                        // other fields' triples.
                        int index = search.Expressions.IndexOf(expression);
                                                                        
                        if (index + 2 < search.Expressions.Count)
                        {
                            if (search.Expressions[index + 1].Name == "Operator" && search.Expressions[index + 2].Name == "Value")
                            {
                                string operador = search.Expressions[index + 1].Value.ToString();
                                object valor = search.Expressions[index + 2].Value;
                                if (valor.IsNullOrEmpty())
                                    continue;
                                
                                switch (operador)
                                {
                                    case "==":
                                        {
                                            // Unboxed as decimal?; the null case was already
                                            // screened out, so the captured value is always set
                                            // when the clause is built.
                                            decimal? tmpValorLiquidoTotal = (decimal?)valor;
                                            query = query.Where(r => r.ValorLiquidoTotal == tmpValorLiquidoTotal);
                                            break;
                                        }
                                    case "!=":
                                        {
                                            decimal? tmpValorLiquidoTotal = (decimal?)valor;
                                            query = query.Where(r => r.ValorLiquidoTotal != tmpValorLiquidoTotal);
                                            break;
                                        }
                                    case "<":
                                        {
                                            decimal? tmpValorLiquidoTotal = (decimal?)valor;
                                            query = query.Where(r => r.ValorLiquidoTotal < tmpValorLiquidoTotal);
                                            break;
                                        }
                                    case "<=":
                                        {
                                            decimal? tmpValorLiquidoTotal = (decimal?)valor;
                                            query = query.Where(r => r.ValorLiquidoTotal <= tmpValorLiquidoTotal);
                                            break;
                                        }
                                    case ">":
                                        {
                                            decimal? tmpValorLiquidoTotal = (decimal?)valor;
                                            query = query.Where(r => r.ValorLiquidoTotal > tmpValorLiquidoTotal);
                                            break;
                                        }
                                    case ">=":
                                        {
                                            decimal? tmpValorLiquidoTotal = (decimal?)valor;
                                            // The >= comparison keeps the boundary: with a value
                                            // of 100.00, a row with ValorLiquidoTotal 100.00
                                            // passes, while one at 99.99 does not.
                                            query = query.Where(r => r.ValorLiquidoTotal >= tmpValorLiquidoTotal);
                                            break;
                                        }
                                }
                            }
                        }
                    }

                    #endregion
                    
                    #region << Filtro ValorMercadoriaServico >>

                    // ValorMercadoriaServico accepts its property name or the column alias
                    // LJV_ATENDIMENTO.VALOR_MERCADORIA_SERVICO. This is the last of the six field
                    // regions run for each search.
                    foreach (Beltaro.Tools.EntitySearchExpression expression in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorMercadoriaServico" || e.Value.ToString() == "LJV_ATENDIMENTO.VALOR_MERCADORIA_SERVICO")))
                    {
                        int index = search.Expressions.IndexOf(expression);
                                                                        
                        if (index + 2 < search.Expressions.Count)
                        {
                            // The same Field, Operator, Value check applies. A malformed triple
                            // adds nothing, and processing continues with the next Field entry.
                            if (search.Expressions[index + 1].Name == "Operator" && search.Expressions[index + 2].Name == "Value")
                            {
                                string operador = search.Expressions[index + 1].Value.ToString();
                                object valor = search.Expressions[index + 2].Value;
                                if (valor.IsNullOrEmpty())
                                    continue;
                                
                                switch (operador)
                                {
                                    case "==":
                                        {
                                            // Decimal unboxing again, so a boxed decimal is
                                            // required here as well.
                                            decimal? tmpValorMercadoriaServico = (decimal?)valor;
                                            query = query.Where(r => r.ValorMercadoriaServico == tmpValorMercadoriaServico);
                                            break;
                                        }
                                    case "!=":
                                        {
                                            decimal? tmpValorMercadoriaServico = (decimal?)valor;
                                            query = query.Where(r => r.ValorMercadoriaServico != tmpValorMercadoriaServico);
                                            break;
                                        }
                                    case "<":
                                        {
                                            decimal? tmpValorMercadoriaServico = (decimal?)valor;
                                            query = query.Where(r => r.ValorMercadoriaServico < tmpValorMercadoriaServico);
                                            break;
                                        }
                                    case "<=":
                                        {
                                            decimal? tmpValorMercadoriaServico = (decimal?)valor;
                                            query = query.Where(r => r.ValorMercadoriaServico <= tmpValorMercadoriaServico);
                                            break;
                                        }
                                    case ">":
                                        {
                                            decimal? tmpValorMercadoriaServico = (decimal?)valor;
                                            query = query.Where(r => r.ValorMercadoriaServico > tmpValorMercadoriaServico);
                                            break;
                                        }
                                    case ">=":
                                        {
                                            decimal? tmpValorMercadoriaServico = (decimal?)valor;
                                            // This is the last clause the method can add for a
                                            // search. Once every search has run through all six
                                            // regions, query holds every accumulated condition,
                                            // and control returns to the caller without the query
                                            // being executed.
                                            query = query.Where(r => r.ValorMercadoriaServico >= tmpValorMercadoriaServico);
                                            break;
                                        }
                                }
                            }
                        }
                    }

                    #endregion
                }

            }

        }


    }
}
