/*
 * Models one purchase-order item as a data-contract entity. Each of its column properties
 * validates and raises changing and changed notifications around the write to its backing field.
 * Two child collections, log rows and movement rows, are loaded by FillDetails through the domain
 * service. GetFlatEntities, ResetDetails and ResetChangeState walk them, and
 * AdjustHierarchyForSaving reattaches them to this item inside a change set. CreateMetaDataMaps
 * tells the data layer which properties map to which columns and which are foreign keys, while
 * QtdeRecebida and LxStatusGalralioPedidoName are derived on read. A static hook builds the
 * payment-condition lookup, applying branch, store, supplier and SKU ids in memory after the
 * database query.
 */
namespace Beltaro.Operacional.Compra.BV.PedidoCompra
{
    using Beltaro.Data;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
	using System.Linq.Expressions;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;
    using Beltaro.Operacional.Compra.BV.PedidoCompra;

    // One line of a supplier purchase order in GALRALIO_PEDIDO_ITEM, keyed by IdGalralioPedidoItem and
    // linked to GalralioPedido by IdGalralioPedido. It owns two composed collections, log rows and movement
    // rows. The data contract name is fixed as "GalralioPedidoItem".
    [Serializable()]
    [DataContract(IsReference = false, Name = "GalralioPedidoItem")]
    [Beltaro.Tools.BeltaroPublicationView(PrimaryKeys = "GALRALIO_PEDIDO_ITEM.ID_GALRALIO_PEDIDO_ITEM", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[Itens];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdGalralioPedidoItem];ReadOnly[false];Entities[GALRALIO_PEDIDO_ITEM:IdGalralioPedidoItem|LNF_CONDICAO_PAGAMENTO:IdCondicaoPagamento|LCF_OPERACAO_FINALIDADE:IdOperacaoFinalidade|GALRALIO_PEDIDO_STATUS:IdPedidoStatus|PRD_SKU_PRODUTO:IdSku|STK_DEPOSITO:IdStkDeposito];SubQueryInfo[Select 1 From #ParentAlias#.GALRALIO_PEDIDO_ITEM_LISTA as #Alias#];EdmEntityName[GALRALIO_PEDIDO_ITEM];EntityRelations[GALRALIO_PEDIDO(GALRALIO_PEDIDO)#TBC_FORNECEDOR(TBC_FORNECEDOR)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#LJV_LOJA(LJV_LOJA)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#GEO_PAIS(GEO_PAIS)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#LCF_FINALIDADE(LCF_FINALIDADE)#GALRALIO_PEDIDO_STATUS(GALRALIO_PEDIDO_STATUS)#GALRALIO_PEDIDO_ITEM1(GALRALIO_PEDIDO_ITEM)#PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#PRD_ARTIGO_VARIANTE(PRD_ARTIGO_VARIANTE)#PRD_ARTIGO(PRD_ARTIGO)#PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_GRUPO_CLASSE(PRD_GRUPO_CLASSE)#PRD_MERCADOLOGICO_GRUPO(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO_GRUPO)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#MARCA_FABRICANTE_ATRIBUTO(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#ATRIBUTO_08(TCS_ATRIBUTO)#ATRIBUTO_05(TCS_ATRIBUTO)#ATRIBUTO_03(TCS_ATRIBUTO)#ATRIBUTO_04(TCS_ATRIBUTO)#ATRIBUTO_09(TCS_ATRIBUTO)#ATRIBUTO_10(TCS_ATRIBUTO)#ATRIBUTO_07(TCS_ATRIBUTO)#ATRIBUTO_01(TCS_ATRIBUTO)#ATRIBUTO_02(TCS_ATRIBUTO)#ATRIBUTO_06(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#PRD_VARIANTE_VALOR_05(PRD_ARTIGO_VARIANTE_VALOR)#TCS_ATRIBUTO(TCS_ATRIBUTO)#ATRIBUTO_SUPERIOR(TCS_ATRIBUTO)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#CATALOGO_ATRIBUTO_LISTA(PRD_CATALOGO)#COLECAO_ATRIBUTO_LISTA(PRD_COLECAO)#COR_ATRIBUTO_LISTA(PRD_COR_BASICA)#INSTRUCAO_LAVAGEM_ATRIBUTO_LISTA(PRD_INSTRUCAO_LAVAGEM)#MARCA_FABRICANTE_ATRIBUTO_LISTA(PRD_MARCA_FABRICANTE)#PRD_TABELA_MEDIDA_LISTA(PRD_TABELA_MEDIDA)#PRD_VARIANTE_VALOR_04(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_01(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_02(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_03(PRD_ARTIGO_VARIANTE_VALOR)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#PRD_SKU_CONVERSAO_LISTA(PRD_SKU_CONVERSAO)#STK_ROMANEIO_ITEM(STK_ROMANEIO_ITEM)#STK_ROMANEIO(STK_ROMANEIO)#STK_ROMANEIO1(STK_ROMANEIO)#TBC_FILIAL1(TBC_FILIAL)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#TBC_TRANSPORTADORA(TBC_TRANSPORTADORA)#STK_ROMANEIO_ITEM1(STK_ROMANEIO_ITEM)#STK_DEPOSITO1(STK_DEPOSITO)#STK_CUSTO(STK_CUSTO)#CUSTO_ANTERIOR(STK_CUSTO)#STK_ROMANEIO_DETALHE_LISTA(STK_ROMANEIO_DETALHE)#STK_LOTE(STK_LOTE)#STK_LOCALIZACAO(STK_LOCALIZACAO)#LOCALIZACAO_SUPERIOR(STK_LOCALIZACAO)#STK_LOJA_SORTIMENTO_SKU(STK_LOJA_SORTIMENTO_SKU)#STK_LOJA_SORTIMENTO(STK_LOJA_SORTIMENTO)#LJV_LOJA_AGRUPAMENTO(LJV_LOJA_AGRUPAMENTO)];EdmParentEntityName[GALRALIO_PEDIDO];IsIQueryable[true]")]
    public partial class GalralioPedidoItem : Entity
    {
        // Backing fields for the data members below. Each column setter writes its field only
        // after an inequality check, so assigning the value already held runs no validation and
        // raises no notification.
        private string _CodDeposito;
        private string _CodigoCondPagto;
        private string _CodSku;
        // The three delivery dates are plain DateTime and can never be null. When setDefaults is
        // false they stay at DateTime.MinValue until something assigns them.
        private DateTime _DataEntregaLimite;
        private DateTime _DataEntregaOriginal;
        private DateTime _DataEntregaPrevista;
        private string _DescCondicaoPgto;
        private string _DescDeposito;
        private string _DescSku;
        private string _DescStatus;
        // Only the payment condition id and the deposit id are nullable, so an item may lack
        // either one. The order, SKU, status and operation-purpose ids read as 0 when nothing has
        // been assigned.
        private int? _IdCondicaoPagamento;
        private int _IdGalralioPedido;
        private int _IdGalralioPedidoItem;
        private int _IdOperacaoFinalidade;
        private int _IdPedidoStatus;
        private int _IdSku;
        private int? _IdStkDeposito;
        private bool _InativoStatus;
        // Numeric code looked up in the LX_STATUS_GALRALIO_PEDIDO domain.
        // LxStatusGalralioPedidoName turns it into text by matching its ToString form against the
        // domain keys.
        private int _LxStatusGalralioPedido;
        private int _NumeroPedido;
        private string _NumItemFornecedor;
        private decimal? _PorcAcrescimoItem;
        private decimal? _PorcDescontoItem;
        private decimal _PrecoUnitarioBruto;
        // QtdeAlterar is not among the constructor defaults, so it begins at the decimal default
        // of 0 whether or not setDefaults is true.
        private decimal _QtdeAlterar;
        private decimal _QtdeCancelada;
        private decimal _QtdeEntregar;
        private decimal? _QtdeMinCompra;
        private decimal _QtdePedido;
        private decimal? _RateioAcrescimoPedido;
        private decimal? _RateioDescontoPedido;
        private decimal? _RateioOutrasDespesas;
        private bool _SolicitarCancelamento;
        private decimal? _ValorAcrescimoItem;
        private decimal? _ValorDescontoItem;
        private decimal _ValorPedidoBruto;
        private decimal _ValorPedidoLiquido;
        private string _DescOperacaoFinalidade;
        private decimal? _QtdeMultiploCompra;
        // Derived value. The QtdeRecebida getter overwrites it with QtdePedido minus QtdeCancelada
        // minus QtdeEntregar whenever it differs, so any stored value lasts only until the next
        // read.
        private decimal _QtdeRecebida;
        // The temporary key is seeded lazily from _IdGalralioPedidoItem by its getter.
        private int _TemporaryIdGalralioPedidoItem;
        // Parent order reference, filled by LoadParent or by direct assignment. It is not cleared
        // or reloaded when IdGalralioPedido changes.
        private GalralioPedido _GalralioPedido;
        // Null until first read, when the LogPedidoItemList getter replaces it with an empty list.
        // ResetDetails sets it back to null.
        private IEnumerable<LogPedidoItem> _LogPedidoItemList;
		// Follows the same lazy rule as the log list: a null field becomes an empty List on the
		// first read of LogPedidoItemMovimentacaoList.
		private IEnumerable<LogPedidoItemMovimentacao> _LogPedidoItemMovimentacaoList;
        
        // Holds the last status description resolved by LxStatusGalralioPedidoName.
        private string _lxStatusGalralioPedidoName;
		
		// Chains to the flagged constructor with true, so every item made with new
		// GalralioPedidoItem() starts with the current dates and zeroed amounts.
		public GalralioPedidoItem() : this(true) {}
		
        // With setDefaults false nothing is assigned, which leaves CLR defaults: null for nullable
        // decimals, 0 for numbers, false for flags and DateTime.MinValue for dates. With true,
        // values go through the public setters, so each assignment that differs from the current
        // field runs ValidateProperty and the change notifications. For example, PorcAcrescimoItem
        // moves from null to 0 and notifies, while NumeroPedido already holds 0 and its setter
        // does nothing.
        public GalralioPedidoItem(bool setDefaults)
        {
            if (setDefaults)
            {
                // DateTime.Now is read separately for each of the three dates, so the stored
                // values can differ by a few ticks. All three are local time.
                this.DataEntregaLimite = DateTime.Now;
                this.DataEntregaOriginal = DateTime.Now;
                this.DataEntregaPrevista = DateTime.Now;
                // Assigning 0 or false to a non-nullable field that already holds it does nothing,
                // because of the setter's equality check. This covers NumeroPedido, the plain
                // decimals and SolicitarCancelamento. Only the dates and the nullable decimals,
                // which start at null, actually change here.
                this.NumeroPedido = 0;
                this.PorcAcrescimoItem = new decimal?(0M);
                this.PorcDescontoItem = new decimal?(0M);
                this.PrecoUnitarioBruto = 0M;
                this.QtdeCancelada = 0M;
                this.QtdeEntregar = 0M;
                this.QtdeMinCompra = new decimal?(0M);
                // QtdePedido already holds 0, so this assignment skips its setter body and raises
                // nothing. The QtdeRecebida getter still returns 0 - 0 - 0 = 0.
                this.QtdePedido = 0M;
                this.RateioAcrescimoPedido = new decimal?(0M);
                this.RateioDescontoPedido = new decimal?(0M);
                this.RateioOutrasDespesas = new decimal?(0M);
                this.SolicitarCancelamento = false;
                this.ValorAcrescimoItem = new decimal?(0M);
                this.ValorDescontoItem = new decimal?(0M);
                this.ValorPedidoBruto = 0M;
                this.ValorPedidoLiquido = 0M;
                this.QtdeMultiploCompra = new decimal?(0M);
            }
        }

		// Replaces the GalralioPedido reference with the order read by IdGalralioPedido through the domain
		// service. The key must be set before the call.
		public void LoadParent(PedidoCompraDomainService context)
		{
			// The list holds a single EntitySearch for the parent entity. Unlike FillDetails, no
			// caller filter is merged into it.
			List<EntitySearch> searchDefinition = new List<EntitySearch>();
			EntitySearch entitySearch = new EntitySearch("GalralioPedido");
			// The search is the three-part expression IdGalralioPedido == value. It is serialised
			// because the domain service query accepts the search as a string.
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Expression, "IdGalralioPedido"));
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.EqualityOperator, "=="));
			// The id is read when the call runs. If IdGalralioPedido changes afterwards,
			// GalralioPedido keeps pointing at the order loaded before until LoadParent is called
			// again.
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdGalralioPedido));
			searchDefinition.Add(entitySearch);

			string serializedsearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinition);
			// FirstOrDefault leaves GalralioPedido null when no order has this IdGalralioPedido, and the
			// previous reference is overwritten in either case. The order is fetched without
			// associations, so its own collections are not filled by this call.
			this.GalralioPedido = context.GetGalralioPedidoByEntitySearchNoAssociations(serializedsearchDefinition, string.Empty).Select(r => r).FirstOrDefault();
		}

        // Returns this item first, then the flattened output of each log row, then that of each
        // movement row, in collection order. For example, with two log rows and one movement row
        // whose own GetFlatEntities return only themselves, the result is [this, log1, log2,
        // movement1]. Reading the list properties here also replaces null fields with empty lists.
        public virtual List<object> GetFlatEntities()
        {
			List<object> flatEntities = new List<object>(); flatEntities.Add(this);
			if (LogPedidoItemList != null && LogPedidoItemList.Count() > 0)
			{
				foreach (LogPedidoItem r in LogPedidoItemList)
					flatEntities.AddRange(r.GetFlatEntities());
			}
			if (LogPedidoItemMovimentacaoList != null && LogPedidoItemMovimentacaoList.Count() > 0)
			{
				foreach (LogPedidoItemMovimentacao r in LogPedidoItemMovimentacaoList)
					flatEntities.AddRange(r.GetFlatEntities());
			}
			return flatEntities;
        }

        // Clears both child collections after letting each child clear its own, so the subtree is
        // emptied depth first. The getter used in the null test has already replaced a null field
        // with an empty list. The assignment of null therefore always differs and raises a
        // property-changed notification. A later FillDetails sees an empty collection and queries
        // again.
        public virtual void ResetDetails()
        {
			if (LogPedidoItemList != null)
			{
				foreach (LogPedidoItem j in LogPedidoItemList)
				{
					// Each child resets its own details before this item drops its reference to
					// it. Descendants are cleared even if another object still holds that child.
					j.ResetDetails();
				}
			}
			// After this, the next read of LogPedidoItemList returns a new empty list rather than
			// null.
			LogPedidoItemList = null;
			if (LogPedidoItemMovimentacaoList != null)
			{
				foreach (LogPedidoItemMovimentacao j in LogPedidoItemMovimentacaoList)
				{
					j.ResetDetails();
				}
			}
			// As with the log list, the getter has already replaced a null field, so this
			// assignment always raises a notification for LogPedidoItemMovimentacaoList.
			LogPedidoItemMovimentacaoList = null;
        }

		// Marks this item and every child, recursively, as unchanged by setting ChangeState to
		// "N". This is the same value the property initializer gives a new item.
		public virtual void ResetChangeState()
		{
			this.ChangeState = "N";
			if (LogPedidoItemList != null)
			{
				// ToArray takes a snapshot, so a child reset that changes this collection does not
				// break the loop. Iteration continues over the original members instead of failing
				// on a modified List enumerator.
				foreach (LogPedidoItem j in LogPedidoItemList.ToArray())
				{
					j.ResetChangeState();
				}
			}
			if (LogPedidoItemMovimentacaoList != null)
			{
				// Movement rows are reset the same way, also over a snapshot of the collection.
				foreach (LogPedidoItemMovimentacao j in LogPedidoItemMovimentacaoList.ToArray())
				{
					j.ResetChangeState();
				}
			}
		}

		// Loads this item's log rows and movement rows by IdGalralioPedidoItem. The caller may narrow
		// them with an extra search, a jEntitySearch string passed through unchanged, a list of
		// views, and a page size.
		public virtual void FillDetails(PedidoCompraDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
		{
			// When viewNames is null, both collections are loaded. Otherwise each block runs only
			// when its exact name appears in the array, so new[] { "LogPedidoItem" } skips the
			// movement rows. The Contains match is case sensitive.
			if (viewNames == null || viewNames.Contains("LogPedidoItem"))
			{
				// The caller's search is deserialised afresh for each collection, so the two
				// blocks never share expression objects. The per-item condition is appended as one
				// more EntitySearch, and with no caller search the list holds only that condition.
				List<EntitySearch> searchDefinition = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
				EntitySearch entitySearch = new EntitySearch("LogPedidoItem");
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Expression, "IdGalralioPedidoItem"));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.EqualityOperator, "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdGalralioPedidoItem));

				searchDefinition.Add(entitySearch);
				
				string serializedSearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinition);
				// Rows are fetched only when the collection is empty. An item that already holds
				// log rows keeps them even if this call passes a different filter or page size, so
				// ResetDetails must run first to force a reload.
				if (this.LogPedidoItemList == null || this.LogPedidoItemList.Count() == 0)
				{
					// A positive take asks the paged query for take rows starting at row 0; take
					// 20, for instance, requests the first 20. Zero or a negative take fetches
					// every matching row without associations. Both results are materialised with
					// ToArray before being stored.
					if (take > 0)
						this.LogPedidoItemList = context.GetPagedLogPedidoItem(serializedSearchDefinition, 0, take, jEntitySearch).ToArray();
					else this.LogPedidoItemList = context.GetLogPedidoItemByEntitySearchNoAssociations(serializedSearchDefinition, jEntitySearch).Select(r => r).ToArray();
				}
			}
			// Runs the same steps as the log block but builds its own search list, so filtering
			// one collection never alters the other's query.
			if (viewNames == null || viewNames.Contains("LogPedidoItemMovimentacao"))
			{
				List<EntitySearch> searchDefinitionLogPedidoItemMovimentacao = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
				EntitySearch entitySearchLogPedidoItemMovimentacao = new EntitySearch("LogPedidoItemMovimentacao");
				entitySearchLogPedidoItemMovimentacao.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Expression, "IdGalralioPedidoItem"));
				entitySearchLogPedidoItemMovimentacao.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.EqualityOperator, "=="));
				entitySearchLogPedidoItemMovimentacao.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdGalralioPedidoItem));

				searchDefinitionLogPedidoItemMovimentacao.Add(entitySearchLogPedidoItemMovimentacao);
				
				string serializedSearchDefinitionLogPedidoItemMovimentacao = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinitionLogPedidoItemMovimentacao);
				// Uses the same guard as the log rows: a movement list that is already filled is
				// kept as it is.
				if (this.LogPedidoItemMovimentacaoList == null || this.LogPedidoItemMovimentacaoList.Count() == 0)
				{
					// Paging follows the same rule as the log rows: a take above 0 requests one
					// page from row 0.
					if (take > 0)
						this.LogPedidoItemMovimentacaoList = context.GetPagedLogPedidoItemMovimentacao(serializedSearchDefinitionLogPedidoItemMovimentacao, 0, take, jEntitySearch).ToArray();
					else this.LogPedidoItemMovimentacaoList = context.GetLogPedidoItemMovimentacaoByEntitySearchNoAssociations(serializedSearchDefinitionLogPedidoItemMovimentacao, jEntitySearch).Select(r => r).ToArray();
				}
			}
		}

        // Reattaches child rows that reached the server in the same change set without links to
        // this item. A child qualifies when it has the child type, no GalralioPedidoItem
        // reference, no Associations, no OriginalAssociations, and this item's
        // IdGalralioPedidoItem. Children are adopted only when this item's collection is empty.
        // The method returns true if either collection was adjusted.
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
          	bool adjusted = false;
            #region LogPedidoItemList

            // ToList fixes the candidate set before any entry is changed. Adopted children then
            // carry a parent reference and Associations, so a second call finds no candidates and
            // adjusts nothing.
            List<ChangeSetEntry> LogPedidoItemListSiblings = changeSet.ChangeSetEntries.Where(e => e.Entity is LogPedidoItem && ((LogPedidoItem)e.Entity).GalralioPedidoItem == null && e.Associations == null && e.OriginalAssociations == null && ((LogPedidoItem)e.Entity).IdGalralioPedidoItem == this.IdGalralioPedidoItem).ToList();
			// The list getter turns null into an empty list, so Count() always has a sequence to
			// count. A non-empty collection means the children are already attached, and nothing
			// is adopted.
			if (LogPedidoItemListSiblings.Count > 0 && this.LogPedidoItemList.Count() == 0)
			{
				this.LogPedidoItemList = LogPedidoItemListSiblings.Select(e => (LogPedidoItem)e.Entity).ToList();
				List<int> associatedIndexes = new List<int>();
				// Positions in ChangeSetEntries serve as link ids. For example, with this item at
				// position 0 and orphan log rows at 2 and 5, each row gets "GalralioPedidoItem" ->
				// [0] and this entry gets "LogPedidoItemList" -> [2, 5].
				int parentChangeIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (ChangeSetEntry e in LogPedidoItemListSiblings)
				{
				    associatedIndexes.Add(changeSet.ChangeSetEntries.IndexOf(e));
					((LogPedidoItem)e.Entity).GalralioPedidoItem = this;
					// Each child's Associations is replaced by a new dictionary. The candidate
					// filter required it to be null, so nothing earlier is lost.
					e.Associations = new Dictionary<string, int[]>();
					e.Associations.Add("GalralioPedidoItem", new int[] { parentChangeIndex });
				}
				adjusted = true;
				if (entity.Associations == null)
					entity.Associations = new Dictionary<string, int[]>();
				// Dictionary.Add throws ArgumentException if this entry already has a
				// "LogPedidoItemList" key, so the parent entry must arrive without one.
				entity.Associations.Add("LogPedidoItemList", associatedIndexes.ToArray());
			}
            #endregion
            #region LogPedidoItemMovimentacaoList

            // Movement rows go through the same selection and linking as the log rows, under the
            // association names "GalralioPedidoItem" and "LogPedidoItemMovimentacaoList".
            List<ChangeSetEntry> LogPedidoItemMovimentacaoListSiblings = changeSet.ChangeSetEntries.Where(e => e.Entity is LogPedidoItemMovimentacao && ((LogPedidoItemMovimentacao)e.Entity).GalralioPedidoItem == null && e.Associations == null && e.OriginalAssociations == null && ((LogPedidoItemMovimentacao)e.Entity).IdGalralioPedidoItem == this.IdGalralioPedidoItem).ToList();
			if (LogPedidoItemMovimentacaoListSiblings.Count > 0 && this.LogPedidoItemMovimentacaoList.Count() == 0)
			{
				this.LogPedidoItemMovimentacaoList = LogPedidoItemMovimentacaoListSiblings.Select(e => (LogPedidoItemMovimentacao)e.Entity).ToList();
				List<int> associatedIndexes = new List<int>();
				int parentChangeIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (ChangeSetEntry e in LogPedidoItemMovimentacaoListSiblings)
				{
				    // Each row's parent reference is set to this instance, which also removes the
				    // row from any later candidate search.
				    associatedIndexes.Add(changeSet.ChangeSetEntries.IndexOf(e));
					((LogPedidoItemMovimentacao)e.Entity).GalralioPedidoItem = this;
					e.Associations = new Dictionary<string, int[]>();
					e.Associations.Add("GalralioPedidoItem", new int[] { parentChangeIndex });
				}
				adjusted = true;
				// If the log block already created the parent's dictionary, it is reused here, so
				// both association keys sit in one dictionary.
				if (entity.Associations == null)
					entity.Associations = new Dictionary<string, int[]>();
				entity.Associations.Add("LogPedidoItemMovimentacaoList", associatedIndexes.ToArray());
			}
            #endregion

			// True when at least one of the two blocks adopted children. False means the change
			// set was left untouched.
			return adjusted;
        }
        /// <summary>
        /// Código Depósito
        /// </summary>
        [DataMemberAttribute()]
        [XmlAttribute()]
        [EditableAttribute(true, AllowInitialValue = true)]
        [DisplayAttribute(Name = "Código Depósito", Description = "", Order = 1, AutoGenerateField=true)]
        [BeltaroStringLength(6)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkDepositoItem];LookUpTitle[Seleção de (Código Depósito)];LookUpQuery[executeLookUpStkDepositoItem];LookUpFinalize[finalizeLookUpStkDepositoItem];LookUpDisplayColumns[{\"CodDeposito\" : \"Código do Depósito\", \"DescDeposito\" : \"Depósito\", \"IdStkDeposito\" : \"Id Stk Deposito\"}];LookUpColumns[{\"CodDeposito\" : true, \"DescDeposito\" : true, \"IdStkDeposito\" : false}];FilterDataKey[GALRALIO_PEDIDO_ITEM.STK_DEPOSITO.COD_DEPOSITO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#CodDeposito#false##6:0##Código do Depósito#0#true##::LookUpStkDepositoItem##false#true#STK_DEPOSITO#STK_DEPOSITO#Beltaro.Operacional.Compra.BV.PedidoCompra#IQueryable#IdFilialPfj[IdFilialPfj]##true#false", EdmKey="GALRALIO_PEDIDO_ITEM.STK_DEPOSITO.COD_DEPOSITO")]
        public string CodDeposito
        {
            get
            {
                return this._CodDeposito;
            }
            set
            {
                // Like the other column setters here, this one runs in a fixed order: skip if
                // unchanged, validate, raise changing, write, raise changed. Validation comes
                // before the write, so an exception from ValidateProperty leaves the old value in
                // place and raises no changed notification. String inequality is ordinal, so null
                // and an empty string count as different values.
                if (this._CodDeposito != value)
                {
                    this.ValidateProperty("CodDeposito", value);
                    this.RaiseDataMemberChanging("CodDeposito");
                    this._CodDeposito = value;
                    this.RaiseDataMemberChanged("CodDeposito");
                }
            }
        }
        /// <summary>
        /// Código da Condição de Pagamento
        /// </summary>
        [DataMemberAttribute()]
        [XmlAttribute()]
        [EditableAttribute(true, AllowInitialValue = true)]
        [DisplayAttribute(Name = "Código da Condição de Pagamento", Description = "", Order = 1, AutoGenerateField=true)]
        [BeltaroStringLength(10)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfCondicaoPagamentoItem];LookUpTitle[Seleção de (Código da Condição de Pagamento)];LookUpQuery[executeLookUpLnfCondicaoPagamentoItem];LookUpFinalize[finalizeLookUpLnfCondicaoPagamentoItem];LookUpDisplayColumns[{\"CodigoCondPagto\" : \"Código da Condição de Pagamento\", \"DescCondicaoPgto\" : \"Condição de Pagamento\", \"IdCondicaoPagamento\" : \"Id Condicao Pagamento\"}];LookUpColumns[{\"CodigoCondPagto\" : true, \"DescCondicaoPgto\" : true, \"IdCondicaoPagamento\" : false}];FilterDataKey[GALRALIO_PEDIDO_ITEM.LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#CodigoCondPagto#false##100##Código da Condição de Pagamento#4#true##::LookUpLnfCondicaoPagamentoItem##false#false##LNF_CONDICAO_PAGAMENTO#Beltaro.Operacional.Compra.BV.PedidoCompra#IQueryable###true#false", EdmKey="GALRALIO_PEDIDO_ITEM.LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO")]
        public string CodigoCondPagto
        {
            get
            {
                return this._CodigoCondPagto;
            }
            set
            {
                // Setting the code does not change IdCondicaoPagamento or DescCondicaoPgto. Of the
                // three, only IdCondicaoPagamento has a column map, as a foreign key.
                if (this._CodigoCondPagto != value)
                {
                    this.ValidateProperty("CodigoCondPagto", value);
                    this.RaiseDataMemberChanging("CodigoCondPagto");
                    this._CodigoCondPagto = value;
                    this.RaiseDataMemberChanged("CodigoCondPagto");
                }
            }
        }
        /// <summary>
        /// Produto
        /// </summary>
        [DataMemberAttribute(IsRequired = true)]
        [XmlAttribute()]
        [EditableAttribute(true, AllowInitialValue = true)]
        [DisplayAttribute(Name = "Produto", Description = "", Order = 1, AutoGenerateField=true)]
        [BeltaroStringLength(25)]
        [FunctionalPoint("Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProdutoItem];LookUpTitle[Seleção de (Produto)];LookUpQuery[executeLookUpPrdSkuProdutoItem];LookUpFinalize[finalizeLookUpPrdSkuProdutoItem];LookUpDisplayColumns[{\"CodSku\" : \"Código do SKU\", \"DescSku\" : \"SKU\", \"IdSku\" : \"Id Sku\", \"QtdeMinCompra\" : \"Qtde Min Compra\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false, \"QtdeMinCompra\" : false}];FilterDataKey[GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.COD_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#CodSku#false##25:0##Código do SKU#0#true##::LookUpPrdSkuProdutoItem#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#true#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Compra.BV.PedidoCompra#IQueryable#IdArtigo,Inativo[IdArtigo,IdStatus,Inativo,LxStatus];IdStatus,LxStatus[IdStatus,LxStatus]##true#false", EdmKey="GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.COD_SKU")]
        public string CodSku
        {
            get
            {
                return this._CodSku;
            }
            set
            {
                // CodSku is independent of IdSku. Assigning a code neither looks up nor changes
                // the id, and the id is the value the column maps store.
                if (this._CodSku != value)
                {
                    this.ValidateProperty("CodSku", value);
                    this.RaiseDataMemberChanging("CodSku");
                    this._CodSku = value;
                    this.RaiseDataMemberChanged("CodSku");
                }
            }
        }
        /// <summary>
        /// Limite de Entrega
        /// </summary>
        [DataMemberAttribute(IsRequired = true)]
        [XmlAttribute()]
        [EditableAttribute(true, AllowInitialValue = true)]
        [DisplayAttribute(Name = "Limite de Entrega", Description = "", Order = 1, AutoGenerateField=true)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[DateTime.Now];DataFormatString[dd/MM/yyyy HH:mm:ss];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_LIMITE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_LIMITE")]
        public DateTime DataEntregaLimite
        {
            get
            {
                return this._DataEntregaLimite;
            }
            set
            {
                // DateTime inequality compares ticks only. Assigning the same instant with a
                // different Kind, for example Utc instead of Local, counts as no change and keeps
                // the stored Kind.
                if (this._DataEntregaLimite != value)
                {
                    this.ValidateProperty("DataEntregaLimite", value);
                    this.RaiseDataMemberChanging("DataEntregaLimite");
                    this._DataEntregaLimite = value;
                    this.RaiseDataMemberChanged("DataEntregaLimite");
                }
            }
        }
        /// <summary>
        /// Data de Entrega
        /// </summary>
        [DataMemberAttribute(IsRequired = true)]
        [XmlAttribute()]
        [EditableAttribute(true, AllowInitialValue = true)]
        [DisplayAttribute(Name = "Data de Entrega", Description = "", Order = 2, AutoGenerateField=true)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[DateTime.Now];DataFormatString[dd/MM/yyyy HH:mm:ss];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_ORIGINAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_ORIGINAL")]
        public DateTime DataEntregaOriginal
        {
            get
            {
                return this._DataEntregaOriginal;
            }
            set
            {
                // No rule here ties this date to DataEntregaLimite or DataEntregaPrevista, so the
                // three dates are accepted in any order relative to each other.
                if (this._DataEntregaOriginal != value)
                {
                    this.ValidateProperty("DataEntregaOriginal", value);
                    this.RaiseDataMemberChanging("DataEntregaOriginal");
                    this._DataEntregaOriginal = value;
                    this.RaiseDataMemberChanged("DataEntregaOriginal");
                }
            }
        }
        /// <summary>
        /// Entrega Prevista
        /// </summary>
        [DataMemberAttribute(IsRequired = true)]
        [XmlAttribute()]
        [EditableAttribute(true, AllowInitialValue = true)]
        [DisplayAttribute(Name = "Entrega Prevista", Description = "", Order = 3, AutoGenerateField=true)]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[DateTime.Now];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_PREVISTA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_PREVISTA")]
        public DateTime DataEntregaPrevista
        {
            get
            {
                return this._DataEntregaPrevista;
            }
            set
            {
                if (this._DataEntregaPrevista != value)
                {
                    this.ValidateProperty("DataEntregaPrevista", value);
                    this.RaiseDataMemberChanging("DataEntregaPrevista");
                    this._DataEntregaPrevista = value;
                    this.RaiseDataMemberChanged("DataEntregaPrevista");
                }
            }
        }
        /// <summary>
        /// Condição de Pagamento
        /// </summary>
        [DataMemberAttribute()]
        [XmlAttribute()]
        [EditableAttribute(true, AllowInitialValue = true)]
        [DisplayAttribute(Name = "Condição de Pagamento", Description = "", Order = 5, AutoGenerateField=true)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfCondicaoPagamentoItem];LookUpTitle[Seleção de (Condição de Pagamento)];LookUpQuery[executeLookUpLnfCondicaoPagamentoItem];LookUpFinalize[finalizeLookUpLnfCondicaoPagamentoItem];LookUpDisplayColumns[{\"CodigoCondPagto\" : \"Código da Condição de Pagamento\", \"DescCondicaoPgto\" : \"Condição de Pagamento\", \"IdCondicaoPagamento\" : \"Id Condicao Pagamento\"}];LookUpColumns[{\"CodigoCondPagto\" : true, \"DescCondicaoPgto\" : true, \"IdCondicaoPagamento\" : false}];FilterDataKey[GALRALIO_PEDIDO_ITEM.LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescCondicaoPgto#false##600##Condição de Pagamento#5#true##::LookUpLnfCondicaoPagamentoItem##false#false##LNF_CONDICAO_PAGAMENTO#Beltaro.Operacional.Compra.BV.PedidoCompra#IQueryable###true#false", EdmKey="GALRALIO_PEDIDO_ITEM.LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO")]
        public string DescCondicaoPgto
        {
            get
            {
                return this._DescCondicaoPgto;
            }
            set
            {
                // DescCondicaoPgto is stored as given. Changing it alters neither the id nor the
                // code of the payment condition.
                if (this._DescCondicaoPgto != value)
                {
                    this.ValidateProperty("DescCondicaoPgto", value);
                    this.RaiseDataMemberChanging("DescCondicaoPgto");
                    this._DescCondicaoPgto = value;
                    this.RaiseDataMemberChanged("DescCondicaoPgto");
                }
            }
        }
        /// <summary>
        /// Descrição Depósito
        /// </summary>
        [DataMemberAttribute()]
        [XmlAttribute()]
        [EditableAttribute(true, AllowInitialValue = true)]
        [DisplayAttribute(Name = "Descrição Depósito", Description = "", Order = 8, AutoGenerateField=true)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodDeposito];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkDepositoItem];LookUpTitle[Seleção de (Descrição Depósito)];LookUpQuery[executeLookUpStkDepositoItem];LookUpFinalize[finalizeLookUpStkDepositoItem];LookUpDisplayColumns[{\"CodDeposito\" : \"Código do Depósito\", \"DescDeposito\" : \"Depósito\", \"IdStkDeposito\" : \"Id Stk Deposito\"}];LookUpColumns[{\"CodDeposito\" : true, \"DescDeposito\" : true, \"IdStkDeposito\" : false}];FilterDataKey[GALRALIO_PEDIDO_ITEM.STK_DEPOSITO.DESC_DEPOSITO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescDeposito#false##60:0##Depósito#1#true##::LookUpStkDepositoItem##false#true#STK_DEPOSITO#STK_DEPOSITO#Beltaro.Operacional.Compra.BV.PedidoCompra#IQueryable#IdFilialPfj[IdFilialPfj]##true#false", EdmKey="GALRALIO_PEDIDO_ITEM.STK_DEPOSITO.DESC_DEPOSITO")]
        public string DescDeposito
        {
            get
            {
                return this._DescDeposito;
            }
            set
            {
                if (this._DescDeposito != value)
                {
                    this.ValidateProperty("DescDeposito", value);
                    this.RaiseDataMemberChanging("DescDeposito");
                    this._DescDeposito = value;
                    this.RaiseDataMemberChanged("DescDeposito");
                }
            }
        }
        /// <summary>
        /// Produto
        /// </summary>
        [DataMemberAttribute(IsRequired = true)]
        [XmlAttribute()]
        [EditableAttribute(true, AllowInitialValue = true)]
        [DisplayAttribute(Name = "Produto", Description = "", Order = 2, AutoGenerateField=true)]
        [BeltaroStringLength(120)]
        [FunctionalPoint("Precision[120:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProdutoItem];LookUpTitle[Seleção de (Produto)];LookUpQuery[executeLookUpPrdSkuProdutoItem];LookUpFinalize[finalizeLookUpPrdSkuProdutoItem];LookUpDisplayColumns[{\"CodSku\" : \"Código do SKU\", \"DescSku\" : \"SKU\", \"IdSku\" : \"Id Sku\", \"QtdeMinCompra\" : \"Qtde Min Compra\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false, \"QtdeMinCompra\" : false}];FilterDataKey[GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.DESC_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescSku#false##120:0##SKU#1#true##::LookUpPrdSkuProdutoItem#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#true#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Compra.BV.PedidoCompra#IQueryable#IdArtigo,Inativo[IdArtigo,IdStatus,Inativo,LxStatus];IdStatus,LxStatus[IdStatus,LxStatus]##true#false", EdmKey="GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.DESC_SKU")]
        public string DescSku
        {
            get
            {
                return this._DescSku;
            }
            set
            {
                if (this._DescSku != value)
                {
                    this.ValidateProperty("DescSku", value);
                    this.RaiseDataMemberChanging("DescSku");
                    this._DescSku = value;
                    this.RaiseDataMemberChanged("DescSku");
                }
            }
        }
        /// <summary>
        /// Status do Pedido
        /// </summary>
        [DataMemberAttribute(IsRequired = true)]
        [XmlAttribute()]
        [EditableAttribute(true, AllowInitialValue = true)]
        [DisplayAttribute(Name = "Status do Pedido", Description = "", Order = 1, AutoGenerateField=true)]
        [BeltaroStringLength(40)]
        [FunctionalPoint("Precision[40:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGalralioPedidoStatusItem];LookUpTitle[Seleção de (Status do Pedido)];LookUpQuery[executeLookUpGalralioPedidoStatusItem];LookUpFinalize[finalizeLookUpGalralioPedidoStatusItem];LookUpDisplayColumns[{\"DescStatus\" : \"Status\", \"IdPedidoStatus\" : \"Id Pedido Status\", \"InativoStatus\" : \"Inativo\", \"LxStatusGalralioPedido\" : \"Tipo de Status\"}];LookUpColumns[{\"DescStatus\" : true, \"IdPedidoStatus\" : false, \"InativoStatus\" : false, \"LxStatusGalralioPedido\" : true}];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO_STATUS.DESC_STATUS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescStatus#false##40:0##Status#0#true##::LookUpGalralioPedidoStatusItem##false#true#GALRALIO_PEDIDO_STATUS#GALRALIO_PEDIDO_STATUS#Beltaro.Operacional.Compra.BV.PedidoCompra#IQueryable###true#false", EdmKey="GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO_STATUS.DESC_STATUS")]
        public string DescStatus
        {
            get
            {
                return this._DescStatus;
            }
            set
            {
                // The comparison is ordinal, so a change in letter case alone counts as a new
                // value and raises both notifications.
                if (this._DescStatus != value)
                {
                    this.ValidateProperty("DescStatus", value);
                    this.RaiseDataMemberChanging("DescStatus");
                    this._DescStatus = value;
                    this.RaiseDataMemberChanged("DescStatus");
                }
            }
        }
        /// <summary>
        /// Id Condicao Pagamento
        /// </summary>
        [DataMemberAttribute()]
        [XmlAttribute()]
        [EditableAttribute(true, AllowInitialValue = true)]
        [DisplayAttribute(Name = "Id Condicao Pagamento", Description = "", Order = 14, AutoGenerateField=true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfCondicaoPagamentoItem];LookUpTitle[Seleção de (Id Condicao Pagamento)];LookUpQuery[executeLookUpLnfCondicaoPagamentoItem];LookUpFinalize[finalizeLookUpLnfCondicaoPagamentoItem];LookUpDisplayColumns[{\"CodigoCondPagto\" : \"Código da Condição de Pagamento\", \"DescCondicaoPgto\" : \"Condição de Pagamento\", \"IdCondicaoPagamento\" : \"Id Condicao Pagamento\"}];LookUpColumns[{\"CodigoCondPagto\" : true, \"DescCondicaoPgto\" : true, \"IdCondicaoPagamento\" : false}];FilterDataKey[GALRALIO_PEDIDO_ITEM.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Int32#IdCondicaoPagamento#true##12:0##Id Condicao Pagamento#6#false##::LookUpLnfCondicaoPagamentoItem##false#false##LNF_CONDICAO_PAGAMENTO#Beltaro.Operacional.Compra.BV.PedidoCompra#IQueryable###true#false", EdmKey="GALRALIO_PEDIDO_ITEM.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO")]
        public int? IdCondicaoPagamento
        {
            get
            {
                return this._IdCondicaoPagamento;
            }
            set
            {
                // Nullable comparison: null to 5 counts as a change, null to null does not, and 5
                // to null clears the condition and notifies.
                if (this._IdCondicaoPagamento != value)
                {
                    this.ValidateProperty("IdCondicaoPagamento", value);
                    this.RaiseDataMemberChanging("IdCondicaoPagamento");
                    this._IdCondicaoPagamento = value;
                    this.RaiseDataMemberChanged("IdCondicaoPagamento");
                }
            }
        }
        /// <summary>
        /// Item
        /// </summary>
        [DataMemberAttribute(IsRequired = true)]
        [XmlAttribute()]
        [EditableAttribute(true, AllowInitialValue = true)]
        [DisplayAttribute(Name = "Item", Description = "", Order = 2, AutoGenerateField=true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.ID_GALRALIO_PEDIDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.ID_GALRALIO_PEDIDO")]
        public int IdGalralioPedido
        {
            get
            {
                return this._IdGalralioPedido;
            }
            set
            {
                // LoadParent reads this value when it runs. Changing it later does not reload or
                // clear GalralioPedido.
                if (this._IdGalralioPedido != value)
                {
                    this.ValidateProperty("IdGalralioPedido", value);
                    this.RaiseDataMemberChanging("IdGalralioPedido");
                    this._IdGalralioPedido = value;
                    this.RaiseDataMemberChanged("IdGalralioPedido");
                }
            }
        }
        /// <summary>
        /// Item
        /// </summary>
        [DataMemberAttribute(IsRequired = true)]
        [XmlAttribute()]
        [EditableAttribute(true, AllowInitialValue = true)]
        [DisplayAttribute(Name = "Item", Description = "", Order = 4, AutoGenerateField=true)]
        [KeyAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.ID_GALRALIO_PEDIDO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="GALRALIO_PEDIDO_ITEM.ID_GALRALIO_PEDIDO_ITEM")]
        public int IdGalralioPedidoItem
        {
            get
            {
                return this._IdGalralioPedidoItem;
            }
            set
            {
                // FillDetails and AdjustHierarchyForSaving both match child rows on this value.
                // Changing it after children are loaded leaves the loaded collections as they
                // were.
                if (this._IdGalralioPedidoItem != value)
                {
                    this.ValidateProperty("IdGalralioPedidoItem", value);
                    this.RaiseDataMemberChanging("IdGalralioPedidoItem");
                    this._IdGalralioPedidoItem = value;
                    this.RaiseDataMemberChanged("IdGalralioPedidoItem");
                }
            }
        }
        /// <summary>
        /// Id Operacao Finalidade
        /// </summary>
        [DataMemberAttribute(IsRequired = true)]
        [XmlAttribute()]
        [EditableAttribute(true, AllowInitialValue = true)]
        [DisplayAttribute(Name = "Id Operacao Finalidade", Description = "", Order = 2, AutoGenerateField=true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidadeItem];LookUpTitle[Seleção de (Id Operacao Finalidade)];LookUpQuery[executeLookUpLcfOperacaoFinalidadeItem];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidadeItem];LookUpDisplayColumns[{\"DescOperacaoFinalidade\" : \"Operação Finalidade\", \"LxTipoOperacao\" : \"Tipo de Operação\", \"IdOperacaoFinalidade\" : \"Id Operacao Finalidade\", \"InativoOperacaoFinalidade\" : \"Inativo\"}];LookUpColumns[{\"DescOperacaoFinalidade\" : true, \"LxTipoOperacao\" : true, \"IdOperacaoFinalidade\" : false, \"InativoOperacaoFinalidade\" : false}];FilterDataKey[GALRALIO_PEDIDO_ITEM.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Int32#IdOperacaoFinalidade#true##12:0##Id Operacao Finalidade#4#false##::LookUpLcfOperacaoFinalidadeItem##false#true#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Operacional.Compra.BV.PedidoCompra#IQueryable#DescOperacao[DescOperacao]##true#false", EdmKey="GALRALIO_PEDIDO_ITEM.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE")]
        public int IdOperacaoFinalidade
        {
            get
            {
                return this._IdOperacaoFinalidade;
            }
            set
            {
                // This id is non-nullable, so an unassigned operation purpose reads as 0 and still
                // appears in the maps as a foreign-key value.
                if (this._IdOperacaoFinalidade != value)
                {
                    this.ValidateProperty("IdOperacaoFinalidade", value);
                    this.RaiseDataMemberChanging("IdOperacaoFinalidade");
                    this._IdOperacaoFinalidade = value;
                    this.RaiseDataMemberChanged("IdOperacaoFinalidade");
                }
            }
        }
        /// <summary>
        /// Id Pedido Status
        /// </summary>
        [DataMemberAttribute(IsRequired = true)]
        [XmlAttribute()]
        [EditableAttribute(true, AllowInitialValue = true)]
        [DisplayAttribute(Name = "Id Pedido Status", Description = "", Order = 2, AutoGenerateField=true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGalralioPedidoStatusItem];LookUpTitle[Seleção de (Id Pedido Status)];LookUpQuery[executeLookUpGalralioPedidoStatusItem];LookUpFinalize[finalizeLookUpGalralioPedidoStatusItem];LookUpDisplayColumns[{\"DescStatus\" : \"Status\", \"IdPedidoStatus\" : \"Id Pedido Status\", \"InativoStatus\" : \"Inativo\", \"LxStatusGalralioPedido\" : \"Tipo de Status\"}];LookUpColumns[{\"DescStatus\" : true, \"IdPedidoStatus\" : false, \"InativoStatus\" : false, \"LxStatusGalralioPedido\" : true}];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO_STATUS.ID_PEDIDO_STATUS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Int32#IdPedidoStatus#true##12:0##Id Pedido Status#1#false##::LookUpGalralioPedidoStatusItem##false#true#GALRALIO_PEDIDO_STATUS#GALRALIO_PEDIDO_STATUS#Beltaro.Operacional.Compra.BV.PedidoCompra#IQueryable###true#false", EdmKey="GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO_STATUS.ID_PEDIDO_STATUS")]
        public int IdPedidoStatus
        {
            get
            {
                return this._IdPedidoStatus;
            }
            set
            {
                // Only IdPedidoStatus is mapped for the status. DescStatus, InativoStatus and
                // LxStatusGalralioPedido are separate members and are not refreshed when this id
                // changes.
                if (this._IdPedidoStatus != value)
                {
                    this.ValidateProperty("IdPedidoStatus", value);
                    this.RaiseDataMemberChanging("IdPedidoStatus");
                    this._IdPedidoStatus = value;
                    this.RaiseDataMemberChanged("IdPedidoStatus");
                }
            }
        }
        /// <summary>
        /// Id Sku
        /// </summary>
        [DataMemberAttribute(IsRequired = true)]
        [XmlAttribute()]
        [EditableAttribute(true, AllowInitialValue = true)]
        [DisplayAttribute(Name = "Id Sku", Description = "", Order = 6, AutoGenerateField=true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProdutoItem];LookUpTitle[Seleção de (Id Sku)];LookUpQuery[executeLookUpPrdSkuProdutoItem];LookUpFinalize[finalizeLookUpPrdSkuProdutoItem];LookUpDisplayColumns[{\"CodSku\" : \"Código do SKU\", \"DescSku\" : \"SKU\", \"IdSku\" : \"Id Sku\", \"QtdeMinCompra\" : \"Qtde Min Compra\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false, \"QtdeMinCompra\" : false}];FilterDataKey[GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.ID_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Int32#IdSku#true##12:0##Id Sku#3#false##::LookUpPrdSkuProdutoItem#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#true#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Compra.BV.PedidoCompra#IQueryable#IdArtigo,Inativo[IdArtigo,IdStatus,Inativo,LxStatus];IdStatus,LxStatus[IdStatus,LxStatus]##true#false", EdmKey="GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.ID_SKU")]
        public int IdSku
        {
            get
            {
                return this._IdSku;
            }
            set
            {
                // IdSku is the foreign key to PRD_SKU_PRODUTO. The maps list five more foreign
                // keys: the order, deposit, status, payment condition and operation purpose ids.
                if (this._IdSku != value)
                {
                    this.ValidateProperty("IdSku", value);
                    this.RaiseDataMemberChanging("IdSku");
                    this._IdSku = value;
                    this.RaiseDataMemberChanged("IdSku");
                }
            }
        }
        /// <summary>
        /// Id Stk Deposito
        /// </summary>
        [DataMemberAttribute()]
        [XmlAttribute()]
        [EditableAttribute(true, AllowInitialValue = true)]
        [DisplayAttribute(Name = "Id Stk Deposito", Description = "", Order = 9, AutoGenerateField=true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkDepositoItem];LookUpTitle[Seleção de (Id Stk Deposito)];LookUpQuery[executeLookUpStkDepositoItem];LookUpFinalize[finalizeLookUpStkDepositoItem];LookUpDisplayColumns[{\"CodDeposito\" : \"Código do Depósito\", \"DescDeposito\" : \"Depósito\", \"IdStkDeposito\" : \"Id Stk Deposito\"}];LookUpColumns[{\"CodDeposito\" : true, \"DescDeposito\" : true, \"IdStkDeposito\" : false}];FilterDataKey[GALRALIO_PEDIDO_ITEM.STK_DEPOSITO.ID_STK_DEPOSITO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Int32#IdStkDeposito#true##12:0##Id Stk Deposito#4#false##::LookUpStkDepositoItem##false#true#STK_DEPOSITO#STK_DEPOSITO#Beltaro.Operacional.Compra.BV.PedidoCompra#IQueryable#IdFilialPfj[IdFilialPfj]##true#false", EdmKey="GALRALIO_PEDIDO_ITEM.STK_DEPOSITO.ID_STK_DEPOSITO")]
        public int? IdStkDeposito
        {
            get
            {
                return this._IdStkDeposito;
            }
            set
            {
                // Null means no deposit has been chosen. Changing 3 to null counts as a change and
                // notifies, while null to null does nothing.
                if (this._IdStkDeposito != value)
                {
                    this.ValidateProperty("IdStkDeposito", value);
                    this.RaiseDataMemberChanging("IdStkDeposito");
                    this._IdStkDeposito = value;
                    this.RaiseDataMemberChanged("IdStkDeposito");
                }
            }
        }
        /// <summary>
        /// Inativo
        /// </summary>
        [DataMemberAttribute(IsRequired = true)]
        [XmlAttribute()]
        [EditableAttribute(true, AllowInitialValue = true)]
        [DisplayAttribute(Name = "Inativo", Description = "", Order = 3, AutoGenerateField=true)]
        [FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGalralioPedidoStatusItem];LookUpTitle[Seleção de (Inativo)];LookUpQuery[executeLookUpGalralioPedidoStatusItem];LookUpFinalize[finalizeLookUpGalralioPedidoStatusItem];LookUpDisplayColumns[{\"DescStatus\" : \"Status\", \"IdPedidoStatus\" : \"Id Pedido Status\", \"InativoStatus\" : \"Inativo\", \"LxStatusGalralioPedido\" : \"Tipo de Status\"}];LookUpColumns[{\"DescStatus\" : true, \"IdPedidoStatus\" : false, \"InativoStatus\" : false, \"LxStatusGalralioPedido\" : true}];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO_STATUS.INATIVO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Boolean#InativoStatus#false##0:0##Inativo#2#false##::LookUpGalralioPedidoStatusItem##false#true#GALRALIO_PEDIDO_STATUS#GALRALIO_PEDIDO_STATUS#Beltaro.Operacional.Compra.BV.PedidoCompra#IQueryable###true#false", EdmKey="GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO_STATUS.INATIVO")]
        public bool InativoStatus
        {
            get
            {
                return this._InativoStatus;
            }
            set
            {
                if (this._InativoStatus != value)
                {
                    this.ValidateProperty("InativoStatus", value);
                    this.RaiseDataMemberChanging("InativoStatus");
                    this._InativoStatus = value;
                    this.RaiseDataMemberChanged("InativoStatus");
                }
            }
        }
        /// <summary>
        /// Tipo de Status
        /// </summary>
        [DataMemberAttribute(IsRequired = true)]
        [XmlAttribute()]
        [EditableAttribute(true, AllowInitialValue = true)]
        [DisplayAttribute(Name = "Tipo de Status", Description = "", Order = 4, AutoGenerateField=true)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_STATUS_GALRALIO_PEDIDO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[DescStatus];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGalralioPedidoStatusItem];LookUpTitle[Seleção de (Tipo de Status)];LookUpQuery[executeLookUpGalralioPedidoStatusItem];LookUpFinalize[finalizeLookUpGalralioPedidoStatusItem];LookUpDisplayColumns[{\"DescStatus\" : \"Status\", \"IdPedidoStatus\" : \"Id Pedido Status\", \"InativoStatus\" : \"Inativo\", \"LxStatusGalralioPedido\" : \"Tipo de Status\"}];LookUpColumns[{\"DescStatus\" : true, \"IdPedidoStatus\" : false, \"InativoStatus\" : false, \"LxStatusGalralioPedido\" : true}];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO_STATUS.LX_STATUS_GALRALIO_PEDIDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Int32#LxStatusGalralioPedido#false##12:0#LX_STATUS_GALRALIO_PEDIDO#Tipo de Status#5#true##::LookUpGalralioPedidoStatusItem##false#true#GALRALIO_PEDIDO_STATUS#GALRALIO_PEDIDO_STATUS#Beltaro.Operacional.Compra.BV.PedidoCompra#IQueryable###true#false", EdmKey="GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO_STATUS.LX_STATUS_GALRALIO_PEDIDO")]
        public int LxStatusGalralioPedido
        {
            get
            {
                return this._LxStatusGalralioPedido;
            }
            set
            {
                // LxStatusGalralioPedidoName recomputes from this value on every read, so it
                // follows changes here. No notification is raised for the name property when this
                // value changes.
                if (this._LxStatusGalralioPedido != value)
                {
                    this.ValidateProperty("LxStatusGalralioPedido", value);
                    this.RaiseDataMemberChanging("LxStatusGalralioPedido");
                    this._LxStatusGalralioPedido = value;
                    this.RaiseDataMemberChanged("LxStatusGalralioPedido");
                }
            }
        }
        /// <summary>
        /// Nº Pedido do UX
        /// </summary>
        [DataMemberAttribute(IsRequired = true)]
        [XmlAttribute()]
        [EditableAttribute(true, AllowInitialValue = true)]
        [DisplayAttribute(Name = "Nº Pedido do UX", Description = "", Order = 7, AutoGenerateField=true)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.NUMERO_PEDIDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.NUMERO_PEDIDO")]
        public int NumeroPedido
        {
            get
            {
                return this._NumeroPedido;
            }
            set
            {
                if (this._NumeroPedido != value)
                {
                    this.ValidateProperty("NumeroPedido", value);
                    this.RaiseDataMemberChanging("NumeroPedido");
                    this._NumeroPedido = value;
                    this.RaiseDataMemberChanged("NumeroPedido");
                }
            }
        }
        /// <summary>
        /// Nº Item Fornecedor
        /// </summary>
        [DataMemberAttribute()]
        [XmlAttribute()]
        [EditableAttribute(true, AllowInitialValue = true)]
        [DisplayAttribute(Name = "Nº Item Fornecedor", Description = "", Order = 5, AutoGenerateField=true)]
        [BeltaroStringLength(30)]
        [FunctionalPoint("Precision[30:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.NUM_ITEM_FORNECEDOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="GALRALIO_PEDIDO_ITEM.NUM_ITEM_FORNECEDOR")]
        public string NumItemFornecedor
        {
            get
            {
                return this._NumItemFornecedor;
            }
            set
            {
                if (this._NumItemFornecedor != value)
                {
                    this.ValidateProperty("NumItemFornecedor", value);
                    this.RaiseDataMemberChanging("NumItemFornecedor");
                    this._NumItemFornecedor = value;
                    this.RaiseDataMemberChanged("NumItemFornecedor");
                }
            }
        }
        /// <summary>
        /// % Acréscimo Item
        /// </summary>
        [DataMemberAttribute()]
        [XmlAttribute()]
        [EditableAttribute(true, AllowInitialValue = true)]
        [DisplayAttribute(Name = "% Acréscimo Item", Description = "", Order = 5, AutoGenerateField=true)]
        [FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.PORC_ACRESCIMO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="GALRALIO_PEDIDO_ITEM.PORC_ACRESCIMO_ITEM")]
        public decimal? PorcAcrescimoItem
        {
            get
            {
                return this._PorcAcrescimoItem;
            }
            set
            {
                // Decimal equality ignores scale. Setting 5.00 while 5.0 is held is treated as
                // unchanged, and the stored 5.0 keeps its scale; null and 0 are different values.
                if (this._PorcAcrescimoItem != value)
                {
                    this.ValidateProperty("PorcAcrescimoItem", value);
                    this.RaiseDataMemberChanging("PorcAcrescimoItem");
                    this._PorcAcrescimoItem = value;
                    this.RaiseDataMemberChanged("PorcAcrescimoItem");
                }
            }
        }
        /// <summary>
        /// % Desconto Item
        /// </summary>
        [DataMemberAttribute()]
        [XmlAttribute()]
        [EditableAttribute(true, AllowInitialValue = true)]
        [DisplayAttribute(Name = "% Desconto Item", Description = "", Order = 6, AutoGenerateField=true)]
        [FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.PORC_DESCONTO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="GALRALIO_PEDIDO_ITEM.PORC_DESCONTO_ITEM")]
        public decimal? PorcDescontoItem
        {
            get
            {
                return this._PorcDescontoItem;
            }
            set
            {
                // Percent and value discounts are stored separately. Nothing in this class derives
                // ValorDescontoItem from PorcDescontoItem or the other way round.
                if (this._PorcDescontoItem != value)
                {
                    this.ValidateProperty("PorcDescontoItem", value);
                    this.RaiseDataMemberChanging("PorcDescontoItem");
                    this._PorcDescontoItem = value;
                    this.RaiseDataMemberChanged("PorcDescontoItem");
                }
            }
        }
        /// <summary>
        /// Valor Unitário
        /// </summary>
        [DataMemberAttribute(IsRequired = true)]
        [XmlAttribute()]
        [EditableAttribute(true, AllowInitialValue = true)]
        [DisplayAttribute(Name = "Valor Unitário", Description = "", Order = 7, AutoGenerateField=true)]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.PRECO_UNITARIO_BRUTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="GALRALIO_PEDIDO_ITEM.PRECO_UNITARIO_BRUTO")]
        public decimal PrecoUnitarioBruto
        {
            get
            {
                return this._PrecoUnitarioBruto;
            }
            set
            {
                if (this._PrecoUnitarioBruto != value)
                {
                    this.ValidateProperty("PrecoUnitarioBruto", value);
                    this.RaiseDataMemberChanging("PrecoUnitarioBruto");
                    this._PrecoUnitarioBruto = value;
                    this.RaiseDataMemberChanged("PrecoUnitarioBruto");
                }
            }
        }
        /// <summary>
        /// Qtd. Alterar
        /// </summary>
        [DataMemberAttribute(IsRequired = true)]
        [XmlAttribute()]
        [EditableAttribute(true, AllowInitialValue = true)]
        [DisplayAttribute(Name = "Qtd. Alterar", Description = "", Order = 9, AutoGenerateField=true)]
        [FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.QTDE_ALTERAR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="GALRALIO_PEDIDO_ITEM.QTDE_ALTERAR")]
        public decimal QtdeAlterar
        {
            get
            {
                return this._QtdeAlterar;
            }
            set
            {
                // QtdeAlterar takes no part in the QtdeRecebida formula, so changing it never
                // moves QtdeRecebida.
                if (this._QtdeAlterar != value)
                {
                    this.ValidateProperty("QtdeAlterar", value);
                    this.RaiseDataMemberChanging("QtdeAlterar");
                    this._QtdeAlterar = value;
                    this.RaiseDataMemberChanged("QtdeAlterar");
                }
            }
        }
        /// <summary>
        /// Qtd. Cancelada
        /// </summary>
        [DataMemberAttribute(IsRequired = true)]
        [XmlAttribute()]
        [EditableAttribute(true, AllowInitialValue = true)]
        [DisplayAttribute(Name = "Qtd. Cancelada", Description = "", Order = 8, AutoGenerateField=true)]
        [FunctionalPoint("Precision[15:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.QTDE_CANCELADA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="GALRALIO_PEDIDO_ITEM.QTDE_CANCELADA")]
        public decimal QtdeCancelada
        {
            get
            {
                return this._QtdeCancelada;
            }
            set
            {
                // QtdeCancelada feeds QtdeRecebida, but only a QtdePedido notification triggers
                // CalculateQtdeRecebida. After a change here, QtdeRecebida is brought up to date
                // only on its next read, and without a notification.
                if (this._QtdeCancelada != value)
                {
                    this.ValidateProperty("QtdeCancelada", value);
                    this.RaiseDataMemberChanging("QtdeCancelada");
                    this._QtdeCancelada = value;
                    this.RaiseDataMemberChanged("QtdeCancelada");
                }
            }
        }
        /// <summary>
        /// Qtd. Entregar
        /// </summary>
        [DataMemberAttribute(IsRequired = true)]
        [XmlAttribute()]
        [EditableAttribute(true, AllowInitialValue = true)]
        [DisplayAttribute(Name = "Qtd. Entregar", Description = "", Order = 9, AutoGenerateField=true)]
        [FunctionalPoint("Precision[15:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.QTDE_ENTREGAR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="GALRALIO_PEDIDO_ITEM.QTDE_ENTREGAR")]
        public decimal QtdeEntregar
        {
            get
            {
                return this._QtdeEntregar;
            }
            set
            {
                // Follows the same rule as QtdeCancelada. With QtdePedido 100 and QtdeCancelada
                // 10, raising QtdeEntregar from 30 to 40 makes the next QtdeRecebida read return
                // 50 instead of 60.
                if (this._QtdeEntregar != value)
                {
                    this.ValidateProperty("QtdeEntregar", value);
                    this.RaiseDataMemberChanging("QtdeEntregar");
                    this._QtdeEntregar = value;
                    this.RaiseDataMemberChanged("QtdeEntregar");
                }
            }
        }
        /// <summary>
        /// Quantidade Mín. Compra
        /// </summary>
        [DataMemberAttribute()]
        [XmlAttribute()]
        [EditableAttribute(true, AllowInitialValue = true)]
        [DisplayAttribute(Name = "Quantidade Mín. Compra", Description = "", Order = 17, AutoGenerateField=true)]
        [FunctionalPoint("Precision[15:5];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProdutoItem];LookUpTitle[Seleção de (Quantidade Mín. Compra)];LookUpQuery[executeLookUpPrdSkuProdutoItem];LookUpFinalize[finalizeLookUpPrdSkuProdutoItem];LookUpDisplayColumns[{\"CodSku\" : \"Código do SKU\", \"DescSku\" : \"SKU\", \"IdSku\" : \"Id Sku\", \"QtdeMinCompra\" : \"Qtde Min Compra\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false, \"QtdeMinCompra\" : false}];FilterDataKey[GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.QTDE_MIN_COMPRA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.Nullable<System.Decimal>#QtdeMinCompra#false##15:5##Qtde Min Compra#8#false##::LookUpPrdSkuProdutoItem#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#true#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Compra.BV.PedidoCompra#IQueryable#IdArtigo,Inativo[IdArtigo,IdStatus,Inativo,LxStatus];IdStatus,LxStatus[IdStatus,LxStatus]##true#false", EdmKey="GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.QTDE_MIN_COMPRA")]
        public decimal? QtdeMinCompra
        {
            get
            {
                return this._QtdeMinCompra;
            }
            set
            {
                if (this._QtdeMinCompra != value)
                {
                    this.ValidateProperty("QtdeMinCompra", value);
                    this.RaiseDataMemberChanging("QtdeMinCompra");
                    this._QtdeMinCompra = value;
                    this.RaiseDataMemberChanged("QtdeMinCompra");
                }
            }
        }
        /// <summary>
        /// Quantidade
        /// </summary>
        [DataMemberAttribute(IsRequired = true)]
        [XmlAttribute()]
        [EditableAttribute(true, AllowInitialValue = true)]
        [DisplayAttribute(Name = "Quantidade", Description = "", Order = 10, AutoGenerateField=true)]
        [FunctionalPoint("Precision[8:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.QTDE_PEDIDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="GALRALIO_PEDIDO_ITEM.QTDE_PEDIDO")]
        public decimal QtdePedido
        {
            get
            {
                return this._QtdePedido;
            }
            set
            {
                // If the QtdePedido change notification reaches OnPropertyChanged,
                // CalculateQtdeRecebida runs. That path goes through the QtdeRecebida setter, so
                // it validates and notifies.
                if (this._QtdePedido != value)
                {
                    this.ValidateProperty("QtdePedido", value);
                    this.RaiseDataMemberChanging("QtdePedido");
                    this._QtdePedido = value;
                    this.RaiseDataMemberChanged("QtdePedido");
                }
            }
        }
        /// <summary>
        /// Rateio Acréscimo Pedido
        /// </summary>
        [DataMemberAttribute()]
        [XmlAttribute()]
        [EditableAttribute(true, AllowInitialValue = true)]
        [DisplayAttribute(Name = "Rateio Acréscimo Pedido", Description = "", Order = 11, AutoGenerateField=true)]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.RATEIO_ACRESCIMO_PEDIDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="GALRALIO_PEDIDO_ITEM.RATEIO_ACRESCIMO_PEDIDO")]
        public decimal? RateioAcrescimoPedido
        {
            get
            {
                return this._RateioAcrescimoPedido;
            }
            set
            {
                // The spread amounts are nullable and start at 0 only when defaults are set. With
                // setDefaults false they stay null until assigned.
                if (this._RateioAcrescimoPedido != value)
                {
                    this.ValidateProperty("RateioAcrescimoPedido", value);
                    this.RaiseDataMemberChanging("RateioAcrescimoPedido");
                    this._RateioAcrescimoPedido = value;
                    this.RaiseDataMemberChanged("RateioAcrescimoPedido");
                }
            }
        }
        /// <summary>
        /// Rateio Desconto Pedido
        /// </summary>
        [DataMemberAttribute()]
        [XmlAttribute()]
        [EditableAttribute(true, AllowInitialValue = true)]
        [DisplayAttribute(Name = "Rateio Desconto Pedido", Description = "", Order = 12, AutoGenerateField=true)]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.RATEIO_DESCONTO_PEDIDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="GALRALIO_PEDIDO_ITEM.RATEIO_DESCONTO_PEDIDO")]
        public decimal? RateioDescontoPedido
        {
            get
            {
                return this._RateioDescontoPedido;
            }
            set
            {
                if (this._RateioDescontoPedido != value)
                {
                    this.ValidateProperty("RateioDescontoPedido", value);
                    this.RaiseDataMemberChanging("RateioDescontoPedido");
                    this._RateioDescontoPedido = value;
                    this.RaiseDataMemberChanged("RateioDescontoPedido");
                }
            }
        }
        /// <summary>
        /// Rateio Outras Despesas
        /// </summary>
        [DataMemberAttribute()]
        [XmlAttribute()]
        [EditableAttribute(true, AllowInitialValue = true)]
        [DisplayAttribute(Name = "Rateio Outras Despesas", Description = "", Order = 13, AutoGenerateField=true)]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.RATEIO_OUTRAS_DESPESAS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="GALRALIO_PEDIDO_ITEM.RATEIO_OUTRAS_DESPESAS")]
        public decimal? RateioOutrasDespesas
        {
            get
            {
                return this._RateioOutrasDespesas;
            }
            set
            {
                if (this._RateioOutrasDespesas != value)
                {
                    this.ValidateProperty("RateioOutrasDespesas", value);
                    this.RaiseDataMemberChanging("RateioOutrasDespesas");
                    this._RateioOutrasDespesas = value;
                    this.RaiseDataMemberChanged("RateioOutrasDespesas");
                }
            }
        }
        /// <summary>
        /// Canc.
        /// </summary>
        [DataMemberAttribute(IsRequired = true)]
        [XmlAttribute()]
        [EditableAttribute(true, AllowInitialValue = true)]
        [DisplayAttribute(Name = "Canc.", Description = "", Order = 0, AutoGenerateField=true)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[false];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="false")]
        public bool SolicitarCancelamento
        {
            get
            {
                return this._SolicitarCancelamento;
            }
            set
            {
                // The flag is a data member only, with EdmKey "false". Nothing in this class acts
                // on it when it changes.
                if (this._SolicitarCancelamento != value)
                {
                    this.ValidateProperty("SolicitarCancelamento", value);
                    this.RaiseDataMemberChanging("SolicitarCancelamento");
                    this._SolicitarCancelamento = value;
                    this.RaiseDataMemberChanged("SolicitarCancelamento");
                }
            }
        }
        /// <summary>
        /// Valor Acréscimo Item
        /// </summary>
        [DataMemberAttribute()]
        [XmlAttribute()]
        [EditableAttribute(true, AllowInitialValue = true)]
        [DisplayAttribute(Name = "Valor Acréscimo Item", Description = "", Order = 14, AutoGenerateField=true)]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.VALOR_ACRESCIMO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="GALRALIO_PEDIDO_ITEM.VALOR_ACRESCIMO_ITEM")]
        public decimal? ValorAcrescimoItem
        {
            get
            {
                return this._ValorAcrescimoItem;
            }
            set
            {
                if (this._ValorAcrescimoItem != value)
                {
                    this.ValidateProperty("ValorAcrescimoItem", value);
                    this.RaiseDataMemberChanging("ValorAcrescimoItem");
                    this._ValorAcrescimoItem = value;
                    this.RaiseDataMemberChanged("ValorAcrescimoItem");
                }
            }
        }
        /// <summary>
        /// Valor Desconto Item
        /// </summary>
        [DataMemberAttribute()]
        [XmlAttribute()]
        [EditableAttribute(true, AllowInitialValue = true)]
        [DisplayAttribute(Name = "Valor Desconto Item", Description = "", Order = 15, AutoGenerateField=true)]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.VALOR_DESCONTO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="GALRALIO_PEDIDO_ITEM.VALOR_DESCONTO_ITEM")]
        public decimal? ValorDescontoItem
        {
            get
            {
                return this._ValorDescontoItem;
            }
            set
            {
                if (this._ValorDescontoItem != value)
                {
                    this.ValidateProperty("ValorDescontoItem", value);
                    this.RaiseDataMemberChanging("ValorDescontoItem");
                    this._ValorDescontoItem = value;
                    this.RaiseDataMemberChanged("ValorDescontoItem");
                }
            }
        }
        /// <summary>
        /// Valor Item
        /// </summary>
        [DataMemberAttribute(IsRequired = true)]
        [XmlAttribute()]
        [EditableAttribute(true, AllowInitialValue = true)]
        [DisplayAttribute(Name = "Valor Item", Description = "", Order = 16, AutoGenerateField=true)]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.VALOR_PEDIDO_BRUTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="GALRALIO_PEDIDO_ITEM.VALOR_PEDIDO_BRUTO")]
        public decimal ValorPedidoBruto
        {
            get
            {
                return this._ValorPedidoBruto;
            }
            set
            {
                // No code in this class derives ValorPedidoBruto or ValorPedidoLiquido from price,
                // quantity, percentages or spread amounts. Each value is stored exactly as
                // assigned.
                if (this._ValorPedidoBruto != value)
                {
                    this.ValidateProperty("ValorPedidoBruto", value);
                    this.RaiseDataMemberChanging("ValorPedidoBruto");
                    this._ValorPedidoBruto = value;
                    this.RaiseDataMemberChanged("ValorPedidoBruto");
                }
            }
        }
        /// <summary>
        /// Valor Pedido Líquido
        /// </summary>
        [DataMemberAttribute(IsRequired = true)]
        [XmlAttribute()]
        [EditableAttribute(true, AllowInitialValue = true)]
        [DisplayAttribute(Name = "Valor Pedido Líquido", Description = "", Order = 17, AutoGenerateField=true)]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.VALOR_PEDIDO_LIQUIDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="GALRALIO_PEDIDO_ITEM.VALOR_PEDIDO_LIQUIDO")]
        public decimal ValorPedidoLiquido
        {
            get
            {
                return this._ValorPedidoLiquido;
            }
            set
            {
                // Associations store positions in ChangeSetEntries. The parent's position is taken
                // once and stored in every child as its single "GalralioPedidoItem" link. The parent in
                // turn receives the positions of all its children.
                if (this._ValorPedidoLiquido != value)
                {
                    this.ValidateProperty("ValorPedidoLiquido", value);
                    this.RaiseDataMemberChanging("ValorPedidoLiquido");
                    this._ValorPedidoLiquido = value;
                    this.RaiseDataMemberChanged("ValorPedidoLiquido");
                }
            }
        }
        /// <summary>
        /// Operação Finalidade
        /// </summary>
        [DataMemberAttribute()]
        [XmlAttribute()]
        [EditableAttribute(true, AllowInitialValue = true)]
        [DisplayAttribute(Name = "Operação Finalidade", Description = "", Order = 1, AutoGenerateField=true)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidadeItem];LookUpTitle[Seleção de (Operação Finalidade)];LookUpQuery[executeLookUpLcfOperacaoFinalidadeItem];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidadeItem];LookUpDisplayColumns[{\"DescOperacaoFinalidade\" : \"Operação Finalidade\", \"LxTipoOperacao\" : \"Tipo de Operação\", \"IdOperacaoFinalidade\" : \"Id Operacao Finalidade\", \"InativoOperacaoFinalidade\" : \"Inativo\"}];LookUpColumns[{\"DescOperacaoFinalidade\" : true, \"LxTipoOperacao\" : true, \"IdOperacaoFinalidade\" : false, \"InativoOperacaoFinalidade\" : false}];FilterDataKey[GALRALIO_PEDIDO_ITEM.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescOperacaoFinalidade#false##60:0##Operação Finalidade#0#true##::LookUpLcfOperacaoFinalidadeItem##false#true#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Operacional.Compra.BV.PedidoCompra#IQueryable#DescOperacao[DescOperacao]##true#false", EdmKey="GALRALIO_PEDIDO_ITEM.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE")]
        public string DescOperacaoFinalidade
        {
            get
            {
                return this._DescOperacaoFinalidade;
            }
            set
            {
                if (this._DescOperacaoFinalidade != value)
                {
                    this.ValidateProperty("DescOperacaoFinalidade", value);
                    this.RaiseDataMemberChanging("DescOperacaoFinalidade");
                    this._DescOperacaoFinalidade = value;
                    this.RaiseDataMemberChanged("DescOperacaoFinalidade");
                }
            }
        }
        /// <summary>
        /// Quantidade Múlt. Compra
        /// </summary>
        [DataMemberAttribute()]
        [XmlAttribute()]
        [EditableAttribute(true, AllowInitialValue = true)]
        [DisplayAttribute(Name = "Quantidade Múlt. Compra", Description = "", Order = 17, AutoGenerateField=true)]
        [FunctionalPoint("Precision[15:5];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.QTDE_MULTIPLO_COMPRA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.QTDE_MULTIPLO_COMPRA")]
        public decimal? QtdeMultiploCompra
        {
            get
            {
                return this._QtdeMultiploCompra;
            }
            set
            {
                if (this._QtdeMultiploCompra != value)
                {
                    this.ValidateProperty("QtdeMultiploCompra", value);
                    this.RaiseDataMemberChanging("QtdeMultiploCompra");
                    this._QtdeMultiploCompra = value;
                    this.RaiseDataMemberChanged("QtdeMultiploCompra");
                }
            }
        }
        /// <summary>
        /// Qtd. Recebida
        /// </summary>
        [DataMemberAttribute(IsRequired = true)]
        [XmlAttribute()]
        [EditableAttribute(true, AllowInitialValue = true)]
        [DisplayAttribute(Name = "Qtd. Recebida", Description = "", Order = 0, AutoGenerateField=true)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public decimal QtdeRecebida
        {
            get
            {
                // Recomputes on every read and writes the field directly, so no validation or
                // notification happens. For example, QtdePedido 100, QtdeCancelada 10 and
                // QtdeEntregar 30 give 60. Nothing clamps the result, so 10 - 5 - 8 returns -3.
                if(_QtdeRecebida != QtdePedido - QtdeCancelada - QtdeEntregar)
                    this._QtdeRecebida = QtdePedido - QtdeCancelada - QtdeEntregar;
                return this._QtdeRecebida;
            }
            set
            {
                // A value set here is kept only if it equals the formula; otherwise the next read
                // overwrites it. Setting 50 when the formula gives 60 still reads back 60.
                if (this._QtdeRecebida != value)
                {
                    this.ValidateProperty("QtdeRecebida", value);
                    this.RaiseDataMemberChanging("QtdeRecebida");
                    this._QtdeRecebida = value;
                    this.RaiseDataMemberChanged("QtdeRecebida");
                }
            }
        }
        /// <summary>
        /// Item (Tmp)
        /// </summary>
        [DataMemberAttribute()]
        [XmlAttribute()]
        [EditableAttribute(true, AllowInitialValue = true)]
        [DisplayAttribute(Name = "Item (Tmp)", Description = "Temporary Key", Order = 4, AutoGenerateField=false)]
        public int TemporaryIdGalralioPedidoItem
        {
            get
            {
                // TemporaryIdGalralioPedidoItem falls back to the persisted key whenever the stored
                // temporary value counts as empty under IsNullOrEmpty. A new item and a loaded
                // item therefore both expose a key. Once the temporary value is non-empty, it is
                // no longer taken from IdGalralioPedidoItem, even if that key changes later.
                if (this._TemporaryIdGalralioPedidoItem.IsNullOrEmpty())
                    this._TemporaryIdGalralioPedidoItem = _IdGalralioPedidoItem;
                return this._TemporaryIdGalralioPedidoItem;
            }
            set
            {
                // Unlike the column setters, this one runs no validation and raises no
                // notification.
                if (this._TemporaryIdGalralioPedidoItem != value)
                    this._TemporaryIdGalralioPedidoItem = value;
            }
        }
        /// <summary>
        /// GALRALIO_PEDIDO
        /// </summary>
        [DataMemberAttribute()]
        [XmlAttribute()]
        [DisplayAttribute(AutoGenerateField = false)]
        [Include()]
        [XmlIgnore()]
        [SoapIgnore()]
        [Association("FK_GalralioPedido_GalralioPedidoItem", "IdGalralioPedido", "IdGalralioPedido", IsForeignKey=true)]
        public GalralioPedido GalralioPedido
        {
            get
            {
                return this._GalralioPedido;
            }
            set
            {
                // Changing the parent reference raises only a property-changed notification, with
                // no validation and no data-member events. It does not copy the parent's id into
                // IdGalralioPedido.
                if (this._GalralioPedido != value)
                {
                    this._GalralioPedido = value;
                    this.RaisePropertyChanged("GalralioPedido");
                }
            }
        }
        /// <summary>
        /// LOG_PEDIDO_ITEM
        /// </summary> 
        [DataMemberAttribute()]
        [XmlIgnore()]
		[XmlAttribute()]
        [DisplayAttribute(AutoGenerateField = false)]
        [Include()]
		[Composition()]
        [SoapIgnore()]
        [Association("FK_GalralioPedidoItem_LogPedidoItem", "IdGalralioPedidoItem", "IdGalralioPedidoItem", IsForeignKey=false)]
        public IEnumerable<LogPedidoItem> LogPedidoItemList
        {
            get
            {
				// The getter never returns null: a null field is replaced by an empty
				// List<LogPedidoItem> without raising a notification.
				if(_LogPedidoItemList == null)
					_LogPedidoItemList = new List<LogPedidoItem>();
                return this._LogPedidoItemList;
            }
            set
            {
                // Interface-typed inequality compares references, so assigning a different
                // sequence with the same rows still counts as a change. Null may be assigned, and
                // the next read replaces it with an empty list.
                if (this._LogPedidoItemList != value)
                {
                    this._LogPedidoItemList = value;
                    this.RaisePropertyChanged("LogPedidoItemList");
                }
            }
        }
        /// <summary>
        /// LOG_PEDIDO_ITEM_MOVIMENTACAO
        /// </summary> 
        [DataMemberAttribute()]
        [XmlIgnore()]
		[XmlAttribute()]
        [DisplayAttribute(AutoGenerateField = false)]
        [Include()]
		[Composition()]
        [SoapIgnore()]
        [Association("FK_GalralioPedidoItem_LogPedidoItemMovimentacao", "IdGalralioPedidoItem", "IdGalralioPedidoItem", IsForeignKey=false)]
        public IEnumerable<LogPedidoItemMovimentacao> LogPedidoItemMovimentacaoList
        {
            get
            {
				// Follows the same lazy rule as the log list: a null field becomes an empty list
				// silently on read.
				if(_LogPedidoItemMovimentacaoList == null)
					_LogPedidoItemMovimentacaoList = new List<LogPedidoItemMovimentacao>();
                return this._LogPedidoItemMovimentacaoList;
            }
            set
            {
                if (this._LogPedidoItemMovimentacaoList != value)
                {
                    this._LogPedidoItemMovimentacaoList = value;
                    this.RaisePropertyChanged("LogPedidoItemMovimentacaoList");
                }
            }
        }

        /// <summary>
        /// Gets the meta data maps.
        /// </summary>
        /// <returns>
        /// A list of <see cref="T:Beltaro.Data.EdmEntityMetaData"/> containing the meta data maps.
        /// </returns>
        public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
			// The base maps may already describe GALRALIO_PEDIDO_ITEM. That entry is reused so that
			// every property map below lands on one descriptor. Otherwise a new descriptor is
			// added with CheckExistence false.
			var maps = base.CreateMetaDataMaps();
			// The set name must match exactly. If the base maps hold more than one such entry,
			// only the first receives these properties.
			EdmEntityMetaData edmEntityMetaData = maps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.GALRALIO_PEDIDO_ITEM").FirstOrDefault();
			if (edmEntityMetaData == null)
			{
				edmEntityMetaData = new Beltaro.Data.EdmEntityMetaData()
				{
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.Operacional.BM.GALRALIO_PEDIDO_ITEM),
					QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM"
				};
				// The new descriptor is added to the same list that is returned, so callers
				// reading the maps find it.
				maps.Add(edmEntityMetaData);
			}
            // Only columns of GALRALIO_PEDIDO_ITEM and its foreign keys are mapped. Lookup display
            // fields, QtdeMinCompra, QtdeMultiploCompra, NumeroPedido, InativoStatus,
            // LxStatusGalralioPedido, QtdeRecebida, SolicitarCancelamento and the temporary key have no
            // entry here. They are therefore not written through these maps.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.QTDE_PEDIDO", Source = "QtdePedido", Target = "QTDE_PEDIDO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.QTDE_ALTERAR", Source = "QtdeAlterar", Target = "QTDE_ALTERAR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.QTDE_ENTREGAR", Source = "QtdeEntregar", Target = "QTDE_ENTREGAR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.QTDE_CANCELADA", Source = "QtdeCancelada", Target = "QTDE_CANCELADA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
            // IdGalralioPedidoItem is the only IsKey entry, matching PrimaryKeys on the class and the
            // KeyAttribute on the property.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.ID_GALRALIO_PEDIDO_ITEM", Source = "IdGalralioPedidoItem", Target = "ID_GALRALIO_PEDIDO_ITEM", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.PORC_DESCONTO_ITEM", Source = "PorcDescontoItem", Target = "PORC_DESCONTO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.VALOR_PEDIDO_BRUTO", Source = "ValorPedidoBruto", Target = "VALOR_PEDIDO_BRUTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_LIMITE", Source = "DataEntregaLimite", Target = "DATA_ENTREGA_LIMITE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.NUM_ITEM_FORNECEDOR", Source = "NumItemFornecedor", Target = "NUM_ITEM_FORNECEDOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.PORC_ACRESCIMO_ITEM", Source = "PorcAcrescimoItem", Target = "PORC_ACRESCIMO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.VALOR_DESCONTO_ITEM", Source = "ValorDescontoItem", Target = "VALOR_DESCONTO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.PRECO_UNITARIO_BRUTO", Source = "PrecoUnitarioBruto", Target = "PRECO_UNITARIO_BRUTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.VALOR_ACRESCIMO_ITEM", Source = "ValorAcrescimoItem", Target = "VALOR_ACRESCIMO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.VALOR_PEDIDO_LIQUIDO", Source = "ValorPedidoLiquido", Target = "VALOR_PEDIDO_LIQUIDO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
            edmEntityMetaData.      PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_ORIGINAL", Source = "DataEntregaOriginal", Target = "DATA_ENTREGA_ORIGINAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_PREVISTA", Source = "DataEntregaPrevista", Target = "DATA_ENTREGA_PREVISTA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.ID_SKU", Source = "IdSku", Target = "ID_SKU", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.RATEIO_DESCONTO_PEDIDO", Source = "RateioDescontoPedido", Target = "RATEIO_DESCONTO_PEDIDO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.RATEIO_OUTRAS_DESPESAS", Source = "RateioOutrasDespesas", Target = "RATEIO_OUTRAS_DESPESAS", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.RATEIO_ACRESCIMO_PEDIDO", Source = "RateioAcrescimoPedido", Target = "RATEIO_ACRESCIMO_PEDIDO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
            // IdGalralioPedido links to GALRALIO_PEDIDO, the parent that LoadParent fetches by the
            // same value.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.ID_GALRALIO_PEDIDO", Source = "IdGalralioPedido", Target = "ID_GALRALIO_PEDIDO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO", RelationPropertyName = "GALRALIO_PEDIDO" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.STK_DEPOSITO.ID_STK_DEPOSITO", Source = "IdStkDeposito", Target = "ID_STK_DEPOSITO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.STK_DEPOSITO", RelationPropertyName = "STK_DEPOSITO" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO_STATUS.ID_PEDIDO_STATUS", Source = "IdPedidoStatus", Target = "ID_PEDIDO_STATUS", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_STATUS", RelationPropertyName = "GALRALIO_PEDIDO_STATUS" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO", Source = "IdCondicaoPagamento", Target = "ID_CONDICAO_PAGAMENTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LNF_CONDICAO_PAGAMENTO", RelationPropertyName = "LNF_CONDICAO_PAGAMENTO" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE", Source = "IdOperacaoFinalidade", Target = "ID_OPERACAO_FINALIDADE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LCF_OPERACAO_FINALIDADE", RelationPropertyName = "LCF_OPERACAO_FINALIDADE" });
			// Each call adds all property maps again to the descriptor it found or created.
			return maps;
		}

		// Starts as "N", and ResetChangeState writes "N" back here and in every child.
		[DataMemberAttribute()]
		public string ChangeState { get; set; } = "N";

		// Returns the LX_STATUS_GALRALIO_PEDIDO domain as a dictionary from the code, written as text,
		// to its description.
		public Dictionary<string, string> GetLxStatusGalralioPedidoValues()
		{
			// Called on every read of LxStatusGalralioPedidoName, so each read fetches the domain
			// dictionary again.
			return Beltaro.Operacional.Compra.BV.Domains.LX_STATUS_GALRALIO_PEDIDO.GetValues();
		}
		
		/// <summary>
        /// Tipo de Status
        /// </summary>
		[DataMemberAttribute(IsRequired = false)]
		[XmlAttribute()]
       [EditableAttribute(false)]
       [DisplayAttribute(Name = "Tipo de Status", Description = "", Order = 0, AutoGenerateField=true)]
       [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
       [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		public string LxStatusGalralioPedidoName
		{
			get
			{
				if (this.LxStatusGalralioPedido.IsNull())
					_lxStatusGalralioPedidoName = string.Empty;
				else
				{
					// The int is converted with ToString, so the domain keys must be the plain
					// decimal text of the code; code 3 looks up "3".
					var currentValue = this.LxStatusGalralioPedido.ToString();
					var values = GetLxStatusGalralioPedidoValues();
					// An unknown code yields an empty description rather than an exception.
					var description = values.ContainsKey(currentValue) ? values[currentValue] : string.Empty;
					// Either branch leaves the field equal to the computed text, so a value stored
					// through the setter is replaced on the next read.
					if (description != _lxStatusGalralioPedidoName)
						_lxStatusGalralioPedidoName = description;
				}
				return _lxStatusGalralioPedidoName;
			}
			set
			{
				// Stores the text without a notification. The getter recomputes the value on each
				// read, so this assignment does not last.
				_lxStatusGalralioPedidoName = value;
			}
		}

        public void CalculateQtdeRecebida()
        {
            // Goes through the QtdeRecebida setter, so unlike the silent recompute in the getter,
            // this path validates and raises changing and changed notifications.
            QtdeRecebida = QtdePedido - QtdeCancelada - QtdeEntregar;
        }
        
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            // The base handler runs first, so listeners see the QtdePedido change before
            // QtdeRecebida is recalculated.
            base.OnPropertyChanged(e);

            // Wrapping both the list and the name in commas makes this an exact name test.
            // QtdePedido matches, QtdePedidoTotal does not, and a null name becomes ",," which is
            // not found. To add a trigger, extend the list, for example to
            // ",QtdePedido,QtdeCancelada,". The QtdeRecebida notification from the recalculation
            // is not listed, so it does not recurse.
            if(",QtdePedido,".IndexOf("," + e.PropertyName + ",") >= 0)
                CalculateQtdeRecebida();
        }

        public void OnSavingChanges(Beltaro.Operacional.Compra.BV.PedidoCompra.PedidoCompraDomainService context,System.ServiceModel.DomainServices.Server.ChangeOperation changeOperation)
        {

            // Reads the status domain and picks the code whose description is exactly "Cancelado".
            // First throws InvalidOperationException when no description matches. Convert.ToInt32
            // throws FormatException if that key is not an integer, so the call fails in either
            // case.
            Dictionary<string,string> statusList = Beltaro.Operacional.Compra.BV.Domains.LX_STATUS_GALRALIO_PEDIDO.GetValues();
            int cancelado = Convert.ToInt32(statusList.First(p => p.Value == "Cancelado").Key);
        }
        // Replaces the payment-condition lookup query. The four id filters are taken out of the
        // search, and the remaining expressions become a text predicate on LNF_CONDICAO_PAGAMENTO.
        // That table is inner-joined to LNF_CONDICAO_PAGAMENTO_FILTRO and loaded into memory,
        // where the ids are applied. The incoming searchDefinition is never read; both branches
        // replace it.
        public static void OnLookingUpLookUpLnfCondicaoPagamentoItem(ref IQueryable<LookUpLnfCondicaoPagamentoItem> searchDefinition, string propertyName, EntitySearch entitySearch)
		{
            // A comma-separated value such as "5,7" becomes [5, 7], and an empty or absent value
            // gives null. Any part that is not an integer, including the empty part in "5,,7",
            // makes Convert.ToInt32 throw FormatException.
            int[] idsFilialPfj = entitySearch.GetExpressionValue("IdFilialPfj", 1).IsNullOrEmpty() ? null : entitySearch.GetExpressionValue("IdFilialPfj", 1).ToString().Split(',').Select(n => Convert.ToInt32(n)).ToArray();
            int[] idsLoja = entitySearch.GetExpressionValue("IdLoja", 1).IsNullOrEmpty() ? null : entitySearch.GetExpressionValue("IdLoja", 1).ToString().Split(',').Select(n => Convert.ToInt32(n)).ToArray();
            int[] idsFornecedor = entitySearch.GetExpressionValue("IdFornecedor", 1).IsNullOrEmpty() ? null : entitySearch.GetExpressionValue("IdFornecedor", 1).ToString().Split(',').Select(n => Convert.ToInt32(n)).ToArray();
            int[] idsSku = entitySearch.GetExpressionValue("IdSku", 1).IsNullOrEmpty() ? null : entitySearch.GetExpressionValue("IdSku", 1).ToString().Split(',').Select(n => Convert.ToInt32(n)).ToArray();

            // Each filter is stored as consecutive expressions: field name, operator, value and,
            // when another condition follows, a connector. Finding one of the four id names marks
            // its group excluded, so the text query ignores it and the ids are applied in memory
            // later. The loop stops one short of the end because a name in the last slot cannot
            // start a group.
            for (int i = 0; i < entitySearch.Expressions.Count - 1; i++)
            {
                // Value is compared through ToString, so the match is on the field-name text only,
                // exact and case sensitive.
                if (entitySearch.Expressions[i].Value.ToString() == "IdFilialPfj")
                {
                    entitySearch.Expressions[i].Excluded = true;
                    entitySearch.Expressions[i + 1].Excluded = true;
                    entitySearch.Expressions[i + 2].Excluded = true;
                    // The connector is marked only when it exists, so a filter in the final
                    // position excludes three expressions instead of four.
                    if(entitySearch.Expressions.Count > i + 3)
                        entitySearch.Expressions[i + 3].Excluded = true;
                }
                if (entitySearch.Expressions[i].Value.ToString() == "IdLoja")
                {
                    entitySearch.Expressions[i].Excluded = true;
                    entitySearch.Expressions[i + 1].Excluded = true;
                    entitySearch.Expressions[i + 2].Excluded = true;
                    if (entitySearch.Expressions.Count > i + 3)
                        entitySearch.Expressions[i + 3].Excluded = true;
                }
                if (entitySearch.Expressions[i].Value.ToString() == "IdFornecedor")
                {
                    entitySearch.Expressions[i].Excluded = true;
                    entitySearch.Expressions[i + 1].Excluded = true;
                    entitySearch.Expressions[i + 2].Excluded = true;
                    if (entitySearch.Expressions.Count > i + 3)
                        entitySearch.Expressions[i + 3].Excluded = true;
                }
                if (entitySearch.Expressions[i].Value.ToString() == "IdSku")
                {
                    entitySearch.Expressions[i].Excluded = true;
                    entitySearch.Expressions[i + 1].Excluded = true;
                    entitySearch.Expressions[i + 2].Excluded = true;
                    if (entitySearch.Expressions.Count > i + 3)
                        entitySearch.Expressions[i + 3].Excluded = true;
                }
            }

            // Where is lazy, so each First and Last call below re-runs the filter and sees
            // exclusions made just before it.
            IEnumerable<EntitySearchExpression> entitySearchExpressions = entitySearch.Expressions.Where(r => !r.Excluded);
            if (entitySearchExpressions.Count() > 0)
            {
                // Removing groups can leave a connector at the start or the end. For example,
                // [CodigoCondPagto, ==, "A", And, IdSku, ==, 3] loses its last three expressions
                // and keeps a trailing And. These checks drop such connectors so the predicate
                // neither begins nor ends with one.
                if (entitySearchExpressions.First().Name == "Condition")
                    entitySearchExpressions.First().Excluded = true;
                // Last re-evaluates the filter, so an expression First just excluded is no longer
                // seen here.
                if (entitySearchExpressions.Last().Name == "Condition")
                    entitySearchExpressions.Last().Excluded = true;
            }

            string condicaoPagamentoEntityQuery = String.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> condicaoPagamentoParameterList = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Expressions.Count includes excluded entries, so this block runs whenever any
            // expression was supplied. GetEntityQueryExpression fills the query text and parameter
            // list using "it" for the current row, the alias the string Where below expects.
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearches = new List<EntitySearch>();
                entitySearches.Add(entitySearch);
                List<EntitySearch> cpEntitySearches = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LookUpLnfCondicaoPagamentoItem));
                cpEntitySearches.GetEntityQueryExpression(ref condicaoPagamentoEntityQuery, condicaoPagamentoParameterList, String.Empty, "it");
            }
            // With nothing left to filter, the predicate becomes "true", so every payment
            // condition reaches the join.
            if (condicaoPagamentoEntityQuery.IsNullOrEmpty())
                condicaoPagamentoEntityQuery = "true";

            // A new database context is created for each lookup.
            Beltaro.Operacional.BM.BeltaroOperacional context = new Beltaro.Operacional.BM.BeltaroOperacional();

            // Without branch ids, none of the four id lists restrict the result. Their groups were
            // removed from the text query, and only the other branch tests them.
            if (idsFilialPfj == null)
            {
                // The inner join keeps only conditions that have at least one filter row.
                // Projecting just the three condition columns and applying Distinct collapses a
                // condition with several filter rows into one lookup row. ToList runs the query,
                // so the AsQueryable result that follows works in memory.
                var queryResult = context
                   .LNF_CONDICAO_PAGAMENTO
                   .Where(condicaoPagamentoEntityQuery, condicaoPagamentoParameterList.ToArray())
                   .Join(
                            context.LNF_CONDICAO_PAGAMENTO_FILTRO,
                            condicaoPagamento => condicaoPagamento.ID_CONDICAO_PAGAMENTO,
                            condicaoPagamentoFiltro => condicaoPagamentoFiltro.ID_CONDICAO_PAGAMENTO,
                            (condicaoPagamento, condicaoPagamentoFiltro) => new LookUpLnfCondicaoPagamentoItem
                            {
                                IdCondicaoPagamento = condicaoPagamento.ID_CONDICAO_PAGAMENTO,
                                CodigoCondPagto = condicaoPagamento.CODIGO_COND_PAGTO,
                                DescCondicaoPgto = condicaoPagamento.DESC_CONDICAO_PGTO
                            }
                        )
                    .Distinct()
                    .ToList();
                // searchDefinition now wraps an in-memory list, so any further query operators on
                // it run in memory, not in the database.
                searchDefinition = queryResult.AsQueryable();
            }
            else
            {
                // Here the filter columns are projected too, so Distinct keeps one row per
                // distinct combination. A condition with filter rows for branch 5 and for no
                // branch returns two rows, and both pass when the first requested branch is 5.
                var queryResult = context
                    .LNF_CONDICAO_PAGAMENTO
                    .Where(condicaoPagamentoEntityQuery, condicaoPagamentoParameterList.ToArray())
                    .Join(
                             context.LNF_CONDICAO_PAGAMENTO_FILTRO,
                             condicaoPagamento => condicaoPagamento.ID_CONDICAO_PAGAMENTO,
                             condicaoPagamentoFiltro => condicaoPagamentoFiltro.ID_CONDICAO_PAGAMENTO,
                             (condicaoPagamento, condicaoPagamentoFiltro) => new LookUpLnfCondicaoPagamentoItem
                             {
                                 IdCondicaoPagamento = condicaoPagamento.ID_CONDICAO_PAGAMENTO,
                                 CodigoCondPagto = condicaoPagamento.CODIGO_COND_PAGTO,
                                 DescCondicaoPgto = condicaoPagamento.DESC_CONDICAO_PGTO,
                                 IdFilialPfj = condicaoPagamentoFiltro.ID_FILIAL_PFJ,
                                 IdLoja = condicaoPagamentoFiltro.ID_LOJA,
                                 IdFornecedor = condicaoPagamentoFiltro.ID_FORNECEDOR,
                                 IdSku = condicaoPagamentoFiltro.ID_SKU
                             }
                         ).Distinct()
                     .ToList();
                // Each filter column accepts the first requested id or null, and null acts as
                // "any". For example, with branch list [5, 7], a row for branch 5 passes and a row
                // with no branch passes, but a row for branch 7 is rejected. The supplier, SKU and
                // store lists are dereferenced with First for every row checked. A supplier, SKU
                // or store list that was not supplied does not restrict the rows. An empty result
                // list never runs these lambdas.
                searchDefinition = queryResult
                    .Where(p => (p.IdFilialPfj ?? 0) == idsFilialPfj.First() || p.IdFilialPfj == null)
                    .Where(p => idsFornecedor == null || (p.IdFornecedor ?? 0) == idsFornecedor.First() || p.IdFornecedor == null)
                    .Where(p => idsSku == null || (p.IdSku ?? 0) == idsSku.First() || p.IdSku == null)
                    .Where(p => idsLoja == null || (p.IdLoja ?? 0) == idsLoja.First() || p.IdLoja == null)
                    .AsQueryable();
            }
		}
    }
}
