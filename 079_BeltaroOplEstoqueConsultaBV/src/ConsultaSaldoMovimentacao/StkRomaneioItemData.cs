/*
 * Defines a read-only view entity that reports stock movements as one row per deposit, SKU and
 * calendar day, built from romaneio items whose romaneio has LX_STATUS_ROMANEIO 3.
 * OnSearchingReplacement applies the incoming filters to STK_ROMANEIO_ITEM, groups the items and
 * projects inbound and outbound quantity and value totals plus the day, month and year of the
 * movement. Each row links upward to a StkSaldoSku through IdStkDeposito and IdSku, which
 * LoadParent loads on demand. It links downward to StkRomaneioItemTipo children keyed by those two
 * ids plus Dia, Mes and Ano; FillDetails loads them and AdjustHierarchyForSaving re-attaches them
 * on save. GetFlatEntities, ResetDetails and ResetChangeState walk that child list recursively,
 * and CreateMetaDataMaps maps the stored properties onto table columns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Data.Entity;
using System.Linq.Expressions;
using Beltaro.Business.Tools;
using Beltaro.Operacional.BM;
using System.Data.Entity.SqlServer;
using Beltaro.Administrativo.BM;
using System.Data.Entity.Core.Objects;
using System.Xml;

namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao
{
    // The view is declared non-updatable with STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM as its
    // primary key, its parent entity is STK_SALDO_SKU, and TemporaryKeyName names
    // IdStkRomaneioItem, whose temporary copy is TemporaryIdStkRomaneioItem.
    [BeltaroPublicationView(PrimaryKeys = "STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [Serializable()]
    [DataContract(IsReference = false, Name = "StkRomaneioItemData")]
    [FunctionalPoint(
        ExcludedAsFilter=false,
        CompositionHierarchy="",
        ClassDescription=" ",
        DisplayName="Movimentações",
        CubeName="",
        EdmEntityName = "STK_ROMANEIO_ITEM",
        EdmParentEntityName="STK_SALDO_SKU",
        Entities="STK_ROMANEIO_ITEM:IdStkRomaneioItem|PRD_SKU_PRODUTO:IdSku|STK_DEPOSITO:IdStkDeposito",
        EntityRelations="STK_ROMANEIO(STK_ROMANEIO)#STK_ROMANEIO1(STK_ROMANEIO)#TBC_GRUP" +
            "O_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(" +
            "TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_FILIAL(TBC_FILIAL)#MATRIZ" +
            "_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TB" +
            "C_FILIAL1(TBC_FILIAL)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_OPER" +
            "ACAO(LCF_OPERACAO)#LCF_FINALIDADE(LCF_FINALIDADE)#PRD_TABELA_PRECO(PRD_TABELA_P" +
            "RECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA" +
            "_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#M" +
            "VD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LJV_LOJA(LJV_LOJA)#TBC_REGIAO_COMERCIAL(T" +
            "BC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO" +
            ")#GEO_CEP(GEO_CEP)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COME" +
            "RCIAL(LJV_LOJA_AGRUPAMENTO)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_R" +
            "OMANEIO_AJUSTE)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#TBC_TRANSPORTADORA(TBC_T" +
            "RANSPORTADORA)#STK_ROMANEIO_ITEM1(STK_ROMANEIO_ITEM)#STK_DEPOSITO1(STK_DEPOSITO" +
            ")#STK_CUSTO(STK_CUSTO)#CUSTO_ANTERIOR(STK_CUSTO)#PRD_SKU_PRODUTO(PRD_SKU_PRODUTO" +
            ")#GALRALIO_PEDIDO_ITEM(GALRALIO_PEDIDO_ITEM)#GALRALIO_PEDIDO(GALRALIO_PEDIDO)#TBC_FORNECEDOR(TBC_FOR" +
            "NECEDOR)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#GALRALIO_PEDIDO_STATUS(GALRALIO_P" +
            "EDIDO_STATUS)#GALRALIO_PEDIDO_ITEM1(GALRALIO_PEDIDO_ITEM)#STK_LOJA_SORTIMENTO_SKU(STK_LOJA" +
            "_SORTIMENTO_SKU)#STK_ROMANEIO_DETALHE_LISTA(STK_ROMANEIO_DETALHE)#STK_LOTE(STK_" +
            "LOTE)#STK_LOCALIZACAO(STK_LOCALIZACAO)#LOCALIZACAO_SUPERIOR(STK_LOCALIZACAO)",
        GridConfigurations="",
        Hierarchy="",
        IsAggregationView=false,
        IsAnonymous=false,
        IsOlap=false,
        IsPublic=false,
        IsReadOnly=false,
        OlapCatalogName="",
        ReplicationKey="",
        SubQueryInfo="Select 1 From #ParentAlias#.PRD_SKU_PRODUTO.STK_ROMANEIO_ITEM_LISTA as #Alias#",
        ForceAggregationPaging=false,
        TemporaryKeyName="IdStkRomaneioItem",
        HasLocalResultEntityAdapters=false,
        IsIQueryable=true)]
    public class StkRomaneioItemData: Entity
    {
		// Change marker kept outside the notifying property pattern: it starts as "N", is read and
		// written through ChangeState without validation or change events, and ResetChangeState
		// sets it back to "N" across the whole child tree.
		private string _changeState = "N";

        #region Parent

        // Looks up the StkSaldoSku that owns this row by matching both IdStkDeposito and IdSku,
        // and stores it in StkSaldoSku; when nothing matches, FirstOrDefault gives null, which
        // replaces any parent set before. Every call runs a new query.
        public void LoadParent(ConsultaSaldoMovimentacaoDomainService context)
        {
            // The filter is a list holding a single EntitySearch on StkSaldoSku whose expressions
            // form a flat sequence of field, operator, value and connector, so IdStkDeposito == x
            // && IdSku == y takes seven entries in exactly that order.
            var filter = new List<EntitySearch>();
            var parentEntitySearch = new EntitySearch("StkSaldoSku");
            parentEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "IdStkDeposito"));
            parentEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ComparisonOperator, "=="));
            parentEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdStkDeposito));
            parentEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LogicalConnector, "&&"));
            parentEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "IdSku"));
            parentEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ComparisonOperator, "=="));
            parentEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdSku));
            filter.Add(parentEntitySearch);
            // The domain service takes filters as serialized text, so the list is turned into a
            // string first; the empty second argument sits where FillDetails passes its
            // jEntitySearch.
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(filter);
            // Select(r => r) is an identity projection; if several balance rows come back, only
            // the first one is kept.
            StkSaldoSku = context.GetStkSaldoSkuByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r).FirstOrDefault();
        }
		
        #endregion
		
		#region AuxiliarMethods
		
		// Returns this row followed by every entity beneath it, depth first: each
		// StkRomaneioItemTipo contributes the list its own GetFlatEntities returns, so a row with
		// two children whose lists hold one entity each gives three objects, this row first.
		public virtual List<object> GetFlatEntities()
        {
            List<object> flatEntities = new List<object>();
            flatEntities.Add(this);
            // The getter never returns null, because it swaps a null backing field for an empty
            // list, so in practice the Count check is what skips rows without children.
            if ((this.StkRomaneioItemTipoList != null) && (this.StkRomaneioItemTipoList.Count() > 0))
            {
                foreach (StkRomaneioItemTipo stkRomaneioItemTipo in this.StkRomaneioItemTipoList)
                {
                    flatEntities.AddRange(stkRomaneioItemTipo.GetFlatEntities());
                }
            }
            return flatEntities;
        }
		
        // Drops the loaded child tree: each child first clears its own details, then the list is
        // set to null, which the getter turns into a fresh empty list on the next read. Because
        // the getter never yields null, the block always runs and the backing field always ends up
        // null.
        public virtual void ResetDetails()
        {
            if (this.StkRomaneioItemTipoList != null)
            {
                foreach (StkRomaneioItemTipo stkRomaneioItemTipo in this.StkRomaneioItemTipoList)
                {
                    stkRomaneioItemTipo.ResetDetails();
                }
                // Clearing the list after the loop matters for FillDetails, which queries for
                // children only when the list is empty.
                this.StkRomaneioItemTipoList = null;
            }
        }

        // Marks this row and, through each child's own ResetChangeState, every loaded descendant
        // as unchanged by setting ChangeState to "N".
        public virtual void ResetChangeState()
        {
            this.ChangeState = "N";
            if (this.StkRomaneioItemTipoList != null)
            {
                // Enumerates an array copy, so the child calls can alter the list without breaking
                // the loop.
                foreach (StkRomaneioItemTipo stkRomaneioItemTipo in this.StkRomaneioItemTipoList.ToArray())
                {
                    stkRomaneioItemTipo.ResetChangeState();
                }
            }
        }
        #endregion
		
		#region Query
		
        // Loads the StkRomaneioItemTipo children of this row and then lets each child load its own
        // details, unless viewNames is given without "StkRomaneioItemTipo", in which case nothing
        // is loaded at this level or below. jEntitySearch is passed through untouched; take above
        // zero fetches only the first take rows through the paged method, and zero or less fetches
        // every match.
        public virtual void FillDetails(ConsultaSaldoMovimentacaoDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
            // A null or empty serializedEntitySearch means there are no caller filters, and the
            // child filter list then starts empty.
            bool hasEntitySearch = !serializedEntitySearch.IsNullOrEmpty();
            if (viewNames == null || viewNames.Contains("StkRomaneioItemTipo"))
            {
                // Deserializing builds a new list on each call, so the key filter added below
                // never changes the string handed on to the children.
                var entitySearchList = hasEntitySearch ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();
                // The child filter matches all five association fields; for a row with deposit 7,
                // SKU 1200 and Dia 15 it reads IdStkDeposito == 7 && IdSku == 1200 && Dia == 15 &&
                // Mes == m && Ano == a, with this row's own Mes and Ano.
                var filtroStkRomaneioItemTipo = new EntitySearch("StkRomaneioItemTipo");
                filtroStkRomaneioItemTipo.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "IdStkDeposito"));
                filtroStkRomaneioItemTipo.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ComparisonOperator, "=="));
                filtroStkRomaneioItemTipo.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdStkDeposito));
                filtroStkRomaneioItemTipo.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LogicalConnector, "&&"));
                filtroStkRomaneioItemTipo.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "IdSku"));
                filtroStkRomaneioItemTipo.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ComparisonOperator, "=="));
                filtroStkRomaneioItemTipo.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdSku));
                filtroStkRomaneioItemTipo.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LogicalConnector, "&&"));
                filtroStkRomaneioItemTipo.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "Dia"));
                filtroStkRomaneioItemTipo.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ComparisonOperator, "=="));
                filtroStkRomaneioItemTipo.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.Dia));
                filtroStkRomaneioItemTipo.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LogicalConnector, "&&"));
                filtroStkRomaneioItemTipo.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "Mes"));
                filtroStkRomaneioItemTipo.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ComparisonOperator, "=="));
                filtroStkRomaneioItemTipo.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.Mes));
                filtroStkRomaneioItemTipo.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LogicalConnector, "&&"));
                filtroStkRomaneioItemTipo.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "Ano"));
                filtroStkRomaneioItemTipo.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ComparisonOperator, "=="));
                filtroStkRomaneioItemTipo.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.Ano));
                // The key filter is appended after any caller filters, so both sets reach the
                // service together in one serialized list.
                entitySearchList.Add(filtroStkRomaneioItemTipo);
                var entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
                // Children already present are kept and not fetched again; only an empty list
                // triggers a query. With take 50 the paged call asks for rows starting at 0 with
                // 50 rows, otherwise the unpaged method returns all matches, and either result is
                // materialized into an array.
                if ((this.StkRomaneioItemTipoList == null) || (this.StkRomaneioItemTipoList.Count() <= 0))
                    this.StkRomaneioItemTipoList = take > 0 ? context.GetPagedStkRomaneioItemTipo(entitySearch, 0, take, jEntitySearch).ToArray() : context.GetStkRomaneioItemTipoByEntitySearchNoAssociations(entitySearch, jEntitySearch).Select(r => r).ToArray();
                // The recursion runs over the current list whether it was just fetched or was
                // already loaded.
                foreach (StkRomaneioItemTipo stkRomaneioItemTipo in this.StkRomaneioItemTipoList)
                {
                    // Each child receives the caller's original serializedEntitySearch, not the
                    // one extended here, so every level adds only its own key filter on top of the
                    // caller's filters.
                    stkRomaneioItemTipo.FillDetails(context, serializedEntitySearch, jEntitySearch, viewNames, take);
                }
            }
        }

        #endregion

		#region AdjustHierarchyForSaving
		
        // Rebuilds parent and child links for a save when StkRomaneioItemTipo children arrive in
        // the change set as loose entries, and returns true only when it did so. entity must be
        // the change set entry holding this object, because its index is what the children's
        // associations point back to.
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            bool rebuildEntity = false;

            #region §1.StkRomaneioItemTipoList
			
            // A change set entry counts as a loose child only when it is a StkRomaneioItemTipo
            // with no StkRomaneioItemData reference, no current or original associations, and the
            // same IdStkDeposito, IdSku, Dia, Mes and Ano as this row.
            var stkRomaneioItemTipoChangeSetEntries = changeSet.ChangeSetEntries.Where(
                e =>
                    e.Entity is StkRomaneioItemTipo && 
                    ((StkRomaneioItemTipo)e.Entity).StkRomaneioItemData == null && 
					e.Associations == null &&
					e.OriginalAssociations == null &&
					((StkRomaneioItemTipo)e.Entity).IdStkDeposito == this.IdStkDeposito &&
					((StkRomaneioItemTipo)e.Entity).IdSku == this.IdSku &&
					((StkRomaneioItemTipo)e.Entity).Dia == this.Dia &&
					((StkRomaneioItemTipo)e.Entity).Mes == this.Mes &&
					((StkRomaneioItemTipo)e.Entity).Ano == this.Ano).ToList();

            // Links are rebuilt only when at least one loose child exists and this row has no
            // children yet; a row whose list is already populated keeps it and the method returns
            // false.
            if ((stkRomaneioItemTipoChangeSetEntries.Count > 0) && (this.StkRomaneioItemTipoList.Count() == 0))
            {
                // The matching entities themselves become the child list, in change set order.
                this.StkRomaneioItemTipoList = stkRomaneioItemTipoChangeSetEntries.Select(e => ((StkRomaneioItemTipo)e.Entity)).ToList();

                List<int> indexChildrenList = new List<int>();
                // IndexOf finds the entry in the change set list; if entity is not in it the
                // result is -1, and that is the index the children would record as their parent.
                int indexParent = changeSet.ChangeSetEntries.IndexOf(entity);

                foreach (var childEntity in stkRomaneioItemTipoChangeSetEntries)
                {
                    // For example, with this row at index 0 and loose children at indexes 3 and 5,
                    // the list built here becomes [3, 5] and each child records [0] under
                    // StkRomaneioItemData.
                    indexChildrenList.Add(changeSet.ChangeSetEntries.IndexOf(childEntity));
                    ((StkRomaneioItemTipo)childEntity.Entity).StkRomaneioItemData = this;
                    // The filter above admitted only entries whose Associations was null, so each
                    // child gets a new dictionary holding just the parent link.
                    childEntity.Associations = new Dictionary<string, int[]>();
                    // Once its link is set, each child runs the same adjustment for its own
                    // children, so the whole tree is linked in one pass.
                    childEntity.Associations.Add("StkRomaneioItemData", new int[] { indexParent });
                    ((StkRomaneioItemTipo)childEntity.Entity).AdjustHierarchyForSaving(childEntity, changeSet);
                }
                // The true result tells the caller that this entry's object graph was changed.
                rebuildEntity = true;

                // The parent may already carry associations for other relations, so an existing
                // dictionary is reused; Dictionary.Add throws if it already holds a
                // StkRomaneioItemTipoList key.
                if (entity.Associations == null)
                    entity.Associations = new Dictionary<string, int[]>();

                entity.Associations.Add("StkRomaneioItemTipoList", indexChildrenList.ToArray());
            }

            #endregion StkRomaneioItemTipoList

            return rebuildEntity;
        }
		
		#endregion
		
		#region Properties
		
        #region DataStkMov

        // Movement date of the group; OnSearchingReplacement fills it with the date truncated to
        // midnight, so rows built there have no time part.
        private DateTime? _DataStkMov;

        /// <summary>
        /// Data
        /// </summary>
        [DataMember(Name = "DataStkMov", EmitDefaultValue = true)]
        [Editable(true)]
        [XmlAttribute()]
        [DisplayAttribute(AutoGenerateField = true, GroupName = "", Name = "Data", Description = "", ResourceType = null, Order = 1)]
        [FunctionalPoint(
            AggregationFunction=AggregationFunction.None,
            ConnectedField="",
            DataFormatString="dd/MM/yyyy",
            DefaultValue="",
            DomainName="",
            IsAutomaticSequency=false,
            IsSaveOnly=false,
            IsEditable=true,
            IsMeasure=false,
            IsNull=true,
            KpiName="",
            KpiRelatedAttribute="",
            Mask="",
            MaskType="",
            ObjectClass="DateTimeTextBox",                
            OrderByOrientation=OrderByOrientation.Ascending,
            OrderBySequence=-1,
            Precision="10:0",
			FilterDataKey="STK_ROMANEIO_ITEM.DATA_STK_MOV",
            IsNew=false,
			CustomMediaTable="",
			ExcludedAsFilter=false)]
        [BeltaroPublicationField(EdmKey = "STK_ROMANEIO_ITEM.DATA_STK_MOV")]
        public DateTime? DataStkMov
        {
            get
            {
                return _DataStkMov;
            }
            set
            {
                // Like every data property in this class, the setter does nothing when the value
                // is unchanged; otherwise it validates the new value, raises the changing
                // notification, stores it and raises the changed notification, in that order.
                if (_DataStkMov != value)
                {
                    ValidateProperty("DataStkMov", value);
                    RaiseDataMemberChanging("DataStkMov");
                    _DataStkMov = value;
                    RaiseDataMemberChanged("DataStkMov");
                }
            }
        }
        #endregion DataStkMov

        #region IdSku

        // SKU of the group; with IdStkDeposito it forms the link to the parent StkSaldoSku and the
        // first part of the link to the children.
        private int _IdSku;

        /// <summary>
        /// Id Sku
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdSku", EmitDefaultValue = true)]
        [Editable(true)]
        [XmlAttribute()]
        [DisplayAttribute(AutoGenerateField = false, GroupName = "", Name = "Id Sku", Description = "", ResourceType = null, Order = 6)]
        [FunctionalPoint(
            AggregationFunction=AggregationFunction.None,
            ConnectedField="",
            DataFormatString="",
            DefaultValue="",
            DomainName="",
			IsAutomaticSequency=false,
			IsSaveOnly=false,
            IsEditable=true,
            IsMeasure=false,
            IsNull=false,
            KpiName="",
            KpiRelatedAttribute="",
            Mask="",
            MaskType="",
            ObjectClass="LookUpTextBox",                
            OrderByOrientation=OrderByOrientation.Ascending,
            OrderBySequence=-1,
            Precision="12:0",
			FilterDataKey="STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.ID_SKU",
            IsNew=false,
			CustomMediaTable="",
			ExcludedAsFilter=false)]
        [BeltaroPublicationField(EdmKey = "STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.ID_SKU")]
        public int IdSku
        {
            get
            {
                return _IdSku;
            }
            set
            {
                if (_IdSku != value)
                {
                    ValidateProperty("IdSku", value);
                    RaiseDataMemberChanging("IdSku");
                    _IdSku = value;
                    RaiseDataMemberChanged("IdSku");
                }
            }
        }
        #endregion IdSku

        #region IdStkDeposito

        // Deposit of the group, the first field of both the parent and the child association keys.
        private int _IdStkDeposito;

        /// <summary>
        /// Id Stk Deposito
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdStkDeposito", EmitDefaultValue = true)]
        [Editable(true)]
        [XmlAttribute()]
        [DisplayAttribute(AutoGenerateField = false, GroupName = "", Name = "Id Stk Deposito", Description = "", ResourceType = null, Order = 9)]
        [FunctionalPoint(
            AggregationFunction=AggregationFunction.None,
            ConnectedField="",
            DataFormatString="",
            DefaultValue="",
            DomainName="",
			IsAutomaticSequency=false,
			IsSaveOnly=false,
            IsEditable=true,
            IsMeasure=false,
            IsNull=false,
            KpiName="",
            KpiRelatedAttribute="",
            Mask="",
            MaskType="",
            ObjectClass="LookUpTextBox",                
            OrderByOrientation=OrderByOrientation.Ascending,
            OrderBySequence=-1,
            Precision="12:0",
			FilterDataKey="STK_ROMANEIO_ITEM.STK_DEPOSITO.ID_STK_DEPOSITO",
            IsNew=false,
			CustomMediaTable="",
			ExcludedAsFilter=false)]
        [BeltaroPublicationField(EdmKey = "STK_ROMANEIO_ITEM.STK_DEPOSITO.ID_STK_DEPOSITO")]
        public int IdStkDeposito
        {
            get
            {
                return _IdStkDeposito;
            }
            set
            {
                if (_IdStkDeposito != value)
                {
                    ValidateProperty("IdStkDeposito", value);
                    RaiseDataMemberChanging("IdStkDeposito");
                    _IdStkDeposito = value;
                    RaiseDataMemberChanged("IdStkDeposito");
                }
            }
        }
        #endregion IdStkDeposito

        #region IdStkRomaneioItem

        // Holds the smallest ID_STK_ROMANEIO_ITEM among the grouped items, which gives each
        // aggregated row a key taken from one of its source items; it is the only property
        // carrying the Key attribute.
        private long _IdStkRomaneioItem;

        [Key]
        [DataMember(IsRequired = true, Name = "IdStkRomaneioItem", EmitDefaultValue = true)]
        [Editable(true)]
        [XmlAttribute()]
        [DisplayAttribute(AutoGenerateField = false, GroupName = "", Name = "Id Stk Romaneio Item", Description = "", ResourceType = null, Order = 2)]
        [FunctionalPoint(
            AggregationFunction=AggregationFunction.None,
            ConnectedField="",
            DataFormatString="",
            DefaultValue="",
            DomainName="",
			IsAutomaticSequency=true,
			IsSaveOnly=true,
            IsEditable=true,
            IsMeasure=false,
            IsNull=false,
            KpiName="",
            KpiRelatedAttribute="",
            Mask="",
            MaskType="",
            ObjectClass="NumericTextBox",                
            OrderByOrientation=OrderByOrientation.Ascending,
            OrderBySequence=-1,
            Precision="24:0",
			FilterDataKey="STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM",
            IsNew=false,
			CustomMediaTable="",
			ExcludedAsFilter=false)]
        [BeltaroPublicationField(EdmKey = "STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM")]
        public long IdStkRomaneioItem
        {
            get
            {
                return _IdStkRomaneioItem;
            }
            set
            {
                if (_IdStkRomaneioItem != value)
                {
                    ValidateProperty("IdStkRomaneioItem", value);
                    RaiseDataMemberChanging("IdStkRomaneioItem");
                    _IdStkRomaneioItem = value;
                    RaiseDataMemberChanged("IdStkRomaneioItem");
                }
            }
        }

        #endregion IdStkRomaneioItem

        #region QtdeEntrada

        // Total of quantities from items whose quantity factor is positive, each multiplied by
        // that factor; like the other computed fields it is non-editable, uses "0" as filter key
        // and EdmKey, and is marked ExcludedAsFilter.
        private decimal _QtdeEntrada;

        /// <summary>
        /// Qtde Entrada
        /// </summary>
        [DataMember(IsRequired = true, Name = "QtdeEntrada", EmitDefaultValue = true)]
        [Editable(true)]
        [XmlAttribute()]
        [DisplayAttribute(AutoGenerateField = true, GroupName = "", Name = "Qtde Entrada", Description = "", ResourceType = null, Order = 4)]
        [FunctionalPoint(
            AggregationFunction=AggregationFunction.None,
            ConnectedField="",
            DataFormatString="N0",
            DefaultValue="",
            DomainName="",
			IsAutomaticSequency=false,
			IsSaveOnly=false,
            IsEditable=false,
            IsMeasure=false,
            IsNull=false,
            KpiName="",
            KpiRelatedAttribute="",
            Mask="",
            MaskType="",
            ObjectClass="NumericTextBox",                
            OrderByOrientation=OrderByOrientation.Ascending,
            OrderBySequence=-1,
            Precision="15:0",
			FilterDataKey="0",
			ExcludedAsFilter=true,
			IsNew=false,
            CustomMediaTable="")]
        [BeltaroPublicationField(EdmKey = "0")]
        public decimal QtdeEntrada
        {
            get
            {
                return _QtdeEntrada;
            }
            set
            {
                if (_QtdeEntrada != value)
                {
                    ValidateProperty("QtdeEntrada", value);
                    RaiseDataMemberChanging("QtdeEntrada");
                    _QtdeEntrada = value;
                    RaiseDataMemberChanged("QtdeEntrada");
                }
            }
        }

        #endregion QtdeEntrada

        #region QtdeSaida

        // Total over items whose quantity factor is negative, each quantity multiplied by that
        // negative factor, so positive quantities give a negative total: one item of 4 with factor
        // -1 yields -4.
        private decimal _QtdeSaida;

        /// <summary>
        /// Qtde Saída
        /// </summary>
        [DataMember(IsRequired = true, Name = "QtdeSaida", EmitDefaultValue = true)]
        [Editable(true)]
        [XmlAttribute()]
        [DisplayAttribute(AutoGenerateField = true, GroupName = "", Name = "Qtde Saída", Description = "", ResourceType = null, Order = 4)]
        [FunctionalPoint(
            AggregationFunction=AggregationFunction.None,
            ConnectedField="",
            DataFormatString="N0",
            DefaultValue="",
            DomainName="",
			IsAutomaticSequency=false,
			IsSaveOnly=false,
            IsEditable=false,
            IsMeasure=false,
            IsNull=false,
            KpiName="",
            KpiRelatedAttribute="",
            Mask="",
            MaskType="",
            ObjectClass="NumericTextBox",                
            OrderByOrientation=OrderByOrientation.Ascending,
            OrderBySequence=-1,
            Precision="15:0",
			FilterDataKey="0",
			ExcludedAsFilter=true,
			IsNew=false,
            CustomMediaTable="")]
        [BeltaroPublicationField(EdmKey = "0")]
        public decimal QtdeSaida
        {
            get
            {
                return _QtdeSaida;
            }
            set
            {
                if (_QtdeSaida != value)
                {
                    ValidateProperty("QtdeSaida", value);
                    RaiseDataMemberChanging("QtdeSaida");
                    _QtdeSaida = value;
                    RaiseDataMemberChanged("QtdeSaida");
                }
            }
        }

        #endregion QtdeSaida

        #region ValorSaida

        // Outbound value total, built like QtdeSaida but from VALOR_ROMANEIO_ITEM and the value
        // factor, with a null value counted as 0.
        private decimal? _ValorSaida;

        /// <summary>
        /// Valor Saída
        /// </summary>
        [DataMember(Name = "ValorSaida", EmitDefaultValue = true)]
        [Editable(true)]
        [XmlAttribute()]
        [DisplayAttribute(AutoGenerateField = true, GroupName = "", Name = "Valor Saída", Description = "", ResourceType = null, Order = 5)]
        [FunctionalPoint(
            AggregationFunction=AggregationFunction.None,
            ConnectedField="",
            DataFormatString="N2",
            DefaultValue="",
            DomainName="",
			IsAutomaticSequency=false,
			IsSaveOnly=false,
            IsEditable=false,
            IsMeasure=false,
            IsNull=true,
            KpiName="",
            KpiRelatedAttribute="",
            Mask="",
            MaskType="",
            ObjectClass="NumericTextBox",                
            OrderByOrientation=OrderByOrientation.Ascending,
            OrderBySequence=-1,
            Precision="15:2",
			FilterDataKey="0",
			ExcludedAsFilter=true,
			IsNew=false,
            CustomMediaTable="")]
        [BeltaroPublicationField(EdmKey = "0")]
        public decimal? ValorSaida
        {
            get
            {
                return _ValorSaida;
            }
            set
            {
                if (_ValorSaida != value)
                {
                    ValidateProperty("ValorSaida", value);
                    RaiseDataMemberChanging("ValorSaida");
                    _ValorSaida = value;
                    RaiseDataMemberChanged("ValorSaida");
                }
            }
        }

        #endregion ValorSaida

        #region ValorEntrada

        // Inbound value total: VALOR_ROMANEIO_ITEM times the value factor, summed over items whose
        // value factor is positive, with null values counted as 0.
        private decimal? _ValorEntrada;

        /// <summary>
        /// Valor Entrada
        /// </summary>
        [DataMember(Name = "ValorEntrada", EmitDefaultValue = true)]
        [Editable(true)]
        [XmlAttribute()]
        [DisplayAttribute(AutoGenerateField = true, GroupName = "", Name = "Valor Entrada", Description = "", ResourceType = null, Order = 5)]
        [FunctionalPoint(
            AggregationFunction=AggregationFunction.None,
            ConnectedField="",
            DataFormatString="N2",
            DefaultValue="",
            DomainName="",
			IsAutomaticSequency=false,
			IsSaveOnly=false,
            IsEditable=false,
            IsMeasure=false,
            IsNull=true,
            KpiName="",
            KpiRelatedAttribute="",
            Mask="",
            MaskType="",
            ObjectClass="NumericTextBox",                
            OrderByOrientation=OrderByOrientation.Ascending,
            OrderBySequence=-1,
            Precision="15:2",
			FilterDataKey="0",
			ExcludedAsFilter=true,
			IsNew=false,
            CustomMediaTable="")]
        [BeltaroPublicationField(EdmKey = "0")]
        public decimal? ValorEntrada
        {
            get
            {
                return _ValorEntrada;
            }
            set
            {
                if (_ValorEntrada != value)
                {
                    ValidateProperty("ValorEntrada", value);
                    RaiseDataMemberChanging("ValorEntrada");
                    _ValorEntrada = value;
                    RaiseDataMemberChanged("ValorEntrada");
                }
            }
        }

        #endregion ValorEntrada

        #region Dia

        // Day of the month taken by DatePart from the truncated group date; with Mes and Ano it
        // extends the deposit and SKU key to match the StkRomaneioItemTipo children.
        private int? _Dia;

        [DataMember(IsRequired = true, Name = "Dia", EmitDefaultValue = true)]
        [Editable(true)]
        [XmlAttribute()]
        [DisplayAttribute(AutoGenerateField = true, GroupName = "", Name = "", Description = "", ResourceType = null, Order = 0)]
        [FunctionalPoint(
            AggregationFunction=AggregationFunction.None,
            ConnectedField="",
            DataFormatString="",
            DefaultValue="",
            DomainName="",
			IsAutomaticSequency=false,
			IsSaveOnly=false,
            IsEditable=false,
            IsMeasure=false,
            IsNull=false,
            KpiName="",
            KpiRelatedAttribute="",
            Mask="",
            MaskType="",
            ObjectClass="TextBox",                
            OrderByOrientation=OrderByOrientation.Ascending,
            OrderBySequence=-1,
            Precision="0",
			FilterDataKey="0",
			ExcludedAsFilter=true,
			IsNew=false,
            CustomMediaTable="")]
        [BeltaroPublicationField(EdmKey = "0")]
        public int? Dia
        {
            get
            {
                return _Dia;
            }
            set
            {
                if (_Dia != value)
                {
                    ValidateProperty("Dia", value);
                    RaiseDataMemberChanging("Dia");
                    _Dia = value;
                    RaiseDataMemberChanged("Dia");
                }
            }
        }

        #endregion Dia

        #region Mes

        // Month of the movement, 1 to 12, taken by DatePart from the truncated group date.
        private int? _Mes;

        [DataMember(IsRequired = true, Name = "Mes", EmitDefaultValue = true)]
        [Editable(true)]
        [XmlAttribute()]
        [DisplayAttribute(AutoGenerateField = true, GroupName = "", Name = "", Description = "", ResourceType = null, Order = 0)]
        [FunctionalPoint(
            AggregationFunction=AggregationFunction.None,
            ConnectedField="",
            DataFormatString="",
            DefaultValue="",
            DomainName="",
			IsAutomaticSequency=false,
			IsSaveOnly=false,
            IsEditable=false,
            IsMeasure=false,
            IsNull=false,
            KpiName="",
            KpiRelatedAttribute="",
            Mask="",
            MaskType="",
            ObjectClass="TextBox",                
            OrderByOrientation=OrderByOrientation.Ascending,
            OrderBySequence=-1,
            Precision="0",
			FilterDataKey="0",
			ExcludedAsFilter=true,
			IsNew=false,
            CustomMediaTable="")]
        [BeltaroPublicationField(EdmKey = "0")]
        public int? Mes
        {
            get
            {
                return _Mes;
            }
            set
            {
                if (_Mes != value)
                {
                    ValidateProperty("Mes", value);
                    RaiseDataMemberChanging("Mes");
                    _Mes = value;
                    RaiseDataMemberChanged("Mes");
                }
            }
        }

        #endregion Mes

        #region Ano

        // Year of the movement, the last of the five fields in the child association.
        private int? _Ano;

        [DataMember(IsRequired = true, Name = "Ano", EmitDefaultValue = true)]
        [Editable(true)]
        [XmlAttribute()]
        [DisplayAttribute(AutoGenerateField = true, GroupName = "", Name = "", Description = "", ResourceType = null, Order = 0)]
        [FunctionalPoint(
            AggregationFunction=AggregationFunction.None,
            ConnectedField="",
            DataFormatString="",
            DefaultValue="",
            DomainName="",
			IsAutomaticSequency=false,
			IsSaveOnly=false,
            IsEditable=false,
            IsMeasure=false,
            IsNull=false,
            KpiName="",
            KpiRelatedAttribute="",
            Mask="",
            MaskType="",
            ObjectClass="TextBox",                
            OrderByOrientation=OrderByOrientation.Ascending,
            OrderBySequence=-1,
            Precision="0",
			FilterDataKey="0",
			ExcludedAsFilter=true,
			IsNew=false,
            CustomMediaTable="")]
        [BeltaroPublicationField(EdmKey = "0")]
        public int? Ano
        {
            get
            {
                return _Ano;
            }
            set
            {
                if (_Ano != value)
                {
                    ValidateProperty("Ano", value);
                    RaiseDataMemberChanging("Ano");
                    _Ano = value;
                    RaiseDataMemberChanged("Ano");
                }
            }
        }

        #endregion Ano

        #region TemporaryIdStkRomaneioItem

        // Temporary key named by TemporaryKeyName in the class attribute; the getter falls back to
        // IdStkRomaneioItem when the stored value is reported empty, and the setter only stores
        // values, with no validation or notifications.
        private long _TemporaryIdStkRomaneioItem;

        [DataMember(Name = "TemporaryIdStkRomaneioItem", EmitDefaultValue = true)]
        [Editable(true)]
        [XmlAttribute()]
        [DisplayAttribute(AutoGenerateField = false, Description = "Temporary Key", GroupName = "", Name = "Id Stk Romaneio Item (Tmp)", ResourceType = null, Order = 2)]
        public long TemporaryIdStkRomaneioItem
        {
            get
            {
                // The fallback is written into the field, so once it holds a value, later changes
                // to IdStkRomaneioItem no longer reach it.
                if (this._TemporaryIdStkRomaneioItem.IsNullOrEmpty())
                    this._TemporaryIdStkRomaneioItem = this._IdStkRomaneioItem;

                return this._TemporaryIdStkRomaneioItem;
            }
            set
            {
                if (this._TemporaryIdStkRomaneioItem != value)
                    this._TemporaryIdStkRomaneioItem = value;
            }
        }

        #endregion TemporaryIdStkRomaneioItem

        #region StkSaldoSku

        // Parent balance row set by LoadParent; the association matches IdStkDeposito and IdSku on
        // both sides and is marked as a foreign key, and the setter raises only PropertyChanged,
        // without validation.
        private StkSaldoSku _StkSaldoSku;
        [Include()]
        [DataMember(Name = "StkSaldoSku", EmitDefaultValue = true)]
        [XmlAttribute()]
        [XmlIgnore()]
		[SoapIgnore()]
        [DisplayAttribute(AutoGenerateField = false)]
        [Association("FK_StkSaldoSku_StkRomaneioItemData", "IdStkDeposito,IdSku", "IdStkDeposito,IdSku", IsForeignKey = true)]
        public StkSaldoSku StkSaldoSku
        {
            get
            {
                return _StkSaldoSku;
            }
            set
            {
                if (_StkSaldoSku != value)
                {
                    _StkSaldoSku = value;
                    RaisePropertyChanged("StkSaldoSku");
                }
            }
        }

        #endregion StkSaldoSku

        #region StkRomaneioItemTipoList

        // Backing store for the child rows; the getter replaces null with an empty list, so
        // readers never see null, while assigning null is still stored and raises a change
        // notification.
        private IEnumerable<StkRomaneioItemTipo> _StkRomaneioItemTipoList;
        // The Composition attribute marks the children as part of this row, and the association
        // joins on all five fields IdStkDeposito, IdSku, Dia, Mes and Ano without being a foreign
        // key.
        [Include()]
        [DataMember(Name = "StkRomaneioItemTipoList", EmitDefaultValue = true)]
        [Composition()]
        [XmlAttribute()]
        [XmlIgnore()]
		[SoapIgnore()]
        [DisplayAttribute(AutoGenerateField = false)]
        [Association("FK_StkRomaneioItemData_StkRomaneioItemTipo", "IdStkDeposito,IdSku,Dia,Mes,Ano", "IdStkDeposito,IdSku,Dia,Mes,Ano", IsForeignKey = false)]
        public IEnumerable<StkRomaneioItemTipo> StkRomaneioItemTipoList
        {
            get
            {
                // Reading the property of a row with no children therefore gives a new empty list,
                // which FillDetails and AdjustHierarchyForSaving both treat as not yet loaded.
                if (_StkRomaneioItemTipoList == null)
                    _StkRomaneioItemTipoList = new List<StkRomaneioItemTipo>();
                return _StkRomaneioItemTipoList;
            }
            set
            {
                if (_StkRomaneioItemTipoList != value)
                {
                    _StkRomaneioItemTipoList = value;
                    RaisePropertyChanged("StkRomaneioItemTipoList");
                }
            }
        }

        #endregion StkRomaneioItemTipoList

        #region ChangeState

        // Marked DataMember so the change marker is serialized with the row.
        [DataMember]
        public string ChangeState
        {
            get
            {
                return _changeState;
            }
            set
            {
                _changeState = value;
            }
        }

        #endregion ChangeState
		
		#endregion Properties
		
		#region CreateMetaDataMaps
		
		// Adds this view's column mapping to the maps produced by the base class, reusing the
		// entry for the BeltaroOperacional.STK_ROMANEIO_ITEM entity set when the base already has
		// one and otherwise adding a new one with CheckExistence off.
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<EdmEntityMetaData> metaDataMaps = base.CreateMetaDataMaps();
            var entitySetMap = metaDataMaps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_ROMANEIO_ITEM").FirstOrDefault();
            if (entitySetMap == null)
            {
                entitySetMap = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.STK_ROMANEIO_ITEM), QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM" };
                metaDataMaps.Add(entitySetMap);
            }
            // Only four properties are mapped; the totals and the date parts come from the query
            // and have no column entry.
            entitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO_ITEM.DATA_STK_MOV", Source = "DataStkMov", Target = "DATA_STK_MOV", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM", RelationPropertyName = "STK_ROMANEIO_ITEM" });
            // ID_STK_ROMANEIO_ITEM is the only key column, matching the Key attribute on
            // IdStkRomaneioItem.
            entitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM", Source = "IdStkRomaneioItem", Target = "ID_STK_ROMANEIO_ITEM", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM", RelationPropertyName = "STK_ROMANEIO_ITEM" });
            // IdSku and IdStkDeposito are mapped as foreign keys with PRD_SKU_PRODUTO and
            // STK_DEPOSITO as their entity sets, following the relation path in their EdmKey
            // values.
            entitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.ID_SKU", Source = "IdSku", Target = "ID_SKU", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO" });
            entitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO_ITEM.STK_DEPOSITO.ID_STK_DEPOSITO", Source = "IdStkDeposito", Target = "ID_STK_DEPOSITO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.STK_DEPOSITO", RelationPropertyName = "STK_DEPOSITO" });
            return metaDataMaps;
        }

		#endregion CreateMetaDataMaps
		
        #region OnSearchingReplacement

        /// <summary>
        /// Altera a busca do conceito de negócio para buscar os dados na tabela
        /// </summary>
        /// <param name="context">Beltaro Estoque</param>
        /// <param name="dynQuery">Dynamic Linq para o Entity Framework atualizado</param>
        /// <param name="parameters">Parâmetros para Dynamic Linq atualizado</param>
        /// <param name="entitySearchList">Filtros recebidos</param>
        /// <returns>Consulta ao banco</returns>
        public static IQueryable<StkRomaneioItemData> OnSearchingReplacement(BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // The filters are passed through ReplaceFieldToFilterDataKey for this type; the
            // attributes give each stored property a FilterDataKey column path, such as
            // STK_ROMANEIO_ITEM.DATA_STK_MOV for DataStkMov, and the computed fields "0".
            entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(StkRomaneioItemData), true);
            // dynQuery is passed by ref and may come back changed or empty, with its parameters
            // added to the parameters list; "it" is the alias the string predicate uses for the
            // current row.
            DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref dynQuery, parameters, "", "it", 0);
            // With no filters the predicate string is empty, so "true" is used to keep the string
            // Where valid and let every item through.
            if (dynQuery.IsNullOrEmpty())
                dynQuery = "true";

            // Only items whose romaneio has LX_STATUS_ROMANEIO equal to 3 are counted; items of
            // romaneios in any other status are left out of every total.
            const int statusEfetivado = 3;
            // The string predicate is applied first, then the status filter, and the ordering by
            // the romaneio date comes before the grouping.
            var romaneioItemEfetivado = context.STK_ROMANEIO_ITEM
                .Where(dynQuery, parameters.ToArray())
                .Where(romaneioItem => romaneioItem.STK_ROMANEIO.LX_STATUS_ROMANEIO == statusEfetivado)
                .OrderBy(romaneioItem => romaneioItem.STK_ROMANEIO.DATA_STK_MOV);

            // Items are grouped by deposit, SKU and movement date truncated to midnight, so all
            // movements of a SKU in a deposit on the same day collapse into one row whatever their
            // time of day. Movements of one SKU in several deposits on the same day stay in
            // separate rows.
            var stkRomaneioItemDados = romaneioItemEfetivado
                .GroupBy(
                    romaneioItem => new
                    {
                        romaneioItem.ID_STK_DEPOSITO,
                        romaneioItem.ID_SKU,
                        DATA_STK_MOV = System.Data.Entity.DbFunctions.TruncateTime(romaneioItem.DATA_STK_MOV)
                    },
                    romaneioItem => new
                    {
                        romaneioItem
                    })
                .Select(grupo => new StkRomaneioItemData()
                {
                    DataStkMov = grupo.Key.DATA_STK_MOV,
                    IdSku = grupo.Key.ID_SKU,
                    IdStkDeposito = grupo.Key.ID_STK_DEPOSITO,
                    IdStkRomaneioItem = grupo.Min(f => f.romaneioItem.ID_STK_ROMANEIO_ITEM),
                    QtdeEntrada = grupo.Sum(f => (f.romaneioItem.LX_FATOR_STK_MOV_QTDE > 0 ? (f.romaneioItem.QTDE_ROMANEIO_ITEM != null ? f.romaneioItem.QTDE_ROMANEIO_ITEM : 0) : 0) * (int)f.romaneioItem.LX_FATOR_STK_MOV_QTDE),
                    ValorEntrada = grupo.Sum(f => (f.romaneioItem.LX_FATOR_STK_MOV_VALOR > 0 ? (f.romaneioItem.VALOR_ROMANEIO_ITEM ?? 0) : 0) * (int)f.romaneioItem.LX_FATOR_STK_MOV_VALOR),
                    QtdeSaida = grupo.Sum(f => (f.romaneioItem.LX_FATOR_STK_MOV_QTDE < 0 ? (f.romaneioItem.QTDE_ROMANEIO_ITEM != null ? f.romaneioItem.QTDE_ROMANEIO_ITEM : 0) : 0) * (int)f.romaneioItem.LX_FATOR_STK_MOV_QTDE),
                    ValorSaida = grupo.Sum(f => (f.romaneioItem.LX_FATOR_STK_MOV_VALOR < 0 ? (f.romaneioItem.VALOR_ROMANEIO_ITEM ?? 0) : 0) * (int)f.romaneioItem.LX_FATOR_STK_MOV_VALOR),
                    Dia = SqlFunctions.DatePart("day", grupo.Key.DATA_STK_MOV),
                    Mes = SqlFunctions.DatePart("month", grupo.Key.DATA_STK_MOV),
                    Ano = SqlFunctions.DatePart("year", grupo.Key.DATA_STK_MOV),
                });

            // The projection splits each item by the sign of its factor: an item of 10 with
            // quantity factor 1 adds 10 to QtdeEntrada and nothing to QtdeSaida, one of 4 with
            // factor -1 adds -4 to QtdeSaida, and a factor of 0 adds to neither. Null quantities
            // and values count as 0 and factors are cast to int before multiplying. The query is
            // returned unexecuted, so nothing runs until the caller enumerates it.
            return stkRomaneioItemDados.AsQueryable();
        }
        #endregion OnSearchingReplacement
    }
}
