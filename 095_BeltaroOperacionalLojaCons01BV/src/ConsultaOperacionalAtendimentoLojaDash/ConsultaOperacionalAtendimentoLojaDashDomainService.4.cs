/*
 * Serves a domain-service query that returns completed, non-cancelled return items from
 * LJV_MOVIMENTO_TROCA_W as LjvMovimentoTrocaW objects. The method first runs an authorization
 * attribute by hand when needed, then filters the rows, groups them on almost every column, and
 * sums or maximises the rest. The result is a deferred IQueryable, so callers can compose it
 * further before it runs against the database.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash
{
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Data.Entity;
    using System.Transactions;
    using Beltaro.Operacional.BM;
    using Beltaro.Data;
    using Beltaro.Operacional.Loja.Cons01.BV;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Tools;
    using Microsoft.AnalysisServices.AdomdClient;

    public partial class ConsultaOperacionalAtendimentoLojaDashDomainService : DomainService, IDataServiceContext
    {
        [QueryAttribute(HasSideEffects=false)]
        [LjvMovimentoTrocaWQueryCustomAuthorizationAuto()]
        public IQueryable<LjvMovimentoTrocaW> GetLjvMovimentoTrocaW()
        {
            // Holds the outcome of the manual authorization check. It is only assigned when that
            // check runs.
            AuthorizationResult erp;
            // The check runs only while IsSecure is false, and only if there is no
            // AuthorizationContext or the current operation is not GetLjvMovimentoTrocaW. So a
            // direct call of this operation with a context present skips it.
            if (((this.IsSecure == false) 
                        && ((this.AuthorizationContext == null) 
                        || ((((this.ServiceContext != null) 
                        && (this.ServiceContext.Operation != null)) 
                        && (this.ServiceContext.Operation.Name == "GetLjvMovimentoTrocaW")) == false))))
            {
                // A new attribute instance is created and applied to this service, so the rule it
                // carries is enforced on internal calls too.
                erp = new LjvMovimentoTrocaWQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((erp != AuthorizationResult.Allowed))
                {
                    // A denied result stops the query before any data source is touched, and its
                    // message is passed on.
                    throw new DomainException(erp.ErrorMessage);
                }
                else
                {
                    // Marking the instance as secure means later calls on the same service
                    // instance skip the check.
                    this.IsSecure = true;
                }
            }
            // Only rows of attendance type 2 with status 3, where neither the attendance nor the
            // item is cancelled (normal or ECF flag), pass. As a result, the name mappings below
            // always yield "Atendimento Concluído" and "Devolução" for these rows.
            IQueryable<LJV_MOVIMENTO_TROCA_W> q = DbContext.LJV_MOVIMENTO_TROCA_W.Where(entity0 => ((entity0.ATENDIMENTO_CANCELADO == false) 
                        && ((entity0.ATENDIMENTO_CANCELADO_ECF == false) 
                        && ((entity0.LX_TIPO_ATENDIMENTO == 2) 
                        && ((entity0.LX_STATUS_ATENDIMENTO == 3) 
                        && ((entity0.ITEM_CANCELADO == false) 
                        && (entity0.ITEM_CANCELADO_ECF == false)))))));
            // Rows that match on every key column, including ValorBruto, collapse into one result.
            // For example, two such rows with QTDE_ITEM 1 and 2 and VALOR_ITEM 10 and 20 give
            // QtdeItem 3 and ValorItem 30, and PrecoBrutoItem takes the larger PRECO_BRUTO_ITEM.
            // An empty or null return reason both become "Não Definido", so those rows group
            // together. Codes with no mapping get an empty name.
            return q.GroupBy(entity0 => new {AtendimentoCancelado = entity0.ATENDIMENTO_CANCELADO, CodCanalVenda = entity0.COD_CANAL_VENDA, CodLoja = entity0.COD_LOJA, CodMotivoDevolucao = entity0.COD_MOTIVO_DEVOLUCAO, CodOperador = entity0.COD_OPERADOR, CodSku = entity0.COD_SKU, CodTerminal = entity0.COD_TERMINAL, Coo = entity0.COO, DataAtendimento = entity0.DATA_ATENDIMENTO, DescCanalVenda = entity0.DESC_CANAL_VENDA, DescLoja = entity0.DESC_LOJA, DescMotivoDevolucao = (entity0.DESC_MOTIVO_DEVOLUCAO == "") ? "Não Definido" : ((entity0.DESC_MOTIVO_DEVOLUCAO == null) ? "Não Definido" : entity0.DESC_MOTIVO_DEVOLUCAO), DescontoItem = entity0.DESCONTO_ITEM, DescSku = entity0.DESC_SKU, DescTerminal = entity0.DESC_TERMINAL, IdAtendimento = entity0.ID_ATENDIMENTO, IdAtendimentoItem = entity0.ID_ATENDIMENTO_ITEM, IdBandeiraRede = entity0.ID_BANDEIRA_REDE, IdLjvCanalVenda = entity0.ID_LJV_CANAL_VENDA, IdLoja = entity0.ID_LOJA, IdMotivoDevolucao = entity0.ID_MOTIVO_DEVOLUCAO, IdOperador = entity0.ID_OPERADOR, IdSku = entity0.ID_SKU, IdTerminal = entity0.ID_TERMINAL, ItemCancelado = entity0.ITEM_CANCELADO, LxStatusAtendimento = entity0.LX_STATUS_ATENDIMENTO, LxStatusAtendimentoName = (entity0.LX_STATUS_ATENDIMENTO == 3) ? "Atendimento Concluído" : ((entity0.LX_STATUS_ATENDIMENTO == 1) ? "Atendimento em Andamento" : ((entity0.LX_STATUS_ATENDIMENTO == 2) ? "Atendimento Suspenso" : ((entity0.LX_STATUS_ATENDIMENTO == 0) ? "Indefinido" : ""))), LxTipoAtendimento = entity0.LX_TIPO_ATENDIMENTO, LxTipoAtendimentoName = (entity0.LX_TIPO_ATENDIMENTO == 2) ? "Devolução" : ((entity0.LX_TIPO_ATENDIMENTO == 1) ? "Venda" : ""), LxTipoItem = entity0.LX_TIPO_ITEM, LxTipoItemName = (entity0.LX_TIPO_ITEM == 6) ? "Correspondente Bancário" : ((entity0.LX_TIPO_ITEM == 1) ? "Mercadoria" : ((entity0.LX_TIPO_ITEM == 7) ? "Outros Recebimentos Financeiros" : ((entity0.LX_TIPO_ITEM == 3) ? "Pedido" : ((entity0.LX_TIPO_ITEM == 5) ? "Recarga Celular" : ((entity0.LX_TIPO_ITEM == 2) ? "Serviço" : ((entity0.LX_TIPO_ITEM == 4) ? "Vale Presente" : "")))))), NomeOperador = entity0.NOME_OPERADOR, ValorBruto = entity0.VALOR_BRUTO}).Select(rg0 => new LjvMovimentoTrocaW {AtendimentoCancelado = rg0.Key.AtendimentoCancelado, CodCanalVenda = rg0.Key.CodCanalVenda, CodLoja = rg0.Key.CodLoja, CodMotivoDevolucao = rg0.Key.CodMotivoDevolucao, CodOperador = rg0.Key.CodOperador, CodSku = rg0.Key.CodSku, CodTerminal = rg0.Key.CodTerminal, Coo = rg0.Key.Coo, DataAtendimento = rg0.Key.DataAtendimento, DescCanalVenda = rg0.Key.DescCanalVenda, DescLoja = rg0.Key.DescLoja, DescMotivoDevolucao = rg0.Key.DescMotivoDevolucao, DescontoItem = rg0.Key.DescontoItem, DescSku = rg0.Key.DescSku, DescTerminal = rg0.Key.DescTerminal, IdAtendimento = rg0.Key.IdAtendimento, IdAtendimentoItem = rg0.Key.IdAtendimentoItem, IdBandeiraRede = rg0.Key.IdBandeiraRede, IdLjvCanalVenda = rg0.Key.IdLjvCanalVenda, IdLoja = rg0.Key.IdLoja, IdMotivoDevolucao = rg0.Key.IdMotivoDevolucao, IdOperador = rg0.Key.IdOperador, IdSku = rg0.Key.IdSku, IdTerminal = rg0.Key.IdTerminal, ItemCancelado = rg0.Key.ItemCancelado, LxStatusAtendimento = rg0.Key.LxStatusAtendimento, LxStatusAtendimentoName = rg0.Key.LxStatusAtendimentoName, LxTipoAtendimento = rg0.Key.LxTipoAtendimento, LxTipoAtendimentoName = rg0.Key.LxTipoAtendimentoName, LxTipoItem = rg0.Key.LxTipoItem, LxTipoItemName = rg0.Key.LxTipoItemName, NomeOperador = rg0.Key.NomeOperador, PrecoBrutoItem = rg0.Max(e => e.PRECO_BRUTO_ITEM), QtdeItem = rg0.Sum(e => e.QTDE_ITEM), ValorBruto = rg0.Key.ValorBruto, ValorItem = rg0.Sum(e => e.VALOR_ITEM), ValorLiquidoPago = rg0.Sum(e => e.VALOR_LIQUIDO_PAGO)});
        }
    }
}
