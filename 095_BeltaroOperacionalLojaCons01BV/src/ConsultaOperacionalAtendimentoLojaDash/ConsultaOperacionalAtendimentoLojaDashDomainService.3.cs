/*
 * Builds the seller attendance query, checks authorization first, and returns it unexecuted. It
 * groups the DbContext rows by store, channel, seller, attendance date and cancellation flag,
 * giving one AtendimentoVendedor per group with distinct counts and conditional sums. The sums
 * split rows by LX_TIPO_ATENDIMENTO and LX_TIPO_ITEM. The finished query goes through
 * AtendimentoVendedor.OnSearching, which may replace it before it is returned.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Operacional.BM;
    using Beltaro.Operacional.Loja.Cons01.BV;
    using Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash;

    public partial class ConsultaOperacionalAtendimentoLojaDashDomainService : DomainService, IDataServiceContext {
        
        /// <summary>
        /// Gets LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.
        /// </summary>
        [AtendimentoVendedorQueryCustomAuthorizationAuto]
        [Query(HasSideEffects=false)]
        public IQueryable<AtendimentoVendedor> GetAtendimentoVendedor() {
            // Once a manual check succeeds, IsSecure is set, so later calls on the same service
            // instance skip authorization entirely.
            if ((this.IsSecure == false)) {
                // The manual check runs when the context is missing or the running operation is
                // not this query, as when other code calls the method directly. When this is the
                // running operation, authorization is left to the attribute declared on the
                // method, and IsSecure is not set.
                if (((this.AuthorizationContext == null) 
                            || (this.ServiceContext == null) 
                            || (this.ServiceContext.Operation == null) 
                            || (this.ServiceContext.Operation.Name != "GetAtendimentoVendedor"))) {
                    AuthorizationResult authorizationResult;
                    AtendimentoVendedorQueryCustomAuthorizationAutoAttribute authAttribute;
                    // The same authorization attribute type that decorates the method is
                    // instantiated here and evaluated against this service.
                    authAttribute = new AtendimentoVendedorQueryCustomAuthorizationAutoAttribute();
                    authorizationResult = authAttribute.Authorize(this);
                    // Any result other than Allowed throws, and IsSecure stays false, so the next
                    // call checks again.
                    if ((authorizationResult != AuthorizationResult.Allowed)) {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // DATA_ATENDIMENTO is part of the group key, so each group holds at most one distinct
            // date for ContagemDias to count. The whole expression stays deferred until the
            // returned query is enumerated.
            var temp0 = from entity0 in DbContext.LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W
                        group entity0 by new { entity0.COD_CANAL_VENDA, entity0.CODIGO_FILIAL, entity0.COD_LOJA, entity0.COD_VENDEDOR, entity0.DATA_ATENDIMENTO, entity0.DESC_CANAL_VENDA, entity0.DESC_LOJA, entity0.ID_BANDEIRA_REDE, entity0.ID_FILIAL_PFJ, entity0.ID_LJV_CANAL_VENDA, entity0.ID_LOJA, entity0.ID_VENDEDOR, entity0.NOME_FILIAL, entity0.NOME_VENDEDOR, entity0.ATENDIMENTO_CANCELADO } into rg0
                        select new AtendimentoVendedor {
                            // Rows with LX_TIPO_ATENDIMENTO 2 are negated in the net sums and
                            // summed positively in the Devolucao fields. Rows with 1 feed the
                            // SemDevolucao fields, and rows with LX_TIPO_ITEM 4 go only to the
                            // ValePresente fields. For example, a type-1 row paying 100 and a
                            // type-2 row paying 30 give ValorTotal 70, ValorTotalDevolucao 30 and
                            // ValorTotalSemDevolucao 100. A row with any other attendance type
                            // adds positively to ValorTotal but to neither split. KtdCancelado
                            // counts type-2 rows, while Participacao and PrecoMedio always sum
                            // zero here. NumeroCuponsVenda counts distinct ID_ATENDIMENTO values.
                            CodCanalVenda = rg0.Key.COD_CANAL_VENDA,
                            CodigoFilial = rg0.Key.CODIGO_FILIAL,
                            CodLoja = rg0.Key.COD_LOJA,
                            CodVendedor = rg0.Key.COD_VENDEDOR,
                            ContagemDias = (int?)rg0.Select(e => e.DATA_ATENDIMENTO).Distinct().Count(),
                            DataAtendimento = rg0.Key.DATA_ATENDIMENTO,
                            DescCanalVenda = rg0.Key.DESC_CANAL_VENDA,
                            DescLoja = rg0.Key.DESC_LOJA,
                            IdBandeiraRede = rg0.Key.ID_BANDEIRA_REDE,
                            IdFilialPfj = rg0.Key.ID_FILIAL_PFJ,
                            IdLjvCanalVenda = rg0.Key.ID_LJV_CANAL_VENDA,
                            IdLoja = rg0.Key.ID_LOJA,
                            IdVendedor = rg0.Key.ID_VENDEDOR,
                            NomeFilial = rg0.Key.NOME_FILIAL,
                            NomeVendedor = rg0.Key.NOME_VENDEDOR,
                            NumeroCuponsVenda = rg0.Select(e => e.ID_ATENDIMENTO).Distinct().Count(),
                            PrecoBrutoItem = rg0.Sum(e => e.PRECO_BRUTO_ITEM),
                            QtdeItem = rg0.Sum(e => e.QTDE_ITEM),
                            QtdeItensValePresente = rg0.Sum(e => (e.LX_TIPO_ITEM == 4 ? e.QTDE_ITEM : new decimal(0))),
                            QtdeMercadoriaServico = rg0.Sum(e => ((e.LX_TIPO_ITEM != 4) 
                                        ? ((e.LX_TIPO_ATENDIMENTO == 2) ? (e.QTDE_ITEM * new decimal(-1)) : e.QTDE_ITEM) : new decimal(0))),
                            QtdeMercadoriaServicoDevolucao = rg0.Sum(e => ((e.LX_TIPO_ITEM != 4) 
                                        && (e.LX_TIPO_ATENDIMENTO == 2) ? e.QTDE_ITEM : new decimal(0))),
                            QtdeMercadoriaServicoSemDevolucao = rg0.Sum(e => (e.LX_TIPO_ATENDIMENTO == 1 
                                        && (e.LX_TIPO_ITEM != 4) ? e.QTDE_ITEM : new decimal(0))),
                            ValorBrutoVenda = rg0.Sum(e => (e.LX_TIPO_ATENDIMENTO == 1 
                                        && (e.LX_TIPO_ITEM != 4) ? e.PRECO_BRUTO_ITEM : new decimal(0))),
                            ValorDescontoItemBruto = rg0.Sum(e => ((e.DESCONTO_ITEM != null) 
                                        && (e.LX_TIPO_ATENDIMENTO == 1) ? e.DESCONTO_ITEM : new decimal(0))),
                            ValorDescontoSubtotalBruto = rg0.Sum(e => ((e.VALOR_DESCONTO != new decimal(0)) 
                                        && (e.LX_TIPO_ATENDIMENTO == 1) 
                                        && (e.VALOR_DESCONTO != null) ? e.VALOR_DESCONTO : new decimal(0))),
                            ValorItensValePresente = rg0.Sum(e => (e.LX_TIPO_ITEM == 4 ? e.VALOR_ITEM : new decimal(0))),
                            ValorTotal = rg0.Sum(e => (e.LX_TIPO_ATENDIMENTO == 2 ? (e.VALOR_LIQUIDO_PAGO * new decimal(-1)) : e.VALOR_LIQUIDO_PAGO)),
                            ValorTotalDevolucao = rg0.Sum(e => (e.LX_TIPO_ATENDIMENTO == 2 ? e.VALOR_LIQUIDO_PAGO : new decimal(0))),
                            ValorTotalSemDevolucao = rg0.Sum(e => (e.LX_TIPO_ATENDIMENTO == 1 ? e.VALOR_LIQUIDO_PAGO : new decimal(0))),
                            KtdCancelado = (decimal)rg0.Sum(e => (e.LX_TIPO_ATENDIMENTO == 2 ? 1 : 0)),
                            Participacao = (decimal)rg0.Sum(e => 0),
                            PrecoMedio = (decimal)rg0.Sum(e => 0),
                            AtendimentoCancelado = rg0.Key.ATENDIMENTO_CANCELADO,
                        };
            // The query is passed by reference, so OnSearching can add filters or swap in a new
            // query, and whatever it leaves in temp0 is what gets returned.
            AtendimentoVendedor.OnSearching(ref temp0, false, null);
            return temp0;
        }
    }
}
