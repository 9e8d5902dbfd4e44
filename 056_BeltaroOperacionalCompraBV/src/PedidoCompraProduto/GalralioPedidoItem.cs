/*
 * Represents one purchase-order line on the server and carries it between the domain service, the
 * change-set handling and the database map. A caller creates the item through the constructor,
 * which seeds dates and amounts unless asked not to. LoadParent then pulls the header and
 * FillDetails pulls the two log lists through PedidoCompraProdutoDomainService, each query passed
 * as a serialized EntitySearch list string. On save, AdjustHierarchyForSaving links unlinked log
 * entries in the ChangeSet to this item by IdGalralioPedidoItem, and CreateMetaDataMaps tells the
 * persistence layer which properties go to which GALRALIO_PEDIDO_ITEM columns or foreign keys.
 * GetFlatEntities, ResetDetails, ResetChangeState, FillDetails and AdjustHierarchyForSaving all
 * walk the same two child lists, so a new child list has to be added to each of them. The static
 * payment-condition lookup holds no item state and queries its own model instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.Data.Entity.Core;
using Beltaro.Operacional.Compra.BV.Domains;
using Beltaro.Data;
using Beltaro.Tools;
using System.Data.Entity.Core.Objects;
using Beltaro.Operacional.BM;

namespace Beltaro.Operacional.Compra.BV.PedidoCompraProduto
{
    // Server-side WCF RIA Services entity for one line of a purchase order, backed by
    // GALRALIO_PEDIDO_ITEM. It holds its own columns plus display values taken from related tables. It
    // owns two log lists as compositions and points to its header through GalralioPedido.
    [DataContract(IsReference = false, Name = "GalralioPedidoItem")]
    [Serializable()]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Itens];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdGalralioPedidoItem];ReadOnly[false];Entities[GALRALIO_PEDIDO_ITEM:IdGalralioPedidoItem|LNF_CONDICAO_PAGAMENTO:IdCondicaoPagamento|LCF_OPERACAO_FINALIDADE:IdOperacaoFinalidade|GALRALIO_PEDIDO_STATUS:IdPedidoStatus|PRD_SKU_PRODUTO:IdSku|STK_DEPOSITO:IdStkDeposito];SubQueryInfo[Select 1 From #ParentAlias#.GALRALIO_PEDIDO_ITEM_LISTA as #Alias#];EdmEntityName[GALRALIO_PEDIDO_ITEM];EntityRelations[GALRALIO_PEDIDO(GALRALIO_PEDIDO)#TBC_FORNECEDOR(TBC_FORNECEDOR)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#LJV_LOJA(LJV_LOJA)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#GEO_PAIS(GEO_PAIS)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#LCF_FINALIDADE(LCF_FINALIDADE)#GALRALIO_PEDIDO_STATUS(GALRALIO_PEDIDO_STATUS)#GALRALIO_PEDIDO_ITEM1(GALRALIO_PEDIDO_ITEM)#PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#PRD_ARTIGO_VARIANTE(PRD_ARTIGO_VARIANTE)#PRD_ARTIGO(PRD_ARTIGO)#PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_GRUPO_CLASSE(PRD_GRUPO_CLASSE)#PRD_MERCADOLOGICO_GRUPO(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO_GRUPO)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#MARCA_FABRICANTE_ATRIBUTO(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#ATRIBUTO_08(TCS_ATRIBUTO)#ATRIBUTO_05(TCS_ATRIBUTO)#ATRIBUTO_03(TCS_ATRIBUTO)#ATRIBUTO_04(TCS_ATRIBUTO)#ATRIBUTO_09(TCS_ATRIBUTO)#ATRIBUTO_10(TCS_ATRIBUTO)#ATRIBUTO_07(TCS_ATRIBUTO)#ATRIBUTO_01(TCS_ATRIBUTO)#ATRIBUTO_02(TCS_ATRIBUTO)#ATRIBUTO_06(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#PRD_VARIANTE_VALOR_05(PRD_ARTIGO_VARIANTE_VALOR)#TCS_ATRIBUTO(TCS_ATRIBUTO)#ATRIBUTO_SUPERIOR(TCS_ATRIBUTO)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#CATALOGO_ATRIBUTO_LISTA(PRD_CATALOGO)#COLECAO_ATRIBUTO_LISTA(PRD_COLECAO)#COR_ATRIBUTO_LISTA(PRD_COR_BASICA)#INSTRUCAO_LAVAGEM_ATRIBUTO_LISTA(PRD_INSTRUCAO_LAVAGEM)#MARCA_FABRICANTE_ATRIBUTO_LISTA(PRD_MARCA_FABRICANTE)#PRD_TABELA_MEDIDA_LISTA(PRD_TABELA_MEDIDA)#PRD_VARIANTE_VALOR_04(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_01(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_02(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_03(PRD_ARTIGO_VARIANTE_VALOR)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#PRD_SKU_CONVERSAO_LISTA(PRD_SKU_CONVERSAO)#STK_ROMANEIO_ITEM(STK_ROMANEIO_ITEM)#STK_ROMANEIO(STK_ROMANEIO)#STK_ROMANEIO1(STK_ROMANEIO)#TBC_FILIAL1(TBC_FILIAL)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#TBC_TRANSPORTADORA(TBC_TRANSPORTADORA)#STK_ROMANEIO_ITEM1(STK_ROMANEIO_ITEM)#STK_DEPOSITO1(STK_DEPOSITO)#STK_CUSTO(STK_CUSTO)#CUSTO_ANTERIOR(STK_CUSTO)#STK_ROMANEIO_DETALHE_LISTA(STK_ROMANEIO_DETALHE)#STK_LOTE(STK_LOTE)#STK_LOCALIZACAO(STK_LOCALIZACAO)#LOCALIZACAO_SUPERIOR(STK_LOCALIZACAO)#STK_LOJA_SORTIMENTO_SKU(STK_LOJA_SORTIMENTO_SKU)#STK_LOJA_SORTIMENTO(STK_LOJA_SORTIMENTO)#LJV_LOJA_AGRUPAMENTO(LJV_LOJA_AGRUPAMENTO)];EdmParentEntityName[GALRALIO_PEDIDO];IsIQueryable[true]")]
    [BeltaroPublicationViewAttribute(PrimaryKeys = "GALRALIO_PEDIDO_ITEM.ID_GALRALIO_PEDIDO_ITEM", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    public partial class GalralioPedidoItem : Entity
    {
        #region Construtores
        // Creating an item with new GalralioPedidoItem() always goes through this(true), so it
        // gets the seeded dates and zero amounts below. Code that needs every field left at its
        // CLR default has to call the bool overload with false. One reason is to fill the item
        // from stored values without first running the date setters with their change
        // notifications.
        public GalralioPedidoItem() : this(true) { }
        
        /// <summary>
        /// Creates the object using the overrided SetDefaults methods. You can alter this behavior by creating the object with a constructor with a boolean parameter and passing false. 
        /// </summary>
        public GalralioPedidoItem(bool setDefaults)
        { 
            // With setDefaults false nothing below runs. The three dates stay DateTime.MinValue
            // and the nullable amounts stay null rather than 0. The non-nullable decimals and
            // NumeroPedido stay 0, and SolicitarCancelamento stays false. _changeState is still
            // "N", because this constructor does not chain to another one and so the field
            // initializer runs in either case.
            if (setDefaults)
            {
                // Each date reads DateTime.Now separately, so the three seeded dates can differ by
                // a few ticks, and code that compares them right after construction should not
                // expect equality. The fields start at DateTime.MinValue, so each of these
                // assignments passes the setter's inequality test and runs ValidateProperty and
                // both change notifications.
                DataEntregaLimite = DateTime.Now;
                DataEntregaOriginal = DateTime.Now;
                DataEntregaPrevista = DateTime.Now;
                // NumeroPedido already holds 0, so this assignment fails the setter's inequality
                // test and raises nothing. The same holds below for PrecoUnitarioBruto,
                // QtdeCancelada, QtdeEntregar, QtdePedido, SolicitarCancelamento, ValorPedidoBruto
                // and ValorPedidoLiquido, whose seeded values equal their CLR defaults.
                NumeroPedido = 0;
                // PorcAcrescimoItem is Nullable<decimal>, so default(decimal) stores 0 instead of
                // leaving null. That moves the field from null to 0 and runs the full setter. The
                // same happens for PorcDescontoItem, QtdeMinCompra, the three Rateio amounts,
                // ValorAcrescimoItem, ValorDescontoItem and QtdeMultiploCompra, so after
                // construction none of them reads as null.
                PorcAcrescimoItem = default(decimal);
                PorcDescontoItem = default(decimal);
                PrecoUnitarioBruto = decimal.Zero;
                QtdeCancelada = decimal.Zero;
                QtdeEntregar = decimal.Zero;
                QtdeMinCompra = default(decimal);
                // With QtdePedido, QtdeCancelada and QtdeEntregar all at 0 after construction, the
                // QtdeRecebida getter returns 0 for a new item.
                QtdePedido = decimal.Zero;
                RateioAcrescimoPedido = default(decimal);
                RateioDescontoPedido = default(decimal);
                RateioOutrasDespesas = default(decimal);
                SolicitarCancelamento = false;
                ValorAcrescimoItem = default(decimal);
                ValorDescontoItem = default(decimal);
                ValorPedidoBruto = decimal.Zero;
                ValorPedidoLiquido = decimal.Zero;
                QtdeMultiploCompra = default(decimal);
            } 
        }
        #endregion

        #region Métodos

        /// <summary>
        /// LoadParent from context.
        /// </summary>
        public void LoadParent(PedidoCompraProduto.PedidoCompraProdutoDomainService context)
        {
            // The list holds this single search on GalralioPedido. Unlike FillDetails, LoadParent
            // takes no caller filter to merge in, so the header query has no other condition.
            List<EntitySearch> entitySearch = new List<EntitySearch>();
            EntitySearch ec1 = new EntitySearch("GalralioPedido");
            // A condition is three expressions in a fixed order: field name, operator, then value.
            // The payment-condition lookup below depends on this layout when it flags a field's
            // operator and value at offsets one and two.
            ec1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdGalralioPedido"));
            ec1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.IsEqualTo, "=="));
            // The value is read when this line runs, so IdGalralioPedido has to be set before
            // LoadParent is called. With the default 0 the search asks for a header whose
            // IdGalralioPedido is 0.
            ec1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdGalralioPedido));
            entitySearch.Add(ec1);
            // The domain-service query takes its filter as a string, so the list is serialized
            // with SerializationManager. FillDetails turns strings built this way back into lists
            // with StringToObject before adding its own condition.
            string e = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            // FirstOrDefault leaves GalralioPedido null when no header has this IdGalralioPedido. Any header
            // loaded before is replaced either way.
            this.GalralioPedido = context.GetGalralioPedidoByEntitySearchNoAssociations(e).Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// GetFlatEntities.
        /// </summary>
        public virtual List<Object> GetFlatEntities()
        {
            // The item is always the first element, so callers can read the root at index 0. Each
            // log entry adds whatever its own GetFlatEntities returns, in list order: first every
            // LogPedidoItemList result, then every LogPedidoItemMovimentacaoList result. If two
            // log entries and one movement entry each return only themselves, the result is [this,
            // log1, log2, movement1].
            List<Object> fe = new List<Object>();
            fe.Add(this);
            // Both list getters create an empty list when their field is null, so these checks
            // always see a list. An empty list adds nothing to the result.
            if (LogPedidoItemList != null && LogPedidoItemList.Count() > 0) { foreach (LogPedidoItem e in LogPedidoItemList) { fe.AddRange(e.GetFlatEntities()); } }
            if (LogPedidoItemMovimentacaoList != null && LogPedidoItemMovimentacaoList.Count() > 0) { foreach (LogPedidoItemMovimentacao e in LogPedidoItemMovimentacaoList) { fe.AddRange(e.GetFlatEntities()); } }
            // A new list is built on every call, so adding to or removing from the result leaves
            // LogPedidoItemList and LogPedidoItemMovimentacaoList unchanged.
            return fe;
        }

        /// <summary>
        /// ResetDetails.
        /// </summary>
        public virtual void ResetDetails()
        {
            // Children are reset before the list is dropped, so their own detail lists are cleared
            // too. The getter turns a null field into an empty list, so this branch runs even when
            // nothing was loaded, and assigning null then raises a change notification for the
            // list. The next read returns a fresh empty list, which lets a later FillDetails fetch
            // the list again, since FillDetails queries only when a list is empty.
            if (LogPedidoItemList != null) { foreach (LogPedidoItem c in LogPedidoItemList) { c.ResetDetails(); } LogPedidoItemList = null; }
            if (LogPedidoItemMovimentacaoList != null) { foreach (LogPedidoItemMovimentacao c in LogPedidoItemMovimentacaoList) { c.ResetDetails(); } LogPedidoItemMovimentacaoList = null; }
        }

        /// <summary>
        /// ResetChangeState.
        /// </summary>
        public virtual void ResetChangeState()
        {
            // Only this item's flag and its children's flags go back to "N". The header held in
            // GalralioPedido is not touched. Each list is copied with ToArray before its loop, so
            // a child that changes the underlying collection while resetting does not disturb the
            // enumeration.
            ChangeState = "N";
            if (LogPedidoItemList != null) { foreach (LogPedidoItem c in LogPedidoItemList.ToArray()) { c.ResetChangeState(); } }
            if (LogPedidoItemMovimentacaoList != null) { foreach (LogPedidoItemMovimentacao c in LogPedidoItemMovimentacaoList.ToArray()) { c.ResetChangeState(); } }
        }

        /// <summary>
        /// FillDetails.
        /// </summary>
        public virtual void FillDetails(PedidoCompraProduto.PedidoCompraProdutoDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
            // A null viewNames loads both lists. Otherwise a list loads only when its exact name,
            // LogPedidoItem or LogPedidoItemMovimentacao, is in the array, compared
            // case-sensitively. An empty array therefore loads nothing.
            if (viewNames == null || viewNames.Contains("LogPedidoItem"))
            {
                // The caller's filters are deserialized again for each list instead of being
                // shared, so the item condition added to this list does not leak into the other
                // list's query. If the caller's string holds one search, esAssocRef ends up with
                // two: the caller's search, then the item-id search on LogPedidoItem. If no caller
                // string is given, it holds only the item-id search.
                List<EntitySearch> listESAssoc = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                // Each list query gets its own EntitySearch named after the child type, built from
                // the same field, operator and value triple that LoadParent uses for the header.
                EntitySearch esAssoc = new EntitySearch("LogPedidoItem");
                esAssoc.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdGalralioPedidoItem"));
                esAssoc.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.IsEqualTo, "=="));
                // IdGalralioPedidoItem has to hold the item's real key by now. An item whose key
                // is still 0 would ask for log entries whose IdGalralioPedidoItem is 0.
                esAssoc.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdGalralioPedidoItem));
                listESAssoc.Add(esAssoc);
                string esAssocRef = SerializationManager<List<EntitySearch>>.ObjectToString(listESAssoc);
                // A list that already has entries is kept as it is, so calling FillDetails again
                // with other filters or another take does not refresh it. Call ResetDetails first
                // to force a reload.
                if (LogPedidoItemList == null || LogPedidoItemList.Count() == 0)
                {
                    // With take above 0, the paged query starts at row 0 and returns at most take
                    // entries. A take of 0 or below returns every matching entry. jEntitySearch
                    // goes unchanged to either query.
                    if(take > 0)
                        LogPedidoItemList = context.GetPagedLogPedidoItem(esAssocRef, 0, take, jEntitySearch).ToArray();
                    else
                        LogPedidoItemList = context.GetLogPedidoItemByEntitySearchNoAssociations(esAssocRef, jEntitySearch).Select(r => r).ToArray();
                }
            }
            // The movement list repeats the same steps on LogPedidoItemMovimentacao, with its own
            // freshly deserialized copy of the caller's filters and the same viewNames rule.
            if (viewNames == null || viewNames.Contains("LogPedidoItemMovimentacao"))
            {
                List<EntitySearch> listESAssoc = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                EntitySearch esAssoc = new EntitySearch("LogPedidoItemMovimentacao");
                esAssoc.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdGalralioPedidoItem"));
                esAssoc.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.IsEqualTo, "=="));
                esAssoc.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdGalralioPedidoItem));
                listESAssoc.Add(esAssoc);
                string esAssocRef = SerializationManager<List<EntitySearch>>.ObjectToString(listESAssoc);
                if (LogPedidoItemMovimentacaoList == null || LogPedidoItemMovimentacaoList.Count() == 0)
                {
                    // take applies to each list separately. With take 5 the item can end up with
                    // up to five log entries plus up to five movement entries.
                    if (take > 0)
                        LogPedidoItemMovimentacaoList = context.GetPagedLogPedidoItemMovimentacao(esAssocRef, 0, take, jEntitySearch).ToArray();
                    else
                        LogPedidoItemMovimentacaoList = context.GetLogPedidoItemMovimentacaoByEntitySearchNoAssociations(esAssocRef, jEntitySearch).Select(r => r).ToArray(); 
                }
            }
        }

        /// <summary>
        /// AdjustHierarchyForSaving.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            // result becomes true when at least one of the two lists is linked. The return value
            // therefore tells the caller whether this item changed any Associations in the change
            // set.
            bool result = false;
            // A log entry is linked here only when all four conditions hold: its GalralioPedidoItem
            // reference is still null, its change-set entry carries neither Associations nor
            // OriginalAssociations, and its IdGalralioPedidoItem equals this item's. The id is the only
            // key. When several items in one change set share an IdGalralioPedidoItem value, every
            // unlinked log entry with that value joins whichever of those items runs this method
            // first. The later items find those entries already carrying Associations and leave
            // them alone.
            List<ChangeSetEntry> logPedidoItemChangeSetEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is LogPedidoItem && ((LogPedidoItem)e.Entity).GalralioPedidoItem == null && e.Associations == null && e.OriginalAssociations == null && ((LogPedidoItem)e.Entity).IdGalralioPedidoItem == IdGalralioPedidoItem).ToList();
            // Linking happens only while this item's LogPedidoItemList is still empty. If the item
            // already holds log entries, this item does not attach matching unlinked entries from
            // the change set. Count() is read on the list the getter creates when the field is
            // null.
            if (logPedidoItemChangeSetEntries.Count > 0 && LogPedidoItemList.Count() == 0)
            {
                // The list is rebuilt from the matched entities in change-set order and replaces
                // the empty list. The setter raises a LogPedidoItemList change because the object
                // is new.
                LogPedidoItemList = logPedidoItemChangeSetEntries.Select(e => (LogPedidoItem)e.Entity).ToList();
                List<int> ids = new List<int>();
                // parentPosition is computed once per block and written into every child entry, so
                // each child in this block points back to the same parent index.
                int parentPosition = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (ChangeSetEntry subEntity in logPedidoItemChangeSetEntries)
                {
                    // Child positions come from the same ChangeSetEntries numbering as the parent
                    // position. For example, with the parent at 2 and two logs at 5 and 7, the
                    // parent gets LogPedidoItemList = [5, 7] and each log gets GalralioPedidoItem =
                    // [2].
                    ids.Add(changeSet.ChangeSetEntries.IndexOf(subEntity));
                    ((LogPedidoItem)subEntity.Entity).GalralioPedidoItem = this;
                    // Each child's Associations is created fresh. The filter above picked only
                    // entries whose Associations was null, so nothing on the child is overwritten.
                    subEntity.Associations = new Dictionary<string, int[]>();
                    subEntity.Associations.Add("GalralioPedidoItem", new int[] { parentPosition });
                }
                result = true;
                // Both blocks write to the parent's one Associations dictionary. After both have
                // run, it holds the LogPedidoItemList and LogPedidoItemMovimentacaoList keys side
                // by side, and whichever block runs first creates it.
                if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
                // Dictionary.Add throws ArgumentException on a duplicate key, so the parent entry
                // must not already carry a LogPedidoItemList key when this line runs.
                entity.Associations.Add("LogPedidoItemList", ids.ToArray());
            }
            // This second pass runs whatever the first pass did, so one call can link log entries,
            // movement entries, both or neither.
            List<ChangeSetEntry> logPedidoItemMovimentacaoChangeSetEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is LogPedidoItemMovimentacao && ((LogPedidoItemMovimentacao)e.Entity).GalralioPedidoItem == null && e.Associations == null && e.OriginalAssociations == null && ((LogPedidoItemMovimentacao)e.Entity).IdGalralioPedidoItem == IdGalralioPedidoItem).ToList();
            // As with the first list, linking is skipped when LogPedidoItemMovimentacaoList
            // already has entries.
            if (logPedidoItemMovimentacaoChangeSetEntries.Count > 0 && LogPedidoItemMovimentacaoList.Count() == 0)
            {
                LogPedidoItemMovimentacaoList = logPedidoItemMovimentacaoChangeSetEntries.Select(e => (LogPedidoItemMovimentacao)e.Entity).ToList();
                List<int> ids = new List<int>();
                int parentPosition = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (ChangeSetEntry subEntity in logPedidoItemMovimentacaoChangeSetEntries)
                {
                    // These positions go under their own key, separate from the LogPedidoItemList
                    // positions, so both relations can be rebuilt from the parent entry's single
                    // dictionary.
                    ids.Add(changeSet.ChangeSetEntries.IndexOf(subEntity));
                    ((LogPedidoItemMovimentacao)subEntity.Entity).GalralioPedidoItem = this;
                    subEntity.Associations = new Dictionary<string, int[]>();
                    subEntity.Associations.Add("GalralioPedidoItem", new int[] { parentPosition });
                }
                result = true;
                if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
                // The duplicate-key rule applies here too: the parent entry must not already hold
                // a LogPedidoItemMovimentacaoList key.
                entity.Associations.Add("LogPedidoItemMovimentacaoList", ids.ToArray());
            }
            // false means neither list was linked. That includes the case where matching entries
            // exist in the change set but this item's lists were already filled.
            return result;
        }

        /// <summary>
        /// CalculateQtdeRecebida.
        /// </summary>
        public void CalculateQtdeRecebida()
        {
            // The result is QtdePedido minus QtdeCancelada minus QtdeEntregar. With 100, 10 and 30
            // it becomes 60. Nothing clamps it, so 10, 5 and 8 give -3. Writing through the setter
            // raises change notifications when the value moves, unlike the getter's silent
            // refresh.
            QtdeRecebida = QtdePedido - QtdeCancelada - QtdeEntregar;
        }

        /// <summary>
        /// OnPropertyChanged.
        /// </summary>
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            // The base handling finishes before CalculateQtdeRecebida runs, so the recalculation
            // follows the QtdePedido notification instead of coming before it.
            base.OnPropertyChanged(e);
            // Wrapping both sides in commas matches whole property names only. ",QtdePedido,"
            // contains ",QtdePedido," but not ",Qtde," or ",Pedido,". More names can be added, as
            // in ",QtdePedido,QtdeCancelada,". A change to QtdeCancelada or QtdeEntregar does not
            // call CalculateQtdeRecebida here, but the QtdeRecebida getter still returns the
            // current difference. A null PropertyName becomes ",," and matches nothing.
            if (",QtdePedido,".IndexOf("," + e.PropertyName + ",") >= 0)
                CalculateQtdeRecebida();
        }

        /// <summary>
        /// OnSavingChanges.
        /// </summary>
        public void OnSavingChanges(PedidoCompraProduto.PedidoCompraProdutoDomainService context, ChangeOperation changeOperation)
        {
            // The LX_STATUS_GALRALIO_PEDIDO values are read again on every save of an item.
            Dictionary<String, String> lxStatusGalralioPedidoValues = LX_STATUS_GALRALIO_PEDIDO.GetValues();
            // First throws InvalidOperationException when no value equals "Cancelado".
            // Convert.ToInt32 throws when that entry's key is not a whole number. Either case
            // makes OnSavingChanges throw. The comparison with "Cancelado" is exact and
            // case-sensitive.
            int idStatusCancelado = Convert.ToInt32(lxStatusGalralioPedidoValues.First(p => p.Value == "Cancelado").Key);
        }

        /// <summary>
        /// OnLookingUpLookUpLnfCondicaoPagamentoItem.
        /// </summary>
        public static void OnLookingUpLookUpLnfCondicaoPagamentoItem(ref IQueryable<PedidoCompraProduto.LookUpLnfCondicaoPagamentoItem> searchDefinition, string propertyName, Beltaro.Tools.EntitySearch entitySearch)
        {

            // The id lists are read before the loop below flags expressions as excluded, so their
            // values survive although their conditions are then taken out of the SQL filter. The
            // value is split on commas, so "3,7" gives [3, 7]. An empty part, as in "3,", reaches
            // Convert.ToInt32("") and throws FormatException. When GetExpressionValue returns
            // null, the array stays null.
            int[] idsFilialPfj = ((entitySearch.GetExpressionValue("IdFilialPfj", 1) == null) ? null : ((entitySearch.GetExpressionValue("IdFilialPfj", 1)).ToString().Split(',').Select(n => Convert.ToInt32(n)).ToArray()));

            // Store, supplier and product ids are read the same way. A null array here later
            // leaves that filter column unrestricted in the in-memory matching.
            int[] idsLoja = ((entitySearch.GetExpressionValue("IdLoja", 1) == null) ? null : ((entitySearch.GetExpressionValue("IdLoja", 1)).ToString().Split(',').Select(n => Convert.ToInt32(n)).ToArray()));

            int[] idsFornecedor = ((entitySearch.GetExpressionValue("IdFornecedor", 1) == null) ? null : ((entitySearch.GetExpressionValue("IdFornecedor", 1)).ToString().Split(',').Select(n => Convert.ToInt32(n)).ToArray()));

            int[] idsSku = ((entitySearch.GetExpressionValue("IdSku", 1) == null) ? null : ((entitySearch.GetExpressionValue("IdSku", 1)).ToString().Split(',').Select(n => Convert.ToInt32(n)).ToArray()));

            // The loop walks every expression except the last and compares its Value text with the
            // four field names. A match flags that expression and the two after it, then a fourth
            // if the list is long enough. For [IdLoja, ==, 5, Condition, Codigo, ==, X], a match
            // at 0 flags positions 0 to 3 and leaves the Codigo condition in place.
            for (int i = 0; i < entitySearch.Expressions.Count() - 1; i++)
            {
                if (entitySearch.Expressions[i].Value.ToString() == "IdFilialPfj")
                {
                    // Flagged expressions stay in the list and are only marked, so the indexes
                    // keep their positions while the loop goes on.
                    entitySearch.Expressions[i].Excluded = true;
                    entitySearch.Expressions[i + 1].Excluded = true;
                    entitySearch.Expressions[i + 2].Excluded = true;
                    if (entitySearch.Expressions.Count > (i + 3))
                        entitySearch.Expressions[i + 3].Excluded = true;
                }
                if (entitySearch.Expressions[i].Value.ToString() == "IdLoja")
                {
                    entitySearch.Expressions[i].Excluded = true;
                    entitySearch.Expressions[i + 1].Excluded = true;
                    entitySearch.Expressions[i + 2].Excluded = true;
                    if (entitySearch.Expressions.Count > (i + 3))
                        entitySearch.Expressions[i + 3].Excluded = true;
                }
                if (entitySearch.Expressions[i].Value.ToString() == "IdFornecedor")
                {
                    entitySearch.Expressions[i].Excluded = true;
                    entitySearch.Expressions[i + 1].Excluded = true;
                    entitySearch.Expressions[i + 2].Excluded = true;
                    if (entitySearch.Expressions.Count > (i + 3))
                        entitySearch.Expressions[i + 3].Excluded = true;
                }
                if (entitySearch.Expressions[i].Value.ToString() == "IdSku")
                {
                    entitySearch.Expressions[i].Excluded = true;
                    entitySearch.Expressions[i + 1].Excluded = true;
                    entitySearch.Expressions[i + 2].Excluded = true;
                    if (entitySearch.Expressions.Count > (i + 3))
                        entitySearch.Expressions[i + 3].Excluded = true;
                }
            }

            // expressions is a deferred query over Excluded, so Count, First and Last each read
            // the flags again, and Last already sees a leading Condition flagged on the line
            // before. Dropping a leading or trailing Condition keeps the remaining filter from
            // starting or ending with a loose connector. With [Codigo, ==, X, Condition, IdLoja,
            // ==, 5], the loop flags the last three, and this step drops the Condition at position
            // 3, which is now trailing.
            var expressions = entitySearch.Expressions.Where(r => !r.Excluded);
            if (expressions.Count() > 0)
            {
                if (expressions.First().Name == "Condition")
                    expressions.First().Excluded = true;

                if (expressions.Last().Name == "Condition")
                    expressions.Last().Excluded = true;
            }


            // sqlFilter starts empty, and objectParameters collects the parameters that
            // GetEntityQueryExpression writes alongside the filter text. Both are passed together
            // to the Where below.
            string sqlFilter = string.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();
            // The Count check looks at all expressions, flagged ones included. A search whose only
            // conditions were the four id filters still goes through GetEntityQueryExpression.
            if (entitySearch.Expressions.Count > 0)
                DbContextExtensions.GetEntityQueryExpression(new List<EntitySearch> { entitySearch }.ReplaceFieldToFilterDataKey(typeof(PedidoCompraProduto.LookUpLnfCondicaoPagamentoItem)), ref sqlFilter, objectParameters);

            // A "true" filter lets the Where below take every LNF_CONDICAO_PAGAMENTO row when no
            // other condition is left.
            if (sqlFilter.IsNullOrEmpty())
                sqlFilter = "true";

            // The lookup query runs on its own BeltaroOperacional instance, not through the domain
            // service passed to the other methods.
            BeltaroOperacional model = new BeltaroOperacional();

            IQueryable<PedidoCompraProduto.LookUpLnfCondicaoPagamentoItem> searchDefinitionTmp;
            // Without a branch id list, the store, supplier and product ids are not applied at
            // all, even when they were sent. Only a branch list switches on the in-memory matching
            // of the filter columns.
            if (idsFilialPfj == null)
            {
                // The inner join drops any payment condition that has no
                // LNF_CONDICAO_PAGAMENTO_FILTRO row. Distinct over the three projected columns
                // folds a condition with several filter rows into one entry. ToList runs the query
                // against the database at this point.
                var searchDefinitionList = model.LNF_CONDICAO_PAGAMENTO.Where(sqlFilter, objectParameters.ToArray()).Join(model.LNF_CONDICAO_PAGAMENTO_FILTRO,
                    condicaoPagamento => condicaoPagamento.ID_CONDICAO_PAGAMENTO,
                    condicaoPagamentoFiltro => condicaoPagamentoFiltro.ID_CONDICAO_PAGAMENTO,
                    (condicaoPagamento, condicaoPagamentoFiltro) => new LookUpLnfCondicaoPagamentoItem()
                    {
                        IdCondicaoPagamento = condicaoPagamento.ID_CONDICAO_PAGAMENTO,
                        CodigoCondPagto = condicaoPagamento.CODIGO_COND_PAGTO,
                        DescCondicaoPgto = condicaoPagamento.DESC_CONDICAO_PGTO,
                    }).Distinct().ToList();

                // The incoming searchDefinition is never read. It is replaced by a query over the
                // in-memory list, so anything the caller composes on it afterwards runs in memory,
                // not in the database.
                searchDefinition = searchDefinitionList.AsQueryable();
            }
            else
            {
                // With a branch list present, the filter columns are projected too, so Distinct
                // works on the term and filter columns together. ToList runs the join in the
                // database, and the matching that follows runs in memory. A filter column that is
                // null accepts any request value. A non-null column must equal the first id of the
                // matching request list, so for IdFilialPfj "3,7" only 3 is compared. A store,
                // supplier or product list that was not sent does not restrict its column.
                var searchDefinitionList = model.LNF_CONDICAO_PAGAMENTO.Where(sqlFilter, objectParameters.ToArray()).Join(model.LNF_CONDICAO_PAGAMENTO_FILTRO,
                    condicaoPagamento => condicaoPagamento.ID_CONDICAO_PAGAMENTO,
                    condicaoPagamentoFiltro => condicaoPagamentoFiltro.ID_CONDICAO_PAGAMENTO,
                    (condicaoPagamento, condicaoPagamentoFiltro) => new LookUpLnfCondicaoPagamentoItem()
                    {
                        IdCondicaoPagamento = condicaoPagamento.ID_CONDICAO_PAGAMENTO,
                        CodigoCondPagto = condicaoPagamento.CODIGO_COND_PAGTO,
                        DescCondicaoPgto = condicaoPagamento.DESC_CONDICAO_PGTO,
                        IdFilialPfj = condicaoPagamentoFiltro.ID_FILIAL_PFJ,
                        IdLoja = condicaoPagamentoFiltro.ID_LOJA,
                        IdFornecedor = condicaoPagamentoFiltro.ID_FORNECEDOR,
                        IdSku = condicaoPagamentoFiltro.ID_SKU,
                    }).Distinct().ToList()
                    .Where(p => (p.IdFilialPfj == null || p.IdFilialPfj == idsFilialPfj.FirstOrDefault()) &&
                                            (p.IdFornecedor == null || idsFornecedor == null || p.IdFornecedor == idsFornecedor.FirstOrDefault()) &&
                                            (p.IdSku == null || idsSku == null || p.IdSku == idsSku.FirstOrDefault()) &&
                                            (p.IdLoja == null || idsLoja == null || p.IdLoja == idsLoja.FirstOrDefault()));
                // The filter columns are part of each entry, so one condition can appear more than
                // once. Take condition 12 with filter rows (branch 3, store null) and (branch
                // null, store null): both pass for branch 3 and give two entries with
                // IdCondicaoPagamento 12.
                searchDefinition = searchDefinitionList.AsQueryable();
            }
        }

        #endregion

        #region Propriedades

        // Every item starts as "N", including one built with setDefaults false, and
        // ResetChangeState puts it back to "N". The setter stores any string without validation or
        // change notifications.
        private string _changeState = "N";
        [DataMember]
        public string ChangeState
        {
            get { return _changeState; }
            set { _changeState = value; }
        }

        /// <summary>
        /// GetLxStatusGalralioPedidoValues.
        /// </summary>
        public Dictionary<String, String> GetLxStatusGalralioPedidoValues()
        {
            // Each call asks LX_STATUS_GALRALIO_PEDIDO for its values again.
            // LxStatusGalralioPedidoName calls this on every read in which IsNull reports the
            // status as present.
            return LX_STATUS_GALRALIO_PEDIDO.GetValues();
        }

        // The name is derived from LxStatusGalralioPedido through GetLxStatusGalralioPedidoValues,
        // so changing LxStatusGalralioPedido is how the displayed name changes.
        private string _lxStatusGalralioPedidoName;
        [DataMember(IsRequired = false, EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Name = "Tipo de Status", GroupName = "", Description = "", Order = 0)]
        [EditableAttribute(false)]
        [XmlAttribute]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxStatusGalralioPedidoName
        {
            get
            {
                // The name is recomputed from LxStatusGalralioPedido on every read, so a value given to
                // the setter lasts only until the next get. When LxStatusGalralioPedido.IsNull()
                // reports true, the name is an empty string.
                if (LxStatusGalralioPedido.IsNull())
                {
                    _lxStatusGalralioPedidoName = String.Empty;
                }
                else
                {
                    Dictionary<String, String> keyPairLxStatusGalralioPedido = GetLxStatusGalralioPedidoValues();
                    // The key is the status number as text, so a status of 2 is looked up as "2".
                    // A number missing from the values gives an empty name, not an exception.
                    string lxStatusGalralioPedidoNameTmp = keyPairLxStatusGalralioPedido.ContainsKey(LxStatusGalralioPedido.ToString()) ? keyPairLxStatusGalralioPedido[LxStatusGalralioPedido.ToString()] : String.Empty;
                    // The field is written directly, so refreshing the name raises no change
                    // notification.
                    if (lxStatusGalralioPedidoNameTmp != this._lxStatusGalralioPedidoName)
                        _lxStatusGalralioPedidoName = lxStatusGalralioPedidoNameTmp;
                }
                return _lxStatusGalralioPedidoName;
            }
            set { this._lxStatusGalralioPedidoName = value; }
        }


        // CodDeposito, DescDeposito and IdStkDeposito are the three LookUpColumns of
        // LookUpStkDepositoItem, with IdStkDeposito marked false there. Of the three, only
        // IdStkDeposito has a map entry, as a foreign key to STK_DEPOSITO.
        [DataMember(Name = "CodDeposito", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Name = "Código Depósito", GroupName = "", Description = "", Order = 1)]
        [EditableAttribute(true)]//para permitir alterar CodDeposito
        [BeltaroStringLength(6)]
        [XmlAttribute]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkDepositoItem];LookUpTitle[Seleção de (Código Depósito)];LookUpQuery[executeLookUpStkDepositoItem];LookUpFinalize[finalizeLookUpStkDepositoItem];LookUpDisplayColumns[{\"CodDeposito\" : \"Código do Depósito\", \"DescDeposito\" : \"Depósito\", \"IdStkDeposito\" : \"Id Stk Deposito\"}];LookUpColumns[{\"CodDeposito\" : true, \"DescDeposito\" : true, \"IdStkDeposito\" : false}];FilterDataKey[GALRALIO_PEDIDO_ITEM.STK_DEPOSITO.COD_DEPOSITO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodDeposito#false##6:0##Código do Depósito#0#true##::LookUpStkDepositoItem##false#true#STK_DEPOSITO#STK_DEPOSITO#Beltaro.Operacional.Compra.BV.PedidoCompraProduto#IQueryable#IdFilialPfj[IdFilialPfj]##true#false", EdmKey = "GALRALIO_PEDIDO_ITEM.STK_DEPOSITO.COD_DEPOSITO")]
        public string CodDeposito
        {
            get { return this._CodDeposito; }

            set
            {
                // Most scalar properties below use this setter shape, while ChangeState,
                // LxStatusGalralioPedidoName and TemporaryIdGalralioPedidoItem only store the
                // value. An equal value returns at once, with no validation and no notifications.
                // A different value is validated while the old one is still in place, and then
                // RaiseDataMemberChanging, the assignment and RaiseDataMemberChanged run in that
                // order. String != is ordinal and case-sensitive, so "a01" replacing "A01" counts
                // as a change.
                if (this._CodDeposito != value)
                {
                    this.ValidateProperty("CodDeposito", value);
                    this.RaiseDataMemberChanging("CodDeposito");
                    this._CodDeposito = value;
                    this.RaiseDataMemberChanged("CodDeposito");
                }
            }
        }
        private string _CodDeposito;

        // CodigoCondPagto, DescCondicaoPgto and IdCondicaoPagamento are the columns
        // LookUpLnfCondicaoPagamentoItem lists, the same three that
        // OnLookingUpLookUpLnfCondicaoPagamentoItem projects from LNF_CONDICAO_PAGAMENTO. Only
        // IdCondicaoPagamento is mapped, as a foreign key.
        [DataMember(Name = "CodigoCondPagto", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Name = "Código da Condição de Pagamento", GroupName = "", Description = "", Order = 1)]
        [EditableAttribute(true)]//para permitir alterar CodigoCondPagto
        [BeltaroStringLength(10)]
        [XmlAttribute]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfCondicaoPagamentoItem];LookUpTitle[Seleção de (Código da Condição de Pagamento)];LookUpQuery[executeLookUpLnfCondicaoPagamentoItem];LookUpFinalize[finalizeLookUpLnfCondicaoPagamentoItem];LookUpDisplayColumns[{\"CodigoCondPagto\" : \"Código da Condição de Pagamento\", \"DescCondicaoPgto\" : \"Condição de Pagamento\", \"IdCondicaoPagamento\" : \"Id Condicao Pagamento\"}];LookUpColumns[{\"CodigoCondPagto\" : true, \"DescCondicaoPgto\" : true, \"IdCondicaoPagamento\" : false}];FilterDataKey[GALRALIO_PEDIDO_ITEM.LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodigoCondPagto#false##100##Código da Condição de Pagamento#4#true##::LookUpLnfCondicaoPagamentoItem##false#false##LNF_CONDICAO_PAGAMENTO#Beltaro.Operacional.Compra.BV.PedidoCompraProduto#IQueryable###true#false", EdmKey = "GALRALIO_PEDIDO_ITEM.LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO")]
        public string CodigoCondPagto
        {
            get { return this._CodigoCondPagto; }

            set
            {
                if (this._CodigoCondPagto != value)
                {
                    this.ValidateProperty("CodigoCondPagto", value);
                    this.RaiseDataMemberChanging("CodigoCondPagto");
                    this._CodigoCondPagto = value;
                    this.RaiseDataMemberChanged("CodigoCondPagto");
                }
            }
        }
        private string _CodigoCondPagto;

        // CodSku, DescSku, IdSku and QtdeMinCompra are the four LookUpColumns of
        // LookUpPrdSkuProdutoItem, and only IdSku is written, as the PRD_SKU_PRODUTO foreign key.
        // IsRequired = true on the DataMember makes DataContractSerializer reject a payload that
        // leaves CodSku out, even though this value goes to no GALRALIO_PEDIDO_ITEM column.
        [DataMember(IsRequired = true, Name = "CodSku", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Name = "Produto", GroupName = "", Description = "", Order = 1)]
        [EditableAttribute(true)]//para permitir alterar CodSku
        [BeltaroStringLength(25)]
        [XmlAttribute]
        [FunctionalPoint("Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProdutoItem];LookUpTitle[Seleção de (Produto)];LookUpQuery[executeLookUpPrdSkuProdutoItem];LookUpFinalize[finalizeLookUpPrdSkuProdutoItem];LookUpDisplayColumns[{\"CodSku\" : \"Código do SKU\", \"DescSku\" : \"SKU\", \"IdSku\" : \"Id Sku\", \"QtdeMinCompra\" : \"Qtde Min Compra\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false, \"QtdeMinCompra\" : false}];FilterDataKey[GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.COD_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodSku#false##25:0##Código do SKU#0#true##::LookUpPrdSkuProdutoItem#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#true#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Compra.BV.PedidoCompraProduto#IQueryable#IdArtigo,Inativo[IdArtigo,IdStatus,Inativo,LxStatus];IdStatus,LxStatus[IdStatus,LxStatus]##true#false", EdmKey = "GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.COD_SKU")]
        public string CodSku
        {
            get { return this._CodSku; }

            set
            {
                if (this._CodSku != value)
                {
                    this.ValidateProperty("CodSku", value);
                    this.RaiseDataMemberChanging("CodSku");
                    this._CodSku = value;
                    this.RaiseDataMemberChanged("CodSku");
                }
            }
        }
        private string _CodSku;

        // A non-nullable DateTime mapped to DATA_ENTREGA_LIMITE. An item built with setDefaults
        // false carries DateTime.MinValue here until something sets it, and CreateMetaDataMaps
        // still lists the property.
        [DataMember(IsRequired = true, Name = "DataEntregaLimite", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Name = "Limite de Entrega", GroupName = "", Description = "", Order = 1)]
        [EditableAttribute(true)]//para permitir alterar DataEntregaLimite
        [XmlAttribute]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[DateTime.Now];DataFormatString[dd/MM/yyyy HH:mm:ss];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_LIMITE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_LIMITE")]
        public System.DateTime DataEntregaLimite
        {
            get { return this._DataEntregaLimite; }

            set
            {
                if (this._DataEntregaLimite != value)
                {
                    this.ValidateProperty("DataEntregaLimite", value);
                    this.RaiseDataMemberChanging("DataEntregaLimite");
                    this._DataEntregaLimite = value;
                    this.RaiseDataMemberChanged("DataEntregaLimite");
                }
            }
        }
        private System.DateTime _DataEntregaLimite;

        // Nothing in this class keeps the three delivery dates in step. Each one is set on its own
        // and has its own map entry, DATA_ENTREGA_ORIGINAL for this one.
        [DataMember(IsRequired = true, Name = "DataEntregaOriginal", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Name = "Data de Entrega", GroupName = "", Description = "", Order = 2)]
        [EditableAttribute(true)]//para permitir alterar DataEntregaOriginal
        [XmlAttribute]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[DateTime.Now];DataFormatString[dd/MM/yyyy HH:mm:ss];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_ORIGINAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_ORIGINAL")]
        public System.DateTime DataEntregaOriginal
        {
            get { return this._DataEntregaOriginal; }

            set
            {
                if (this._DataEntregaOriginal != value)
                {
                    this.ValidateProperty("DataEntregaOriginal", value);
                    this.RaiseDataMemberChanging("DataEntregaOriginal");
                    this._DataEntregaOriginal = value;
                    this.RaiseDataMemberChanged("DataEntregaOriginal");
                }
            }
        }
        private System.DateTime _DataEntregaOriginal;

        // Its DataFormatString is d, unlike the other two delivery dates. That string does not
        // alter the DateTime held here, which keeps its time part from DateTime.Now.
        [DataMember(IsRequired = true, Name = "DataEntregaPrevista", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Name = "Entrega Prevista", GroupName = "", Description = "", Order = 3)]
        [EditableAttribute(true)]//para permitir alterar DataEntregaPrevista
        [XmlAttribute]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[DateTime.Now];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_PREVISTA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_PREVISTA")]
        public System.DateTime DataEntregaPrevista
        {
            get { return this._DataEntregaPrevista; }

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
        private System.DateTime _DataEntregaPrevista;

        // Display text from LNF_CONDICAO_PAGAMENTO. Changing it does not change
        // IdCondicaoPagamento, which is the value that has a map entry.
        [DataMember(Name = "DescCondicaoPgto", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Name = "Condição de Pagamento", GroupName = "", Description = "", Order = 5)]
        [EditableAttribute(true)]//para permitir alterar DescCondicaoPgto
        [BeltaroStringLength(60)]
        [XmlAttribute]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfCondicaoPagamentoItem];LookUpTitle[Seleção de (Condição de Pagamento)];LookUpQuery[executeLookUpLnfCondicaoPagamentoItem];LookUpFinalize[finalizeLookUpLnfCondicaoPagamentoItem];LookUpDisplayColumns[{\"CodigoCondPagto\" : \"Código da Condição de Pagamento\", \"DescCondicaoPgto\" : \"Condição de Pagamento\", \"IdCondicaoPagamento\" : \"Id Condicao Pagamento\"}];LookUpColumns[{\"CodigoCondPagto\" : true, \"DescCondicaoPgto\" : true, \"IdCondicaoPagamento\" : false}];FilterDataKey[GALRALIO_PEDIDO_ITEM.LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescCondicaoPgto#false##600##Condição de Pagamento#5#true##::LookUpLnfCondicaoPagamentoItem##false#false##LNF_CONDICAO_PAGAMENTO#Beltaro.Operacional.Compra.BV.PedidoCompraProduto#IQueryable###true#false", EdmKey = "GALRALIO_PEDIDO_ITEM.LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO")]
        public string DescCondicaoPgto
        {
            get { return this._DescCondicaoPgto; }

            set
            {
                if (this._DescCondicaoPgto != value)
                {
                    this.ValidateProperty("DescCondicaoPgto", value);
                    this.RaiseDataMemberChanging("DescCondicaoPgto");
                    this._DescCondicaoPgto = value;
                    this.RaiseDataMemberChanged("DescCondicaoPgto");
                }
            }
        }
        private string _DescCondicaoPgto;

        // ConnectedField[CodDeposito] in its FunctionalPoint names CodDeposito. The setter itself
        // does not touch CodDeposito or IdStkDeposito, so keeping the three depot values
        // consistent is up to whoever fills them.
        [DataMember(Name = "DescDeposito", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Name = "Descrição Depósito", GroupName = "", Description = "", Order = 8)]
        [EditableAttribute(true)]//para permitir alterar DescDeposito
        [BeltaroStringLength(60)]
        [XmlAttribute]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodDeposito];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkDepositoItem];LookUpTitle[Seleção de (Descrição Depósito)];LookUpQuery[executeLookUpStkDepositoItem];LookUpFinalize[finalizeLookUpStkDepositoItem];LookUpDisplayColumns[{\"CodDeposito\" : \"Código do Depósito\", \"DescDeposito\" : \"Depósito\", \"IdStkDeposito\" : \"Id Stk Deposito\"}];LookUpColumns[{\"CodDeposito\" : true, \"DescDeposito\" : true, \"IdStkDeposito\" : false}];FilterDataKey[GALRALIO_PEDIDO_ITEM.STK_DEPOSITO.DESC_DEPOSITO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescDeposito#false##60:0##Depósito#1#true##::LookUpStkDepositoItem##false#true#STK_DEPOSITO#STK_DEPOSITO#Beltaro.Operacional.Compra.BV.PedidoCompraProduto#IQueryable#IdFilialPfj[IdFilialPfj]##true#false", EdmKey = "GALRALIO_PEDIDO_ITEM.STK_DEPOSITO.DESC_DEPOSITO")]
        public string DescDeposito
        {
            get { return this._DescDeposito; }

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
        private string _DescDeposito;

        // Like CodSku, it is required in the data contract and carries BeltaroStringLength, here
        // 120. The setter does not look up the SKU, so DescSku and IdSku can disagree when they
        // are set separately.
        [DataMember(IsRequired = true, Name = "DescSku", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Name = "Produto", GroupName = "", Description = "", Order = 2)]
        [EditableAttribute(true)]//para permitir alterar DescSku
        [BeltaroStringLength(120)]
        [XmlAttribute]
        [FunctionalPoint("Precision[120:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProdutoItem];LookUpTitle[Seleção de (Produto)];LookUpQuery[executeLookUpPrdSkuProdutoItem];LookUpFinalize[finalizeLookUpPrdSkuProdutoItem];LookUpDisplayColumns[{\"CodSku\" : \"Código do SKU\", \"DescSku\" : \"SKU\", \"IdSku\" : \"Id Sku\", \"QtdeMinCompra\" : \"Qtde Min Compra\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false, \"QtdeMinCompra\" : false}];FilterDataKey[GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.DESC_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescSku#false##120:0##SKU#1#true##::LookUpPrdSkuProdutoItem#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#true#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Compra.BV.PedidoCompraProduto#IQueryable#IdArtigo,Inativo[IdArtigo,IdStatus,Inativo,LxStatus];IdStatus,LxStatus[IdStatus,LxStatus]##true#false", EdmKey = "GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.DESC_SKU")]
        public string DescSku
        {
            get { return this._DescSku; }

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
        private string _DescSku;

        // DescStatus, IdPedidoStatus, InativoStatus and LxStatusGalralioPedido are the
        // LookUpGalralioPedidoStatusItem columns. Only IdPedidoStatus is mapped, so a status
        // change reaches the table through IdPedidoStatus, not through DescStatus.
        [DataMember(IsRequired = true, Name = "DescStatus", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Name = "Status do Pedido", GroupName = "", Description = "", Order = 1)]
        [EditableAttribute(true)]//para permitir alterar DescStatus
        [BeltaroStringLength(40)]
        [XmlAttribute]
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGalralioPedidoStatusItem];LookUpTitle[Seleção de (Status do Pedido)];LookUpQuery[executeLookUpGalralioPedidoStatusItem];LookUpFinalize[finalizeLookUpGalralioPedidoStatusItem];LookUpDisplayColumns[{\"DescStatus\" : \"Status\", \"IdPedidoStatus\" : \"Id Pedido Status\", \"InativoStatus\" : \"Inativo\", \"LxStatusGalralioPedido\" : \"Tipo de Status\"}];LookUpColumns[{\"DescStatus\" : true, \"IdPedidoStatus\" : false, \"InativoStatus\" : false, \"LxStatusGalralioPedido\" : true}];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO_STATUS.DESC_STATUS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescStatus#false##40:0##Status#0#true##::LookUpGalralioPedidoStatusItem##false#true#GALRALIO_PEDIDO_STATUS#GALRALIO_PEDIDO_STATUS#Beltaro.Operacional.Compra.BV.PedidoCompraProduto#IQueryable###true#false", EdmKey = "GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO_STATUS.DESC_STATUS")]
        public string DescStatus
        {
            get { return this._DescStatus; }

            set
            {
                if (this._DescStatus != value)
                {
                    this.ValidateProperty("DescStatus", value);
                    this.RaiseDataMemberChanging("DescStatus");
                    this._DescStatus = value;
                    this.RaiseDataMemberChanged("DescStatus");
                }
            }
        }
        private string _DescStatus;

        // Nullable, so an item can have no payment condition, and that is the state after
        // construction. The setter uses the lifted != operator, so null to null is no change and
        // null to 5 is one. Its map entry is a foreign key to LNF_CONDICAO_PAGAMENTO.
        [DataMember(Name = "IdCondicaoPagamento", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Name = "Id Condicao Pagamento", GroupName = "", Description = "", Order = 14)]
        [EditableAttribute(true)]//para permitir alterar IdCondicaoPagamento
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfCondicaoPagamentoItem];LookUpTitle[Seleção de (Id Condicao Pagamento)];LookUpQuery[executeLookUpLnfCondicaoPagamentoItem];LookUpFinalize[finalizeLookUpLnfCondicaoPagamentoItem];LookUpDisplayColumns[{\"CodigoCondPagto\" : \"Código da Condição de Pagamento\", \"DescCondicaoPgto\" : \"Condição de Pagamento\", \"IdCondicaoPagamento\" : \"Id Condicao Pagamento\"}];LookUpColumns[{\"CodigoCondPagto\" : true, \"DescCondicaoPgto\" : true, \"IdCondicaoPagamento\" : false}];FilterDataKey[GALRALIO_PEDIDO_ITEM.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdCondicaoPagamento#true##12:0##Id Condicao Pagamento#6#false##::LookUpLnfCondicaoPagamentoItem##false#false##LNF_CONDICAO_PAGAMENTO#Beltaro.Operacional.Compra.BV.PedidoCompraProduto#IQueryable###true#false", EdmKey = "GALRALIO_PEDIDO_ITEM.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO")]
        public int? IdCondicaoPagamento
        {
            get { return this._IdCondicaoPagamento; }

            set
            {
                if (this._IdCondicaoPagamento != value)
                {
                    this.ValidateProperty("IdCondicaoPagamento", value);
                    this.RaiseDataMemberChanging("IdCondicaoPagamento");
                    this._IdCondicaoPagamento = value;
                    this.RaiseDataMemberChanged("IdCondicaoPagamento");
                }
            }
        }
        private Nullable<int> _IdCondicaoPagamento;

        // LoadParent looks up the header by this value, and the GalralioPedido association pairs it
        // with the header's own IdGalralioPedido.
        [DataMember(IsRequired = true, Name = "IdGalralioPedido", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Name = "Item", GroupName = "", Description = "", Order = 2)]
        [EditableAttribute(true)]//para permitir alterar IdGalralioPedido
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.ID_GALRALIO_PEDIDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.ID_GALRALIO_PEDIDO")]
        public int IdGalralioPedido
        {
            get { return this._IdGalralioPedido; }

            set
            {
                if (this._IdGalralioPedido != value)
                {
                    this.ValidateProperty("IdGalralioPedido", value);
                    this.RaiseDataMemberChanging("IdGalralioPedido");
                    this._IdGalralioPedido = value;
                    this.RaiseDataMemberChanged("IdGalralioPedido");
                }
            }
        }
        private int _IdGalralioPedido;

        // This [Key] value is what FillDetails puts into both log searches and what
        // AdjustHierarchyForSaving compares with each log entry's IdGalralioPedidoItem. Its map
        // entry is the only one added here with IsKey = true. Changing it after the lists are
        // filled does not update the children, which keep their own IdGalralioPedidoItem.
        [DataMember(IsRequired = true, Name = "IdGalralioPedidoItem", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Name = "Item", GroupName = "", Description = "", Order = 4)]
        [EditableAttribute(true)]
        [XmlAttribute]
        [Key]//identificador único da entidade para utilização interna do framework
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.ID_GALRALIO_PEDIDO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_ITEM.ID_GALRALIO_PEDIDO_ITEM")]
        public int IdGalralioPedidoItem
        {
            get { return this._IdGalralioPedidoItem; }

            set
            {
                if (this._IdGalralioPedidoItem != value)
                {
                    this.ValidateProperty("IdGalralioPedidoItem", value);
                    this.RaiseDataMemberChanging("IdGalralioPedidoItem");
                    this._IdGalralioPedidoItem = value;
                    this.RaiseDataMemberChanged("IdGalralioPedidoItem");
                }
            }
        }
        private int _IdGalralioPedidoItem;

        // A non-nullable int that the constructor does not seed, so a new item carries 0 until a
        // value is set. Its map entry is a foreign key to LCF_OPERACAO_FINALIDADE.
        [DataMember(IsRequired = true, Name = "IdOperacaoFinalidade", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Name = "Id Operacao Finalidade", GroupName = "", Description = "", Order = 2)]
        [EditableAttribute(true)]//para permitir alterar IdOperacaoFinalidade
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidadeItem];LookUpTitle[Seleção de (Id Operacao Finalidade)];LookUpQuery[executeLookUpLcfOperacaoFinalidadeItem];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidadeItem];LookUpDisplayColumns[{\"DescOperacaoFinalidade\" : \"Operação Finalidade\", \"LxTipoOperacao\" : \"Tipo de Operação\", \"IdOperacaoFinalidade\" : \"Id Operacao Finalidade\", \"InativoOperacaoFinalidade\" : \"Inativo\"}];LookUpColumns[{\"DescOperacaoFinalidade\" : true, \"LxTipoOperacao\" : true, \"IdOperacaoFinalidade\" : false, \"InativoOperacaoFinalidade\" : false}];FilterDataKey[GALRALIO_PEDIDO_ITEM.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdOperacaoFinalidade#true##12:0##Id Operacao Finalidade#4#false##::LookUpLcfOperacaoFinalidadeItem##false#true#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Operacional.Compra.BV.PedidoCompraProduto#IQueryable#DescOperacao[DescOperacao]##true#false", EdmKey = "GALRALIO_PEDIDO_ITEM.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE")]
        public int IdOperacaoFinalidade
        {
            get { return this._IdOperacaoFinalidade; }

            set
            {
                if (this._IdOperacaoFinalidade != value)
                {
                    this.ValidateProperty("IdOperacaoFinalidade", value);
                    this.RaiseDataMemberChanging("IdOperacaoFinalidade");
                    this._IdOperacaoFinalidade = value;
                    this.RaiseDataMemberChanged("IdOperacaoFinalidade");
                }
            }
        }
        private int _IdOperacaoFinalidade;

        // Not seeded by the constructor, so a new item starts at 0. Its map entry is the foreign
        // key to GALRALIO_PEDIDO_STATUS. LxStatusGalralioPedido, DescStatus and InativoStatus are
        // not derived from it in this class.
        [DataMember(IsRequired = true, Name = "IdPedidoStatus", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Name = "Id Pedido Status", GroupName = "", Description = "", Order = 2)]
        [EditableAttribute(true)]//para permitir alterar IdPedidoStatus
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGalralioPedidoStatusItem];LookUpTitle[Seleção de (Id Pedido Status)];LookUpQuery[executeLookUpGalralioPedidoStatusItem];LookUpFinalize[finalizeLookUpGalralioPedidoStatusItem];LookUpDisplayColumns[{\"DescStatus\" : \"Status\", \"IdPedidoStatus\" : \"Id Pedido Status\", \"InativoStatus\" : \"Inativo\", \"LxStatusGalralioPedido\" : \"Tipo de Status\"}];LookUpColumns[{\"DescStatus\" : true, \"IdPedidoStatus\" : false, \"InativoStatus\" : false, \"LxStatusGalralioPedido\" : true}];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO_STATUS.ID_PEDIDO_STATUS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdPedidoStatus#true##12:0##Id Pedido Status#1#false##::LookUpGalralioPedidoStatusItem##false#true#GALRALIO_PEDIDO_STATUS#GALRALIO_PEDIDO_STATUS#Beltaro.Operacional.Compra.BV.PedidoCompraProduto#IQueryable###true#false", EdmKey = "GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO_STATUS.ID_PEDIDO_STATUS")]
        public int IdPedidoStatus
        {
            get { return this._IdPedidoStatus; }

            set
            {
                if (this._IdPedidoStatus != value)
                {
                    this.ValidateProperty("IdPedidoStatus", value);
                    this.RaiseDataMemberChanging("IdPedidoStatus");
                    this._IdPedidoStatus = value;
                    this.RaiseDataMemberChanged("IdPedidoStatus");
                }
            }
        }
        private int _IdPedidoStatus;

        // Also starts at 0. It is written as the PRD_SKU_PRODUTO foreign key, the only map entry
        // that records which product the line holds. CodSku and DescSku are filled separately.
        [DataMember(IsRequired = true, Name = "IdSku", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Name = "Id Sku", GroupName = "", Description = "", Order = 6)]
        [EditableAttribute(true)]//para permitir alterar IdSku
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProdutoItem];LookUpTitle[Seleção de (Id Sku)];LookUpQuery[executeLookUpPrdSkuProdutoItem];LookUpFinalize[finalizeLookUpPrdSkuProdutoItem];LookUpDisplayColumns[{\"CodSku\" : \"Código do SKU\", \"DescSku\" : \"SKU\", \"IdSku\" : \"Id Sku\", \"QtdeMinCompra\" : \"Qtde Min Compra\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false, \"QtdeMinCompra\" : false}];FilterDataKey[GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.ID_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdSku#true##12:0##Id Sku#3#false##::LookUpPrdSkuProdutoItem#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#true#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Compra.BV.PedidoCompraProduto#IQueryable#IdArtigo,Inativo[IdArtigo,IdStatus,Inativo,LxStatus];IdStatus,LxStatus[IdStatus,LxStatus]##true#false", EdmKey = "GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.ID_SKU")]
        public int IdSku
        {
            get { return this._IdSku; }

            set
            {
                if (this._IdSku != value)
                {
                    this.ValidateProperty("IdSku", value);
                    this.RaiseDataMemberChanging("IdSku");
                    this._IdSku = value;
                    this.RaiseDataMemberChanged("IdSku");
                }
            }
        }
        private int _IdSku;

        // Nullable foreign key to STK_DEPOSITO. Null means no depot is set, and it is the value
        // after construction because the constructor does not seed it.
        [DataMember(Name = "IdStkDeposito", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Name = "Id Stk Deposito", GroupName = "", Description = "", Order = 9)]
        [EditableAttribute(true)]//para permitir alterar IdStkDeposito
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkDepositoItem];LookUpTitle[Seleção de (Id Stk Deposito)];LookUpQuery[executeLookUpStkDepositoItem];LookUpFinalize[finalizeLookUpStkDepositoItem];LookUpDisplayColumns[{\"CodDeposito\" : \"Código do Depósito\", \"DescDeposito\" : \"Depósito\", \"IdStkDeposito\" : \"Id Stk Deposito\"}];LookUpColumns[{\"CodDeposito\" : true, \"DescDeposito\" : true, \"IdStkDeposito\" : false}];FilterDataKey[GALRALIO_PEDIDO_ITEM.STK_DEPOSITO.ID_STK_DEPOSITO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdStkDeposito#true##12:0##Id Stk Deposito#4#false##::LookUpStkDepositoItem##false#true#STK_DEPOSITO#STK_DEPOSITO#Beltaro.Operacional.Compra.BV.PedidoCompraProduto#IQueryable#IdFilialPfj[IdFilialPfj]##true#false", EdmKey = "GALRALIO_PEDIDO_ITEM.STK_DEPOSITO.ID_STK_DEPOSITO")]
        public int? IdStkDeposito
        {
            get { return this._IdStkDeposito; }

            set
            {
                if (this._IdStkDeposito != value)
                {
                    this.ValidateProperty("IdStkDeposito", value);
                    this.RaiseDataMemberChanging("IdStkDeposito");
                    this._IdStkDeposito = value;
                    this.RaiseDataMemberChanged("IdStkDeposito");
                }
            }
        }
        private Nullable<int> _IdStkDeposito;

        // Nothing in this class reads it. It travels with the other status values from
        // LookUpGalralioPedidoStatusItem.
        [DataMember(IsRequired = true, Name = "InativoStatus", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Name = "Inativo", GroupName = "", Description = "", Order = 3)]
        [EditableAttribute(true)]//para permitir alterar InativoStatus
        [XmlAttribute]
        [FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGalralioPedidoStatusItem];LookUpTitle[Seleção de (Inativo)];LookUpQuery[executeLookUpGalralioPedidoStatusItem];LookUpFinalize[finalizeLookUpGalralioPedidoStatusItem];LookUpDisplayColumns[{\"DescStatus\" : \"Status\", \"IdPedidoStatus\" : \"Id Pedido Status\", \"InativoStatus\" : \"Inativo\", \"LxStatusGalralioPedido\" : \"Tipo de Status\"}];LookUpColumns[{\"DescStatus\" : true, \"IdPedidoStatus\" : false, \"InativoStatus\" : false, \"LxStatusGalralioPedido\" : true}];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO_STATUS.INATIVO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Boolean#InativoStatus#false##0:0##Inativo#2#false##::LookUpGalralioPedidoStatusItem##false#true#GALRALIO_PEDIDO_STATUS#GALRALIO_PEDIDO_STATUS#Beltaro.Operacional.Compra.BV.PedidoCompraProduto#IQueryable###true#false", EdmKey = "GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO_STATUS.INATIVO")]
        public bool InativoStatus
        {
            get { return this._InativoStatus; }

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
        private bool _InativoStatus;

        // Its string form is the key LxStatusGalralioPedidoName uses in the LX_STATUS_GALRALIO_PEDIDO
        // values.
        [DataMember(IsRequired = true, Name = "LxStatusGalralioPedido", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Name = "Tipo de Status", GroupName = "", Description = "", Order = 4)]
        [EditableAttribute(true)]//para permitir alterar LxStatusGalralioPedido
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_STATUS_GALRALIO_PEDIDO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[DescStatus];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGalralioPedidoStatusItem];LookUpTitle[Seleção de (Tipo de Status)];LookUpQuery[executeLookUpGalralioPedidoStatusItem];LookUpFinalize[finalizeLookUpGalralioPedidoStatusItem];LookUpDisplayColumns[{\"DescStatus\" : \"Status\", \"IdPedidoStatus\" : \"Id Pedido Status\", \"InativoStatus\" : \"Inativo\", \"LxStatusGalralioPedido\" : \"Tipo de Status\"}];LookUpColumns[{\"DescStatus\" : true, \"IdPedidoStatus\" : false, \"InativoStatus\" : false, \"LxStatusGalralioPedido\" : true}];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO_STATUS.LX_STATUS_GALRALIO_PEDIDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#LxStatusGalralioPedido#false##12:0#LX_STATUS_GALRALIO_PEDIDO#Tipo de Status#5#true##::LookUpGalralioPedidoStatusItem##false#true#GALRALIO_PEDIDO_STATUS#GALRALIO_PEDIDO_STATUS#Beltaro.Operacional.Compra.BV.PedidoCompraProduto#IQueryable###true#false", EdmKey = "GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO_STATUS.LX_STATUS_GALRALIO_PEDIDO")]
        public int LxStatusGalralioPedido
        {
            get { return this._LxStatusGalralioPedido; }

            set
            {
                if (this._LxStatusGalralioPedido != value)
                {
                    this.ValidateProperty("LxStatusGalralioPedido", value);
                    this.RaiseDataMemberChanging("LxStatusGalralioPedido");
                    this._LxStatusGalralioPedido = value;
                    this.RaiseDataMemberChanged("LxStatusGalralioPedido");
                }
            }
        }
        private int _LxStatusGalralioPedido;

        // Its EdmKey runs through GALRALIO_PEDIDO, so the number belongs to the header. The
        // constructor sets 0, and LoadParent does not copy it from the loaded GalralioPedido.
        [DataMember(IsRequired = true, Name = "NumeroPedido", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Name = "Nº Pedido do UX", GroupName = "", Description = "", Order = 7)]
        [EditableAttribute(true)]//para permitir alterar NumeroPedido
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.NUMERO_PEDIDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.NUMERO_PEDIDO")]
        public int NumeroPedido
        {
            get { return this._NumeroPedido; }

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
        private int _NumeroPedido;

        // Free text carrying BeltaroStringLength(30), mapped directly to NUM_ITEM_FORNECEDOR. Null
        // is allowed and is the value after construction.
        [DataMember(Name = "NumItemFornecedor", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Name = "Nº Item Fornecedor", GroupName = "", Description = "", Order = 5)]
        [EditableAttribute(true)]//para permitir alterar NumItemFornecedor
        [BeltaroStringLength(30)]
        [XmlAttribute]
        [FunctionalPoint("Precision[30:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.NUM_ITEM_FORNECEDOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_ITEM.NUM_ITEM_FORNECEDOR")]
        public string NumItemFornecedor
        {
            get { return this._NumItemFornecedor; }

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
        private string _NumItemFornecedor;

        // Percentage and amount fields are independent here. Nothing in this class derives
        // ValorAcrescimoItem from PorcAcrescimoItem or the reverse, so any consistency between
        // them comes from whoever sets them.
        [DataMember(Name = "PorcAcrescimoItem", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Name = "% Acréscimo Item", GroupName = "", Description = "", Order = 5)]
        [EditableAttribute(true)]//para permitir alterar PorcAcrescimoItem
        [XmlAttribute]
        [FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.PORC_ACRESCIMO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_ITEM.PORC_ACRESCIMO_ITEM")]
        public Nullable<decimal> PorcAcrescimoItem
        {
            get { return this._PorcAcrescimoItem; }

            set
            {
                if (this._PorcAcrescimoItem != value)
                {
                    this.ValidateProperty("PorcAcrescimoItem", value);
                    this.RaiseDataMemberChanging("PorcAcrescimoItem");
                    this._PorcAcrescimoItem = value;
                    this.RaiseDataMemberChanged("PorcAcrescimoItem");
                }
            }
        }
        private Nullable<decimal> _PorcAcrescimoItem;

        // The same holds for PorcDescontoItem and ValorDescontoItem. After construction both are
        // 0, not null.
        [DataMember(Name = "PorcDescontoItem", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Name = "% Desconto Item", GroupName = "", Description = "", Order = 6)]
        [EditableAttribute(true)]//para permitir alterar PorcDescontoItem
        [XmlAttribute]
        [FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.PORC_DESCONTO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_ITEM.PORC_DESCONTO_ITEM")]
        public Nullable<decimal> PorcDescontoItem
        {
            get { return this._PorcDescontoItem; }

            set
            {
                if (this._PorcDescontoItem != value)
                {
                    this.ValidateProperty("PorcDescontoItem", value);
                    this.RaiseDataMemberChanging("PorcDescontoItem");
                    this._PorcDescontoItem = value;
                    this.RaiseDataMemberChanged("PorcDescontoItem");
                }
            }
        }
        private Nullable<decimal> _PorcDescontoItem;

        // Nothing in this class multiplies PrecoUnitarioBruto by QtdePedido. For 3 units at 12.50,
        // ValorPedidoBruto does not become 37.50 on its own; it holds whatever is set.
        [DataMember(IsRequired = true, Name = "PrecoUnitarioBruto", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Name = "Valor Unitário", GroupName = "", Description = "", Order = 7)]
        [EditableAttribute(true)]//para permitir alterar PrecoUnitarioBruto
        [XmlAttribute]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.PRECO_UNITARIO_BRUTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_ITEM.PRECO_UNITARIO_BRUTO")]
        public decimal PrecoUnitarioBruto
        {
            get { return this._PrecoUnitarioBruto; }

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
        private decimal _PrecoUnitarioBruto;

        // Mapped to QTDE_ALTERAR, but not seeded by the constructor and not part of the
        // QtdeRecebida formula, so editing it leaves QtdeRecebida unchanged.
        [DataMember(IsRequired = true, Name = "QtdeAlterar", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Name = "Qtd. Alterar", GroupName = "", Description = "", Order = 9)]
        [EditableAttribute(true)]//para permitir alterar QtdeAlterar
        [XmlAttribute]
        [FunctionalPoint("Precision[8:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.QTDE_ALTERAR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_ITEM.QTDE_ALTERAR")]
        public decimal QtdeAlterar
        {
            get { return this._QtdeAlterar; }

            set
            {
                if (this._QtdeAlterar != value)
                {
                    this.ValidateProperty("QtdeAlterar", value);
                    this.RaiseDataMemberChanging("QtdeAlterar");
                    this._QtdeAlterar = value;
                    this.RaiseDataMemberChanged("QtdeAlterar");
                }
            }
        }
        private decimal _QtdeAlterar;

        // One of the three inputs to QtdeRecebida. Raising it by 5 lowers QtdeRecebida by 5 on its
        // next read, although OnPropertyChanged does not recalculate for this property.
        [DataMember(IsRequired = true, Name = "QtdeCancelada", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Name = "Qtd. Cancelada", GroupName = "", Description = "", Order = 8)]
        [EditableAttribute(true)]//para permitir alterar QtdeCancelada
        [XmlAttribute]
        [FunctionalPoint("Precision[15:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.QTDE_CANCELADA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_ITEM.QTDE_CANCELADA")]
        public decimal QtdeCancelada
        {
            get { return this._QtdeCancelada; }

            set
            {
                if (this._QtdeCancelada != value)
                {
                    this.ValidateProperty("QtdeCancelada", value);
                    this.RaiseDataMemberChanging("QtdeCancelada");
                    this._QtdeCancelada = value;
                    this.RaiseDataMemberChanged("QtdeCancelada");
                }
            }
        }
        private decimal _QtdeCancelada;

        // Subtracted in the QtdeRecebida formula like QtdeCancelada. With QtdePedido 50,
        // QtdeCancelada 0 and QtdeEntregar 50, QtdeRecebida reads 0.
        [DataMember(IsRequired = true, Name = "QtdeEntregar", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Name = "Qtd. Entregar", GroupName = "", Description = "", Order = 9)]
        [EditableAttribute(true)]//para permitir alterar QtdeEntregar
        [XmlAttribute]
        [FunctionalPoint("Precision[15:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.QTDE_ENTREGAR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_ITEM.QTDE_ENTREGAR")]
        public decimal QtdeEntregar
        {
            get { return this._QtdeEntregar; }

            set
            {
                if (this._QtdeEntregar != value)
                {
                    this.ValidateProperty("QtdeEntregar", value);
                    this.RaiseDataMemberChanging("QtdeEntregar");
                    this._QtdeEntregar = value;
                    this.RaiseDataMemberChanged("QtdeEntregar");
                }
            }
        }
        private decimal _QtdeEntregar;

        // The EdmKey goes through PRD_SKU_PRODUTO and there is no map entry, so this value is
        // shown but not written to a GALRALIO_PEDIDO_ITEM column through the map.
        [DataMember(Name = "QtdeMinCompra", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Name = "Quantidade Mín. Compra", GroupName = "", Description = "", Order = 17)]
        [EditableAttribute(true)]//para permitir alterar QtdeMinCompra
        [XmlAttribute]
        [FunctionalPoint("Precision[15:5];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProdutoItem];LookUpTitle[Seleção de (Quantidade Mín. Compra)];LookUpQuery[executeLookUpPrdSkuProdutoItem];LookUpFinalize[finalizeLookUpPrdSkuProdutoItem];LookUpDisplayColumns[{\"CodSku\" : \"Código do SKU\", \"DescSku\" : \"SKU\", \"IdSku\" : \"Id Sku\", \"QtdeMinCompra\" : \"Qtde Min Compra\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false, \"QtdeMinCompra\" : false}];FilterDataKey[GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.QTDE_MIN_COMPRA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<System.Decimal>#QtdeMinCompra#false##15:5##Qtde Min Compra#8#false##::LookUpPrdSkuProdutoItem#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#true#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Compra.BV.PedidoCompraProduto#IQueryable#IdArtigo,Inativo[IdArtigo,IdStatus,Inativo,LxStatus];IdStatus,LxStatus[IdStatus,LxStatus]##true#false", EdmKey = "GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.QTDE_MIN_COMPRA")]
        public Nullable<decimal> QtdeMinCompra
        {
            get { return this._QtdeMinCompra; }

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
        private Nullable<decimal> _QtdeMinCompra;

        // The only property whose change calls CalculateQtdeRecebida from OnPropertyChanged. It is
        // mapped to QTDE_PEDIDO and starts at 0.
        [DataMember(IsRequired = true, Name = "QtdePedido", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Name = "Quantidade", GroupName = "", Description = "", Order = 10)]
        [EditableAttribute(true)]//para permitir alterar QtdePedido
        [XmlAttribute]
        [FunctionalPoint("Precision[8:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.QTDE_PEDIDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_ITEM.QTDE_PEDIDO")]
        public decimal QtdePedido
        {
            get { return this._QtdePedido; }

            set
            {
                if (this._QtdePedido != value)
                {
                    this.ValidateProperty("QtdePedido", value);
                    this.RaiseDataMemberChanging("QtdePedido");
                    this._QtdePedido = value;
                    this.RaiseDataMemberChanged("QtdePedido");
                }
            }
        }
        private decimal _QtdePedido;

        // RateioAcrescimoPedido, RateioDescontoPedido and RateioOutrasDespesas are nullable
        // amounts set to 0 by the constructor. None of them is computed in this class, and each
        // has its own column entry in the map.
        [DataMember(Name = "RateioAcrescimoPedido", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Name = "Rateio Acréscimo Pedido", GroupName = "", Description = "", Order = 11)]
        [EditableAttribute(true)]//para permitir alterar RateioAcrescimoPedido
        [XmlAttribute]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.RATEIO_ACRESCIMO_PEDIDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_ITEM.RATEIO_ACRESCIMO_PEDIDO")]
        public decimal? RateioAcrescimoPedido
        {
            get { return this._RateioAcrescimoPedido; }

            set
            {
                if (this._RateioAcrescimoPedido != value)
                {
                    this.ValidateProperty("RateioAcrescimoPedido", value);
                    this.RaiseDataMemberChanging("RateioAcrescimoPedido");
                    this._RateioAcrescimoPedido = value;
                    this.RaiseDataMemberChanged("RateioAcrescimoPedido");
                }
            }
        }
        private decimal? _RateioAcrescimoPedido;

        [DataMember(Name = "RateioDescontoPedido", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Name = "Rateio Desconto Pedido", GroupName = "", Description = "", Order = 12)]
        [EditableAttribute(true)]//para permitir alterar RateioDescontoPedido
        [XmlAttribute]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.RATEIO_DESCONTO_PEDIDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_ITEM.RATEIO_DESCONTO_PEDIDO")]
        public decimal? RateioDescontoPedido
        {
            get { return this._RateioDescontoPedido; }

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
        private decimal? _RateioDescontoPedido;

        [DataMember(Name = "RateioOutrasDespesas", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Name = "Rateio Outras Despesas", GroupName = "", Description = "", Order = 13)]
        [EditableAttribute(true)]//para permitir alterar RateioOutrasDespesas
        [XmlAttribute]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.RATEIO_OUTRAS_DESPESAS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_ITEM.RATEIO_OUTRAS_DESPESAS")]
        public decimal? RateioOutrasDespesas
        {
            get { return this._RateioOutrasDespesas; }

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
        private decimal? _RateioOutrasDespesas;

        // FilterDataKey and EdmKey hold the literal false, and there is no map entry. This flag is
        // therefore not written to a GALRALIO_PEDIDO_ITEM column through CreateMetaDataMaps.
        [DataMember(IsRequired = true, Name = "SolicitarCancelamento", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Name = "Canc.", GroupName = "", Description = "", Order = 0)]
        [EditableAttribute(true)]//para permitir alterar SolicitarCancelamento
        [XmlAttribute]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[false];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "false")]
        public bool SolicitarCancelamento
        {
            get { return this._SolicitarCancelamento; }

            set
            {
                if (this._SolicitarCancelamento != value)
                {
                    this.ValidateProperty("SolicitarCancelamento", value);
                    this.RaiseDataMemberChanging("SolicitarCancelamento");
                    this._SolicitarCancelamento = value;
                    this.RaiseDataMemberChanged("SolicitarCancelamento");
                }
            }
        }
        private bool _SolicitarCancelamento;

        // A nullable amount mapped to VALOR_ACRESCIMO_ITEM. Changing it does not recompute
        // ValorPedidoLiquido or ValorPedidoBruto.
        [DataMember(Name = "ValorAcrescimoItem", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Name = "Valor Acréscimo Item", GroupName = "", Description = "", Order = 14)]
        [EditableAttribute(true)]//para permitir alterar ValorAcrescimoItem
        [XmlAttribute]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.VALOR_ACRESCIMO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_ITEM.VALOR_ACRESCIMO_ITEM")]
        public Nullable<decimal> ValorAcrescimoItem
        {
            get { return this._ValorAcrescimoItem; }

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
        private Nullable<decimal> _ValorAcrescimoItem;

        [DataMember(Name = "ValorDescontoItem", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Name = "Valor Desconto Item", GroupName = "", Description = "", Order = 15)]
        [EditableAttribute(true)]//para permitir alterar ValorDescontoItem
        [XmlAttribute]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.VALOR_DESCONTO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_ITEM.VALOR_DESCONTO_ITEM")]
        public Nullable<decimal> ValorDescontoItem
        {
            get { return this._ValorDescontoItem; }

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
        private Nullable<decimal> _ValorDescontoItem;

        // Non-nullable and mapped to VALOR_PEDIDO_BRUTO. As with ValorPedidoLiquido, the stored
        // amount is whatever the caller sets, because no formula in this class writes it.
        [DataMember(IsRequired = true, Name = "ValorPedidoBruto", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Name = "Valor Item", GroupName = "", Description = "", Order = 16)]
        [EditableAttribute(true)]//para permitir alterar ValorPedidoBruto
        [XmlAttribute]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.VALOR_PEDIDO_BRUTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_ITEM.VALOR_PEDIDO_BRUTO")]
        public decimal ValorPedidoBruto
        {
            get { return this._ValorPedidoBruto; }

            set
            {
                if (this._ValorPedidoBruto != value)
                {
                    this.ValidateProperty("ValorPedidoBruto", value);
                    this.RaiseDataMemberChanging("ValorPedidoBruto");
                    this._ValorPedidoBruto = value;
                    this.RaiseDataMemberChanged("ValorPedidoBruto");
                }
            }
        }
        private decimal _ValorPedidoBruto;

        // Nothing here subtracts discounts or adds increases to reach this amount. A change to
        // ValorDescontoItem or RateioDescontoPedido leaves ValorPedidoLiquido as it was.
        [DataMember(IsRequired = true, Name = "ValorPedidoLiquido", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Name = "Valor Pedido Líquido", GroupName = "", Description = "", Order = 17)]
        [EditableAttribute(true)]//para permitir alterar ValorPedidoLiquido
        [XmlAttribute]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.VALOR_PEDIDO_LIQUIDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_ITEM.VALOR_PEDIDO_LIQUIDO")]
        public decimal ValorPedidoLiquido
        {
            get { return this._ValorPedidoLiquido; }

            set
            {
                if (this._ValorPedidoLiquido != value)
                {
                    this.ValidateProperty("ValorPedidoLiquido", value);
                    this.RaiseDataMemberChanging("ValorPedidoLiquido");
                    this._ValorPedidoLiquido = value;
                    this.RaiseDataMemberChanged("ValorPedidoLiquido");
                }
            }
        }
        private decimal _ValorPedidoLiquido;

        // Display text from LCF_OPERACAO_FINALIDADE through LookUpLcfOperacaoFinalidadeItem. Only
        // IdOperacaoFinalidade has a map entry, so editing this text alone changes nothing in the
        // table.
        [DataMember(Name = "DescOperacaoFinalidade", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Name = "Operação Finalidade", GroupName = "", Description = "", Order = 1)]
        [EditableAttribute(true)]//para permitir alterar DescOperacaoFinalidade
        [BeltaroStringLength(60)]
        [XmlAttribute]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidadeItem];LookUpTitle[Seleção de (Operação Finalidade)];LookUpQuery[executeLookUpLcfOperacaoFinalidadeItem];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidadeItem];LookUpDisplayColumns[{\"DescOperacaoFinalidade\" : \"Operação Finalidade\", \"LxTipoOperacao\" : \"Tipo de Operação\", \"IdOperacaoFinalidade\" : \"Id Operacao Finalidade\", \"InativoOperacaoFinalidade\" : \"Inativo\"}];LookUpColumns[{\"DescOperacaoFinalidade\" : true, \"LxTipoOperacao\" : true, \"IdOperacaoFinalidade\" : false, \"InativoOperacaoFinalidade\" : false}];FilterDataKey[GALRALIO_PEDIDO_ITEM.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescOperacaoFinalidade#false##60:0##Operação Finalidade#0#true##::LookUpLcfOperacaoFinalidadeItem##false#true#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Operacional.Compra.BV.PedidoCompraProduto#IQueryable#DescOperacao[DescOperacao]##true#false", EdmKey = "GALRALIO_PEDIDO_ITEM.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE")]
        public string DescOperacaoFinalidade
        {
            get { return this._DescOperacaoFinalidade; }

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
        private string _DescOperacaoFinalidade;

        // The EdmKey goes through PRD_SKU_PRODUTO and there is no map entry, so this value is
        // shown but not written to a GALRALIO_PEDIDO_ITEM column through the map.
        [DataMember(Name = "QtdeMultiploCompra", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Name = "Quantidade Múlt. Compra", GroupName = "", Description = "", Order = 17)]
        [EditableAttribute(true)]//para permitir alterar QtdeMultiploCompra
        [XmlAttribute]
        [FunctionalPoint("Precision[15:5];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.QTDE_MULTIPLO_COMPRA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.QTDE_MULTIPLO_COMPRA")]
        public Nullable<decimal> QtdeMultiploCompra
        {
            get { return this._QtdeMultiploCompra; }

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
        private Nullable<decimal> _QtdeMultiploCompra;

        [DataMember(IsRequired = true, Name = "QtdeRecebida", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Name = "Qtd. Recebida", GroupName = "", Description = "", Order = 0)]
        [EditableAttribute(true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal QtdeRecebida
        {
            get 
            {
                // The getter compares the stored value with QtdePedido - QtdeCancelada -
                // QtdeEntregar and overwrites the field when they differ, without notifications. A
                // value from the setter survives only if it equals that difference. Setting 5 with
                // 100, 10 and 30 still reads back as 60.
                if (_QtdeRecebida != (QtdePedido - QtdeCancelada - QtdeEntregar))
                    _QtdeRecebida = QtdePedido - QtdeCancelada - QtdeEntregar;

                return _QtdeRecebida; 
            }
            // The setter raises notifications, which is how CalculateQtdeRecebida publishes a new
            // value. The getter's own refresh does not.
            set
            {
                if (this._QtdeRecebida != value)
                {
                    this.ValidateProperty("QtdeRecebida", value);
                    this.RaiseDataMemberChanging("QtdeRecebida");
                    this._QtdeRecebida = value;
                    this.RaiseDataMemberChanged("QtdeRecebida");
                }
            }
        }
        private decimal _QtdeRecebida;

        [DataMember(Name = "TemporaryIdGalralioPedidoItem", EmitDefaultValue = true)]
        [Display(AutoGenerateField = false, Name = "Item (Tmp)", GroupName = "", Description = "Temporary Key", Order = 4)]
        [EditableAttribute(true)]
        [XmlAttribute]
        // Temporary Key - Used for keeping performance in client side when using list edition 
        public int TemporaryIdGalralioPedidoItem
        {
            get
            {
                // The getter falls back to the real key whenever IsNullOrEmpty reports the
                // temporary key as empty, so an item without its own temporary key shows
                // IdGalralioPedidoItem.
                if (this._TemporaryIdGalralioPedidoItem.IsNullOrEmpty()) this._TemporaryIdGalralioPedidoItem = this._IdGalralioPedidoItem;
                return this._TemporaryIdGalralioPedidoItem;
            }

            set
            {
                // The setter only stores the value, with no ValidateProperty call and no change
                // notifications, unlike most scalar setters in this class.
                if (this._TemporaryIdGalralioPedidoItem != value) this._TemporaryIdGalralioPedidoItem = value;
            }
        }
        private int _TemporaryIdGalralioPedidoItem;

        // Set by LoadParent from the domain service, or directly by callers. ResetDetails and
        // ResetChangeState leave it as it is.
        private GalralioPedido _GalralioPedido;
        // IsForeignKey = true ties this item's IdGalralioPedido to the header's IdGalralioPedido. The header
        // is not marked [Composition], unlike the two log lists below.
        [DataMember(Name = "GalralioPedido", EmitDefaultValue = true)]
        [Display(AutoGenerateField = false)]
        [Include]
        [SoapIgnore]
        [XmlIgnore]//não incluir na serialização simples. evitar referências cíclicas
        [XmlAttribute]
        [Association("FK_GalralioPedido_GalralioPedidoItem", "IdGalralioPedido", "IdGalralioPedido", IsForeignKey = true)]
        public GalralioPedido GalralioPedido
        {
            get { return _GalralioPedido; }
            set
            {
                // Only a different object counts as a change here. Assigning a header does not
                // copy its IdGalralioPedido into this item. The association pairs the two IdGalralioPedido
                // values, and each of those is kept separately.
                if (!object.ReferenceEquals(_GalralioPedido, value))
                {
                    _GalralioPedido = value;  //para atualizar
                    // Unlike the scalar setters, the association setters call RaisePropertyChanged
                    // without ValidateProperty and without a Changing notice.
                    RaisePropertyChanged("GalralioPedido");
                }
            }
        }

        // The field is typed IEnumerable, so it can hold a List from AdjustHierarchyForSaving or
        // an array from FillDetails. Code that adds entries cannot assume a mutable List.
        private IEnumerable<LogPedidoItem> _LogPedidoItemList;
        [DataMember(Name = "LogPedidoItemList", EmitDefaultValue = true)]
        [Display(AutoGenerateField = false)]
        [Include]
        [Composition]
        [SoapIgnore]
        [XmlIgnore]//não incluir na serialização simples. evitar referências cíclicas
        [XmlAttribute]
        [Association("FK_GalralioPedidoItem_LogPedidoItem", "IdGalralioPedidoItem", "IdGalralioPedidoItem", IsForeignKey = false)]
        public IEnumerable<LogPedidoItem> LogPedidoItemList
        {
            get
            {
                // Reading the property fills a null field with an empty List without raising a
                // change, so a read alone never returns null.
                if (this._LogPedidoItemList == null)
                    _LogPedidoItemList = new List<LogPedidoItem>();
                return this._LogPedidoItemList;
            }
            set
            {
                // Passing the same list object back after editing its contents raises nothing,
                // while a new list with identical entries raises a change.
                if (!object.ReferenceEquals(this._LogPedidoItemList, value))
                {
                    this._LogPedidoItemList = value;
                    RaisePropertyChanged("LogPedidoItemList");
                }
            }
        }

        private IEnumerable<LogPedidoItemMovimentacao> _LogPedidoItemMovimentacaoList;
        // Movement log entries are a composition of this item in the same way as
        // LogPedidoItemList, with the same id pairing on IdGalralioPedidoItem.
        [DataMember(Name = "LogPedidoItemMovimentacaoList", EmitDefaultValue = true)]
        [Display(AutoGenerateField = false)]
        [Include]
        [Composition]
        [SoapIgnore]
        [XmlIgnore]//não incluir na serialização simples. evitar referências cíclicas
        [XmlAttribute]
        [Association("FK_GalralioPedidoItem_LogPedidoItemMovimentacao", "IdGalralioPedidoItem", "IdGalralioPedidoItem", IsForeignKey = false)]
        public IEnumerable<LogPedidoItemMovimentacao> LogPedidoItemMovimentacaoList
        {
            get
            {
                // This getter also creates an empty List on demand, so GetFlatEntities,
                // ResetDetails and AdjustHierarchyForSaving can iterate or call Count() without
                // their own null handling.
                if (this._LogPedidoItemMovimentacaoList == null)
                    _LogPedidoItemMovimentacaoList = new List<LogPedidoItemMovimentacao>();
                return this._LogPedidoItemMovimentacaoList;
            }
            set
            {
                if (!object.ReferenceEquals(this._LogPedidoItemMovimentacaoList, value))
                {
                    this._LogPedidoItemMovimentacaoList = value;
                    RaisePropertyChanged("LogPedidoItemMovimentacaoList");
                }
            }
        }
        #endregion
        #region Readonly

        /// <summary>
        /// CreateMetaDataMaps.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The base maps come first, so any entries the base already holds for this entity set
            // stay ahead of the ones added below.
            List<EdmEntityMetaData> mapList = base.CreateMetaDataMaps();

            // Reuses the map the base already built for GALRALIO_PEDIDO_ITEM, if there is one, so the
            // entries below are appended to it instead of starting a second map for the same set.
            EdmEntityMetaData map = mapList.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.GALRALIO_PEDIDO_ITEM").FirstOrDefault();

            // When the base has no GALRALIO_PEDIDO_ITEM map, a new one is created with
            // CheckExistence false and the GALRALIO_PEDIDO_ITEM model type.
            if (map == null)
            {
                map = new EdmEntityMetaData 
                { 
                    CheckExistence = false, 
                    EdmEntityType = typeof(Beltaro.Operacional.BM.GALRALIO_PEDIDO_ITEM), 
                    QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM" 
                };
                // Adding the new map here makes it part of the returned list. The entries below go
                // into whichever map object was found or created.
                mapList.Add(map);
            }

            // Source names a property of this class and Target names a column, both as plain
            // strings. Renaming either side without updating the entry breaks the mapping without
            // any compile error. Only the properties listed here are mapped. CodSku, DescSku,
            // CodDeposito, DescDeposito, CodigoCondPagto, DescCondicaoPgto, DescStatus,
            // InativoStatus, LxStatusGalralioPedido, NumeroPedido, DescOperacaoFinalidade,
            // QtdeMinCompra, QtdeMultiploCompra, SolicitarCancelamento, QtdeRecebida and
            // LxStatusGalralioPedidoName have no entry.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.QTDE_PEDIDO", Source = "QtdePedido", Target = "QTDE_PEDIDO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.QTDE_ALTERAR", Source = "QtdeAlterar", Target = "QTDE_ALTERAR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.QTDE_ENTREGAR", Source = "QtdeEntregar", Target = "QTDE_ENTREGAR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.QTDE_CANCELADA", Source = "QtdeCancelada", Target = "QTDE_CANCELADA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
            // The key entry pairs IdGalralioPedidoItem with ID_GALRALIO_PEDIDO_ITEM. It is the
            // only entry added here with IsKey = true.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.ID_GALRALIO_PEDIDO_ITEM", Source = "IdGalralioPedidoItem", Target = "ID_GALRALIO_PEDIDO_ITEM", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.PORC_DESCONTO_ITEM", Source = "PorcDescontoItem", Target = "PORC_DESCONTO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.VALOR_PEDIDO_BRUTO", Source = "ValorPedidoBruto", Target = "VALOR_PEDIDO_BRUTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_LIMITE", Source = "DataEntregaLimite", Target = "DATA_ENTREGA_LIMITE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.NUM_ITEM_FORNECEDOR", Source = "NumItemFornecedor", Target = "NUM_ITEM_FORNECEDOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.PORC_ACRESCIMO_ITEM", Source = "PorcAcrescimoItem", Target = "PORC_ACRESCIMO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.VALOR_DESCONTO_ITEM", Source = "ValorDescontoItem", Target = "VALOR_DESCONTO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.PRECO_UNITARIO_BRUTO", Source = "PrecoUnitarioBruto", Target = "PRECO_UNITARIO_BRUTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.VALOR_ACRESCIMO_ITEM", Source = "ValorAcrescimoItem", Target = "VALOR_ACRESCIMO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.VALOR_PEDIDO_LIQUIDO", Source = "ValorPedidoLiquido", Target = "VALOR_PEDIDO_LIQUIDO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_ORIGINAL", Source = "DataEntregaOriginal", Target = "DATA_ENTREGA_ORIGINAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_PREVISTA", Source = "DataEntregaPrevista", Target = "DATA_ENTREGA_PREVISTA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
            // Foreign-key entries set IsFK = true and name the related entity set in
            // QualifiedEntitySetName and RelationPropertyName, instead of GALRALIO_PEDIDO_ITEM.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.ID_SKU", Source = "IdSku", Target = "ID_SKU", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO" });
            // The three Rateio amounts are plain GALRALIO_PEDIDO_ITEM columns with IsFK = false,
            // even though they are listed after the IdSku foreign key.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.RATEIO_DESCONTO_PEDIDO", Source = "RateioDescontoPedido", Target = "RATEIO_DESCONTO_PEDIDO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.RATEIO_OUTRAS_DESPESAS", Source = "RateioOutrasDespesas", Target = "RATEIO_OUTRAS_DESPESAS", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.RATEIO_ACRESCIMO_PEDIDO", Source = "RateioAcrescimoPedido", Target = "RATEIO_ACRESCIMO_PEDIDO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
            // The header link reaches the map only through IdGalralioPedido. IdGalralioPedido
            // therefore has to be set on the item even when GalralioPedido already holds the
            // header object.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.ID_GALRALIO_PEDIDO", Source = "IdGalralioPedido", Target = "ID_GALRALIO_PEDIDO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO", RelationPropertyName = "GALRALIO_PEDIDO" });
            // IdStkDeposito is nullable, so this foreign key can carry null for an item with no
            // depot.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.STK_DEPOSITO.ID_STK_DEPOSITO", Source = "IdStkDeposito", Target = "ID_STK_DEPOSITO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.STK_DEPOSITO", RelationPropertyName = "STK_DEPOSITO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO_STATUS.ID_PEDIDO_STATUS", Source = "IdPedidoStatus", Target = "ID_PEDIDO_STATUS", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_STATUS", RelationPropertyName = "GALRALIO_PEDIDO_STATUS" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO", Source = "IdCondicaoPagamento", Target = "ID_CONDICAO_PAGAMENTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LNF_CONDICAO_PAGAMENTO", RelationPropertyName = "LNF_CONDICAO_PAGAMENTO" });
            // This closes the six foreign-key entries added here: SKU, header, depot, status,
            // payment condition and operation purpose.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE", Source = "IdOperacaoFinalidade", Target = "ID_OPERACAO_FINALIDADE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LCF_OPERACAO_FINALIDADE", RelationPropertyName = "LCF_OPERACAO_FINALIDADE" });

            // The returned list holds the base maps plus this one. Each call appends a new set of
            // entries to the map it found or created.
            return mapList;
        }

        #endregion
    }
}
