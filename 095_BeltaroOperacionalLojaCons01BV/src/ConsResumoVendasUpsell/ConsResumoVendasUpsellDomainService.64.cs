/*
 * Exposes a set of sales-summary views to clients as read-only query operations of a
 * client-accessible domain service, with one public, parameterless method per view type. Each
 * method takes the same two steps. First it calls GetContext().SetEntitySearchOrder twice: once
 * with the EntityOrderSearch entries whose EntityName is that view's own name, then with the
 * entries named "VResumoVendasFiltro". Then it returns the matching collection property of a newly
 * created ConcentradorResumoVendasContext. The methods share no fields and touch nothing in common
 * except what GetContext() returns. Each method ending in "Detalhado" or "2" repeats an earlier
 * method's entity names and returned property exactly.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Microsoft.AnalysisServices.AdomdClient;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell {
	[EnableClientAccess()]
	[DomainIdentifier("ProcessorOverviewConsResumoVendasUpsellDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
	public partial class ConsResumoVendasUpsellDomainService : DomainService, IDataServiceContext {

#region DomainServiceReadMethods

		#region Read method
		
		/// <summary>
		/// Returns the VResumoVendas_TipoPagamentoPorTerminal view. Like every read method here it
		/// takes no parameters and applies no Where of its own to the returned property. Any
		/// narrowing of rows therefore depends on the search order set on GetContext() or on
		/// whatever the context's property does. RetornaTipoPagamentoPorTerminalDetalhado further
		/// down has exactly this body.
		/// </summary>
		public IEnumerable<VResumoVendas_TipoPagamentoPorTerminal> RetornaTipoPagamentoPorTerminal()
		{

			#region Processing of method's 'BeforeProcessing' Aspects

			#endregion
			
			
			#region Method's body (get)

			// Where is deferred, so the lambda runs only when the sequence is enumerated, not at
			// this line. The match is plain equality on EntityName. A literal that matches no
			// entry gives an empty sequence rather than an error, so a typo here fails silently.
			// The literal is the same text as the return type's name, a pairing every method in
			// the class keeps.
			GetContext().SetEntitySearchOrder(GetContext().EntityOrderSearch.Where(e => e.EntityName == "VResumoVendas_TipoPagamentoPorTerminal"));
			// The shared filter entity goes in a second, separate call, always after the
			// view-specific one. Every method keeps this two-call order, so a new read method
			// should copy both lines in the same sequence to match the rest.
			GetContext().SetEntitySearchOrder(GetContext().EntityOrderSearch.Where(e => e.EntityName == "VResumoVendasFiltro"));

			#endregion

			#region Processing of method's 'AfterProcessing' Aspects

			#endregion
			
			

			// A fresh ConcentradorResumoVendasContext is created on each call and only its
			// property is handed back; the service keeps no reference to the instance. The
			// property name equals the entity literal passed above.
			return new ConcentradorResumoVendasContext().VResumoVendas_TipoPagamentoPorTerminal;
		}

		/// <summary>
		/// Same steps as RetornaTipoPagamentoPorTerminal; only the first entity literal and the
		/// returned property change, and both match the return type
		/// VResumoVendas_TipoPagamentoDetalhado.
		/// </summary>
		public IEnumerable<VResumoVendas_TipoPagamentoDetalhado> RetornaTipoPagamentoDetalhado()
		{

			#region Processing of method's 'BeforeProcessing' Aspects

			#endregion
			
			
			#region Method's body (get)

			// The view-specific literal; RetornaTipoPagamentoDetalhado2 passes this same text.
			GetContext().SetEntitySearchOrder(GetContext().EntityOrderSearch.Where(e => e.EntityName == "VResumoVendas_TipoPagamentoDetalhado"));
			GetContext().SetEntitySearchOrder(GetContext().EntityOrderSearch.Where(e => e.EntityName == "VResumoVendasFiltro"));

			#endregion

			#region Processing of method's 'AfterProcessing' Aspects

			#endregion
			
			

			// The property read from the new context has the same name as the first literal above,
			// so renaming one without the other breaks the match this class keeps between them.
			return new ConcentradorResumoVendasContext().VResumoVendas_TipoPagamentoDetalhado;
		}

		/// <summary>
		/// Same two-call pattern for VResumoVendas_DevolucaoPorDia; RetornaDevolucaoPorDiaDetalhado
		/// repeats it unchanged.
		/// </summary>
		public IEnumerable<VResumoVendas_DevolucaoPorDia> RetornaDevolucaoPorDia()
		{

			#region Processing of method's 'BeforeProcessing' Aspects

			#endregion
			
			
			#region Method's body (get)

			GetContext().SetEntitySearchOrder(GetContext().EntityOrderSearch.Where(e => e.EntityName == "VResumoVendas_DevolucaoPorDia"));
			GetContext().SetEntitySearchOrder(GetContext().EntityOrderSearch.Where(e => e.EntityName == "VResumoVendasFiltro"));

			#endregion

			#region Processing of method's 'AfterProcessing' Aspects

			#endregion
			
			

			return new ConcentradorResumoVendasContext().VResumoVendas_DevolucaoPorDia;
		}

		/// <summary>
		/// Same pattern with "VResumoVendas_DevolucaoPorTerminal" ahead of the filter entity;
		/// RetornaDevolucaoPorTerminalDetalhado repeats it.
		/// </summary>
		public IEnumerable<VResumoVendas_DevolucaoPorTerminal> RetornaDevolucaoPorTerminal()
		{

			#region Processing of method's 'BeforeProcessing' Aspects

			#endregion
			
			
			#region Method's body (get)

			GetContext().SetEntitySearchOrder(GetContext().EntityOrderSearch.Where(e => e.EntityName == "VResumoVendas_DevolucaoPorTerminal"));
			GetContext().SetEntitySearchOrder(GetContext().EntityOrderSearch.Where(e => e.EntityName == "VResumoVendasFiltro"));

			#endregion

			#region Processing of method's 'AfterProcessing' Aspects

			#endregion
			
			

			return new ConcentradorResumoVendasContext().VResumoVendas_DevolucaoPorTerminal;
		}

		/// <summary>
		/// Same pattern for VResumoVendas_DevolucaoPorOperador; no parameter narrows which rows
		/// come back.
		/// </summary>
		public IEnumerable<VResumoVendas_DevolucaoPorOperador> RetornaDevolucaoPorOperador()
		{

			#region Processing of method's 'BeforeProcessing' Aspects

			#endregion
			
			
			#region Method's body (get)

			GetContext().SetEntitySearchOrder(GetContext().EntityOrderSearch.Where(e => e.EntityName == "VResumoVendas_DevolucaoPorOperador"));
			GetContext().SetEntitySearchOrder(GetContext().EntityOrderSearch.Where(e => e.EntityName == "VResumoVendasFiltro"));

			#endregion

			#region Processing of method's 'AfterProcessing' Aspects

			#endregion
			
			

			return new ConcentradorResumoVendasContext().VResumoVendas_DevolucaoPorOperador;
		}

		/// <summary>
		/// Unlike its neighbours, the entity literal and returned property here are
		/// VResumoVendas_MesAno, without "Devolucao", while the method name keeps it.
		/// RetornaDevolucaoPorMesAnoDetalhado uses the same type.
		/// </summary>
		public IEnumerable<VResumoVendas_MesAno> RetornaDevolucaoPorMesAno()
		{

			#region Processing of method's 'BeforeProcessing' Aspects

			#endregion
			
			
			#region Method's body (get)

			// The literal is "VResumoVendas_MesAno", matching the return type rather than the
			// method name.
			GetContext().SetEntitySearchOrder(GetContext().EntityOrderSearch.Where(e => e.EntityName == "VResumoVendas_MesAno"));
			GetContext().SetEntitySearchOrder(GetContext().EntityOrderSearch.Where(e => e.EntityName == "VResumoVendasFiltro"));

			#endregion

			#region Processing of method's 'AfterProcessing' Aspects

			#endregion
			
			

			return new ConcentradorResumoVendasContext().VResumoVendas_MesAno;
		}

		/// <summary>
		/// Same pattern for VResumoVendas_Kit; RetornaKitDetalhado later repeats it unchanged.
		/// </summary>
		public IEnumerable<VResumoVendas_Kit> RetornaKit()
		{

			#region Processing of method's 'BeforeProcessing' Aspects

			#endregion
			
			
			#region Method's body (get)

			GetContext().SetEntitySearchOrder(GetContext().EntityOrderSearch.Where(e => e.EntityName == "VResumoVendas_Kit"));
			GetContext().SetEntitySearchOrder(GetContext().EntityOrderSearch.Where(e => e.EntityName == "VResumoVendasFiltro"));

			#endregion

			#region Processing of method's 'AfterProcessing' Aspects

			#endregion
			
			

			return new ConcentradorResumoVendasContext().VResumoVendas_Kit;
		}

		/// <summary>
		/// Same pattern for VResumoVendas_KitSku; RetornaKitSkuDetalhado repeats it.
		/// </summary>
		public IEnumerable<VResumoVendas_KitSku> RetornaKitSku()
		{

			#region Processing of method's 'BeforeProcessing' Aspects

			#endregion
			
			
			#region Method's body (get)

			GetContext().SetEntitySearchOrder(GetContext().EntityOrderSearch.Where(e => e.EntityName == "VResumoVendas_KitSku"));
			GetContext().SetEntitySearchOrder(GetContext().EntityOrderSearch.Where(e => e.EntityName == "VResumoVendasFiltro"));

			#endregion

			#region Processing of method's 'AfterProcessing' Aspects

			#endregion
			
			

			return new ConcentradorResumoVendasContext().VResumoVendas_KitSku;
		}

		/// <summary>
		/// Same pattern for VResumoVendas_Loja, with the filter entity passed second.
		/// </summary>
		public IEnumerable<VResumoVendas_Loja> RetornaLoja()
		{

			#region Processing of method's 'BeforeProcessing' Aspects

			#endregion
			
			
			#region Method's body (get)

			GetContext().SetEntitySearchOrder(GetContext().EntityOrderSearch.Where(e => e.EntityName == "VResumoVendas_Loja"));
			GetContext().SetEntitySearchOrder(GetContext().EntityOrderSearch.Where(e => e.EntityName == "VResumoVendasFiltro"));

			#endregion

			#region Processing of method's 'AfterProcessing' Aspects

			#endregion
			
			

			return new ConcentradorResumoVendasContext().VResumoVendas_Loja;
		}

		/// <summary>
		/// Same pattern for VResumoVendas_Data.
		/// </summary>
		public IEnumerable<VResumoVendas_Data> RetornaData()
		{

			#region Processing of method's 'BeforeProcessing' Aspects

			#endregion
			
			
			#region Method's body (get)

			GetContext().SetEntitySearchOrder(GetContext().EntityOrderSearch.Where(e => e.EntityName == "VResumoVendas_Data"));
			GetContext().SetEntitySearchOrder(GetContext().EntityOrderSearch.Where(e => e.EntityName == "VResumoVendasFiltro"));

			#endregion

			#region Processing of method's 'AfterProcessing' Aspects

			#endregion
			
			

			return new ConcentradorResumoVendasContext().VResumoVendas_Data;
		}

		/// <summary>
		/// Same pattern for VResumoVendas_FaixaHoraria.
		/// </summary>
		public IEnumerable<VResumoVendas_FaixaHoraria> RetornaFaixaHoraria()
		{

			#region Processing of method's 'BeforeProcessing' Aspects

			#endregion
			
			
			#region Method's body (get)

			GetContext().SetEntitySearchOrder(GetContext().EntityOrderSearch.Where(e => e.EntityName == "VResumoVendas_FaixaHoraria"));
			GetContext().SetEntitySearchOrder(GetContext().EntityOrderSearch.Where(e => e.EntityName == "VResumoVendasFiltro"));

			#endregion

			#region Processing of method's 'AfterProcessing' Aspects

			#endregion
			
			

			return new ConcentradorResumoVendasContext().VResumoVendas_FaixaHoraria;
		}

		/// <summary>
		/// Same pattern for VResumoVendas_Atributo01; the name is used as it stands in both the
		/// literal and the property.
		/// </summary>
		public IEnumerable<VResumoVendas_Atributo01> RetornaAtributo01()
		{

			#region Processing of method's 'BeforeProcessing' Aspects

			#endregion
			
			
			#region Method's body (get)

			GetContext().SetEntitySearchOrder(GetContext().EntityOrderSearch.Where(e => e.EntityName == "VResumoVendas_Atributo01"));
			GetContext().SetEntitySearchOrder(GetContext().EntityOrderSearch.Where(e => e.EntityName == "VResumoVendasFiltro"));

			#endregion

			#region Processing of method's 'AfterProcessing' Aspects

			#endregion
			
			

			return new ConcentradorResumoVendasContext().VResumoVendas_Atributo01;
		}

		/// <summary>
		/// Same pattern for VResumoVendas_Vendedor.
		/// </summary>
		public IEnumerable<VResumoVendas_Vendedor> RetornaVendedor()
		{

			#region Processing of method's 'BeforeProcessing' Aspects

			#endregion
			
			
			#region Method's body (get)

			GetContext().SetEntitySearchOrder(GetContext().EntityOrderSearch.Where(e => e.EntityName == "VResumoVendas_Vendedor"));
			GetContext().SetEntitySearchOrder(GetContext().EntityOrderSearch.Where(e => e.EntityName == "VResumoVendasFiltro"));

			#endregion

			#region Processing of method's 'AfterProcessing' Aspects

			#endregion
			
			

			return new ConcentradorResumoVendasContext().VResumoVendas_Vendedor;
		}

		/// <summary>
		/// Same pattern for VResumoVendas_Sku, which is a separate type from VResumoVendas_KitSku
		/// returned by RetornaKitSku.
		/// </summary>
		public IEnumerable<VResumoVendas_Sku> RetornaSku()
		{

			#region Processing of method's 'BeforeProcessing' Aspects

			#endregion
			
			
			#region Method's body (get)

			// Equality on EntityName is exact, so "VResumoVendas_Sku" does not pick up the
			// "VResumoVendas_KitSku" entries.
			GetContext().SetEntitySearchOrder(GetContext().EntityOrderSearch.Where(e => e.EntityName == "VResumoVendas_Sku"));
			GetContext().SetEntitySearchOrder(GetContext().EntityOrderSearch.Where(e => e.EntityName == "VResumoVendasFiltro"));

			#endregion

			#region Processing of method's 'AfterProcessing' Aspects

			#endregion
			
			

			return new ConcentradorResumoVendasContext().VResumoVendas_Sku;
		}

		/// <summary>
		/// Same pattern for VResumoVendas_Operador, a separate type from
		/// VResumoVendas_DevolucaoPorOperador.
		/// </summary>
		public IEnumerable<VResumoVendas_Operador> RetornaOperador()
		{

			#region Processing of method's 'BeforeProcessing' Aspects

			#endregion
			
			
			#region Method's body (get)

			GetContext().SetEntitySearchOrder(GetContext().EntityOrderSearch.Where(e => e.EntityName == "VResumoVendas_Operador"));
			GetContext().SetEntitySearchOrder(GetContext().EntityOrderSearch.Where(e => e.EntityName == "VResumoVendasFiltro"));

			#endregion

			#region Processing of method's 'AfterProcessing' Aspects

			#endregion
			
			

			return new ConcentradorResumoVendasContext().VResumoVendas_Operador;
		}

		/// <summary>
		/// Same pattern for VResumoVendas_Venda.
		/// </summary>
		public IEnumerable<VResumoVendas_Venda> RetornaVenda()
		{

			#region Processing of method's 'BeforeProcessing' Aspects

			#endregion
			
			
			#region Method's body (get)

			GetContext().SetEntitySearchOrder(GetContext().EntityOrderSearch.Where(e => e.EntityName == "VResumoVendas_Venda"));
			GetContext().SetEntitySearchOrder(GetContext().EntityOrderSearch.Where(e => e.EntityName == "VResumoVendasFiltro"));

			#endregion

			#region Processing of method's 'AfterProcessing' Aspects

			#endregion
			
			

			return new ConcentradorResumoVendasContext().VResumoVendas_Venda;
		}

		/// <summary>
		/// Same pattern for VResumoVendas_Cancelamento.
		/// </summary>
		public IEnumerable<VResumoVendas_Cancelamento> RetornaCancelamento()
		{

			#region Processing of method's 'BeforeProcessing' Aspects

			#endregion
			
			
			#region Method's body (get)

			GetContext().SetEntitySearchOrder(GetContext().EntityOrderSearch.Where(e => e.EntityName == "VResumoVendas_Cancelamento"));
			GetContext().SetEntitySearchOrder(GetContext().EntityOrderSearch.Where(e => e.EntityName == "VResumoVendasFiltro"));

			#endregion

			#region Processing of method's 'AfterProcessing' Aspects

			#endregion
			
			

			return new ConcentradorResumoVendasContext().VResumoVendas_Cancelamento;
		}

		/// <summary>
		/// Same pattern for VResumoVendas_Devolucao, a separate type from the per-day, per-terminal
		/// and per-operator Devolucao views above.
		/// </summary>
		public IEnumerable<VResumoVendas_Devolucao> RetornaDevolucao()
		{

			#region Processing of method's 'BeforeProcessing' Aspects

			#endregion
			
			
			#region Method's body (get)

			GetContext().SetEntitySearchOrder(GetContext().EntityOrderSearch.Where(e => e.EntityName == "VResumoVendas_Devolucao"));
			GetContext().SetEntitySearchOrder(GetContext().EntityOrderSearch.Where(e => e.EntityName == "VResumoVendasFiltro"));

			#endregion

			#region Processing of method's 'AfterProcessing' Aspects

			#endregion
			
			

			return new ConcentradorResumoVendasContext().VResumoVendas_Devolucao;
		}

		/// <summary>
		/// Same pattern for VResumoVendas_OperacaoVenda.
		/// </summary>
		public IEnumerable<VResumoVendas_OperacaoVenda> RetornaOperacaoVenda()
		{

			#region Processing of method's 'BeforeProcessing' Aspects

			#endregion
			
			
			#region Method's body (get)

			GetContext().SetEntitySearchOrder(GetContext().EntityOrderSearch.Where(e => e.EntityName == "VResumoVendas_OperacaoVenda"));
			GetContext().SetEntitySearchOrder(GetContext().EntityOrderSearch.Where(e => e.EntityName == "VResumoVendasFiltro"));

			#endregion

			#region Processing of method's 'AfterProcessing' Aspects

			#endregion
			
			

			return new ConcentradorResumoVendasContext().VResumoVendas_OperacaoVenda;
		}

		/// <summary>
		/// Same pattern for VResumoVendas_TipoPagamento, a separate type from the PorTerminal and
		/// Detalhado payment views.
		/// </summary>
		public IEnumerable<VResumoVendas_TipoPagamento> RetornaTipoPagamento()
		{

			#region Processing of method's 'BeforeProcessing' Aspects

			#endregion
			
			
			#region Method's body (get)

			GetContext().SetEntitySearchOrder(GetContext().EntityOrderSearch.Where(e => e.EntityName == "VResumoVendas_TipoPagamento"));
			GetContext().SetEntitySearchOrder(GetContext().EntityOrderSearch.Where(e => e.EntityName == "VResumoVendasFiltro"));

			#endregion

			#region Processing of method's 'AfterProcessing' Aspects

			#endregion
			
			

			return new ConcentradorResumoVendasContext().VResumoVendas_TipoPagamento;
		}

		/// <summary>
		/// Its body is identical to RetornaTipoPagamentoPorTerminal: the same two literals in the
		/// same order and the same returned property. Only the operation name differs for clients.
		/// </summary>
		public IEnumerable<VResumoVendas_TipoPagamentoPorTerminal> RetornaTipoPagamentoPorTerminalDetalhado()
		{

			#region Processing of method's 'BeforeProcessing' Aspects

			#endregion
			
			
			#region Method's body (get)

			GetContext().SetEntitySearchOrder(GetContext().EntityOrderSearch.Where(e => e.EntityName == "VResumoVendas_TipoPagamentoPorTerminal"));
			// Passed after the view literal, as in every other method.
			GetContext().SetEntitySearchOrder(GetContext().EntityOrderSearch.Where(e => e.EntityName == "VResumoVendasFiltro"));

			#endregion

			#region Processing of method's 'AfterProcessing' Aspects

			#endregion
			
			

			return new ConcentradorResumoVendasContext().VResumoVendas_TipoPagamentoPorTerminal;
		}

		/// <summary>
		/// Identical body to RetornaTipoPagamentoDetalhado; the trailing "2" is the only difference
		/// a client sees.
		/// </summary>
		public IEnumerable<VResumoVendas_TipoPagamentoDetalhado> RetornaTipoPagamentoDetalhado2()
		{

			#region Processing of method's 'BeforeProcessing' Aspects

			#endregion
			
			
			#region Method's body (get)

			GetContext().SetEntitySearchOrder(GetContext().EntityOrderSearch.Where(e => e.EntityName == "VResumoVendas_TipoPagamentoDetalhado"));
			GetContext().SetEntitySearchOrder(GetContext().EntityOrderSearch.Where(e => e.EntityName == "VResumoVendasFiltro"));

			#endregion

			#region Processing of method's 'AfterProcessing' Aspects

			#endregion
			
			

			return new ConcentradorResumoVendasContext().VResumoVendas_TipoPagamentoDetalhado;
		}

		/// <summary>
		/// Identical body to RetornaDevolucaoPorDia, returning the same property of a new context.
		/// </summary>
		public IEnumerable<VResumoVendas_DevolucaoPorDia> RetornaDevolucaoPorDiaDetalhado()
		{

			#region Processing of method's 'BeforeProcessing' Aspects

			#endregion
			
			
			#region Method's body (get)

			GetContext().SetEntitySearchOrder(GetContext().EntityOrderSearch.Where(e => e.EntityName == "VResumoVendas_DevolucaoPorDia"));
			GetContext().SetEntitySearchOrder(GetContext().EntityOrderSearch.Where(e => e.EntityName == "VResumoVendasFiltro"));

			#endregion

			#region Processing of method's 'AfterProcessing' Aspects

			#endregion
			
			

			return new ConcentradorResumoVendasContext().VResumoVendas_DevolucaoPorDia;
		}

		/// <summary>
		/// Identical body to RetornaDevolucaoPorTerminal.
		/// </summary>
		public IEnumerable<VResumoVendas_DevolucaoPorTerminal> RetornaDevolucaoPorTerminalDetalhado()
		{

			#region Processing of method's 'BeforeProcessing' Aspects

			#endregion
			
			
			#region Method's body (get)

			GetContext().SetEntitySearchOrder(GetContext().EntityOrderSearch.Where(e => e.EntityName == "VResumoVendas_DevolucaoPorTerminal"));
			GetContext().SetEntitySearchOrder(GetContext().EntityOrderSearch.Where(e => e.EntityName == "VResumoVendasFiltro"));

			#endregion

			#region Processing of method's 'AfterProcessing' Aspects

			#endregion
			
			

			return new ConcentradorResumoVendasContext().VResumoVendas_DevolucaoPorTerminal;
		}

		/// <summary>
		/// Identical body to RetornaDevolucaoPorOperador.
		/// </summary>
		public IEnumerable<VResumoVendas_DevolucaoPorOperador> RetornaDevolucaoPorOperadorDetalhado()
		{

			#region Processing of method's 'BeforeProcessing' Aspects

			#endregion
			
			
			#region Method's body (get)

			GetContext().SetEntitySearchOrder(GetContext().EntityOrderSearch.Where(e => e.EntityName == "VResumoVendas_DevolucaoPorOperador"));
			GetContext().SetEntitySearchOrder(GetContext().EntityOrderSearch.Where(e => e.EntityName == "VResumoVendasFiltro"));

			#endregion

			#region Processing of method's 'AfterProcessing' Aspects

			#endregion
			
			

			return new ConcentradorResumoVendasContext().VResumoVendas_DevolucaoPorOperador;
		}

		/// <summary>
		/// Identical body to RetornaDevolucaoPorMesAno, including the VResumoVendas_MesAno literal
		/// and property.
		/// </summary>
		public IEnumerable<VResumoVendas_MesAno> RetornaDevolucaoPorMesAnoDetalhado()
		{

			#region Processing of method's 'BeforeProcessing' Aspects

			#endregion
			
			
			#region Method's body (get)

			GetContext().SetEntitySearchOrder(GetContext().EntityOrderSearch.Where(e => e.EntityName == "VResumoVendas_MesAno"));
			GetContext().SetEntitySearchOrder(GetContext().EntityOrderSearch.Where(e => e.EntityName == "VResumoVendasFiltro"));

			#endregion

			#region Processing of method's 'AfterProcessing' Aspects

			#endregion
			
			

			return new ConcentradorResumoVendasContext().VResumoVendas_MesAno;
		}

		/// <summary>
		/// Identical body to RetornaKit.
		/// </summary>
		public IEnumerable<VResumoVendas_Kit> RetornaKitDetalhado()
		{

			#region Processing of method's 'BeforeProcessing' Aspects

			#endregion
			
			
			#region Method's body (get)

			GetContext().SetEntitySearchOrder(GetContext().EntityOrderSearch.Where(e => e.EntityName == "VResumoVendas_Kit"));
			GetContext().SetEntitySearchOrder(GetContext().EntityOrderSearch.Where(e => e.EntityName == "VResumoVendasFiltro"));

			#endregion

			#region Processing of method's 'AfterProcessing' Aspects

			#endregion
			
			

			return new ConcentradorResumoVendasContext().VResumoVendas_Kit;
		}

		/// <summary>
		/// Identical body to RetornaKitSku. It is the last read operation, and like the others it
		/// sets the search order before creating the context it reads from.
		/// </summary>
		public IEnumerable<VResumoVendas_KitSku> RetornaKitSkuDetalhado()
		{

			#region Processing of method's 'BeforeProcessing' Aspects

			#endregion
			
			
			#region Method's body (get)

			GetContext().SetEntitySearchOrder(GetContext().EntityOrderSearch.Where(e => e.EntityName == "VResumoVendas_KitSku"));
			GetContext().SetEntitySearchOrder(GetContext().EntityOrderSearch.Where(e => e.EntityName == "VResumoVendasFiltro"));

			#endregion

			#region Processing of method's 'AfterProcessing' Aspects

			#endregion
			
			

			// As everywhere else, this is a property of a context created just for this call.
			return new ConcentradorResumoVendasContext().VResumoVendas_KitSku;
		}

		#endregion
		
#endregion //DomainServiceReadMethods
	}
}
