/*
 * Builds a query of the return and exchange movement lines for the store service dashboard, after
 * first checking authorization. The check runs at most once per service instance and is tracked
 * through the shared IsSecure flag. Rows are kept only when neither the service record nor the
 * item is cancelled, the service type is 2 and the status is 3. The surviving rows are grouped on
 * their descriptive columns and on derived label columns. Each group becomes one
 * LjvMovimentoTrocaW whose quantity and money columns are totals and whose gross item price is the
 * group maximum.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash
{
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ComponentModel.DataAnnotations;    
    using Beltaro.Data;

    /// <summary>
    /// The 'ConsultaOperacionalAtendimentoLojaDashDomainService' domain service.
    /// </summary>
    public partial class ConsultaOperacionalAtendimentoLojaDashDomainService : DomainService, IDataServiceContext
    {
		[LjvMovimentoTrocaWQueryCustomAuthorizationAuto()]
		[Ignore()]
        public IQueryable<LjvMovimentoTrocaW> GetLjvMovimentoTrocaWNoAssociations()
        {
				// The attribute's Authorize runs inline unless IsSecure is already set or the
				// service context names this very operation. In that case the hosting framework
				// evaluates the attribute on the method itself. A call from other code, or one
				// made with a missing authorization, service or operation context, is checked
				// here.
				if (!this.IsSecure && ((this.AuthorizationContext == null)
								|| ((this.ServiceContext == null)
								|| ((this.ServiceContext.Operation == null)
								|| (this.ServiceContext.Operation.Name != "GetLjvMovimentoTrocaWNoAssociations")))))
				{
					var authResult = new LjvMovimentoTrocaWQueryCustomAuthorizationAutoAttribute().Authorize(this);
					// Any result other than Allowed throws with that result's error message, so no
					// query is returned.
					if (authResult != AuthorizationResult.Allowed)
						throw new DomainException(authResult.ErrorMessage);
					// Later calls on this same instance skip the check because this flag stays
					// set.
					this.IsSecure = true;
				}
				// The query is deferred and runs only when enumerated. Rows that match on every
				// key column collapse into one result. For example, two rows with QTDE_ITEM 1 and
				// 2 and PRECO_BRUTO_ITEM 10 and 12 yield QtdeItem 3 and PrecoBrutoItem 12.
				return from entity0 in this.DbContext.LJV_MOVIMENTO_TROCA_W
						where ((((((entity0.ATENDIMENTO_CANCELADO == false) && 
                                    (entity0.ATENDIMENTO_CANCELADO_ECF == false)) && 
									(entity0.LX_TIPO_ATENDIMENTO == 2)) && 
									(entity0.LX_STATUS_ATENDIMENTO == 3)) && 
									(entity0.ITEM_CANCELADO == false)) && 
									(entity0.ITEM_CANCELADO_ECF == false))
						group entity0 by new {
							// The filter fixes both cancellation flags to false, so the
							// cancellation key columns are constant. By the mappings below, the
							// type and status labels always come out as "Devolução" and
							// "Atendimento Concluído". An empty or null return-reason description
							// is grouped as "Não Definido".
							entity0.ATENDIMENTO_CANCELADO,
							entity0.COD_CANAL_VENDA,
							entity0.COD_LOJA,
							entity0.COD_MOTIVO_DEVOLUCAO,
							entity0.COD_OPERADOR,
							entity0.COD_SKU,
							entity0.COD_TERMINAL,
							entity0.COO,
							entity0.DATA_ATENDIMENTO,
							entity0.DESC_CANAL_VENDA,
							entity0.DESC_LOJA,
							DESC_MOTIVO_DEVOLUCAO = (entity0.DESC_MOTIVO_DEVOLUCAO == "") ? "Não Definido" : ((entity0.DESC_MOTIVO_DEVOLUCAO == null) ? "Não Definido" : entity0.DESC_MOTIVO_DEVOLUCAO),
							entity0.DESCONTO_ITEM,
							entity0.DESC_SKU,
							entity0.DESC_TERMINAL,
							entity0.ID_ATENDIMENTO,
							entity0.ID_ATENDIMENTO_ITEM,
							entity0.ID_BANDEIRA_REDE,
							entity0.ID_LJV_CANAL_VENDA,
							entity0.ID_LOJA,
							entity0.ID_MOTIVO_DEVOLUCAO,
							entity0.ID_OPERADOR,
							entity0.ID_SKU,
							entity0.ID_TERMINAL,
							entity0.ITEM_CANCELADO,
							entity0.LX_STATUS_ATENDIMENTO,
							LxStatusAtendimentoName = (((int)entity0.LX_STATUS_ATENDIMENTO == 3) ? "Atendimento Concluído" : (((int)entity0.LX_STATUS_ATENDIMENTO == 1) ? "Atendimento em Andamento" : (((int)entity0.LX_STATUS_ATENDIMENTO == 2) ? "Atendimento Suspenso" : (((int)entity0.LX_STATUS_ATENDIMENTO == 0) ? "Indefinido" : "")))),
							entity0.LX_TIPO_ATENDIMENTO,
							LxTipoAtendimentoName = (((int)entity0.LX_TIPO_ATENDIMENTO == 2) ? "Devolução" : (((int)entity0.LX_TIPO_ATENDIMENTO == 1) ? "Venda" : "")),
							entity0.LX_TIPO_ITEM,
							LxTipoItemName = (((int)entity0.LX_TIPO_ITEM == 6) ? "Correspondente Bancário" : (((int)entity0.LX_TIPO_ITEM == 1) ? "Mercadoria" : (((int)entity0.LX_TIPO_ITEM == 7) ? "Outros Recebimentos Financeiros" : (((int)entity0.LX_TIPO_ITEM == 3) ? "Pedido" : (((int)entity0.LX_TIPO_ITEM == 5) ? "Recarga Celular" : (((int)entity0.LX_TIPO_ITEM == 2) ? "Serviço" : (((int)entity0.LX_TIPO_ITEM == 4) ? "Vale Presente" : ""))))))),
							entity0.NOME_OPERADOR,
							entity0.VALOR_BRUTO
							} into rg0
						select new LjvMovimentoTrocaW
						{
							// Every property except the price, quantity, item value and net paid
							// columns is copied from the group key rather than aggregated.
							AtendimentoCancelado = rg0.Key.ATENDIMENTO_CANCELADO,
							CodCanalVenda = rg0.Key.COD_CANAL_VENDA,
							CodLoja = rg0.Key.COD_LOJA,
							CodMotivoDevolucao = rg0.Key.COD_MOTIVO_DEVOLUCAO,
							CodOperador = rg0.Key.COD_OPERADOR,
							CodSku = rg0.Key.COD_SKU,
							CodTerminal = rg0.Key.COD_TERMINAL,
							Coo = rg0.Key.COO,
							DataAtendimento = rg0.Key.DATA_ATENDIMENTO,
							DescCanalVenda = rg0.Key.DESC_CANAL_VENDA,
							DescLoja = rg0.Key.DESC_LOJA,
							DescMotivoDevolucao = rg0.Key.DESC_MOTIVO_DEVOLUCAO,
							DescontoItem = rg0.Key.DESCONTO_ITEM,
							DescSku = rg0.Key.DESC_SKU,
							DescTerminal = rg0.Key.DESC_TERMINAL,
							IdAtendimento = rg0.Key.ID_ATENDIMENTO,
							IdAtendimentoItem = rg0.Key.ID_ATENDIMENTO_ITEM,
							IdBandeiraRede = rg0.Key.ID_BANDEIRA_REDE,
							IdLjvCanalVenda = rg0.Key.ID_LJV_CANAL_VENDA,
							IdLoja = rg0.Key.ID_LOJA,
							IdMotivoDevolucao = rg0.Key.ID_MOTIVO_DEVOLUCAO,
							IdOperador = rg0.Key.ID_OPERADOR,
							IdSku = rg0.Key.ID_SKU,
							IdTerminal = rg0.Key.ID_TERMINAL,
							ItemCancelado = rg0.Key.ITEM_CANCELADO,
							LxStatusAtendimento = rg0.Key.LX_STATUS_ATENDIMENTO,
							LxStatusAtendimentoName = rg0.Key.LxStatusAtendimentoName,
							LxTipoAtendimento = rg0.Key.LX_TIPO_ATENDIMENTO,
							LxTipoAtendimentoName = rg0.Key.LxTipoAtendimentoName,
							LxTipoItem = rg0.Key.LX_TIPO_ITEM,
							LxTipoItemName = rg0.Key.LxTipoItemName,
							NomeOperador = rg0.Key.NOME_OPERADOR,
							PrecoBrutoItem = rg0.Max(e => e.PRECO_BRUTO_ITEM),
							QtdeItem = rg0.Sum(e => e.QTDE_ITEM),
							ValorBruto = rg0.Key.VALOR_BRUTO,
							ValorItem = rg0.Sum(e => e.VALOR_ITEM),
							ValorLiquidoPago = rg0.Sum(e => e.VALOR_LIQUIDO_PAGO)
						};
        }
    }
}
