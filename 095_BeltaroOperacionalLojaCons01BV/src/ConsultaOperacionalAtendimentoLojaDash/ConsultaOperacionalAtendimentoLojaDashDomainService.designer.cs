namespace Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash
{
    using System;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Collections.Generic;
    using System.Transactions;
    using System.Xml.Serialization;
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.Data.Entity;
    using System.Linq.Expressions;

    /// <summary>
    /// Data domain service with client access enabled.
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewConsultaOperacionalAtendimentoLojaDashDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class ConsultaOperacionalAtendimentoLojaDashDomainService : DomainService, IDataServiceContext
    {
        [Ignore()]
        void SetLojaBusinessFilter(ref IQueryable<Loja> query, List<EntitySearch> entitySearchList)
        {
            if (entitySearchList.Count > 0)
            {
                int searchExpressionIndex;
                string expressionOperator;
                object expressionValue;

                foreach (EntitySearch entity in entitySearchList.Where(e => e.EntityName == "Loja"))
                {
                    foreach (EntitySearchExpression field in entity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ContagemDias" || e.Value.ToString() == "LJV_ATENDIMENTO.DATA_ATENDIMENTO")))
                    {
                        searchExpressionIndex = entity.Expressions.IndexOf(field);

                        if (searchExpressionIndex + 2 < entity.Expressions.Count)
                        {
                            if (entity.Expressions[searchExpressionIndex + 1].Name == "Operator"
                                && (entity.Expressions[searchExpressionIndex + 2].Name == "Value"))
                            {
                                expressionOperator = entity.Expressions[searchExpressionIndex + 1].Value.ToString();
                                expressionValue = entity.Expressions[searchExpressionIndex + 2].Value;

                                if (expressionValue.IsNullOrEmpty())
                                    continue;

                                switch (expressionOperator)
                                {
                                    case "==":
                                        int? tmpContagemDias1 = expressionValue as int?;
                                        query = query.Where(r => r.ContagemDias == tmpContagemDias1);   
                                        break;
                                    case "!=":
                                        int? tmpContagemDias2 = expressionValue as int?;
                                        query = query.Where(r => r.ContagemDias != tmpContagemDias2);   
                                        break;
                                    case "<":
                                        int? tmpContagemDias3 = expressionValue as int?;
                                        query = query.Where(r => r.ContagemDias < tmpContagemDias3);   
                                        break;
                                    case "<=":
                                        int? tmpContagemDias4 = expressionValue as int?;
                                        query = query.Where(r => r.ContagemDias <= tmpContagemDias4);   
                                        break;
                                    case ">":
                                        int? tmpContagemDias5 = expressionValue as int?;
                                        query = query.Where(r => r.ContagemDias > tmpContagemDias5);   
                                        break;
                                    case ">=":
                                        int? tmpContagemDias6 = expressionValue as int?;
                                        query = query.Where(r => r.ContagemDias >= tmpContagemDias6);   
                                        break;
                                    default: break;
                                }
                            }
                        }
                    }

                    foreach (EntitySearchExpression field in entity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorItensValePresente" || e.Value.ToString() == "LJV_ATENDIMENTO.VALOR_ITENS_VALE_PRESENTE")))
                    {
                        searchExpressionIndex = entity.Expressions.IndexOf(field);

                        if (searchExpressionIndex + 2 < entity.Expressions.Count)
                        {
                            if (entity.Expressions[searchExpressionIndex + 1].Name == "Operator"
                                && (entity.Expressions[searchExpressionIndex + 2].Name == "Value"))
                            {
                                expressionOperator = entity.Expressions[searchExpressionIndex + 1].Value.ToString();
                                expressionValue = entity.Expressions[searchExpressionIndex + 2].Value;

                                if (expressionValue.IsNullOrEmpty())
                                    continue;

                                switch (expressionOperator)
                                {
                                    case "==":
                                        decimal? tmpValorItensValePresente1 = expressionValue as decimal?;
                                        query = query.Where(r => r.ValorItensValePresente == tmpValorItensValePresente1);
                                        break;
                                    case "!=":
                                        decimal? tmpValorItensValePresente2 = expressionValue as decimal?;
                                        query = query.Where(r => r.ValorItensValePresente != tmpValorItensValePresente2);
                                        break;
                                    case "<":
                                        decimal? tmpValorItensValePresente3 = expressionValue as decimal?;
                                        query = query.Where(r => r.ValorItensValePresente < tmpValorItensValePresente3);
                                        break;
                                    case "<=":
                                        decimal? tmpValorItensValePresente4 = expressionValue as decimal?;
                                        query = query.Where(r => r.ValorItensValePresente <= tmpValorItensValePresente4);
                                        break;
                                    case ">":
                                        decimal? tmpValorItensValePresente5 = expressionValue as decimal?;
                                        query = query.Where(r => r.ValorItensValePresente > tmpValorItensValePresente5);
                                        break;
                                    case ">=":
                                        decimal? tmpValorItensValePresente6 = expressionValue as decimal?;
                                        query = query.Where(r => r.ValorItensValePresente >= tmpValorItensValePresente6);
                                        break;
                                    default: break;
                                }
                            }
                        }
                    }

                    foreach (EntitySearchExpression field in entity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorMercadoriaServico" || e.Value.ToString() == "LJV_ATENDIMENTO.VALOR_MERCADORIA_SERVICO")))
                    {
                        searchExpressionIndex = entity.Expressions.IndexOf(field);

                        if (searchExpressionIndex + 2 < entity.Expressions.Count)
                        {
                            if (entity.Expressions[searchExpressionIndex + 1].Name == "Operator"
                                && (entity.Expressions[searchExpressionIndex + 2].Name == "Value"))
                            {
                                expressionOperator = entity.Expressions[searchExpressionIndex + 1].Value.ToString();
                                expressionValue = entity.Expressions[searchExpressionIndex + 2].Value;

                                if (expressionValue.IsNullOrEmpty())
                                    continue;

                                switch (expressionOperator)
                                {
                                    case "==":
                                        decimal? tmpValorMercadoriaServico1 = expressionValue as decimal?;
                                        query = query.Where(r => r.ValorMercadoriaServico == tmpValorMercadoriaServico1);
                                        break;
                                    case "!=":
                                        decimal? tmpValorMercadoriaServico2 = expressionValue as decimal?;
                                        query = query.Where(r => r.ValorMercadoriaServico != tmpValorMercadoriaServico2);
                                        break;
                                    case "<":
                                        decimal? tmpValorMercadoriaServico3 = expressionValue as decimal?;
                                        query = query.Where(r => r.ValorMercadoriaServico < tmpValorMercadoriaServico3);
                                        break;
                                    case "<=":
                                        decimal? tmpValorMercadoriaServico4 = expressionValue as decimal?;
                                        query = query.Where(r => r.ValorMercadoriaServico <= tmpValorMercadoriaServico4);
                                        break;
                                    case ">":
                                        decimal? tmpValorMercadoriaServico5 = expressionValue as decimal?;
                                        query = query.Where(r => r.ValorMercadoriaServico > tmpValorMercadoriaServico5);
                                        break;
                                    case ">=":
                                        decimal? tmpValorMercadoriaServico6 = expressionValue as decimal?;
                                        query = query.Where(r => r.ValorMercadoriaServico >= tmpValorMercadoriaServico6);
                                        break;
                                    default: break;
                                }
                            }
                        }
                    }

                    foreach (EntitySearchExpression field in entity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Participacao")))
                    {
                        searchExpressionIndex = entity.Expressions.IndexOf(field);

                        if (searchExpressionIndex + 2 < entity.Expressions.Count)
                        {
                            if (entity.Expressions[searchExpressionIndex + 1].Name == "Operator"
                                && (entity.Expressions[searchExpressionIndex + 2].Name == "Value"))
                            {
                                expressionOperator = entity.Expressions[searchExpressionIndex + 1].Value.ToString();
                                expressionValue = entity.Expressions[searchExpressionIndex + 2].Value;

                                if (expressionValue.IsNullOrEmpty())
                                    continue;

                                switch (expressionOperator)
                                {
                                    case "==":
                                        decimal? tmpParticipacao1 = expressionValue as decimal?;
                                        query = query.Where(r => r.Participacao == tmpParticipacao1);
                                        break;
                                    case "!=":
                                        decimal? tmpParticipacao2 = expressionValue as decimal?;
                                        query = query.Where(r => r.Participacao != tmpParticipacao2);
                                        break;
                                    case "<":
                                        decimal? tmpParticipacao3 = expressionValue as decimal?;
                                        query = query.Where(r => r.Participacao < tmpParticipacao3);
                                        break;
                                    case "<=":
                                        decimal? tmpParticipacao4 = expressionValue as decimal?;
                                        query = query.Where(r => r.Participacao <= tmpParticipacao4);
                                        break;
                                    case ">":
                                        decimal? tmpParticipacao5 = expressionValue as decimal?;
                                        query = query.Where(r => r.Participacao > tmpParticipacao5);
                                        break;
                                    case ">=":
                                        decimal? tmpParticipacao6 = expressionValue as decimal?;
                                        query = query.Where(r => r.Participacao >= tmpParticipacao6);
                                        break;
                                    default: break;
                                }
                            }
                        }
                    }

                    foreach (EntitySearchExpression field in entity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeTickets")))
                    {
                        searchExpressionIndex = entity.Expressions.IndexOf(field);

                        if (searchExpressionIndex + 2 < entity.Expressions.Count)
                        {
                            if (entity.Expressions[searchExpressionIndex + 1].Name == "Operator"
                                && (entity.Expressions[searchExpressionIndex + 2].Name == "Value"))
                            {
                                expressionOperator = entity.Expressions[searchExpressionIndex + 1].Value.ToString();
                                expressionValue = entity.Expressions[searchExpressionIndex + 2].Value;

                                if (expressionValue.IsNullOrEmpty())
                                    continue;

                                switch (expressionOperator)
                                {
                                    case "==":
                                        int tmpQtdeTickets1 = (int)expressionValue;
                                        query = query.Where(r => r.QtdeTickets == tmpQtdeTickets1);
                                        break;
                                    case "!=":
                                        int tmpQtdeTickets2 = (int)expressionValue;
                                        query = query.Where(r => r.QtdeTickets != tmpQtdeTickets2);
                                        break;
                                    case "<":
                                        int tmpQtdeTickets3 = (int)expressionValue;
                                        query = query.Where(r => r.QtdeTickets < tmpQtdeTickets3);
                                        break;
                                    case "<=":
                                        int tmpQtdeTickets4 = (int)expressionValue;
                                        query = query.Where(r => r.QtdeTickets <= tmpQtdeTickets4);
                                        break;
                                    case ">":
                                        int tmpQtdeTickets5 = (int)expressionValue;
                                        query = query.Where(r => r.QtdeTickets > tmpQtdeTickets5);
                                        break;
                                    case ">=":
                                        int tmpQtdeTickets6 = (int)expressionValue;
                                        query = query.Where(r => r.QtdeTickets >= tmpQtdeTickets6);
                                        break;
                                    default: break;
                                }
                            }
                        }
                    }

                    foreach (EntitySearchExpression field in entity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorBrutoTotal")))
                    {
                        searchExpressionIndex = entity.Expressions.IndexOf(field);

                        if (searchExpressionIndex + 2 < entity.Expressions.Count)
                        {
                            if (entity.Expressions[searchExpressionIndex + 1].Name == "Operator"
                                && (entity.Expressions[searchExpressionIndex + 2].Name == "Value"))
                            {
                                expressionOperator = entity.Expressions[searchExpressionIndex + 1].Value.ToString();
                                expressionValue = entity.Expressions[searchExpressionIndex + 2].Value;

                                if (expressionValue.IsNullOrEmpty())
                                    continue;

                                switch (expressionOperator)
                                {
                                    case "==":
                                        decimal? tmpValorBrutoTotal1 = expressionValue as decimal?;
                                        query = query.Where(r => r.ValorBrutoTotal == tmpValorBrutoTotal1);
                                        break;
                                    case "!=":
                                        decimal? tmpValorBrutoTotal2 = expressionValue as decimal?;
                                        query = query.Where(r => r.ValorBrutoTotal != tmpValorBrutoTotal2);
                                        break;
                                    case "<":
                                        decimal? tmpValorBrutoTotal3 = expressionValue as decimal?;
                                        query = query.Where(r => r.ValorBrutoTotal < tmpValorBrutoTotal3);
                                        break;
                                    case "<=":
                                        decimal? tmpValorBrutoTotal4 = expressionValue as decimal?;
                                        query = query.Where(r => r.ValorBrutoTotal <= tmpValorBrutoTotal4);
                                        break;
                                    case ">":
                                        decimal? tmpValorBrutoTotal5 = expressionValue as decimal?;
                                        query = query.Where(r => r.ValorBrutoTotal > tmpValorBrutoTotal5);
                                        break;
                                    case ">=":
                                        decimal? tmpValorBrutoTotal6 = expressionValue as decimal?;
                                        query = query.Where(r => r.ValorBrutoTotal >= tmpValorBrutoTotal6);
                                        break;
                                    default: break;
                                }
                            }
                        }
                    }

                    foreach (EntitySearchExpression field in entity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorLiquidoTotal")))
                    {
                        searchExpressionIndex = entity.Expressions.IndexOf(field);

                        if (searchExpressionIndex + 2 < entity.Expressions.Count)
                        {
                            if (entity.Expressions[searchExpressionIndex + 1].Name == "Operator"
                                && (entity.Expressions[searchExpressionIndex + 2].Name == "Value"))
                            {
                                expressionOperator = entity.Expressions[searchExpressionIndex + 1].Value.ToString();
                                expressionValue = entity.Expressions[searchExpressionIndex + 2].Value;

                                if (expressionValue.IsNullOrEmpty())
                                    continue;

                                switch (expressionOperator)
                                {
                                    case "==":
                                        decimal? tmpValorLiquidoTotal1 = expressionValue as decimal?;
                                        query = query.Where(r => r.ValorLiquidoTotal == tmpValorLiquidoTotal1);
                                        break;
                                    case "!=":
                                        decimal? tmpValorLiquidoTotal2 = expressionValue as decimal?;
                                        query = query.Where(r => r.ValorLiquidoTotal != tmpValorLiquidoTotal2);
                                        break;
                                    case "<":
                                        decimal? tmpValorLiquidoTotal3 = expressionValue as decimal?;
                                        query = query.Where(r => r.ValorLiquidoTotal < tmpValorLiquidoTotal3);
                                        break;
                                    case "<=":
                                        decimal? tmpValorLiquidoTotal4 = expressionValue as decimal?;
                                        query = query.Where(r => r.ValorLiquidoTotal <= tmpValorLiquidoTotal4);
                                        break;
                                    case ">":
                                        decimal? tmpValorLiquidoTotal5 = expressionValue as decimal?;
                                        query = query.Where(r => r.ValorLiquidoTotal > tmpValorLiquidoTotal5);
                                        break;
                                    case ">=":
                                        decimal? tmpValorLiquidoTotal6 = expressionValue as decimal?;
                                        query = query.Where(r => r.ValorLiquidoTotal >= tmpValorLiquidoTotal6);
                                        break;
                                    default: break;
                                }
                            }
                        }
                    }

                    foreach (EntitySearchExpression field in entity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "PrecoMedio")))
                    {
                        searchExpressionIndex = entity.Expressions.IndexOf(field);

                        if (searchExpressionIndex + 2 < entity.Expressions.Count)
                        {
                            if (entity.Expressions[searchExpressionIndex + 1].Name == "Operator"
                                && (entity.Expressions[searchExpressionIndex + 2].Name == "Value"))
                            {
                                expressionOperator = entity.Expressions[searchExpressionIndex + 1].Value.ToString();
                                expressionValue = entity.Expressions[searchExpressionIndex + 2].Value;

                                if (expressionValue.IsNullOrEmpty())
                                    continue;

                                switch (expressionOperator)
                                {
                                    case "==":
                                        decimal? tmpPrecoMedio1 = expressionValue as decimal?;
                                        query = query.Where(r => r.PrecoMedio == tmpPrecoMedio1);
                                        break;
                                    case "!=":
                                        decimal? tmpPrecoMedio2 = expressionValue as decimal?;
                                        query = query.Where(r => r.PrecoMedio != tmpPrecoMedio2);
                                        break;
                                    case "<":
                                        decimal? tmpPrecoMedio3 = expressionValue as decimal?;
                                        query = query.Where(r => r.PrecoMedio < tmpPrecoMedio3);
                                        break;
                                    case "<=":
                                        decimal? tmpPrecoMedio4 = expressionValue as decimal?;
                                        query = query.Where(r => r.PrecoMedio <= tmpPrecoMedio4);
                                        break;
                                    case ">":
                                        decimal? tmpPrecoMedio5 = expressionValue as decimal?;
                                        query = query.Where(r => r.PrecoMedio > tmpPrecoMedio5);
                                        break;
                                    case ">=":
                                        decimal? tmpPrecoMedio6 = expressionValue as decimal?;
                                        query = query.Where(r => r.PrecoMedio >= tmpPrecoMedio6);
                                        break;
                                    default: break;
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
