/*
 * Holds one inventory sector row as a serializable entity with change-notifying properties and two
 * links: a parent StkRomaneioAjuste reached through the foreign key IdStkRomaneioAjuste, and a
 * composed list of StkColeta children keyed by IdInventarioSetor. LoadParent and FillDetails fill
 * those links by building filter lists, serializing them and querying the
 * DefinicaoInventarioDomainService; ResetDetails clears the children so a later FillDetails
 * queries again. GetFlatEntities walks the same tree into a flat list, and
 * AdjustHierarchyForSaving rebuilds the parent-child links inside a change set before saving.
 * CreateMetaDataMaps ties the properties to table columns, and LxStatusInventarioSetorName turns
 * the status code into display text.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Opl.Estoque.Inventario.BV.Domains;
using Beltaro.Tools;
#endregion
namespace Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario
{
    [global::System.Serializable]
    [global::Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys = "STK_INVENTARIO_SETOR.ID_INVENTARIO_SETOR", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [global::Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[Setores];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdInventarioSetor];ReadOnly[false];Entities[STK_INVENTARIO_SETOR:IdInventarioSetor];SubQueryInfo[Select 1 From #ParentAlias#.STK_INVENTARIO_SETOR_LISTA as #Alias#];EdmEntityName[STK_INVENTARIO_SETOR];EntityRelations[STK_ROMANEIO_AJUSTE(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO(STK_ROMANEIO)#STK_ROMANEIO1(STK_ROMANEIO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#TBC_FILIAL(TBC_FILIAL)#TBC_FILIAL1(TBC_FILIAL)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LJV_LOJA(LJV_LOJA)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#STK_DEPOSITO(STK_DEPOSITO)];EdmParentEntityName[STK_ROMANEIO_AJUSTE];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "StkInventarioSetor")]
    public class StkInventarioSetor : Entity
    {
        #region Metodos
        /// <summary>
        /// Delegates with setDefaults true, so every instance made this way starts with status 1.
        /// </summary>
        public StkInventarioSetor()
            : this(true)
        {
        }
        /// <summary>
        /// With setDefaults false no property setter runs here, so LxStatusInventarioSetor keeps
        /// the short default of 0 and no validation or change notification fires during
        /// construction.
        /// </summary>
        public StkInventarioSetor(bool setDefaults)
        {
            if (setDefaults)
            {
                // Goes through the property setter, so ValidateProperty and the changing and
                // changed notifications run; the value 1 matches the DefaultValue[1] declared on
                // that property.
                this.LxStatusInventarioSetor = 1;
            }
        }

        /// <summary>
        /// Needs IdStkRomaneioAjuste set first, because it is the only filter value; the result
        /// replaces StkRomaneioAjuste even when nothing matches.
        /// </summary>
        public void LoadParent(DefinicaoInventarioDomainService context)
        {
            
            var filtros = new List<EntitySearch>();
			EntitySearch search1 = new EntitySearch("StkRomaneioAjuste");
			// One condition is three expressions added in order: property name, operator, then
			// value; they are read together as IdStkRomaneioAjuste == this.IdStkRomaneioAjuste.
			search1.Expressions.Add(new EntitySearchExpression (EntitySearchExpressionName.PropertyName, "IdStkRomaneioAjuste"));search1.Expressions.Add(new EntitySearchExpression (EntitySearchExpressionName.Operator, "=="));search1.Expressions.Add(new EntitySearchExpression (EntitySearchExpressionName.Value, IdStkRomaneioAjuste));filtros.Add(search1);
			
			// The service takes filters as a serialized string, so the list is converted before
			// the call.
			String xmlFilters = SerializationManager<List<EntitySearch>>.ObjectToString(filtros);
			// FirstOrDefault leaves StkRomaneioAjuste null when no adjustment matches, and keeps
			// only the first when several do.
			this.StkRomaneioAjuste = context.GetStkRomaneioAjusteByEntitySearchNoAssociations(xmlFilters, "").Select(r => r).FirstOrDefault();
        }

        #region Metodos para preencher Objeto
        /// <summary>
        /// Builds a pre-order list: this sector first, then, for each child in list order, whatever
        /// that child's own GetFlatEntities returns, so nested descendants follow their parent.
        /// </summary>
        public virtual List<Object> GetFlatEntities() 
        {
            List<Object> lObjects = new List<object>() { this };

			// The StkColetaList getter swaps null for an empty list, so with no children this
			// block adds nothing and the result is just this sector.
			if (StkColetaList != null && StkColetaList.Count() > 0)
			{
				foreach (var i in StkColetaList)
				{
					lObjects.AddRange(i.GetFlatEntities());
				}
			}
			
            return lObjects;
        }

        /// <summary>
        /// Clears recursively: each child resets its own details before the list is dropped.
        /// </summary>
        public virtual void ResetDetails()
        {
			if (StkColetaList != null)
            {
                foreach (var entity in StkColetaList)
                {
                    entity.ResetDetails();
                }
                // Setting null raises StkColetaList change notification; the next read creates a
                // fresh empty list, which lets a later FillDetails query the children again
                // instead of keeping stale ones.
                StkColetaList = null;
            }
        }

        /// <summary>
        /// viewNames null loads the children, and so does a list containing "StkColeta"; any other
        /// list skips them. Children already present are kept and not reloaded, so call
        /// ResetDetails first to refresh. take above zero asks for a single page starting at row 0.
        /// </summary>
        public virtual void FillDetails(DefinicaoInventarioDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
			
			if (viewNames == null || viewNames.Contains("StkColeta"))
			{
				// A null or empty serializedEntitySearch starts an empty filter list; otherwise
				// the caller's filters are deserialized and the parent key condition is added to
				// them.
				List<EntitySearch> filters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
				var search1 = new EntitySearch("StkColeta");
				// This condition limits the query to children whose IdInventarioSetor equals this
				// sector's key.
				search1.Expressions.Add(new EntitySearchExpression (EntitySearchExpressionName.PropertyName, "IdInventarioSetor"));search1.Expressions.Add(new EntitySearchExpression (EntitySearchExpressionName.Operator, "=="));search1.Expressions.Add(new EntitySearchExpression (EntitySearchExpressionName.Value, IdInventarioSetor));filters.Add(search1);
				
				String xmlFilters = SerializationManager < List < EntitySearch >>.ObjectToString(filters);
                // The query runs only when the list is empty; a partly filled list is never topped
                // up.
                if (StkColetaList == null || StkColetaList.Count() == 0)
				{
					// Example: take 50 calls GetPagedStkColeta with start 0 and size 50, so at
					// most the first 50 children load; take 0 loads every match. ToArray runs the
					// query once so later enumerations do not hit the service again.
					if (take > 0) StkColetaList = context.GetPagedStkColeta(xmlFilters, 0, take, jEntitySearch).ToArray(); else StkColetaList = context.GetStkColetaByEntitySearchNoAssociations(xmlFilters, jEntitySearch).Select (r => r).ToArray();
				}
			}
        }

        /// <summary>
        /// entity is the change-set entry for this sector. It adopts StkColeta entries that belong
        /// to this sector by key but have no back reference and no associations, writes the
        /// association indexes both ways, and returns true only when it adopted something.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            bool bIsAditional = false;

			// An entry qualifies when it holds a StkColeta with a null StkInventarioSetor, null
			// Associations and OriginalAssociations, and the same IdInventarioSetor as this
			// sector.
			var lstRemovedEntities = changeSet.ChangeSetEntries.Where(e => e.Entity is StkColeta && ((StkColeta)e.Entity).StkInventarioSetor == null && e.Associations == null && e.OriginalAssociations == null && ((StkColeta)e.Entity).IdInventarioSetor == IdInventarioSetor).ToList();
			// When this sector already has children nothing is changed and false is returned.
			// After one adoption the children carry a back reference, so a second call finds no
			// candidates.
			if (lstRemovedEntities.Count > 0 && StkColetaList.Count() == 0)
			{
				// Set from the entries rather than queried, so the list holds the same objects the
				// change set will save.
				StkColetaList = lstRemovedEntities.Select (e => (StkColeta)e.Entity).ToList();
				
				// Collects each child's position in ChangeSetEntries for the parent's association
				// entry.
				List<int> indexes = new List<int>();
				// IndexOf returns -1 when entity is not in ChangeSetEntries; that -1 would then be
				// stored in each child's association.
				int indexOfParent = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (var removed in lstRemovedEntities)
				{
					// Example: parent at index 0 and adopted children at 3 and 5 give indexes [3,
					// 5], and each child gets StkInventarioSetor mapped to [0].
					indexes.Add(changeSet.ChangeSetEntries.IndexOf(removed));
					((StkColeta)removed.Entity).StkInventarioSetor = this;
					// The filter above guarantees Associations was null, so a new dictionary is
					// created rather than added to.
					removed.Associations = new Dictionary<string, int[]>();
					removed.Associations.Add("StkInventarioSetor", new int[] {indexOfParent});
				}
				
				bIsAditional = true;
				
				// The parent entry may have no association dictionary yet.
				if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
				
				// Dictionary.Add throws ArgumentException if the parent entry already has a
				// "StkColetaList" key.
				entity.Associations.Add("StkColetaList", indexes.ToArray());
			}
			
			return bIsAditional;
        }
        #endregion
        #endregion

        #region Fields
        /// <summary>
        /// Backing fields for the column properties; assign through the properties so validation
        /// and change notifications run.
        /// </summary>
        private string _DescSetor;
        private int _IdInventarioSetor;
        private long _IdStkRomaneioAjuste;
        private short _LxStatusInventarioSetor;
        private Nullable<short> _NumeroContagens;
        private Nullable<short> _NumeroContagensSetor;
        private Nullable<short> _NumeroSetor;
        private string _ObsSetor;
        /// <summary>
        /// Starts at the int default and is filled lazily from _IdInventarioSetor by the
        /// TemporaryIdInventarioSetor getter.
        /// </summary>
        private int _TemporaryIdInventarioSetor;
        #endregion

        #region Associations
        /// <summary>
        /// Filled by LoadParent or by the caller; not kept in step with IdStkRomaneioAjuste.
        /// </summary>
        private StkRomaneioAjuste _StkRomaneioAjuste;
        /// <summary>
        /// Created lazily by the StkColetaList getter; ResetDetails sets it back to null.
        /// </summary>
        private IEnumerable<StkColeta> _StkColetaList;
        #endregion

        #region Properties
        [DataMember(Name = "DescSetor", EmitDefaultValue = true, IsRequired = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Descrição do Setor", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[NumeroSetor];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_INVENTARIO_SETOR.DESC_SETOR];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_INVENTARIO_SETOR.DESC_SETOR")]
        public string DescSetor
        {
            get
            {
                return this._DescSetor;
            }
            set
            {
                // Assigning an equal value does nothing. Otherwise the value is validated before
                // any state changes, then changing fires, the field is set and changed fires; the
                // other column properties below follow the same order.
                if (this._DescSetor != value)
                {
                    this.ValidateProperty("DescSetor", value);
                    this.RaiseDataMemberChanging("DescSetor");
                    this._DescSetor = value;
                    this.RaiseDataMemberChanged("DescSetor");
                }
            }
        }

        /// <summary>
        /// Key of the entity and of the key column in CreateMetaDataMaps; FillDetails filters
        /// children by it, and AdjustHierarchyForSaving matches change-set children against it.
        /// </summary>
        [DataMember(Name = "IdInventarioSetor", EmitDefaultValue = true, IsRequired = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Inventario Setor", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [KeyAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_INVENTARIO_SETOR.ID_INVENTARIO_SETOR];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_INVENTARIO_SETOR.ID_INVENTARIO_SETOR")]
        public int IdInventarioSetor
        {
            get
            {
                return this._IdInventarioSetor;
            }
            set
            {
                if (this._IdInventarioSetor != value)
                {
                    this.ValidateProperty("IdInventarioSetor", value);
                    this.RaiseDataMemberChanging("IdInventarioSetor");
                    this._IdInventarioSetor = value;
                    this.RaiseDataMemberChanged("IdInventarioSetor");
                }
            }
        }

        /// <summary>
        /// Foreign key to the parent adjustment; CreateMetaDataMaps maps it to column
        /// ID_STK_ROMANEIO of STK_ROMANEIO_AJUSTE with IsFK true, and LoadParent filters on it.
        /// </summary>
        [DataMember(Name = "IdStkRomaneioAjuste", EmitDefaultValue = true, IsRequired = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Stk Romaneio", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[24:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_INVENTARIO_SETOR.STK_ROMANEIO_AJUSTE.ID_STK_ROMANEIO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_INVENTARIO_SETOR.STK_ROMANEIO_AJUSTE.ID_STK_ROMANEIO")]
        public long IdStkRomaneioAjuste
        {
            get
            {
                return this._IdStkRomaneioAjuste;
            }
            set
            {
                if (this._IdStkRomaneioAjuste != value)
                {
                    this.ValidateProperty("IdStkRomaneioAjuste", value);
                    this.RaiseDataMemberChanging("IdStkRomaneioAjuste");
                    this._IdStkRomaneioAjuste = value;
                    this.RaiseDataMemberChanged("IdStkRomaneioAjuste");
                }
            }
        }

        /// <summary>
        /// Holds a status code whose display text comes from LxStatusInventarioSetorName.
        /// </summary>
        [DataMember(Name = "LxStatusInventarioSetor", EmitDefaultValue = true, IsRequired = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Status", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_STATUS_INVENTARIO_SETOR];KpiName[];KpiRelatedAttribute[];DefaultValue[1];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_INVENTARIO_SETOR.LX_STATUS_INVENTARIO_SETOR];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_INVENTARIO_SETOR.LX_STATUS_INVENTARIO_SETOR")]
        public short LxStatusInventarioSetor
        {
            get
            {
                return this._LxStatusInventarioSetor;
            }
            set
            {
                if (this._LxStatusInventarioSetor != value)
                {
                    this.ValidateProperty("LxStatusInventarioSetor", value);
                    this.RaiseDataMemberChanging("LxStatusInventarioSetor");
                    this._LxStatusInventarioSetor = value;
                    this.RaiseDataMemberChanged("LxStatusInventarioSetor");
                }
            }
        }

        /// <summary>
        /// Its EdmKey points at the parent adjustment's NUMERO_CONTAGENS, and CreateMetaDataMaps
        /// adds no column map for it, unlike NumeroContagensSetor.
        /// </summary>
        [DataMember(Name = "NumeroContagens", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Tipo de Contagem", Description = "", Order = 8, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_INVENTARIO_SETOR.STK_ROMANEIO_AJUSTE.NUMERO_CONTAGENS];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_INVENTARIO_SETOR.STK_ROMANEIO_AJUSTE.NUMERO_CONTAGENS")]
        public Nullable<short> NumeroContagens
        {
            get
            {
                return this._NumeroContagens;
            }
            set
            {
                if (this._NumeroContagens != value)
                {
                    this.ValidateProperty("NumeroContagens", value);
                    this.RaiseDataMemberChanging("NumeroContagens");
                    this._NumeroContagens = value;
                    this.RaiseDataMemberChanged("NumeroContagens");
                }
            }
        }

        /// <summary>
        /// Mapped by CreateMetaDataMaps to this table's own NUMERO_CONTAGENS column.
        /// </summary>
        [DataMember(Name = "NumeroContagensSetor", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Tipo de Contagens", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_INVENTARIO_SETOR.NUMERO_CONTAGENS];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_INVENTARIO_SETOR.NUMERO_CONTAGENS")]
        public Nullable<short> NumeroContagensSetor
        {
            get
            {
                return this._NumeroContagensSetor;
            }
            set
            {
                if (this._NumeroContagensSetor != value)
                {
                    this.ValidateProperty("NumeroContagensSetor", value);
                    this.RaiseDataMemberChanging("NumeroContagensSetor");
                    this._NumeroContagensSetor = value;
                    this.RaiseDataMemberChanged("NumeroContagensSetor");
                }
            }
        }

        /// <summary>
        /// Nullable in code although marked required; its FunctionalPoint sets OrderBySequence[1],
        /// the only property in this class with a non-negative ordering sequence.
        /// </summary>
        [DataMember(Name = "NumeroSetor", EmitDefaultValue = true, IsRequired = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Nº do Setor", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_INVENTARIO_SETOR.NUMERO_SETOR];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_INVENTARIO_SETOR.NUMERO_SETOR")]
        public Nullable<short> NumeroSetor
        {
            get
            {
                return this._NumeroSetor;
            }
            set
            {
                if (this._NumeroSetor != value)
                {
                    this.ValidateProperty("NumeroSetor", value);
                    this.RaiseDataMemberChanging("NumeroSetor");
                    this._NumeroSetor = value;
                    this.RaiseDataMemberChanged("NumeroSetor");
                }
            }
        }

        /// <summary>
        /// Has no BeltaroStringLength limit, unlike DescSetor with 60.
        /// </summary>
        [DataMember(Name = "ObsSetor", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Observação", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_INVENTARIO_SETOR.OBS_SETOR];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_INVENTARIO_SETOR.OBS_SETOR")]
        public string ObsSetor
        {
            get
            {
                return this._ObsSetor;
            }
            set
            {
                if (this._ObsSetor != value)
                {
                    this.ValidateProperty("ObsSetor", value);
                    this.RaiseDataMemberChanging("ObsSetor");
                    this._ObsSetor = value;
                    this.RaiseDataMemberChanged("ObsSetor");
                }
            }
        }

        [DataMember(Name = "TemporaryIdInventarioSetor", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Inventario Setor (Tmp)", Description = "Temporary Key", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public int TemporaryIdInventarioSetor
        {
            get
            {
                // When the IsNullOrEmpty extension reports the stored value as empty, the real key
                // is copied in; once the copy is no longer reported empty, later changes to
                // IdInventarioSetor are not reflected here.
                if (_TemporaryIdInventarioSetor.IsNullOrEmpty()) _TemporaryIdInventarioSetor = _IdInventarioSetor;
                return this._TemporaryIdInventarioSetor;
            }
            set
            {
                // Unlike the column properties, this setter skips validation and raises no change
                // notification.
                if (this._TemporaryIdInventarioSetor != value) _TemporaryIdInventarioSetor = value;
            }
        }

        /// <summary>
        /// Setting it raises only a property change notification and does not update
        /// IdStkRomaneioAjuste, so keep both in step when changing the parent.
        /// </summary>
        [DataMember(Name = "StkRomaneioAjuste", EmitDefaultValue = true)]
        [XmlAttribute]
        [XmlIgnore()]
        [SoapIgnore()]
        [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
        [DisplayAttribute(AutoGenerateField = false)]
        [AssociationAttribute("FK_StkRomaneioAjuste_StkInventarioSetor", "IdStkRomaneioAjuste", "IdStkRomaneioAjuste", IsForeignKey = true)]
        public StkRomaneioAjuste StkRomaneioAjuste
        {
            get
            {
                return this._StkRomaneioAjuste;
            }
            set
            {
                if (this._StkRomaneioAjuste != value)
                {
                    this._StkRomaneioAjuste = value;
                    this.RaisePropertyChanged("StkRomaneioAjuste");
                }
            }
        }

        /// <summary>
        /// Marked as a composition, so the children travel and save as part of this sector;
        /// AdjustHierarchyForSaving relies on that when it links them in a change set.
        /// </summary>
        [DataMember(Name = "StkColetaList", EmitDefaultValue = true)]
        [CompositionAttribute()]
        [XmlAttribute]
        [XmlIgnore()]
        [SoapIgnore()]
        [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
        [DisplayAttribute(AutoGenerateField = false)]
        [AssociationAttribute("FK_StkInventarioSetor_StkColeta", "IdInventarioSetor", "IdInventarioSetor", IsForeignKey = false)]
        public IEnumerable<StkColeta> StkColetaList
        {
            get
            {
                // Reads never return null, so callers can enumerate without a check; the setter
                // still accepts null.
                if (this._StkColetaList == null) _StkColetaList = new List<StkColeta>();
                return this._StkColetaList;
            }
            set
            {
                if (this._StkColetaList != value)
                {
                    this._StkColetaList = value;
                    this.RaisePropertyChanged("StkColetaList");
                }
            }
        }
        #endregion

        #region CreatedMetadatas
        /// <summary>
        /// Starts from the base maps, reuses the entry for entity set
        /// BeltaroOperacional.STK_INVENTARIO_SETOR or creates one with CheckExistence false, and
        /// appends one property-to-column map per mapped property.
        /// </summary>
        public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<Beltaro.Data.EdmEntityMetaData> lstMetaMap = base.CreateMetaDataMaps();
			
			// Metadatas para entidades dos campos relacionados
			Beltaro.Data.EdmEntityMetaData joinMetaData = null;
			// Reusing an existing entry means these maps are appended after any the base class
			// already put there.
			joinMetaData = lstMetaMap.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_INVENTARIO_SETOR").FirstOrDefault();
			if (joinMetaData == null)
			{
				joinMetaData = new EdmEntityMetaData() {CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.STK_INVENTARIO_SETOR), QualifiedEntitySetName = "BeltaroOperacional.STK_INVENTARIO_SETOR"};
				lstMetaMap.Add(joinMetaData);
			}
			
			joinMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey = "STK_INVENTARIO_SETOR.OBS_SETOR", Source = "ObsSetor", Target = "OBS_SETOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName ="BeltaroOperacional.STK_INVENTARIO_SETOR", RelationPropertyName ="STK_INVENTARIO_SETOR"});
			joinMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey = "STK_INVENTARIO_SETOR.DESC_SETOR", Source = "DescSetor", Target = "DESC_SETOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName ="BeltaroOperacional.STK_INVENTARIO_SETOR", RelationPropertyName ="STK_INVENTARIO_SETOR"});
			joinMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey = "STK_INVENTARIO_SETOR.NUMERO_SETOR", Source = "NumeroSetor", Target = "NUMERO_SETOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName ="BeltaroOperacional.STK_INVENTARIO_SETOR", RelationPropertyName ="STK_INVENTARIO_SETOR"});
			joinMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey = "STK_INVENTARIO_SETOR.NUMERO_CONTAGENS", Source = "NumeroContagensSetor", Target = "NUMERO_CONTAGENS", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName ="BeltaroOperacional.STK_INVENTARIO_SETOR", RelationPropertyName ="STK_INVENTARIO_SETOR"});
			// The only map with IsKey true, tying IdInventarioSetor to ID_INVENTARIO_SETOR.
			joinMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey = "STK_INVENTARIO_SETOR.ID_INVENTARIO_SETOR", Source = "IdInventarioSetor", Target = "ID_INVENTARIO_SETOR", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName ="BeltaroOperacional.STK_INVENTARIO_SETOR", RelationPropertyName ="STK_INVENTARIO_SETOR"});
			joinMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey = "STK_INVENTARIO_SETOR.LX_STATUS_INVENTARIO_SETOR", Source = "LxStatusInventarioSetor", Target = "LX_STATUS_INVENTARIO_SETOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName ="BeltaroOperacional.STK_INVENTARIO_SETOR", RelationPropertyName ="STK_INVENTARIO_SETOR"});
			// The foreign key map names the parent's entity set and relation, not this table's,
			// with IsFK true.
			joinMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey = "STK_INVENTARIO_SETOR.STK_ROMANEIO_AJUSTE.ID_STK_ROMANEIO", Source = "IdStkRomaneioAjuste", Target = "ID_STK_ROMANEIO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName ="BeltaroOperacional.STK_ROMANEIO_AJUSTE", RelationPropertyName ="STK_ROMANEIO_AJUSTE"});
            return lstMetaMap;
        }
        #endregion
        #region EnumValues
        /// <summary>
        /// Returns the status code lookup as text keys mapped to display text;
        /// LxStatusInventarioSetorName reads it on every access.
        /// </summary>
        public Dictionary<String, String> GetLxStatusInventarioSetorValues()
        {
            return LX_STATUS_INVENTARIO_SETOR.GetValues();
        }
        #endregion
        #region Calculated Variables

		/// <summary>
		/// Cache for the status text; the getter rewrites it on each read.
		/// </summary>
		private string _lxStatusInventarioSetorName;
		/// <summary>
		/// Descrição do Tipo de Status
		/// </summary>
		[DataMember(Name = "LxStatusInventarioSetorName", EmitDefaultValue = true, IsRequired = false)]
		[XmlAttribute]
		[EditableAttribute(false)]
		[DisplayAttribute(Name = "Status", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxStatusInventarioSetorName
		{
			get
			{
				// Uses the IsNull extension on the status code; when it reports null the text is
				// empty.
				if (LxStatusInventarioSetor.IsNull())
				{
					_lxStatusInventarioSetorName = string.Empty;
				}
				else
				{
					// The key is the code in decimal text, so the default status 1 looks up "1".
					var key = LxStatusInventarioSetor.ToString();
					var valores = GetLxStatusInventarioSetorValues();
					// A code missing from the dictionary yields an empty string instead of
					// throwing.
					var value = valores.ContainsKey(key) ? valores[key] : string.Empty;
					if (value != _lxStatusInventarioSetorName) _lxStatusInventarioSetorName = value;
				}
				return _lxStatusInventarioSetorName;
			}
			// A value set here is kept only until the next read, because the getter always
			// recomputes the text from LxStatusInventarioSetor.
			set
			{
				_lxStatusInventarioSetorName = value;
			}
		}

		#endregion

	}
}
