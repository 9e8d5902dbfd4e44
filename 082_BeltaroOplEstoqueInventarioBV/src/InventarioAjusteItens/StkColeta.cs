/*
 * Defines an entity for the STK_COLETA table that owns a collection of StkColetaItem children and
 * connects them to the domain service and the save pipeline. Each scalar property setter skips
 * unchanged values and otherwise runs validation and then the changing and changed notifications
 * around the store. FillDetails fills the child collection through
 * InventarioAjusteItensDomainService by adding an IdColeta filter to the caller's searches, and
 * only when the collection is empty, so ResetDetails must run first to force a reload.
 * AdjustHierarchyForSaving attaches unlinked child change-set entries to this parent by change-set
 * index. CreateMetaDataMaps ties five properties to EDM columns, and the two Name properties turn
 * coded values into display text through their domain dictionaries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Opl.Estoque.Inventario.BV.Domains;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens
{
    #region Entities

	/// <summary>
	/// Entity Class for the Datasheet Type 'StkColeta'
	/// </summary>
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "STK_COLETA.ID_COLETA", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[StkColeta,StkColeta.StkColetaItem];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdColeta];ReadOnly[false];Entities[STK_COLETA:IdColeta];SubQueryInfo[];EdmEntityName[STK_COLETA];EntityRelations[STK_ROMANEIO(STK_ROMANEIO)#STK_ROMANEIO1(STK_ROMANEIO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_FILIAL1(TBC_FILIAL)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#LCF_FINALIDADE(LCF_FINALIDADE)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LJV_LOJA(LJV_LOJA)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#GEO_CEP(GEO_CEP)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#TBC_TRANSPORTADORA(TBC_TRANSPORTADORA)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#CRM_PFJ(CRM_PFJ)#STK_INVENTARIO_SETOR(STK_INVENTARIO_SETOR)#STK_ROMANEIO_AJUSTE(STK_ROMANEIO_AJUSTE)];EdmParentEntityName[];IsIQueryable[true]")]
	[DataContract(Name = "StkColeta", IsReference = false)]
	[Export(typeof(object)), ExportMetadata("ImplementationName", "Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.StkColeta")]
	public partial class StkColeta : Entity
	{
		#region Members

    	// Backing store for the children. It can hold null, but the public getter swaps null for
    	// an empty list, so readers of StkColetaItemList always get a sequence.
    	private IEnumerable<StkColetaItem> _StkColetaItemList;
		private string _DescColeta;
		private int _IdColeta;
		private long _IdStkRomaneio;
		private short _LxStatusColeta;
		private short? _NumeroColeta;
		private decimal _QtdeContada;
		private int _LxTipoAjuste;
		// Temporary key. The TemporaryIdColeta getter fills it lazily from _IdColeta.
		private int _TemporaryIdColeta;
		#endregion
		#region Virtual methods

		/// <summary>
		/// This method prepares the entities to be exported as a flat file.
		/// </summary>
		/// <returns>Returns the entities.</returns>
		public virtual List<Object> GetFlatEntities()
		{
			// The result starts with this entity, and each child's own flattened list is appended
			// in collection order. A parent with two children therefore yields this entity, then
			// everything from the first child, then everything from the second.
			List<Object> flattenedEntities = new List<Object> { this };
			// Count() walks the sequence once here and the foreach walks it again. If the
			// collection is a deferred query, it runs twice.
			if (StkColetaItemList != null && StkColetaItemList.Count() > 0)
			{
				foreach (StkColetaItem entity in StkColetaItemList)
				{
					flattenedEntities.AddRange(entity.GetFlatEntities());
				}
			}
			return flattenedEntities;         
		}

		/// <summary>
		/// This method clears entities for reuse.
		/// </summary>
		public virtual void ResetDetails()
		{
			if (StkColetaItemList != null)
			{
				foreach (StkColetaItem entity in StkColetaItemList)
				{
					// Each child clears its own nested details before this entity lets go of the
					// collection.
					entity.ResetDetails();
				}
				// After this the getter hands out a new empty list, so the emptiness check in
				// FillDetails passes and the next call reloads the children.
				StkColetaItemList = null;
			}
		}

        /// <summary>
        /// This method populates the collections used for synchronization of the StkColeta entity and adjust its properties.
        /// </summary>
        public virtual void FillDetails(InventarioAjusteItensDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
            // A null viewNames loads every child view. Otherwise the children load only when
            // "StkColetaItem" is one of the requested names.
            if (viewNames == null || viewNames.Contains("StkColetaItem"))
            {

                // The caller's serialized searches are kept and the parent-key filter is added
                // after them, so the child query honours both. One incoming search becomes a list
                // of two.
                List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty()
                  ? new List<EntitySearch>()
                  : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                // The three expressions read as property, comparer, value, which gives the filter
                // IdColeta == this.IdColeta. For IdColeta 42 the filter is IdColeta == 42.
                EntitySearch entitySearchStkColetaItemList = new EntitySearch("StkColetaItem");
                entitySearchStkColetaItemList.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdColeta"));
                entitySearchStkColetaItemList.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Comparer, "=="));
                entitySearchStkColetaItemList.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyValue, this.IdColeta));
                entitySearches.Add(entitySearchStkColetaItemList);
                // The service methods take the search list as a string, so the combined list is
                // serialized again here.
                string serializedEntitySearchStkColetaItemList = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);


                // Children already present are kept as they are and no query runs. The search
                // string above is built even when this branch is skipped.
                if (
                      (StkColetaItemList == null) ||
                      (StkColetaItemList.Count() == 0)

                   )
                {
                    // A positive take fetches one page from offset 0 of at most take rows. Zero or
                    // a negative take fetches every match without associations. Both paths call
                    // ToArray, so later Count() calls and foreach loops do not query again.
                    if (take > 0)
                        StkColetaItemList = context.GetPagedStkColetaItem(serializedEntitySearchStkColetaItemList, 0, take, jEntitySearch).ToArray();
                    else
                        StkColetaItemList = context.GetStkColetaItemByEntitySearchNoAssociations(serializedEntitySearchStkColetaItemList, jEntitySearch).Select(r => r).ToArray();
                }

            }
        }

        /// <summary>
		/// This method checks the consistency of the aggregated entities and of this entity.
		/// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            // Becomes true only when this call rewrites associations. The caller can use it to
            // tell whether the change set was altered.
            bool associationsWereChanged = false;

            // A candidate must be a StkColetaItem with no parent reference, no current or original
            // association data, and the same IdColeta as this entity. Children that are already
            // linked are never touched.
            List<ChangeSetEntry> listToAdjust = changeSet.ChangeSetEntries.Where(e =>
                    e.Entity is StkColetaItem &&
                    ((StkColetaItem)e.Entity).StkColeta == null &&
                    e.Associations == null &&
                    e.OriginalAssociations == null &&
                    ((StkColetaItem)e.Entity).IdColeta == IdColeta
            ).ToList();
            // Linking happens only when there are candidates and this entity has no children yet.
            // For example, three unlinked items with IdColeta 7 and an empty list become this
            // entity's three children; if the list already has entries, nothing changes and false
            // is returned.
            if (listToAdjust.Count > 0 && StkColetaItemList.Count() == 0)
            {
                StkColetaItemList = listToAdjust.Select(e => (StkColetaItem)(e.Entity)).ToList();
                var associatedIndexes = new List<int>();
                // Children refer to their parent by its position in ChangeSetEntries. If the
                // entity is not in that list, IndexOf returns -1 and that value is what gets
                // stored.
                int thisIndex = changeSet.ChangeSetEntries.IndexOf(entity);

                foreach (ChangeSetEntry change in listToAdjust)
                {
                    // Indexes are gathered in the order of listToAdjust, and that order becomes
                    // the parent's association array.
                    associatedIndexes.Add(changeSet.ChangeSetEntries.IndexOf(change));
                    ((StkColetaItem)change.Entity).StkColeta = this;
                    // A new dictionary is safe here because the filter only admitted entries whose
                    // Associations was null.
                    change.Associations = new Dictionary<string, int[]>();
                    change.Associations.Add("StkColeta", new int[] { thisIndex });
                }

                associationsWereChanged = true;

                // The parent may not have an association dictionary yet, so one is created before
                // the key is added.
                if (entity.Associations == null)
                    entity.Associations = new Dictionary<string, int[]>();

                // Dictionary.Add throws ArgumentException if the parent already has a
                // "StkColetaItemList" key.
                entity.Associations.Add("StkColetaItemList", associatedIndexes.ToArray());
            }
            return associationsWereChanged;
        }
        #endregion

        #region Property Definitions

		/// <summary>
        /// This property defines the description of a Stk Coleta.
        /// </summary>
	    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_COLETA.DESC_COLETA")]
	    [Editable(true), DataMember(Name = "DescColeta", EmitDefaultValue = true), XmlAttribute, Display(Name = "Descrição da Coleta", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null), BeltaroStringLength(60), FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_COLETA.DESC_COLETA];IsMeasure[false]")]
        public  string DescColeta
        {
            get { return _DescColeta; }
            set
            {
                // The guard suppresses validation and both notifications when the value is the
                // same. Validation sees the new value before the changing event and before the
                // field is stored. The other scalar setters follow the same order.
                if (_DescColeta != value)
                {
                    ValidateProperty("DescColeta", value);
                    RaiseDataMemberChanging("DescColeta");
                    _DescColeta = value;
                    RaiseDataMemberChanged("DescColeta");
                }
            }
        }

	    // Key marks IdColeta as the entity key. FillDetails and AdjustHierarchyForSaving match
	    // children on this value.
	    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_COLETA.ID_COLETA")]
	    [Editable(true), DataMember(IsRequired = true, Name = "IdColeta", EmitDefaultValue = true), XmlAttribute, Display(Name = "Id Coleta", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null), Key, FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_COLETA.ID_COLETA];IsMeasure[false]")]
        public int IdColeta
        {
            get { return _IdColeta; }
            set
            {
                // Changing IdColeta after children are loaded does not reload or relink them.
                // TemporaryIdColeta also keeps whatever value it copied on its first read.
                if (_IdColeta != value)
                {
                    ValidateProperty("IdColeta", value);
                    RaiseDataMemberChanging("IdColeta");
                    _IdColeta = value;
                    RaiseDataMemberChanged("IdColeta");
                }
            }
        }

	    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_COLETA.STK_ROMANEIO.ID_STK_ROMANEIO")]
	    [Editable(true), DataMember(IsRequired = true, Name = "IdStkRomaneio", EmitDefaultValue = true), XmlAttribute, Display(Name = "Id Stk Romaneio", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null), FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_COLETA.STK_ROMANEIO.ID_STK_ROMANEIO];IsMeasure[false]")]
        public  long IdStkRomaneio
        {
            get { return _IdStkRomaneio; }
            set
            {
                // IdStkRomaneio is mapped as a foreign key to the STK_ROMANEIO entity set in
                // CreateMetaDataMaps.
                if (_IdStkRomaneio != value)
                {
                    ValidateProperty("IdStkRomaneio", value);
                    RaiseDataMemberChanging("IdStkRomaneio");
                    _IdStkRomaneio = value;
                    RaiseDataMemberChanged("IdStkRomaneio");
                }
            }
        }

	    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_COLETA.LX_STATUS_COLETA")]
	    [Editable(true), DataMember(IsRequired = true, Name = "LxStatusColeta", EmitDefaultValue = true), XmlAttribute, Display(Name = "Situação da Coleta", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null), FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_STATUS_COLETA];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_COLETA.LX_STATUS_COLETA];IsMeasure[false]")]
        public short LxStatusColeta
        {
            get { return _LxStatusColeta; }
            set
            {
                if (_LxStatusColeta != value)
                {
                    ValidateProperty("LxStatusColeta", value);
                    RaiseDataMemberChanging("LxStatusColeta");
                    _LxStatusColeta = value;
                    RaiseDataMemberChanged("LxStatusColeta");
                }
            }
        }

	    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_COLETA.NUMERO_COLETA")]
	    [Editable(true), DataMember(Name = "NumeroColeta", EmitDefaultValue = true), XmlAttribute, Display(Name = "Nº da Coleta", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null), FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_COLETA.NUMERO_COLETA];IsMeasure[false]")]
        public  short? NumeroColeta
        {
            get { return _NumeroColeta; }
            set
            {
                // Lifted comparison on short? treats null and 0 as different. Going from null to 0
                // therefore validates and raises both events.
                if (_NumeroColeta != value)
                {
                    ValidateProperty("NumeroColeta", value);
                    RaiseDataMemberChanging("NumeroColeta");
                    _NumeroColeta = value;
                    RaiseDataMemberChanged("NumeroColeta");
                }
            }
        }

		/// <summary>
        /// Quantidade Contada.
        /// </summary>
	    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
	    [Editable(true), DataMember(IsRequired = true, Name = "QtdeContada", EmitDefaultValue = true), XmlAttribute, Display(Name = "Qtd. Contada", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null), FunctionalPoint("Precision[15:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        public  decimal QtdeContada
        {
            get { return _QtdeContada; }
            set
            {
                // Decimal equality ignores scale. Assigning 1.00m over 1.0m counts as no change,
                // so nothing is validated or raised and the stored scale stays the same.
                if (_QtdeContada != value)
                {
                    ValidateProperty("QtdeContada", value);
                    RaiseDataMemberChanging("QtdeContada");
                    _QtdeContada = value;
                    RaiseDataMemberChanged("QtdeContada");
                }
            }
        }

	    // Neither this property nor QtdeContada gets an entry in CreateMetaDataMaps. Their EdmKey
	    // is "0" rather than a column path.
	    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
	    [Editable(true), DataMember(IsRequired = true, Name = "LxTipoAjuste", EmitDefaultValue = true), XmlAttribute, Display(Name = "Tipo de Ajuste", Description = "", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null), FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_TIPO_AJUSTE];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        public  int LxTipoAjuste
        {
            get { return _LxTipoAjuste; }
            set
            {
                if (_LxTipoAjuste != value)
                {
                    ValidateProperty("LxTipoAjuste", value);
                    RaiseDataMemberChanging("LxTipoAjuste");
                    _LxTipoAjuste = value;
                    RaiseDataMemberChanged("LxTipoAjuste");
                }
            }
        }

		/// <summary>
        /// This temporary key refers to the IdColeta property.
        /// </summary>
	    [Editable(true), DataMember(Name = "TemporaryIdColeta", EmitDefaultValue = true), XmlAttribute, Display(Name = "Id Coleta (Tmp)", Description = "Temporary Key", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public int TemporaryIdColeta
        {
            get
            {
                // The first read while the extension reports the field empty copies the current
                // IdColeta. Later reads return the stored value even if IdColeta has changed
                // since.
                if (_TemporaryIdColeta.IsNullOrEmpty())
                    _TemporaryIdColeta = _IdColeta;
                return _TemporaryIdColeta;
            }
            set
            {
                // Unlike the other setters, this one stores the value with no validation and no
                // change notification.
                if (_TemporaryIdColeta == value)
                    return;
                _TemporaryIdColeta = value;
            }
        }
        #endregion

        #region Properties Associates

        /// <summary>
        /// This property represents the StkColetaItems collection.
        /// </summary>
        [DataMember(Name = "StkColetaItemList", EmitDefaultValue = true), Include, Composition, Display(AutoGenerateField = false), XmlIgnore, SoapIgnore, XmlAttribute, Association("FK_StkColeta_StkColetaItem", "IdColeta", "IdColeta", IsForeignKey = false)]
        public IEnumerable<StkColetaItem> StkColetaItemList
        {
            get
            {
                // Lazy creation means the getter never returns null. Assigning null through the
                // setter still reads back as a new empty list.
                if (this._StkColetaItemList == null)
                    this._StkColetaItemList = new List<StkColetaItem>();
                return this._StkColetaItemList;
            }
            set
            {
                // The check compares references, so assigning the same instance raises nothing. A
                // different collection with the same items still raises the event. Only
                // RaisePropertyChanged is used here, not the changing and changed pair with
                // validation.
                if (this._StkColetaItemList == value)
                    return;
                this._StkColetaItemList = value;
                this.RaisePropertyChanged("StkColetaItemList");
            }
        }
        #endregion

        /// <summary>
        /// This CreateMetaDataMaps method returns information about EDM maps for the StkColeta Entity.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Maps from the base class come first, and this entity's columns are then added to the
            // STK_COLETA entry.
            List<EdmEntityMetaData> edmEntityMaps = base.CreateMetaDataMaps();

            EdmEntityMetaData edmEntityMetaData = edmEntityMaps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_COLETA").FirstOrDefault();
            // When the base list has no STK_COLETA entry, one is created with CheckExistence set
            // to false and added so the property maps have somewhere to go.
            if (edmEntityMetaData == null)
            {
                edmEntityMetaData = new EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(STK_COLETA),
                    QualifiedEntitySetName = "BeltaroOperacional.STK_COLETA"
                };
                edmEntityMaps.Add(edmEntityMetaData);
            }

            // Only IdColeta is flagged IsKey.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_COLETA.ID_COLETA", Source = "IdColeta", Target = "ID_COLETA", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_COLETA", RelationPropertyName = "STK_COLETA" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_COLETA.DESC_COLETA", Source = "DescColeta", Target = "DESC_COLETA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_COLETA", RelationPropertyName = "STK_COLETA" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_COLETA.NUMERO_COLETA", Source = "NumeroColeta", Target = "NUMERO_COLETA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_COLETA", RelationPropertyName = "STK_COLETA" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_COLETA.LX_STATUS_COLETA", Source = "LxStatusColeta", Target = "LX_STATUS_COLETA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_COLETA", RelationPropertyName = "STK_COLETA" });
            // This map is the only foreign-key entry. It names the STK_ROMANEIO set and relation,
            // not STK_COLETA, so IdStkRomaneio is written as the related key.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_COLETA.STK_ROMANEIO.ID_STK_ROMANEIO", Source = "IdStkRomaneio", Target = "ID_STK_ROMANEIO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO", RelationPropertyName = "STK_ROMANEIO" });
            return edmEntityMaps;
        }

        #region Domains

		/// <summary>
		/// This method returns the domain values set for the LxStatusColeta.
		/// </summary>
		public Dictionary<string, string> GetLxStatusColetaValues()
	    {
			// Returns the code-to-name dictionary from LX_STATUS_COLETA. LxStatusColetaName looks
			// up text keys in it.
			return LX_STATUS_COLETA.GetValues();
        }
         
        private string _lxStatusColetaName;

		/// <summary>
        /// This property returns the name of the LxStatusColeta domain value
        /// </summary>
        [EditableAttribute(false)]
        [DisplayAttribute(Name = "Situação da Coleta", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(IsRequired = false, Name = "LxStatusColetaName", EmitDefaultValue = true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxStatusColetaName
        {
            get
            {
                // When the extension reports the status as null, the name is cleared to an empty
                // string.
                if (LxStatusColeta.IsNull())
                {
                    _lxStatusColetaName = string.Empty;
                }
                else
                {
                    // The key is the decimal text of the code, so status 2 looks up "2". A code
                    // missing from the dictionary gives an empty name rather than a
                    // KeyNotFoundException.
                    String key = LxStatusColeta.ToString();
                    var domain = GetLxStatusColetaValues();
                    var value = domain.ContainsKey(key) ? domain[key] : String.Empty;
                    // The getter works the name out again on every read, so any value stored
                    // through the setter is replaced the next time the name is read.
                    if (value != _lxStatusColetaName)
                        _lxStatusColetaName = value;
                }
                return _lxStatusColetaName;
            }
            set { _lxStatusColetaName = value; }
        }

		/// <summary>
		/// This method returns the domain values set for the LxTipoAjuste.
		/// </summary>
		public Dictionary<string, string> GetLxTipoAjusteValues()
	    {
			// Returns the code-to-name dictionary from LX_TIPO_AJUSTE. LxTipoAjusteName looks up
			// text keys in it.
			return LX_TIPO_AJUSTE.GetValues();
        }
         
        private string _lxTipoAjusteName;

		/// <summary>
        /// This property returns the name of the LxTipoAjuste domain value
        /// </summary>
        [EditableAttribute(false)]
        [DisplayAttribute(Name = "Tipo de Ajuste", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(IsRequired = false, Name = "LxTipoAjusteName", EmitDefaultValue = true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxTipoAjusteName
        {
            get
            {
                // When the extension reports the adjustment type as null, the name is cleared to
                // an empty string.
                if (LxTipoAjuste.IsNull())
                {
                    _lxTipoAjusteName = string.Empty;
                }
                else
                {
                    // Works like the status lookup, using the int adjustment type. Type 1 looks up
                    // "1", an unknown code gives an empty string, and setter values are
                    // overwritten on the next read.
                    String key = LxTipoAjuste.ToString();
                    var domain = GetLxTipoAjusteValues();
                    var value = domain.ContainsKey(key) ? domain[key] : String.Empty;
                    if (value != _lxTipoAjusteName)
                        _lxTipoAjusteName = value;
                }
                return _lxTipoAjusteName;
            }
            set { _lxTipoAjusteName = value; }
        }
        #endregion
	}
    #endregion
}
