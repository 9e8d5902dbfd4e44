/*
 * Holds one installment row of a payment condition as a serializable entity, exported through MEF
 * as a plain object and bound to the LJV_CONDICAO_PAGAMENTO_PARCELA table. Each persisted property
 * shares one setter pattern: an equal value is ignored, otherwise the value is validated, a
 * changing notification is raised, the field is written and a changed notification follows, all
 * through members of the Entity base class. CreateMetaDataMaps extends the base class's metadata
 * list with an entry for this table and seven column maps, three of which are foreign keys to
 * related tables. A temporary key, used by the class attribute's TemporaryKeyName, copies the real
 * identifier on read while it is empty.
 */
using System; using System.Linq; using System.Collections.Generic; using System.ComponentModel.DataAnnotations; using System.ComponentModel.Composition; using Beltaro.Data; using Beltaro.Operacional.BM; using Beltaro.Tools; using System.Runtime.Serialization; namespace Beltaro.Operacional.Loja.Carga.BV.CondicaoPagamento {
    /// <summary>
    /// Detalhes das parcelas de cada meio de pagamento
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "LjvCondicaoPagamentoParcela")]
    [BeltaroPublicationView(EdmName = "Beltaro.Operacional.BM.BeltaroOperacional", PrimaryKeys = "LJV_CONDICAO_PAGAMENTO_PARCELA.ID_CONDICAO_PAGAMENTO_PARCELA", IsUpdatable = false)]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvCondicaoPagamentoParcela];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdCondicaoPagamentoParcela];ReadOnly[false];Entities[LJV_CONDICAO_PAGAMENTO_PARCELA:IdCondicaoPagamentoParcela|LJV_CONDICAO_PAGAMENTO:IdCondicaoPagamento];SubQueryInfo[];EdmEntityName[LJV_CONDICAO_PAGAMENTO_PARCELA];EntityRelations[LJV_CONDICAO_PAGAMENTO(LJV_CONDICAO_PAGAMENTO)#LJV_TIPO_PGTO(LJV_TIPO_PGTO)#LJV_ADM_CARTAO(LJV_ADM_CARTAO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#LJV_TEF_REDE(LJV_TEF_REDE)];EdmParentEntityName[];IsIQueryable[true]")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.CondicaoPagamento.LjvCondicaoPagamentoParcela")]
    public class LjvCondicaoPagamentoParcela : Entity
    {
        /// <summary>
        /// Returns a new list each call that holds only this instance. The class has no child
        /// collections, so there is nothing else to flatten. Because the list is new, a caller may
        /// add to or clear it without affecting the entity.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            List<object> returnList = new List<object>() { this };
            return returnList;
        }
        
        /// <summary>
        /// The body is empty, so calling this leaves every property as it was. It is virtual, so a
        /// derived class can supply its own reset.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// Backing field for DiasDaData, where null means no value. The FunctionalPoint below
        /// declares precision 12 with no decimals and a nullable column, and shows the field in a
        /// NumericTextBox.
        /// </summary>
        private System.Nullable<int> _DiasDaData;
        /// <summary>
        /// Número de dias da data da venda
        /// </summary>
        [DataMember(Name = "DiasDaData", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Dias Da Data", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(EdmKey = "LJV_CONDICAO_PAGAMENTO_PARCELA.DIAS_DA_DATA", LookUpInfo = "", IsSuggestion = false)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CONDICAO_PAGAMENTO_PARCELA.DIAS_DA_DATA];IsMeasure[false]")]
        public System.Nullable<int> DiasDaData
        {
            get
            {
                return _DiasDaData;
            }
            set
            {
                // Nullable comparison is lifted. Setting null when the field is already null
                // counts as equal and does nothing. Setting 30 when the field is null counts as a
                // change and runs the full sequence.
                if ((_DiasDaData != value))
                {
                    // Validation runs before any notification and before the write. If it throws,
                    // the field keeps its old value and neither event is raised.
                    ValidateProperty("DiasDaData", value);
                    // The changing notification fires while the old value is still stored. The
                    // changed notification fires after the write, so handlers of each see the
                    // before and after states.
                    RaiseDataMemberChanging("DiasDaData");
                    _DiasDaData = value;
                    RaiseDataMemberChanged("DiasDaData");
                }
            }
        }
        
        /// <summary>
        /// Nullable short holding the foreign key to LJV_ADM_CARTAO.ID_ADM_CARTAO, as the IsFK map
        /// in CreateMetaDataMaps shows. The FunctionalPoint marks it as a LookUpTextBox with
        /// precision 6.
        /// </summary>
        private System.Nullable<short> _IdAdmCartao;
        [DataMember(Name = "IdAdmCartao", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Adm Cartao", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(EdmKey = "LJV_CONDICAO_PAGAMENTO_PARCELA.LJV_ADM_CARTAO.ID_ADM_CARTAO", LookUpInfo = "", IsSuggestion = false)]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CONDICAO_PAGAMENTO_PARCELA.LJV_ADM_CARTAO.ID_ADM_CARTAO];IsMeasure[false]")]
        public System.Nullable<short> IdAdmCartao
        {
            get
            {
                return _IdAdmCartao;
            }
            set
            {
                // The comparison, validation and paired notifications follow the same order as in
                // DiasDaData. Null against null is treated as no change.
                if ((_IdAdmCartao != value))
                {
                    ValidateProperty("IdAdmCartao", value);
                    RaiseDataMemberChanging("IdAdmCartao");
                    _IdAdmCartao = value;
                    RaiseDataMemberChanged("IdAdmCartao");
                }
            }
        }
        
        /// <summary>
        /// Required, non-nullable foreign key to LJV_CONDICAO_PAGAMENTO. It stays 0 until assigned,
        /// and IsNull[false] in the FunctionalPoint marks the column as not nullable.
        /// </summary>
        private int _IdCondicaoPagamento;
        [DataMember(IsRequired=true, Name = "IdCondicaoPagamento", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Condicao Pagamento", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(EdmKey = "LJV_CONDICAO_PAGAMENTO_PARCELA.LJV_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO", LookUpInfo = "", IsSuggestion = false)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CONDICAO_PAGAMENTO_PARCELA.LJV_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO];IsMeasure[false]")]
        public int IdCondicaoPagamento
        {
            get
            {
                return _IdCondicaoPagamento;
            }
            set
            {
                // A plain int comparison, so assigning the current value, including the initial 0,
                // raises no events.
                if ((_IdCondicaoPagamento != value))
                {
                    ValidateProperty("IdCondicaoPagamento", value);
                    RaiseDataMemberChanging("IdCondicaoPagamento");
                    _IdCondicaoPagamento = value;
                    RaiseDataMemberChanged("IdCondicaoPagamento");
                }
            }
        }
        
        /// <summary>
        /// Primary key of the row, marked with [Key] and mapped with IsKey true.
        /// IsAutomaticSequency[true] in the FunctionalPoint flags it as a sequence-generated
        /// column.
        /// </summary>
        private int _IdCondicaoPagamentoParcela;
        /// <summary>
        /// Identificador da parcela da condição de pagamento
        /// </summary>
        [DataMember(IsRequired=true, Name = "IdCondicaoPagamentoParcela", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Key()]
        [Editable(true)]
        [Display(Name = "Id Condicao Pagamento Parcela", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(EdmKey = "LJV_CONDICAO_PAGAMENTO_PARCELA.ID_CONDICAO_PAGAMENTO_PARCELA", LookUpInfo = "", IsSuggestion = false)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CONDICAO_PAGAMENTO_PARCELA.ID_CONDICAO_PAGAMENTO_PARCELA];IsMeasure[false]")]
        public int IdCondicaoPagamentoParcela
        {
            get
            {
                return _IdCondicaoPagamentoParcela;
            }
            set
            {
                // Changing the key goes through validation and both notifications like any other
                // property. The temporary key is not updated here.
                if ((_IdCondicaoPagamentoParcela != value))
                {
                    ValidateProperty("IdCondicaoPagamentoParcela", value);
                    RaiseDataMemberChanging("IdCondicaoPagamentoParcela");
                    _IdCondicaoPagamentoParcela = value;
                    RaiseDataMemberChanged("IdCondicaoPagamentoParcela");
                }
            }
        }
        
        /// <summary>
        /// Nullable byte foreign key to LJV_TIPO_PGTO.LX_ID_TIPO_PGTO. The byte type limits it to
        /// 0–255, which fits the declared precision of 3 digits.
        /// </summary>
        private System.Nullable<byte> _LxIdTipoPgto;
        [DataMember(Name = "LxIdTipoPgto", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Lx Id Tipo Pgto", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(EdmKey = "LJV_CONDICAO_PAGAMENTO_PARCELA.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO", LookUpInfo = "", IsSuggestion = false)]
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CONDICAO_PAGAMENTO_PARCELA.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO];IsMeasure[false]")]
        public System.Nullable<byte> LxIdTipoPgto
        {
            get
            {
                return _LxIdTipoPgto;
            }
            set
            {
                // Same guarded sequence as the other properties. Lifted comparison treats null to
                // null as no change.
                if ((_LxIdTipoPgto != value))
                {
                    ValidateProperty("LxIdTipoPgto", value);
                    RaiseDataMemberChanging("LxIdTipoPgto");
                    _LxIdTipoPgto = value;
                    RaiseDataMemberChanged("LxIdTipoPgto");
                }
            }
        }
        
        /// <summary>
        /// Nullable short installment number with precision 6. It has no foreign key and is mapped
        /// directly to the PARCELA column.
        /// </summary>
        private System.Nullable<short> _Parcela;
        /// <summary>
        /// Número de parcela da condição de pagamento
        /// </summary>
        [DataMember(Name = "Parcela", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Parcela", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(EdmKey = "LJV_CONDICAO_PAGAMENTO_PARCELA.PARCELA", LookUpInfo = "", IsSuggestion = false)]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CONDICAO_PAGAMENTO_PARCELA.PARCELA];IsMeasure[false]")]
        public System.Nullable<short> Parcela
        {
            get
            {
                return _Parcela;
            }
            set
            {
                // Same guarded setter sequence. Assigning the stored number again raises nothing.
                if ((_Parcela != value))
                {
                    ValidateProperty("Parcela", value);
                    RaiseDataMemberChanging("Parcela");
                    _Parcela = value;
                    RaiseDataMemberChanged("Parcela");
                }
            }
        }
        
        /// <summary>
        /// Required decimal with precision 13:10 and format N10, so it allows three integer digits
        /// and ten decimals. For example, a third of a total would be 33.3333333333.
        /// </summary>
        private decimal _Porcentagem;
        /// <summary>
        /// Porcentagem da parcela
        /// </summary>
        [DataMember(IsRequired=true, Name = "Porcentagem", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Porcentagem", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(EdmKey = "LJV_CONDICAO_PAGAMENTO_PARCELA.PORCENTAGEM", LookUpInfo = "", IsSuggestion = false)]
        [FunctionalPoint(@"Precision[13:10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CONDICAO_PAGAMENTO_PARCELA.PORCENTAGEM];IsMeasure[false]")]
        public decimal Porcentagem
        {
            get
            {
                return _Porcentagem;
            }
            set
            {
                // Decimal equality ignores trailing zeros, so replacing 50.0 with 50.00 is treated
                // as no change.
                if ((_Porcentagem != value))
                {
                    ValidateProperty("Porcentagem", value);
                    RaiseDataMemberChanging("Porcentagem");
                    _Porcentagem = value;
                    RaiseDataMemberChanged("Porcentagem");
                }
            }
        }
        
        /// <summary>
        /// Holds the temporary key named in the class attribute's TemporaryKeyName. It has no
        /// BeltaroPublicationField and no column map, and AutoGenerateField false keeps it out of
        /// generated UI.
        /// </summary>
        private int _TemporaryIdCondicaoPagamentoParcela;
        [DataMember(Name = "TemporaryIdCondicaoPagamentoParcela", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Condicao Pagamento Parcela (Tmp)", Description = "Temporary Key", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public int TemporaryIdCondicaoPagamentoParcela
        {
            get
            {
                // While the IsNullOrEmpty extension reports the field empty, each read copies the
                // current IdCondicaoPagamentoParcela into it. For example, with the key at 57, the
                // first read stores and returns 57. After that, later key changes no longer reach
                // this field.
                if (_TemporaryIdCondicaoPagamentoParcela.IsNullOrEmpty())
                    _TemporaryIdCondicaoPagamentoParcela = _IdCondicaoPagamentoParcela;
                return _TemporaryIdCondicaoPagamentoParcela;
            }
            set
            {
                // Unlike the persisted properties, this setter skips ValidateProperty and both
                // change notifications. Assigning it is therefore invisible to change tracking.
                if ((_TemporaryIdCondicaoPagamentoParcela != value))
                {
                    _TemporaryIdCondicaoPagamentoParcela = value;
                }
            }
        }
        
        /// <summary>
        /// Starts from the base class's metadata list and adds this table's entry only if it is
        /// absent. It then appends the column maps and returns the same list.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps() {
            var metadataInfo = base.CreateMetaDataMaps();
            // Looks the entry up by qualified set name. When the base class already supplied it,
            // the maps below are added to that existing entry instead of a new one.
            var metaData = metadataInfo.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_CONDICAO_PAGAMENTO_PARCELA").FirstOrDefault();
            if(metaData == null) {
                // The new entry binds the set name to the LJV_CONDICAO_PAGAMENTO_PARCELA entity
                // type, with CheckExistence set to false. It is added to the list so the maps
                // below and later lookups find it.
                metaData = new EdmEntityMetaData(){ 
                    CheckExistence = false,
                    EdmEntityType = typeof(LJV_CONDICAO_PAGAMENTO_PARCELA),
                    QualifiedEntitySetName = "BeltaroOperacional.LJV_CONDICAO_PAGAMENTO_PARCELA"
                };
                metadataInfo.Add(metaData);
            }
            // Source is the property name and Target the column name. Each EdmKey repeats the one
            // in the BeltaroPublicationField attribute of the same property. Every call appends
            // these seven maps to the entry.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap(){ EdmKey = "LJV_CONDICAO_PAGAMENTO_PARCELA.PARCELA", Source = "Parcela", Target = "PARCELA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_CONDICAO_PAGAMENTO_PARCELA", RelationPropertyName = "LJV_CONDICAO_PAGAMENTO_PARCELA"});
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap(){ EdmKey = "LJV_CONDICAO_PAGAMENTO_PARCELA.PORCENTAGEM", Source = "Porcentagem", Target = "PORCENTAGEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_CONDICAO_PAGAMENTO_PARCELA", RelationPropertyName = "LJV_CONDICAO_PAGAMENTO_PARCELA"});
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap(){ EdmKey = "LJV_CONDICAO_PAGAMENTO_PARCELA.DIAS_DA_DATA", Source = "DiasDaData", Target = "DIAS_DA_DATA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_CONDICAO_PAGAMENTO_PARCELA", RelationPropertyName = "LJV_CONDICAO_PAGAMENTO_PARCELA"});
            // For foreign-key maps, QualifiedEntitySetName and RelationPropertyName name the
            // related table rather than this one. Target is that table's key column.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap(){ EdmKey = "LJV_CONDICAO_PAGAMENTO_PARCELA.LJV_ADM_CARTAO.ID_ADM_CARTAO", Source = "IdAdmCartao", Target = "ID_ADM_CARTAO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_ADM_CARTAO", RelationPropertyName = "LJV_ADM_CARTAO"});
            // The only map with IsKey true, which matches the [Key] attribute on
            // IdCondicaoPagamentoParcela.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap(){ EdmKey = "LJV_CONDICAO_PAGAMENTO_PARCELA.ID_CONDICAO_PAGAMENTO_PARCELA", Source = "IdCondicaoPagamentoParcela", Target = "ID_CONDICAO_PAGAMENTO_PARCELA", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_CONDICAO_PAGAMENTO_PARCELA", RelationPropertyName = "LJV_CONDICAO_PAGAMENTO_PARCELA"});
            // Foreign key to LJV_TIPO_PGTO. It carries the same EdmKey as the LxIdTipoPgto
            // property attribute.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap(){ EdmKey = "LJV_CONDICAO_PAGAMENTO_PARCELA.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO", Source = "LxIdTipoPgto", Target = "LX_ID_TIPO_PGTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_TIPO_PGTO", RelationPropertyName = "LJV_TIPO_PGTO"});
            // Foreign key to LJV_CONDICAO_PAGAMENTO, the required parent reference. It pairs with
            // the non-nullable IdCondicaoPagamento.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap(){ EdmKey = "LJV_CONDICAO_PAGAMENTO_PARCELA.LJV_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO", Source = "IdCondicaoPagamento", Target = "ID_CONDICAO_PAGAMENTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_CONDICAO_PAGAMENTO", RelationPropertyName = "LJV_CONDICAO_PAGAMENTO"});

            // The returned list is the one obtained from the base class, now holding this table's
            // entry with its appended maps.
            return metadataInfo;
        }
        
        /// <summary>
        /// The constructor sets nothing. Ints and the decimal start at 0 and the nullable fields at
        /// null until assigned.
        /// </summary>
        public LjvCondicaoPagamentoParcela() {
        }
    }
}
