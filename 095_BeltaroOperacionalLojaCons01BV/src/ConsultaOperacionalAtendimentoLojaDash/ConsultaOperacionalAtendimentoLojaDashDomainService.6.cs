/*
 * Builds a per-vendor attendance summary query over the LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W
 * rows, guarded by an authorization check. The method first authorizes the caller unless the
 * service instance is already marked secure. It then groups rows by store, channel, vendor, date
 * and cancellation flag, and totals quantities and values per group, splitting attendance types 1
 * and 2 and item type 4. AtendimentoVendedor.OnSearching can then reshape the query before it is
 * returned.
 */
#region Using directives

using Beltaro.Data;
using Beltaro.LinqExtensions;
using System;
using System.Linq;
using System.Reflection.Emit;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash;

#endregion Using directives


namespace Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash
{
    public partial class ConsultaOperacionalAtendimentoLojaDashDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        [AtendimentoVendedorQueryCustomAuthorizationAuto]
        [Ignore()]
        public IQueryable<AtendimentoVendedor> GetAtendimentoVendedorNoAssociations()
        {
            IQueryable<AtendimentoVendedor> result;

            // The explicit check runs only when the instance is not yet secure and there is either
            // no authorization context or the current operation is not this method.
            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetAtendimentoVendedorNoAssociations")))
            {
                var authResult = new AtendimentoVendedorQueryCustomAuthorizationAutoAttribute().Authorize(this);

                // Any result other than the shared Allowed instance stops the query with that
                // result's error message.
                if (!ReferenceEquals(authResult, AuthorizationResult.Allowed))
                {
                    throw new DomainException(authResult.ErrorMessage);
                }

                // Marking the instance secure makes later calls on the same service instance skip
                // the explicit check.
                this.IsSecure = true;
            }

            result =
                from entity0 in DbContext.LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W
                group entity0 by new
                {
                    // DATA_ATENDIMENTO is part of the key, so each group covers a single date and
                    // the ContagemDias distinct count is at most 1 per group.
                    entity0.COD_CANAL_VENDA,
                    entity0.CODIGO_FILIAL,
                    entity0.COD_LOJA,
                    entity0.COD_VENDEDOR,
                    entity0.DATA_ATENDIMENTO,
                    entity0.DESC_CANAL_VENDA,
                    entity0.DESC_LOJA,
                    entity0.ID_BANDEIRA_REDE,
                    entity0.ID_FILIAL_PFJ,
                    entity0.ID_LJV_CANAL_VENDA,
                    entity0.ID_LOJA,
                    entity0.ID_VENDEDOR,
                    entity0.NOME_FILIAL,
                    entity0.NOME_VENDEDOR,
                    entity0.ATENDIMENTO_CANCELADO
                } into rg0
                select new AtendimentoVendedor()
                {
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
                    QtdeItensValePresente = rg0.Sum(e => ((int)(e.LX_TIPO_ITEM) == 4 ? e.QTDE_ITEM : 0)),
                    QtdeMercadoriaServico = rg0.Sum(e => ((int)(e.LX_TIPO_ITEM) != 4 ? ((int)(e.LX_TIPO_ATENDIMENTO) == 2 ? e.QTDE_ITEM * -1 : e.QTDE_ITEM) : 0)),
                    QtdeMercadoriaServicoDevolucao = rg0.Sum(e => ((int)(e.LX_TIPO_ITEM) != 4 ? ((int)(e.LX_TIPO_ATENDIMENTO) == 2 ? e.QTDE_ITEM : 0m) : 0)),
                    QtdeMercadoriaServicoSemDevolucao = rg0.Sum(e => ((int)(e.LX_TIPO_ATENDIMENTO) == 1 && (int)(e.LX_TIPO_ITEM) != 4 ? e.QTDE_ITEM : 0m)),
                    ValorBrutoVenda = rg0.Sum(e => ((int)(e.LX_TIPO_ATENDIMENTO) == 1 && (int)(e.LX_TIPO_ITEM) != 4 ? e.PRECO_BRUTO_ITEM : (decimal?)0)),
                    ValorDescontoItemBruto = rg0.Sum(e => (e.DESCONTO_ITEM != default(decimal?) && (int)(e.LX_TIPO_ATENDIMENTO) == 1 ? e.DESCONTO_ITEM : (decimal?)0)),
                    ValorDescontoSubtotalBruto = rg0.Sum(e => ((e.VALOR_DESCONTO != (decimal?)0 && (int)(e.LX_TIPO_ATENDIMENTO) == 1) && e.VALOR_DESCONTO != default(decimal?) ? e.VALOR_DESCONTO : (decimal?)0)),
                    ValorItensValePresente = rg0.Sum(e => ((int)(e.LX_TIPO_ITEM) == 4 ? e.VALOR_ITEM : (decimal?)0)),
                    ValorTotal = rg0.Sum(e => ((int)(e.LX_TIPO_ATENDIMENTO) == 2 ? e.VALOR_LIQUIDO_PAGO * -1 : e.VALOR_LIQUIDO_PAGO)),
                    ValorTotalDevolucao = rg0.Sum(e => ((int)(e.LX_TIPO_ATENDIMENTO) == 2 ? e.VALOR_LIQUIDO_PAGO : (decimal?)0)),
                    ValorTotalSemDevolucao = rg0.Sum(e => ((int)(e.LX_TIPO_ATENDIMENTO) == 1 ? e.VALOR_LIQUIDO_PAGO : (decimal?)0)),
                    KtdCancelado = (decimal)rg0.Sum(e => e.LX_TIPO_ATENDIMENTO == 2 ? 1 : 0),
                    Participacao = (decimal?)(decimal)rg0.Sum(e => 0),
                    PrecoMedio = (decimal?)(decimal)rg0.Sum(e => 0),
                    AtendimentoCancelado = rg0.Key.ATENDIMENTO_CANCELADO
                };

            // The query is passed by reference, so OnSearching may replace it entirely before the
            // caller sees it.
            AtendimentoVendedor.OnSearching(ref result, true, null);


            // The query is returned without being run and executes only when the caller enumerates
            // it.
            return (result);
        }

    } // End of domain service class
} // End of root namespace
