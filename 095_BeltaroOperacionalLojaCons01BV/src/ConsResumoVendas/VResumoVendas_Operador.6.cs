#pragma warning disable 1591

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
	using System;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ComponentModel.Composition;
	using Beltaro.Data;
	using Beltaro.Tools;
	using System.Transactions;


	/// <summary>
	/// Classe que represanta a entidade VResumoVendas_Operador
	/// Tabela: V_RESUMO_VENDAS
	/// </summary>

	public partial class VResumoVendas_Operador : Entity
	{


		#region Bloco destinado ao código gerado pelo Beltaro Code Smith. Não inclua nenhum codigo entre esta região.

		#region Atributos
        
		
		#region nomeOperador
  

		#endregion
		
		#region qtdeItemCartaoPresente

		/// <summary>
		/// Campo que representa o atributo "QtdeItemCartaoPresente" da entidade "VResumoVendas_Operador" 
		/// Tipo: decimal
		/// </summary>
		[DataMember]
		public virtual decimal? QtdeItemCartaoPresente { get; set; }

		#endregion

		#region qtdeItemValeOmni

		/// <summary>
		/// Campo que representa o atributo "QtdeItemValeOmni" da entidade "VResumoVendas_Operador" 
		/// Tipo: decimal
		/// </summary>
		[DataMember]
		public virtual decimal? QtdeItemValeOmni { get; set; }

		#endregion

		#region qtdeItemDevolucao

		/// <summary>
		/// Campo que representa o atributo "QtdeItemDevolucao" da entidade "VResumoVendas_Operador" 
		/// Tipo: decimal
		/// </summary>
		[DataMember]
		public virtual decimal? QtdeItemDevolucao { get; set; }

		#endregion

		#region qtdeItemDevolucaoVolume

		/// <summary>
		/// Campo que representa o atributo "QtdeItemDevolucaoVolume" da entidade "VResumoVendas_Operador" 
		/// Tipo: decimal
		/// </summary>
		[DataMember]
		public virtual decimal? QtdeItemDevolucaoVolume { get; set; }

		#endregion

		#region qtdeItemVenda

		/// <summary>
		/// Campo que representa o atributo "QtdeItemVenda" da entidade "VResumoVendas_Operador" 
		/// Tipo: decimal
		/// </summary>
		[DataMember]
		public virtual decimal? QtdeItemVenda { get; set; }

		#endregion

		#region qtdeItemVendaVolume

		/// <summary>
		/// Campo que representa o atributo "QtdeItemVendaVolume" da entidade "VResumoVendas_Operador" 
		/// Tipo: decimal
		/// </summary>
		[DataMember]
		public virtual decimal? QtdeItemVendaVolume { get; set; }

		#endregion

		#region qtdeItemVendaMenosDevolucao

		/// <summary>
		/// Campo que representa o atributo "QtdeItemVendaMenosDevolucao" da entidade "VResumoVendas_Operador" 
		/// Tipo: decimal
		/// </summary>
		[DataMember]
		public virtual decimal? QtdeItemVendaMenosDevolucao { get; set; }

		#endregion

		#region qtdeItemVendaVolumeMenosDevolucaoVolume

		/// <summary>
		/// Campo que representa o atributo "QtdeItemVendaVolumeMenosDevolucaoVolume" da entidade "VResumoVendas_Operador" 
		/// Tipo: decimal
		/// </summary>
		[DataMember]
		public virtual decimal? QtdeItemVendaVolumeMenosDevolucaoVolume { get; set; }

		#endregion

		#region valorBrutoVenda

		/// <summary>
		/// Campo que representa o atributo "ValorBrutoVenda" da entidade "VResumoVendas_Operador" 
		/// Tipo: decimal
		/// </summary>
		[DataMember]
		public virtual decimal? ValorBrutoVenda { get; set; }

		#endregion

		#region valorCartaoPresente

		/// <summary>
		/// Campo que representa o atributo "ValorCartaoPresente" da entidade "VResumoVendas_Operador" 
		/// Tipo: decimal
		/// </summary>
		[DataMember]
		public virtual decimal? ValorCartaoPresente { get; set; }

		#endregion

		#region valorDescontoItem

		/// <summary>
		/// Campo que representa o atributo "ValorDescontoItem" da entidade "VResumoVendas_Operador" 
		/// Tipo: decimal
		/// </summary>
		[DataMember]
		public virtual decimal? ValorDescontoItem { get; set; }

		#endregion

		#region valorDescontoSubtotalRateio

		/// <summary>
		/// Campo que representa o atributo "ValorDescontoSubtotalRateio" da entidade "VResumoVendas_Operador" 
		/// Tipo: decimal
		/// </summary>
		[DataMember]
		public virtual decimal? ValorDescontoSubtotalRateio { get; set; }

		#endregion

		#region valorDevolucao

		/// <summary>
		/// Campo que representa o atributo "ValorDevolucao" da entidade "VResumoVendas_Operador" 
		/// Tipo: decimal
		/// </summary>
		[DataMember]
		public virtual decimal? ValorDevolucao { get; set; }

		#endregion
		
		#region valorLiquidoVenda

		/// <summary>
		/// Campo que representa o atributo "ValorLiquidoVenda" da entidade "VResumoVendas_Operador" 
		/// Tipo: decimal
		/// </summary>
		[DataMember]
		public virtual decimal? ValorLiquidoVenda { get; set; }

		#endregion

		#region valorLiquidoVendaMenosDevolucao

		/// <summary>
		/// Campo que representa o atributo "ValorLiquidoVendaMenosDevolucao" da entidade "VResumoVendas_Operador" 
		/// Tipo: decimal
		/// </summary>
		[DataMember]
		public virtual decimal? ValorLiquidoVendaMenosDevolucao { get; set; }

		#endregion

		#region valorValeOmni

		/// <summary>
		/// Campo que representa o atributo "ValorValeOmni" da entidade "VResumoVendas_Operador" 
		/// Tipo: decimal
		/// </summary>
		[DataMember]
		public virtual decimal? ValorValeOmni { get; set; }

		#endregion

		#region qtdeCupomVenda

		/// <summary>
		/// Campo que representa o atributo "QtdeCupomVenda" da entidade "VResumoVendas_Operador" 
		/// Tipo: decimal
		/// </summary>
		[DataMember]
		public virtual decimal? QtdeCupomVenda { get; set; }

		#endregion

		#region qtdeCupomDevolucao

		/// <summary>
		/// Campo que representa o atributo "QtdeCupomDevolucao" da entidade "VResumoVendas_Operador" 
		/// Tipo: decimal
		/// </summary>
		[DataMember]
		public virtual decimal? QtdeCupomDevolucao { get; set; }

		#endregion

		#region ticketMedio
  
		/// <summary>
		/// Campo que representa o atributo "TicketMedio" da entidade "VResumoVendas_Operador" 
		/// Tipo: decimal
		/// </summary>
		[DataMember]
		public virtual decimal? TicketMedio { get; set; }

		#endregion

		#region precoMedio
  
		/// <summary>
		/// Campo que representa o atributo "PrecoMedio" da entidade "VResumoVendas_Operador" 
		/// Tipo: decimal
		/// </summary>
		[DataMember]
		public virtual decimal? PrecoMedio { get; set; }

		#endregion

		#region pecasPorAtendimento
  

		#endregion

		#region participacao
  

		#endregion

		#region qtdeShowrooming

		/// <summary>
		/// Campo que representa o atributo "QtdeShowrooming" da entidade "VResumoVendas_Operador" 
		/// Tipo: decimal
		/// </summary>
		[DataMember]
		public virtual decimal? QtdeShowrooming { get; set; }

		#endregion

		#region valorShowrooming

		/// <summary>
		/// Campo que representa o atributo "ValorShowrooming" da entidade "VResumoVendas_Operador" 
		/// Tipo: decimal
		/// </summary>
		[DataMember]
		public virtual decimal? ValorShowrooming { get; set; }

		#endregion

		#region valorBrutoShowrooming

		/// <summary>
		/// Campo que representa o atributo "ValorBrutoShowrooming" da entidade "VResumoVendas_Operador" 
		/// Tipo: decimal
		/// </summary>
		[DataMember]
		public virtual decimal? ValorBrutoShowrooming { get; set; }

		#endregion

		#region valorDescShowrooming

		/// <summary>
		/// Campo que representa o atributo "ValorDescShowrooming" da entidade "VResumoVendas_Operador" 
		/// Tipo: decimal
		/// </summary>
		[DataMember]
		public virtual decimal? ValorDescShowrooming { get; set; }

		#endregion
		
		#region valorFrete

		/// <summary>
		/// Campo que representa o atributo "ValorFrete" da entidade "VResumoVendas_Operador" 
		/// Tipo: decimal
		/// </summary>
		[DataMember]
		public virtual decimal? ValorFrete { get; set; }

		#endregion
		
		#region outrosValores


		#endregion
		
		#endregion


		#region Métodos

		/// <summary>
		/// Monta o resumo de vendas de um operador de caixa a partir do agrupamento das vendas do operador
		/// </summary>
		/// <param name="grupo">Vendas agrupadas pelo nome do operador</param>
		private static VResumoVendas_Operador MontarResumoOperador(IGrouping<dynamic, dynamic> grupo)
		{
			// This scales the share to a percentage. Because it is an int, the multiplication
			// promotes it to decimal? alongside the quotient, so no integer truncation occurs. The
			// division happens before the multiplication, and decimal precision keeps the rounding
			// loss negligible.
			int percentual = 100;

			// Every figure is a nullable LINQ Sum over the operator's rows: Sum over decimal? or
			// int? skips null values and returns 0 for an empty group, never null. So each total
			// is numeric even when a column is null on every row. The divisions below still need
			// their explicit zero checks, because decimal division by zero throws
			// DivideByZeroException rather than returning null.
			return new VResumoVendas_Operador
			{
				NomeOperador = grupo.Key.NOME_OPERADOR,
				QtdeItemCartaoPresente = grupo.Sum(f => (decimal?)f.QTDE_ITEM_CARTAO_PRESENTE),
				QtdeItemValeOmni = grupo.Sum(f => (decimal?)f.QTDE_ITEM_VALE_OMNI),
				QtdeItemDevolucao = grupo.Sum(f => (decimal?)f.QTDE_ITEM_DEVOLUCAO),
				QtdeItemDevolucaoVolume = grupo.Sum(f => (decimal?)f.QTDE_ITEM_DEVOLUCAO_VOLUME),
				QtdeItemVenda = grupo.Sum(f => (decimal?)f.QTDE_ITEM_VENDA),
				QtdeItemVendaVolume = grupo.Sum(f => (decimal?)f.QTDE_ITEM_VENDA_VOLUME),
				QtdeItemVendaMenosDevolucao = grupo.Sum(f => (decimal?)f.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO),
				QtdeItemVendaVolumeMenosDevolucaoVolume = grupo.Sum(f => (decimal?)f.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME),
				ValorBrutoVenda = grupo.Sum(f => (decimal?)f.VALOR_BRUTO_VENDA),
				ValorCartaoPresente = grupo.Sum(f => (decimal?)f.VALOR_CARTAO_PRESENTE),
				ValorValeOmni = grupo.Sum(f => (decimal?)f.VALOR_VALE_OMNI),
				ValorDescontoItem = grupo.Sum(f => (decimal?)f.VALOR_DESCONTO_ITEM),
				ValorDescontoSubtotalRateio = grupo.Sum(f => (decimal?)f.VALOR_DESCONTO_SUBTOTAL_RATEIO),
				ValorDevolucao = grupo.Sum(f => (decimal?)f.VALOR_DEVOLUCAO),
				ValorLiquidoVenda = grupo.Sum(f => (decimal?)f.VALOR_LIQUIDO_VENDA),
				ValorLiquidoVendaMenosDevolucao = grupo.Sum(f => (decimal?)f.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO),
				QtdeCupomDevolucao = grupo.Sum(f => (int?)f.E_CUPOM_DEVOLUCAO),
				QtdeCupomVenda = grupo.Sum(f => (int?)f.E_CUPOM_VENDA),
				TicketMedio = (grupo.Sum(e => (int?)e.E_CUPOM_VENDA) + grupo.Sum(e => (int?)e.E_UPSELLS) - grupo.Sum(e => (int?)e.E_CUPOM_DEVOLUCAO)) == 0
					? 0
					: grupo.Sum(e => (decimal?)e.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO)
						/ (grupo.Sum(e => (int?)e.E_CUPOM_VENDA) + grupo.Sum(e => (int?)e.E_UPSELLS) - grupo.Sum(e => (int?)e.E_CUPOM_DEVOLUCAO)),
				PrecoMedio = grupo.Sum(e => (decimal?)e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO) == 0
					? 0
					: grupo.Sum(e => (decimal?)e.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO)
						/ grupo.Sum(e => (decimal?)e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO),
				PecasPorAtendimento = (grupo.Sum(e => (int?)e.E_CUPOM_VENDA) + grupo.Sum(e => (int?)e.E_UPSELLS) - grupo.Sum(e => (int?)e.E_CUPOM_DEVOLUCAO)) == 0
					? 0
					: grupo.Sum(e => (decimal?)e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO)
						/ (grupo.Sum(e => (int?)e.E_CUPOM_VENDA) + grupo.Sum(e => (int?)e.E_UPSELLS) - grupo.Sum(e => (int?)e.E_CUPOM_DEVOLUCAO)),
				Participacao = grupo.Average(e => (decimal?)e.VALOR_LIQUIDO_VENDA_COM_DEVOLUCAO_TOTAL) == 0
					? 0
					: grupo.Sum(e => (decimal?)e.VALOR_LIQUIDO_VENDA)
						/ grupo.Average(e => (decimal?)e.VALOR_LIQUIDO_VENDA_COM_DEVOLUCAO_TOTAL) * percentual,
				QtdeShowrooming = grupo.Sum(e => (decimal?)e.QTDE_SHOWROOMING),
				ValorShowrooming = grupo.Sum(e => (decimal?)e.VALOR_SHOWROOMING),
				ValorBrutoShowrooming = grupo.Sum(e => (decimal?)e.VALOR_BRUTO_SHOWROOMING),
				ValorDescShowrooming = grupo.Sum(e => (decimal?)e.VALOR_DESC_SHOWROOMING),
				ValorFrete = grupo.Sum(f => (decimal?)f.VALOR_FRETE),
				OutrosValores = grupo.Sum(e => (decimal?)e.OUTROS_VALORES)
			};
		}

		#endregion

        #endregion


			

	}

}
