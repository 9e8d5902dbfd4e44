/*
 * Models one inventory-adjustment romaneio as a data entity and manages its three child
 * collections: inventory sectors, adjustment items and romaneio items. The constructor seeds
 * default values, and the property setter validates a value and raises change events around each
 * change. FillDetails loads missing child lists through the domain service, filtered by this
 * entity's IdStkRomaneioAjuste, and descends into the sector children only.
 * AdjustHierarchyForSaving links loose child entries in a change set back to this parent, by
 * object reference and by change-set index. ResetDetails and GetFlatEntities walk the same three
 * lists, to detach the tree or to flatten it.
 */
namespace Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;

    #region CLASSE

    /// <summary>
    /// Classe: StkRomaneioAjuste
    /// </summary>
    [DataContract(IsReference = false, Name = "StkRomaneioAjuste")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[StkRomaneioAjuste,StkRomaneioAjuste.StkInventarioSetor,StkInventarioSetor.StkColeta,StkRomaneioAjuste.StkRomaneioAjusteItem,StkRomaneioAjuste.StkRomaneioItem];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];Entities[STK_DEPOSITO:IdStkDeposito];SubQueryInfo[];EdmEntityName[STK_ROMANEIO_AJUSTE];EntityRelations[STK_ROMANEIO(STK_ROMANEIO)#STK_ROMANEIO1(STK_ROMANEIO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_FILIAL1(TBC_FILIAL)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#LJV_LOJA(LJV_LOJA)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#TBC_TRANSPORTADORA(TBC_TRANSPORTADORA)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#CRM_PFJ(CRM_PFJ)#CRM_ESCOLARIDADE(CRM_ESCOLARIDADE)#CRM_PROFISSAO(CRM_PROFISSAO)#CRM_FAIXA_RENDA(CRM_FAIXA_RENDA)#CRM_TIPO_CLIENTE(CRM_TIPO_CLIENTE)#CRM_SUBTIPO_CLIENTE(CRM_SUBTIPO_CLIENTE)#CRM_CLASSIFICACAO_CLIENTE(CRM_CLASSIFICACAO_CLIENTE)#CRM_SEGMENTO_CLIENTE(CRM_SEGMENTO_CLIENTE)#GEO_PAIS(GEO_PAIS)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)];EdmParentEntityName[];IsIQueryable[true]")]
    [Serializable]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkRomaneioAjuste")]
    [BeltaroPublicationView(EdmName = "Beltaro.Operacional.BM.BeltaroOperacional", PrimaryKeys = "STK_ROMANEIO_AJUSTE.STK_ROMANEIO.ID_STK_ROMANEIO", IsUpdatable = false)]
    public partial class StkRomaneioAjuste : Entity
    {

        #region Constructors

        // Chains to the flag constructor with true, so a plain new instance always gets the
        // default values below.
        public StkRomaneioAjuste()
            : this(true)
        {
        }

        public StkRomaneioAjuste(bool setDefaults)
            : base()
        {
            // With false, every field keeps its CLR default, for example DataRomaneio stays
            // DateTime.MinValue and NumeroContagens stays null, which suits filling from stored
            // data.
            if (setDefaults)
            {
                // Local clock time at construction, not a stored or server-supplied date.
                DataRomaneio = DateTime.Now;
                DescDocumentoTipo = "Romaneio de Ajuste de Inventário";
                IdDocumentoTipo = 4029;
                IndicaAjustado = false;
                LxMetodoRecontagem = 1;
                LxStatusInventarioDefinicao = 1;
                LxStatusRomaneio = 1;
                LxTipoAjuste = 2;
                NumeroContagens = 1;
                SiglaDocumentoTipo = "RAI";
            }
        }

        #endregion Constructors

        /// <summary>
        /// CodDeposito
        /// </summary>
        [DataMember(IsRequired = true, Name = "CodDeposito", EmitDefaultValue = true)]
        [Beltaro.Tools.BeltaroStringLength(6)]
        [FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkDeposito];LookUpTitle[Seleção de (Código do Depósito)];LookUpQuery[executeLookUpStkDeposito];LookUpFinalize[finalizeLookUpStkDeposito];LookUpDisplayColumns[{\"CodDeposito\" : \"Código do Depósito\", \"DescDeposito\" : \"Depósito\", \"IdStkDeposito\" : \"Id Stk Deposito\"}];LookUpColumns[{\"CodDeposito\" : true, \"DescDeposito\" : true, \"IdStkDeposito\" : false}];FilterDataKey[STK_ROMANEIO_AJUSTE.STK_DEPOSITO.COD_DEPOSITO];IsMeasure[false]")]
        [EditableAttribute(true), DisplayAttribute(Name = "Código do Depósito", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(EdmKey = "STK_ROMANEIO_AJUSTE.STK_DEPOSITO.COD_DEPOSITO", IsSuggestion = false, LookUpInfo = "System.String#CodDeposito#false##60##Código do Depósito#0#true##::LookUpStkDeposito##false#false#STK_DEPOSITO#STK_DEPOSITO#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario#IQueryable#IdLoja[IdLoja]##true#false")]
        [XmlAttribute]
        public string CodDeposito
        {
            // Plain read of the backing field, with no validation or events.
            get
            {
                return _CodDeposito;
            }
            set
            {
                // Equal values are ignored, so assigning the current value neither validates nor
                // raises events; null and an empty string count as different.
                if (_CodDeposito != value)
                {
                    // Validation runs before any event or assignment, so if it throws, the field
                    // keeps its old value and no change is announced.
                    this.ValidateProperty("CodDeposito", value);
                    this.RaiseDataMemberChanging("CodDeposito");
                    // The store sits between the changing and changed notifications, so listeners
                    // see the old value first and the new value after.
                    _CodDeposito = value;
                    this.RaiseDataMemberChanged("CodDeposito");
                }
            }
        }
        // Backing store for CodDeposito, written only through the setter above.
        private string _CodDeposito;

        #region Fields

        private string _CodDepositoLoja;
        private string _CodLoja;
        private string _CodTabelaPreco;
        private DateTime _DataRomaneio;
        private DateTime _DataStkMov;
        private string _DescDeposito;
        private string _DescDepositoLoja;
        private string _DescDocumentoTipo;
        private string _DescFinalidade;
        private string _DescGrupoEconomico;
        private string _DescGrupoEconomicoLoja;
        private string _DescInventario;
        private string _DescLoja;
        private string _DescOperacao;
        private string _DescOperacaoFinalidade;
        private string _DescTabelaPreco;
        private string _DigitacaoSKU;
        // Nullable fields like this one hold identifiers and flags that may be absent, unlike the
        // plain value-type fields, which default to zero or false.
        private Nullable<int> _IdBandeiraRede;
        private short _IdDocumentoTipo;
        private int _IdFilialPfj;
        private Nullable<int> _IdFilialPfjLoja;
        private short _IdFinalidade;
        private int _IdGpecon;
        private Nullable<int> _IdGpeconLoja;
        private Nullable<int> _IdLjvCanalVenda;
        private Nullable<int> _IdLoja;
        private short _IdOperacao;
        private int _IdOperacaoFinalidade;
        private int _IdStkDeposito;
        private Nullable<int> _IdStkDepositoLoja;
        private long _IdStkRomaneioAjuste;
        private Nullable<int> _IdTabPreco;
        private Nullable<bool> _Inativo;
        private bool _IndicaAjustado;
        private Nullable<bool> _IndicaInventarioInicial;
        private short _LxFatorStkMovQtde;
        private short _LxFatorStkMovValor;
        private short _LxMetodoRecontagem;
        private short _LxStatusInventarioDefinicao;
        private int _LxStatusRomaneio;
        private int _LxTipoAjuste;
        private byte _LxTipoOperacao;
        private string _NomeResponsavel;
        private Nullable<short> _NumeroContagens;
        private int _NumeroRomaneio;
        private string _ObsInventario;
        private int _QuantidadeSetores;
        private string _ResponsavelAjuste;
        private string _SiglaDocumentoTipo;
        private Nullable<long> _IdStkRomaneioEntrada;
        private Nullable<long> _IdStkRomaneioSaida;
        // Child collections: FillDetails and AdjustHierarchyForSaving fill them, ResetDetails
        // clears them, and GetFlatEntities reads them.
        private IEnumerable<StkInventarioSetor> _StkInventarioSetorList;
        private IEnumerable<StkRomaneioAjusteItem> _StkRomaneioAjusteItemList;
        private IEnumerable<StkRomaneioItem> _StkRomaneioItemList;

        #endregion Fields

		#region DetailsOperations

		/// <summary>
        /// ResetDetails
        /// </summary>
		public virtual void ResetDetails()
		{
			// Each child is reset before its list is nulled, so the whole subtree is cleared
			// depth-first; a null list is skipped.
			if (this.StkInventarioSetorList != null)
			{
				foreach (var child in this.StkInventarioSetorList)
				{
					child.ResetDetails();
				}

				this.StkInventarioSetorList = null;
			}
			if (this.StkRomaneioAjusteItemList != null)
			{
				foreach (var child in this.StkRomaneioAjusteItemList)
				{
					child.ResetDetails();
				}

				this.StkRomaneioAjusteItemList = null;
			}
			if (this.StkRomaneioItemList != null)
			{
				foreach (var child in this.StkRomaneioItemList)
				{
					child.ResetDetails();
				}

				this.StkRomaneioItemList = null;
			}
		}

        /// <summary>
        /// GetFlatEntities
        /// </summary>
        public virtual List<Object> GetFlatEntities()
        {
            // The result starts with this entity, then each child's flattened list in collection
            // order. For example, with one sector whose list holds 3 entries and two adjustment
            // items holding 1 each, the result has 1 + 3 + 1 + 1 = 6 entries.
            var list = new List<Object>() { this };

			// Count() enumerates the sequence; an empty or null list adds nothing.
			if (this.StkInventarioSetorList != null && this.StkInventarioSetorList.Count() > 0)
			{
				foreach (var child in this.StkInventarioSetorList)
				{
					list.AddRange(child.GetFlatEntities());
				}
			}
			if (this.StkRomaneioAjusteItemList != null && this.StkRomaneioAjusteItemList.Count() > 0)
			{
				foreach (var child in this.StkRomaneioAjusteItemList)
				{
					list.AddRange(child.GetFlatEntities());
				}
			}
			if (this.StkRomaneioItemList != null && this.StkRomaneioItemList.Count() > 0)
			{
				foreach (var child in this.StkRomaneioItemList)
				{
					list.AddRange(child.GetFlatEntities());
				}
			}

            return list;
        }


		/// <summary>
        /// FillDetails
        /// </summary>
		public virtual void FillDetails(DefinicaoInventarioDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
		{
			// FillDetails: StkInventarioSetor
			if ((viewNames == null || viewNames.Contains("StkInventarioSetor")))
			{
				// The caller's filter string is deserialized again for each child type, so the key
				// filter added for one child type never leaks into the next type's search.
				var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
				var es = new EntitySearch("StkInventarioSetor");
				// These three expressions together mean field IdStkRomaneioAjuste == this entity's
				// IdStkRomaneioAjuste, appended after any filters the caller passed in.
				es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "IdStkRomaneioAjuste"));
				es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Op, "=="));
				es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdStkRomaneioAjuste));
				entitySearch.Add(es);
				var serializedEntitySearchChild = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

				// Only a null or empty list triggers a query, so children that are already loaded
				// are kept and are not reloaded.
				if (this.StkInventarioSetorList == null || this.StkInventarioSetorList.Count() == 0)
				{
					// A positive take fetches one page from offset 0, for example take 50 yields
					// at most 50 sectors; take 0 or less fetches all matches without associations.
					if (take > 0)
						this.StkInventarioSetorList = context.GetPagedStkInventarioSetor(serializedEntitySearchChild, 0, take, jEntitySearch).ToArray();
					else
						this.StkInventarioSetorList = context.GetStkInventarioSetorByEntitySearchNoAssociations(serializedEntitySearchChild, jEntitySearch).Select(r => r).ToArray();

				}
				//calls the FillDetails in the children entity
				foreach (var child in this.StkInventarioSetorList)
				{
					// Recursion passes the caller's original filter string, not the one with the
					// parent key added, so each sector applies its own key to its own children.
					child.FillDetails(context, serializedEntitySearch, jEntitySearch, viewNames, take: take);
				}
			}
			// FillDetails: StkRomaneioAjusteItem
			if ((viewNames == null || viewNames.Contains("StkRomaneioAjusteItem")))
			{
				// Same pattern as the sector block, but this child type is matched on
				// IdStkRomaneio, compared with this entity's IdStkRomaneioAjuste.
				var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
				var es = new EntitySearch("StkRomaneioAjusteItem");
				es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "IdStkRomaneio"));
				es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Op, "=="));
				es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdStkRomaneioAjuste));
				entitySearch.Add(es);
				var serializedEntitySearchChild = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

				// Unlike the sector block, loaded adjustment items get no recursive FillDetails
				// call.
				if (this.StkRomaneioAjusteItemList == null || this.StkRomaneioAjusteItemList.Count() == 0)
				{
					if (take > 0)
						this.StkRomaneioAjusteItemList = context.GetPagedStkRomaneioAjusteItem(serializedEntitySearchChild, 0, take, jEntitySearch).ToArray();
					else
						this.StkRomaneioAjusteItemList = context.GetStkRomaneioAjusteItemByEntitySearchNoAssociations(serializedEntitySearchChild, jEntitySearch).Select(r => r).ToArray();

				}
			}
			// FillDetails: StkRomaneioItem
			if ((viewNames == null || viewNames.Contains("StkRomaneioItem")))
			{
				// Fresh filter list again, so the adjustment-item key filter is not carried into
				// this search.
				var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
				var es = new EntitySearch("StkRomaneioItem");
				es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "IdStkRomaneio"));
				es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Op, "=="));
				es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdStkRomaneioAjuste));
				entitySearch.Add(es);
				var serializedEntitySearchChild = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

				// Same load-if-empty rule and take paging as above; romaneio items are not
				// descended into.
				if (this.StkRomaneioItemList == null || this.StkRomaneioItemList.Count() == 0)
				{
					if (take > 0)
						this.StkRomaneioItemList = context.GetPagedStkRomaneioItem(serializedEntitySearchChild, 0, take, jEntitySearch).ToArray();
					else
						this.StkRomaneioItemList = context.GetStkRomaneioItemByEntitySearchNoAssociations(serializedEntitySearchChild, jEntitySearch).Select(r => r).ToArray();

				}
			}
		}
		#endregion DetailsOperations

		#region RelationsToSave

		/// <summary>
        /// AdjustHierarchyForSaving
        /// </summary>
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            // Becomes true if any of the three child groups gets linked here; the caller can use
            // it to tell whether the change set was altered.
            bool hasChange = false;
			#region StkInventarioSetorList
			// Selects entries for sectors that have no parent reference and no association maps in
			// either direction, and whose foreign key equals this entity's key. These are children
			// submitted without a link to this parent.
			var StkInventarioSetorChanged = changeSet.ChangeSetEntries.Where(e => e.Entity is StkInventarioSetor && ((StkInventarioSetor)e.Entity).StkRomaneioAjuste == null && e.Associations == null && e.OriginalAssociations == null && ((StkInventarioSetor)e.Entity).IdStkRomaneioAjuste == this.IdStkRomaneioAjuste).ToList();
			// Linking happens only when matches exist and this entity's own sector list is empty,
			// so a list that is already populated is left alone.
			if (StkInventarioSetorChanged.Count > 0 && this.StkInventarioSetorList.Count() == 0)
			{
				this.StkInventarioSetorList = StkInventarioSetorChanged.Select(e => (StkInventarioSetor)e.Entity).ToList();
				List<int> childrenIndexes = new List<int>();
				// This parent's position in the change set; each linked child records it as its
				// single parent index.
				int thisIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (var child in StkInventarioSetorChanged)
				{
					// Example: with the parent at index 0 and matching sectors at indexes 3 and 5,
					// each child gets {"StkRomaneioAjuste": [0]} and the parent gets
					// "StkInventarioSetorList": [3, 5].
					childrenIndexes.Add(changeSet.ChangeSetEntries.IndexOf(child));
					((StkInventarioSetor)child.Entity).StkRomaneioAjuste = this;
					// The map is replaced, not merged; this is consistent with the filter, which
					// accepted only entries whose Associations was null.
					child.Associations = new Dictionary<string, int[]>();
					child.Associations.Add("StkRomaneioAjuste", new int[] { thisIndex });
					((StkInventarioSetor)child.Entity).AdjustHierarchyForSaving(child, changeSet);
				}

				// The nested call on each sector lets it link its own children in the same change
				// set; only sectors get this nested pass.
				hasChange = true;
				// The map is created only when absent. Dictionary.Add throws if the parent already
				// has this key, so running the method twice on the same entry would fail.
				if (entity.Associations == null)
					entity.Associations = new Dictionary<string, int[]>();
					entity.Associations.Add("StkInventarioSetorList", childrenIndexes.ToArray());
			}
			#endregion StkInventarioSetorList

			#region StkRomaneioAjusteItemList
			// Adjustment items are matched by IdStkRomaneio against this entity's
			// IdStkRomaneioAjuste, with the same no-parent and no-association conditions as
			// sectors.
			var StkRomaneioAjusteItemChanged = changeSet.ChangeSetEntries.Where(e => e.Entity is StkRomaneioAjusteItem && ((StkRomaneioAjusteItem)e.Entity).StkRomaneioAjuste == null && e.Associations == null && e.OriginalAssociations == null && ((StkRomaneioAjusteItem)e.Entity).IdStkRomaneio == this.IdStkRomaneioAjuste).ToList();
			if (StkRomaneioAjusteItemChanged.Count > 0 && this.StkRomaneioAjusteItemList.Count() == 0)
			{
				// The linked entities replace the empty list, in the order they appear in the
				// change set.
				this.StkRomaneioAjusteItemList = StkRomaneioAjusteItemChanged.Select(e => (StkRomaneioAjusteItem)e.Entity).ToList();
				List<int> childrenIndexes = new List<int>();
				// The parent index is looked up again per group; the value is the same, since the
				// change-set list is not reordered here.
				int thisIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (var child in StkRomaneioAjusteItemChanged)
				{
					childrenIndexes.Add(changeSet.ChangeSetEntries.IndexOf(child));
					((StkRomaneioAjusteItem)child.Entity).StkRomaneioAjuste = this;
					child.Associations = new Dictionary<string, int[]>();
					child.Associations.Add("StkRomaneioAjuste", new int[] { thisIndex });
				}

				// Adjustment items are linked one level only; no nested adjustment runs for them.
				hasChange = true;
				if (entity.Associations == null)
					entity.Associations = new Dictionary<string, int[]>();
					entity.Associations.Add("StkRomaneioAjusteItemList", childrenIndexes.ToArray());
			}
			#endregion StkRomaneioAjusteItemList

			#region StkRomaneioItemList
			// Romaneio items use the same key match on IdStkRomaneio as the adjustment items.
			var StkRomaneioItemChanged = changeSet.ChangeSetEntries.Where(e => e.Entity is StkRomaneioItem && ((StkRomaneioItem)e.Entity).StkRomaneioAjuste == null && e.Associations == null && e.OriginalAssociations == null && ((StkRomaneioItem)e.Entity).IdStkRomaneio == this.IdStkRomaneioAjuste).ToList();
			if (StkRomaneioItemChanged.Count > 0 && this.StkRomaneioItemList.Count() == 0)
			{
				// Their entries then get the same parent reference and index map as the other two
				// groups.
				this.StkRomaneioItemList = StkRomaneioItemChanged.Select(e => (StkRomaneioItem)e.Entity).ToList();
				List<int> childrenIndexes = new List<int>();
				int thisIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (var child in StkRomaneioItemChanged)
				{
					childrenIndexes.Add(changeSet.ChangeSetEntries.IndexOf(child));
					((StkRomaneioItem)child.Entity).StkRomaneioAjuste = this;
					child.Associations = new Dictionary<string, int[]>();
					child.Associations.Add("StkRomaneioAjuste", new int[] { thisIndex });
				}

				// The third group can set the flag on its own, so the result is true if any one of
				// the three groups was linked.
				hasChange = true;
				if (entity.Associations == null)
					entity.Associations = new Dictionary<string, int[]>();
					entity.Associations.Add("StkRomaneioItemList", childrenIndexes.ToArray());
			}
			#endregion StkRomaneioItemList
			// False means no loose children were found, or the matching lists were already
			// populated.
			return hasChange;
        }
		#endregion RelationsToSave

		#region EnumsValueName

		// One name string per coded field, the Lx-prefixed fields plus NumeroContagens, kept next
		// to the numeric value.
		private string _lxFatorStkMovQtdeName;
		private string _lxFatorStkMovValorName;
		private string _lxMetodoRecontagemName;
		private string _lxStatusInventarioDefinicaoName;
		private string _lxStatusRomaneioName;
		private string _lxTipoAjusteName;
		private string _lxTipoOperacaoName;
		private string _numeroContagensName;

		#endregion EnumsValueName
	}
	#endregion CLASSE
}
