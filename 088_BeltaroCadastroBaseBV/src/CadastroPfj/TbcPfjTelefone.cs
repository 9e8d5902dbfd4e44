/*
 * Holds one row of the TBC_PFJ_TELEFONE table as a serializable, change-notifying entity. Every
 * column property has a setter that runs validation and change events only when the value really
 * differs. LoadParent fills the TbcFilial reference by sending a serialized search on IdPfj to the
 * domain service. CreateMetaDataMaps tells the data layer which property maps to which column and
 * which one is the key. ChangeState and the temporary key carry client-side bookkeeping, and
 * LxTipoTelefoneName turns the numeric type code into its domain text on every read.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;

#region Class Definition
namespace Beltaro.CadastroBase.BV.CadastroPfj
{  
    /// <summary>
    /// TbcPfjTelefone Value Object Class
    /// </summary>
    //Publication Definition
    //PrimaryKeys : TBC_PFJ_TELEFONE.ID_PFJ_TELEFONE
    //EDM Entity Name : TBC_PFJ_TELEFONE
    //IQueryable : True
    //Updatable : False
    //Context EDM Name : BeltaroCadastroBase
    [global::System.Serializable]
    [global::Beltaro.Tools.BeltaroPublicationView(PrimaryKeys = "TBC_PFJ_TELEFONE.ID_PFJ_TELEFONE", IsUpdatable = false, EdmName="Beltaro.CadastroBase.BM.BeltaroCadastroBase")]
    [global::Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[Telefones para Contato Alternativo];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdPfjTelefone];ReadOnly[false];Entities[TBC_PFJ_TELEFONE:IdPfjTelefone];SubQueryInfo[Select 1 From #ParentAlias#.TBC_PFJ_TELEFONE_LISTA as #Alias#];EdmEntityName[TBC_PFJ_TELEFONE];EntityRelations[TBC_PFJ(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#GEO_PAIS(GEO_PAIS)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_PFJ1(TBC_PFJ)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#LCF_AGRUPADOR_REGRA(LCF_AGRUPADOR_REGRA)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)];EdmParentEntityName[TBC_PFJ];IsIQueryable[true]")]
    //Properties
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference = false, Name = "TbcPfjTelefone")]
    [KnownType(typeof(TbcPfjTelefoneTransportadora))]
    [KnownType(typeof(TbcPfjTelefoneFornecedor))]
    public class TbcPfjTelefone : global::Beltaro.Data.Entity
    {
        /// <summary>
        /// No documentation available.
        /// </summary>
        public TbcPfjTelefone()
        {          
        }
        // Fetches the TbcFilial whose IdPfj equals this entity's IdPfj and stores it in TbcFilial.
        // IdPfj should be set before calling, because its current value is copied into the search.
        // The assignment goes through the property setter, so a different reference raises the
        // TbcFilial change notification.
        public void LoadParent(CadastroPfjDomainService context)
        {
            // The service method takes a serialized list of searches, so even a single condition
            // is wrapped in a list.
            List<Beltaro.Tools.EntitySearch> lstEntitySearch = new List<Beltaro.Tools.EntitySearch>();
            // The search targets the entity name "TbcFilial", so the query runs against branches,
            // not phone rows.
            Beltaro.Tools.EntitySearch search = new Beltaro.Tools.EntitySearch("TbcFilial");
            // Name, operator and value are added as three separate expressions that together form
            // one condition; for IdPfj = 42 the condition reads IdPfj == 42.
            search.Expressions.Add(new Tools.EntitySearchExpression(Tools.EntitySearchExpressionName.Name, "IdPfj"));
            search.Expressions.Add(new Tools.EntitySearchExpression(Tools.EntitySearchExpressionName.Operator, "=="));
            // The value is taken at call time, so later changes to IdPfj do not refresh TbcFilial
            // until LoadParent runs again.
            search.Expressions.Add(new Tools.EntitySearchExpression(Tools.EntitySearchExpressionName.Value, IdPfj));
            lstEntitySearch.Add(search);
            // The service receives the criteria as a string, so the list is turned into text by
            // the shared serialization helper before the call.
            string serializedSearchs = Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(lstEntitySearch);
            // The second argument is passed as an empty string. FirstOrDefault keeps only the
            // first match and yields null when no branch has this IdPfj, which clears any
            // previously loaded TbcFilial.
            TbcFilial = context.GetTbcFilialByEntitySearchNoAssociations(serializedSearchs, "").Select(r => r).FirstOrDefault();
        }
        // Returns the entity graph flattened into one list; at this level the list holds only this
        // instance, because TbcFilial is not added. Being virtual, derived types such as the
        // declared known types can extend it.
        public virtual List<object> GetFlatEntities()
        {
            // The collection initializer places this object as the single element.
            List<object> lstEntities = new List<object> { this };
            return lstEntities;
        }
        // Has an empty body at this level, so calling it changes nothing here; derived types may
        // override it.
        public virtual void ResetDetails()
        {
        }
        // Puts the entity back into the same "N" state the field starts with, as after load or
        // after changes are accepted.
        public virtual void ResetChangeState()
        {
            // "N" matches the initial value of _changeState, so a reset entity looks the same as a
            // freshly built one.
            ChangeState = "N";
        }
        #region Primitive Properties
        // Backing field for Ddd; null until set, and the display attributes declare a length of 5
        // with a 99999 mask.
        private string _Ddd;
        /// <summary>
        /// DDD - TBC_PFJ_TELEFONE.DDD
        /// </summary>
        [DataMember(Name = "Ddd", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"DDD", Description = @"", Order = 5, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroStringLength(5)]
        [XmlAttribute]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="TBC_PFJ_TELEFONE.DDD"), global::Beltaro.Tools.FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[99999];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ_TELEFONE.DDD];IsMeasure[false]")]
        public string Ddd
        {
            get
            {
                return _Ddd;
            }
            set
            {
                // Assigning an equal value is a no-op: no validation and no events, so rebinding
                // the same text does not mark the entity as changed.
                if (_Ddd != value)
                {
                    // Validation runs first, so a value it rejects is checked before any changing
                    // event or field write.
                    ValidateProperty("Ddd", value);
                    // The changing event fires while _Ddd still holds the old value, and the
                    // changed event fires only after the write, so listeners can see both values.
                    RaiseDataMemberChanging("Ddd");
                    _Ddd = value;
                    RaiseDataMemberChanged("Ddd");                    
                }
            }
        }
        // Backing field for Ddi; same shape and declared limits as Ddd, with a length of 5 and a
        // 99999 mask.
        private string _Ddi;
        /// <summary>
        /// DDI - TBC_PFJ_TELEFONE.DDI
        /// </summary>
        [DataMember(Name = "Ddi", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"DDI", Description = @"", Order = 6, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroStringLength(5)]
        [XmlAttribute]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="TBC_PFJ_TELEFONE.DDI"), global::Beltaro.Tools.FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[99999];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ_TELEFONE.DDI];IsMeasure[false]")]
        public string Ddi
        {
            get
            {
                return _Ddi;
            }
            set
            {
                // Same guard as the other setters: events and validation happen only on a real
                // change.
                if (_Ddi != value)
                {
                    ValidateProperty("Ddi", value);
                    RaiseDataMemberChanging("Ddi");
                    _Ddi = value;
                    RaiseDataMemberChanged("Ddi");                    
                }
            }
        }
        // Foreign key to TBC_PFJ; it is both the value LoadParent searches on and the column the
        // TbcFilial association pairs with its own IdPfj.
        private int _IdPfj;
        /// <summary>
        /// Id Pfj - TBC_PFJ_TELEFONE.ID_PFJ
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdPfj", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Id Pfj", Description = @"", Order = 5, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [XmlAttribute]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="TBC_PFJ_TELEFONE.TBC_PFJ.ID_PFJ"), global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ_TELEFONE.TBC_PFJ.ID_PFJ];IsMeasure[false]")]
        public int IdPfj
        {
            get
            {
                return _IdPfj;
            }
            set
            {
                // The int comparison means setting 0 on a fresh entity does nothing, because 0 is
                // already the default.
                if (_IdPfj != value)
                {
                    ValidateProperty("IdPfj", value);
                    RaiseDataMemberChanging("IdPfj");
                    _IdPfj = value;
                    RaiseDataMemberChanged("IdPfj");                    
                }
            }
        }
        // Primary key of the row, marked with KeyAttribute and flagged as an automatic sequence in
        // its metadata, so new rows may carry 0 until the store assigns a value.
        private int _IdPfjTelefone;
        /// <summary>
        /// Id Pfj Telefone - TBC_PFJ_TELEFONE.ID_PFJ_TELEFONE
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdPfjTelefone", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Id Pfj Telefone", Description = @"", Order = 9, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [KeyAttribute()]
        [XmlAttribute]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="TBC_PFJ_TELEFONE.ID_PFJ_TELEFONE"), global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ_TELEFONE.ID_PFJ_TELEFONE];IsMeasure[false]")]
        public int IdPfjTelefone
        {
            get
            {
                return _IdPfjTelefone;
            }
            set
            {
                // Changing the key still goes through validation and events like any other column.
                if (_IdPfjTelefone != value)
                {
                    ValidateProperty("IdPfjTelefone", value);
                    RaiseDataMemberChanging("IdPfjTelefone");
                    _IdPfjTelefone = value;
                    RaiseDataMemberChanged("IdPfjTelefone");                    
                }
            }
        }
        // Backing field for the Inativo flag; a plain bool, so it is false until set.
        private bool _Inativo;
        /// <summary>
        /// Inativo - TBC_PFJ_TELEFONE.INATIVO
        /// </summary>
        [DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Inativo", Description = @"", Order = 4, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [XmlAttribute]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="TBC_PFJ_TELEFONE.INATIVO"), global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ_TELEFONE.INATIVO];IsMeasure[false]")]
        public bool Inativo
        {
            get
            {
                return _Inativo;
            }
            set
            {
                // Only a flip between true and false raises events.
                if (_Inativo != value)
                {
                    ValidateProperty("Inativo", value);
                    RaiseDataMemberChanging("Inativo");
                    _Inativo = value;
                    RaiseDataMemberChanged("Inativo");                    
                }
            }
        }
        // Numeric type code tied to the LX_TIPO_TELEFONE domain; LxTipoTelefoneName reads this
        // value to produce its text.
        private byte _LxTipoTelefone;
        /// <summary>
        /// Tipo - TBC_PFJ_TELEFONE.LX_TIPO_TELEFONE
        /// </summary>
        [DataMember(IsRequired = true, Name = "LxTipoTelefone", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Tipo", Description = @"", Order = 4, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [XmlAttribute]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="TBC_PFJ_TELEFONE.LX_TIPO_TELEFONE"), global::Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_TIPO_TELEFONE];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ_TELEFONE.LX_TIPO_TELEFONE];IsMeasure[false]")]
        public byte LxTipoTelefone
        {
            get
            {
                return _LxTipoTelefone;
            }
            set
            {
                if (_LxTipoTelefone != value)
                {
                    // A change here also changes what LxTipoTelefoneName returns, but only
                    // LxTipoTelefone change events are raised by this setter.
                    ValidateProperty("LxTipoTelefone", value);
                    RaiseDataMemberChanging("LxTipoTelefone");
                    _LxTipoTelefone = value;
                    RaiseDataMemberChanged("LxTipoTelefone");                    
                }
            }
        }
        // Backing field for the free-text note; declared length 250 and nullable in the metadata.
        private string _ObsTelefone;
        /// <summary>
        /// Observação - TBC_PFJ_TELEFONE.OBS_TELEFONE
        /// </summary>
        [DataMember(Name = "ObsTelefone", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Observação", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroStringLength(250)]
        [XmlAttribute]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="TBC_PFJ_TELEFONE.OBS_TELEFONE"), global::Beltaro.Tools.FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ_TELEFONE.OBS_TELEFONE];IsMeasure[false]")]
        public string ObsTelefone
        {
            get
            {
                return _ObsTelefone;
            }
            set
            {
                if (_ObsTelefone != value)
                {
                    ValidateProperty("ObsTelefone", value);
                    RaiseDataMemberChanging("ObsTelefone");
                    _ObsTelefone = value;
                    RaiseDataMemberChanged("ObsTelefone");                    
                }
            }
        }
        // Backing field for Ramal; declared length 6 and nullable.
        private string _Ramal;
        /// <summary>
        /// Ramal - TBC_PFJ_TELEFONE.RAMAL
        /// </summary>
        [DataMember(Name = "Ramal", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Ramal", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroStringLength(6)]
        [XmlAttribute]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="TBC_PFJ_TELEFONE.RAMAL"), global::Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ_TELEFONE.RAMAL];IsMeasure[false]")]
        public string Ramal
        {
            get
            {
                return _Ramal;
            }
            set
            {
                if (_Ramal != value)
                {
                    ValidateProperty("Ramal", value);
                    RaiseDataMemberChanging("Ramal");
                    _Ramal = value;
                    RaiseDataMemberChanged("Ramal");                    
                }
            }
        }
        // Backing field for the phone number itself; required in the data contract, declared
        // length 20 with a numeric mask of twenty 9s.
        private string _Telefone;
        /// <summary>
        /// Telefone - TBC_PFJ_TELEFONE.TELEFONE
        /// </summary>
        [DataMember(IsRequired = true, Name = "Telefone", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Telefone", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroStringLength(20)]
        [XmlAttribute]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="TBC_PFJ_TELEFONE.TELEFONE"), global::Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[99999999999999999999];MaskType[Numeric];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ_TELEFONE.TELEFONE];IsMeasure[false]")]
        public string Telefone
        {
            get
            {
                return _Telefone;
            }
            set
            {
                // Same change guard as the other columns: equal strings, including two nulls, skip
                // validation and events.
                if (_Telefone != value)
                {
                    ValidateProperty("Telefone", value);
                    RaiseDataMemberChanging("Telefone");
                    _Telefone = value;
                    RaiseDataMemberChanged("Telefone");                    
                }
            }
        }
        // Client-side key kept apart from IdPfjTelefone, hidden from generated UI and not in the
        // EDM map, so it is never written to a column.
        private int _TemporaryIdPfjTelefone;
        /// <summary>
        /// Id Pfj Telefone (Tmp) - Temporary Key
        /// </summary>
        [DataMember(Name = "TemporaryIdPfjTelefone", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Id Pfj Telefone (Tmp)", Description = @"Temporary Key", Order = 9, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
        [XmlAttribute]
        public int TemporaryIdPfjTelefone
        {
            get
            {
                // When the stored value is reported empty by IsNullOrEmpty, the getter copies
                // IdPfjTelefone in and keeps it. For example, with IdPfjTelefone = 15 and nothing
                // stored, the first read returns 15 and caches it, and later key changes no longer
                // affect it once a value the check accepts is stored.
                if (_TemporaryIdPfjTelefone.IsNullOrEmpty()) _TemporaryIdPfjTelefone = _IdPfjTelefone;
                return _TemporaryIdPfjTelefone;
            }
            set
            {
                // Unlike the column setters this one neither validates nor raises events, so
                // changing the temporary key does not touch change tracking.
                if (_TemporaryIdPfjTelefone != value) _TemporaryIdPfjTelefone = value;
            }
        }
        #endregion
        #region Details Properties
        // Backing field for the parent branch, filled by LoadParent or by deserialization.
        private TbcFilial _TbcFilial;
        // Serialized through the data contract but excluded from XML and SOAP output;
        // IncludeAttribute and AssociationAttribute link it to this row by the shared IdPfj.
        [DataMember(Name = "TbcFilial", EmitDefaultValue = true)]
        [DisplayAttribute(AutoGenerateField = false)]
        [global::System.Xml.Serialization.XmlIgnore()]
        [SoapIgnore]
        [XmlAttribute]
        [IncludeAttribute]
        [AssociationAttribute("FK_TbcFilial_TbcPfjTelefone", "IdPfj", "IdPfj", IsForeignKey = true)]
        public TbcFilial TbcFilial
        {
            get
            {
                return _TbcFilial;
            }
            set
            {
                // Compared by reference, so assigning a different object with the same data still
                // raises the notification, while reassigning the same instance does not.
                if (!ReferenceEquals(_TbcFilial, value))
                {
                    _TbcFilial = value;
                    // Uses the plain property-changed event rather than the data-member events, so
                    // swapping the parent does not pass through validation.
                    RaisePropertyChanged("TbcFilial");
                }
            }
        }
        #endregion
        #region Metadata Properties

        // Starts as "N"; ResetChangeState writes the same value back. Other states are set from
        // outside this class.
        private string _changeState = "N";

        // Exposed in the data contract so the state travels with the entity; the setter stores any
        // string as given, without checks or events.
        [DataMember]
        public string ChangeState
        {
            get { return _changeState; }
            set { _changeState = value; }
        }

        #endregion
        #region Edm Metadata Functions
        /// <summary>
        /// Create all Edm Metadata Handling
        /// </summary>
        public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the maps built by the base class so that entries added there are kept
            // and extended, not replaced.
            var edmEntityMaps = base.CreateMetaDataMaps();
            // The set name must match the EDM container and entity exactly, for example
            // "BeltaroCadastroBase.TBC_PFJ_TELEFONE". Any other spelling falls through to creating
            // a new entry.
            var edmEntityType = edmEntityMaps.Where(e => e.QualifiedEntitySetName == "BeltaroCadastroBase.TBC_PFJ_TELEFONE").FirstOrDefault();
            // A null result means the base added no entry for this entity set, so one is created
            // here.
            if (edmEntityType == null)
            {
                // New entries point at the EDM type for TBC_PFJ_TELEFONE and have CheckExistence
                // turned off.
                edmEntityType = new Beltaro.Data.EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.CadastroBase.BM.TBC_PFJ_TELEFONE),
                    QualifiedEntitySetName = "BeltaroCadastroBase.TBC_PFJ_TELEFONE"
                };
                // The new entry is added to the list first, so the property maps below land on the
                // same object that is returned.
                edmEntityMaps.Add(edmEntityType);
            }
			// Each map ties a property name (Source) to a column name (Target); nine maps follow,
			// one for each persisted column, and TemporaryIdPfjTelefone and LxTipoTelefoneName are
			// left out.
			edmEntityType.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{ EdmKey = "TBC_PFJ_TELEFONE.DDD", Source = "Ddd", Target = "DDD", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroCadastroBase.TBC_PFJ_TELEFONE", RelationPropertyName = "TBC_PFJ_TELEFONE" });
			edmEntityType.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{ EdmKey = "TBC_PFJ_TELEFONE.DDI", Source = "Ddi", Target = "DDI", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroCadastroBase.TBC_PFJ_TELEFONE", RelationPropertyName = "TBC_PFJ_TELEFONE" });
			edmEntityType.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{ EdmKey = "TBC_PFJ_TELEFONE.RAMAL", Source = "Ramal", Target = "RAMAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroCadastroBase.TBC_PFJ_TELEFONE", RelationPropertyName = "TBC_PFJ_TELEFONE" });
			edmEntityType.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{ EdmKey = "TBC_PFJ_TELEFONE.INATIVO", Source = "Inativo", Target = "INATIVO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroCadastroBase.TBC_PFJ_TELEFONE", RelationPropertyName = "TBC_PFJ_TELEFONE" });
			edmEntityType.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{ EdmKey = "TBC_PFJ_TELEFONE.TELEFONE", Source = "Telefone", Target = "TELEFONE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroCadastroBase.TBC_PFJ_TELEFONE", RelationPropertyName = "TBC_PFJ_TELEFONE" });
			edmEntityType.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{ EdmKey = "TBC_PFJ_TELEFONE.OBS_TELEFONE", Source = "ObsTelefone", Target = "OBS_TELEFONE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroCadastroBase.TBC_PFJ_TELEFONE", RelationPropertyName = "TBC_PFJ_TELEFONE" });
			// IdPfj is the only map marked as a foreign key, and it names the TBC_PFJ entity set
			// and relation instead of TBC_PFJ_TELEFONE.
			edmEntityType.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{ EdmKey = "TBC_PFJ_TELEFONE.TBC_PFJ.ID_PFJ", Source = "IdPfj", Target = "ID_PFJ", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroCadastroBase.TBC_PFJ", RelationPropertyName = "TBC_PFJ" });
			// IdPfjTelefone is the only map with IsKey set, matching the KeyAttribute on the
			// property.
			edmEntityType.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{ EdmKey = "TBC_PFJ_TELEFONE.ID_PFJ_TELEFONE", Source = "IdPfjTelefone", Target = "ID_PFJ_TELEFONE", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroCadastroBase.TBC_PFJ_TELEFONE", RelationPropertyName = "TBC_PFJ_TELEFONE" });
			edmEntityType.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{ EdmKey = "TBC_PFJ_TELEFONE.LX_TIPO_TELEFONE", Source = "LxTipoTelefone", Target = "LX_TIPO_TELEFONE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroCadastroBase.TBC_PFJ_TELEFONE", RelationPropertyName = "TBC_PFJ_TELEFONE" });
            // Returns the same list it received from the base, now holding this entity's entry and
            // its property maps.
            return edmEntityMaps;
        }
        #endregion
        #region Domains
        // Cache for the last computed type text; the getter below overwrites it on every read.
        private string _lxTipoTelefoneName;
        // Returns the code-to-text dictionary of the LX_TIPO_TELEFONE domain; keys are codes in
        // text form, which is why the getter turns the byte into a string.
        public Dictionary<string, string> GetLxTipoTelefoneValues()
        {
            return Beltaro.CadastroBase.BV.Domains.LX_TIPO_TELEFONE.GetValues();
        }
        /// <summary>
        /// Description - TBC_PFJ_TELEFONE.LX_TIPO_TELEFONE
        /// </summary>
        [DataMember(IsRequired = false, Name = "LxTipoTelefoneName", EmitDefaultValue = true)]
        [EditableAttribute(false)]
        [DisplayAttribute(Name = @"Tipo", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [XmlAttribute]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        public string LxTipoTelefoneName
        {
            get
            {
                // The IsNull extension is checked before the lookup; when it reports the code as
                // null, the text is empty.
                if (LxTipoTelefone.IsNull())
                    _lxTipoTelefoneName = string.Empty;
                else
                {
                    // The byte is turned into decimal text, so a code of 2 is looked up under the
                    // key "2".
                    var strKeyValue = LxTipoTelefone.ToString();
                    var dicValues = GetLxTipoTelefoneValues();
                    // Codes missing from the domain give string.Empty instead of an exception from
                    // the indexer.
                    var newValue = dicValues.ContainsKey(strKeyValue) ? dicValues[strKeyValue] : string.Empty;
                    // The cache is written only when the looked-up text differs, but the result is
                    // the same either way: the getter always returns the current lookup.
                    if (newValue != _lxTipoTelefoneName)
                        _lxTipoTelefoneName = newValue;
                }
                // Because both branches recompute, the text always follows LxTipoTelefone and
                // never keeps a stale value from an earlier code.
                return _lxTipoTelefoneName;
            }
            set
            {
                // A value set here lasts only until the next read, which replaces it with the
                // domain text for the current code.
                _lxTipoTelefoneName = value;
            }
        }
        #endregion
    }
    #endregion
}
