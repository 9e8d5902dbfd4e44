/*
 * Holds one row of the LJV_LOTE_BANCO_LOJA view as an entity: a batch number, a table name, an
 * operation type byte, a registration timestamp, and three optional long and three optional Guid
 * filter keys, keyed by IdLoteBancoLoja. Every mapped property setter follows the same sequence:
 * it compares against the stored field, calls ValidateProperty, raises the changing notification,
 * stores the value, and raises the changed notification. CreateMetaDataMaps links each mapped
 * property to its view column by EdmKey and marks IdLoteBancoLoja as the only key.
 * TemporaryIdLoteBancoLoja is not mapped to any column; it copies the key on read when its own
 * stored value is judged empty.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.MotivoCancelamento {
    
    
    /// <summary>
    /// The class can be serialised with DataContract under the contract name LjvLoteBancoLoja, and
    /// it is exported through MEF as a plain object. The ImplementationName export metadata holds
    /// the full type name, so an importer that selects by that string stops finding the class if
    /// the namespace or class name changes and the metadata is not updated with it. The PrimaryKeys
    /// value in the publication attribute names the same column that CreateMetaDataMaps marks as
    /// the key.
    /// </summary>
    [System.Serializable()]
    [Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys="LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA", IsUpdatable=false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
    [Beltaro.Tools.FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvLoteBancoLoja];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdLoteBancoLoja];ReadOnly[false];Entities[LJV_LOTE_BANCO_LOJA:IdLoteBancoLoja];SubQueryInfo[];EdmEntityName[LJV_LOTE_BANCO_LOJA];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="LjvLoteBancoLoja")]
    [System.ComponentModel.Composition.ExportAttribute(typeof(object))]
    [System.ComponentModel.Composition.ExportMetadataAttribute("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.MotivoCancelamento.LjvLoteBancoLoja")]
    public class LjvLoteBancoLoja : Beltaro.Data.Entity {
        /// <summary>
        /// This is a non-nullable DateTime, so it holds DateTime.MinValue until it is set, and that
        /// value is serialised like any other because EmitDefaultValue is true.
        /// </summary>
        private System.DateTime _DataHoraRegistro;
        
        /// <summary>
        /// The three Guid filter keys are nullable, and null stands for no key. Their metadata
        /// declares IsNull[true], while every other mapped field except the long filter keys
        /// declares IsNull[false].
        /// </summary>
        private System.Nullable<System.Guid> _FiltroChaveGuid1;
        
        private System.Nullable<System.Guid> _FiltroChaveGuid2;
        
        private System.Nullable<System.Guid> _FiltroChaveGuid3;
        
        /// <summary>
        /// The three long filter keys are nullable in the same way as the Guid keys, and they are
        /// the only optional numeric fields in the entity.
        /// </summary>
        private System.Nullable<long> _FiltroChaveInt1;
        
        private System.Nullable<long> _FiltroChaveInt2;
        
        private System.Nullable<long> _FiltroChaveInt3;
        
        /// <summary>
        /// This is the backing value of the entity key. Its metadata flags
        /// IsAutomaticSequency[true], and TemporaryIdLoteBancoLoja reads from this field directly
        /// rather than going through the property.
        /// </summary>
        private long _IdLoteBancoLoja;
        
        /// <summary>
        /// The operation type is a byte, so it ranges from 0 to 255; the declared Precision[3:0]
        /// allows three digits, which covers that range.
        /// </summary>
        private byte _LxTipoOperacao;
        
        private int _NumeroLote;
        
        /// <summary>
        /// Tabela is limited to 100 characters by BeltaroStringLength, matching Precision[100:0] in
        /// its metadata.
        /// </summary>
        private string _Tabela;

        /// <summary>
        /// This field is read and lazily filled by the TemporaryIdLoteBancoLoja getter. It is never
        /// assigned from _IdLoteBancoLoja anywhere else.
        /// </summary>
        private long _TemporaryIdLoteBancoLoja;
        
        /// <summary>
        /// A new list is built on each call and holds only this instance, because the class has no
        /// child entities to flatten. A caller may add to or clear the returned list without
        /// affecting the entity.
        /// </summary>
        public virtual System.Collections.Generic.List<object> GetFlatEntities() {
            System.Collections.Generic.List<object> result = new System.Collections.Generic.List<object>();
            result.Add(this);
            return result;
        }
        
        /// <summary>
        /// The class holds no detail collections, so nothing is cleared here; the method is virtual
        /// so a derived class can supply its own reset.
        /// </summary>
        public virtual void ResetDetails() {
        }
        
        /// <summary>
        /// DataContract IsRequired makes deserialisation fail when this member is absent. The
        /// DataFormatString d is the .NET short date pattern, so a formatted display shows the date
        /// without the time even though the full DateTime is stored.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DataHoraRegistro", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data Hora Registro", Description="", Order=1, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO")]
        public System.DateTime DataHoraRegistro {
            get {
                return this._DataHoraRegistro;
            }
            set {
                // A write acts only when the new value differs from the stored one, and assigning
                // an equal value skips validation and both notifications. DateTime equality
                // compares ticks only, so a value that differs only in Kind counts as equal and is
                // dropped. Otherwise the order is validate, announce the change, store, and
                // announce completion, so if ValidateProperty throws, the field keeps its old
                // value and neither notification is raised. For example, with 10:00 stored,
                // assigning 10:00 again does nothing, while assigning 11:00 runs all four steps.
                if ((this._DataHoraRegistro != value)) {
                    this.ValidateProperty("DataHoraRegistro", value);
                    this.RaiseDataMemberChanging("DataHoraRegistro");
                    this._DataHoraRegistro = value;
                    this.RaiseDataMemberChanged("DataHoraRegistro");
                }
            }
        }
        
        /// <summary>
        /// AutoGenerateField=false keeps the Guid filter keys out of automatically generated
        /// fields, unlike the long filter keys, which set it to true. The keys can still be
        /// filtered through their FilterDataKey.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="FiltroChaveGuid1", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Filtro Chave Guid1", Description="", Order=2, GroupName="", AutoGenerateField=false, ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1")]
        public System.Nullable<System.Guid> FiltroChaveGuid1 {
            get {
                return this._FiltroChaveGuid1;
            }
            set {
                // The lifted != on Guid? treats null and null as equal, so clearing an already
                // empty key does nothing. A null compared with a Guid counts as different, so both
                // setting and clearing a key go through validation and notifications, with null
                // passed as the value when clearing.
                if ((this._FiltroChaveGuid1 != value)) {
                    this.ValidateProperty("FiltroChaveGuid1", value);
                    this.RaiseDataMemberChanging("FiltroChaveGuid1");
                    this._FiltroChaveGuid1 = value;
                    this.RaiseDataMemberChanged("FiltroChaveGuid1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="FiltroChaveGuid2", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Filtro Chave Guid2", Description="", Order=3, GroupName="", AutoGenerateField=false, ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2")]
        public System.Nullable<System.Guid> FiltroChaveGuid2 {
            get {
                return this._FiltroChaveGuid2;
            }
            set {
                // This uses the same compare, validate, notify, store, notify sequence as
                // FiltroChaveGuid1, under its own property name.
                if ((this._FiltroChaveGuid2 != value)) {
                    this.ValidateProperty("FiltroChaveGuid2", value);
                    this.RaiseDataMemberChanging("FiltroChaveGuid2");
                    this._FiltroChaveGuid2 = value;
                    this.RaiseDataMemberChanged("FiltroChaveGuid2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="FiltroChaveGuid3", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Filtro Chave Guid3", Description="", Order=4, GroupName="", AutoGenerateField=false, ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3")]
        public System.Nullable<System.Guid> FiltroChaveGuid3 {
            get {
                return this._FiltroChaveGuid3;
            }
            set {
                // This is the same sequence again for the third Guid key. The property name string
                // given to each call must match the property, or the validation and notifications
                // will refer to the wrong member.
                if ((this._FiltroChaveGuid3 != value)) {
                    this.ValidateProperty("FiltroChaveGuid3", value);
                    this.RaiseDataMemberChanging("FiltroChaveGuid3");
                    this._FiltroChaveGuid3 = value;
                    this.RaiseDataMemberChanged("FiltroChaveGuid3");
                }
            }
        }
        
        /// <summary>
        /// Unlike the Guid keys, the long filter keys set AutoGenerateField=true and use a
        /// NumericTextBox, so they appear in generated forms. The Precision[24:0] is wider than the
        /// roughly 19 digits a long can hold.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="FiltroChaveInt1", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Filtro Chave Int1", Description="", Order=5, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1")]
        public System.Nullable<long> FiltroChaveInt1 {
            get {
                return this._FiltroChaveInt1;
            }
            set {
                // Lifted comparison on long? behaves as it does for the Guid keys. For example,
                // changing the value from null to 0 counts as a change and runs validation,
                // because null and 0 are not equal.
                if ((this._FiltroChaveInt1 != value)) {
                    this.ValidateProperty("FiltroChaveInt1", value);
                    this.RaiseDataMemberChanging("FiltroChaveInt1");
                    this._FiltroChaveInt1 = value;
                    this.RaiseDataMemberChanged("FiltroChaveInt1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="FiltroChaveInt2", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Filtro Chave Int2", Description="", Order=6, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2")]
        public System.Nullable<long> FiltroChaveInt2 {
            get {
                return this._FiltroChaveInt2;
            }
            set {
                // This is the same lifted comparison and four-step sequence as FiltroChaveInt1,
                // named FiltroChaveInt2.
                if ((this._FiltroChaveInt2 != value)) {
                    this.ValidateProperty("FiltroChaveInt2", value);
                    this.RaiseDataMemberChanging("FiltroChaveInt2");
                    this._FiltroChaveInt2 = value;
                    this.RaiseDataMemberChanged("FiltroChaveInt2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="FiltroChaveInt3", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Filtro Chave Int3", Description="", Order=7, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3")]
        public System.Nullable<long> FiltroChaveInt3 {
            get {
                return this._FiltroChaveInt3;
            }
            set {
                // The third long key follows the identical sequence, and it is the last of the six
                // optional filter keys mapped to FILTRO_CHAVE_* columns.
                if ((this._FiltroChaveInt3 != value)) {
                    this.ValidateProperty("FiltroChaveInt3", value);
                    this.RaiseDataMemberChanging("FiltroChaveInt3");
                    this._FiltroChaveInt3 = value;
                    this.RaiseDataMemberChanged("FiltroChaveInt3");
                }
            }
        }
        
        /// <summary>
        /// KeyAttribute marks this property as the entity key for DataAnnotations consumers, and it
        /// is the one property mapped with IsKey=true in CreateMetaDataMaps. It is still declared
        /// editable, and its setter uses the same validated sequence as the other properties.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdLoteBancoLoja", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Lote Banco Loja", Description="", Order=3, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA")]
        public long IdLoteBancoLoja {
            get {
                return this._IdLoteBancoLoja;
            }
            set {
                // Changing the key here does not update TemporaryIdLoteBancoLoja once that getter
                // has stored a value it does not judge empty. After a key change the two
                // properties can therefore hold different numbers.
                if ((this._IdLoteBancoLoja != value)) {
                    this.ValidateProperty("IdLoteBancoLoja", value);
                    this.RaiseDataMemberChanging("IdLoteBancoLoja");
                    this._IdLoteBancoLoja = value;
                    this.RaiseDataMemberChanged("IdLoteBancoLoja");
                }
            }
        }
        
        /// <summary>
        /// The byte is required in the data contract, so a payload without LxTipoOperacao fails to
        /// deserialise instead of silently defaulting to 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="LxTipoOperacao", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Lx Tipo Operacao", Description="", Order=4, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO")]
        public byte LxTipoOperacao {
            get {
                return this._LxTipoOperacao;
            }
            set {
                // Byte comparison is by value, so rewriting the current operation type raises no
                // notifications.
                if ((this._LxTipoOperacao != value)) {
                    this.ValidateProperty("LxTipoOperacao", value);
                    this.RaiseDataMemberChanging("LxTipoOperacao");
                    this._LxTipoOperacao = value;
                    this.RaiseDataMemberChanged("LxTipoOperacao");
                }
            }
        }
        
        /// <summary>
        /// The batch number is a 32-bit int and is required in the data contract, like the
        /// timestamp, the key, the operation type and the table name.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="NumeroLote", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Numero Lote", Description="", Order=5, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.NUMERO_LOTE];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_LOTE_BANCO_LOJA.NUMERO_LOTE")]
        public int NumeroLote {
            get {
                return this._NumeroLote;
            }
            set {
                // The same compare-first sequence as the other mapped properties applies, so only
                // a different batch number reaches ValidateProperty.
                if ((this._NumeroLote != value)) {
                    this.ValidateProperty("NumeroLote", value);
                    this.RaiseDataMemberChanging("NumeroLote");
                    this._NumeroLote = value;
                    this.RaiseDataMemberChanged("NumeroLote");
                }
            }
        }
        
        /// <summary>
        /// The field is required in the data contract and declares IsNull[false] in metadata. The
        /// setter itself does not reject null or check length, so any such checks happen in
        /// ValidateProperty or in what consumes the attributes.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="Tabela", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Tabela", Description="", Order=6, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [Beltaro.Tools.BeltaroStringLength(100)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.TABELA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_LOTE_BANCO_LOJA.TABELA")]
        public string Tabela {
            get {
                return this._Tabela;
            }
            set {
                // The string != compares contents by ordinal value, so assigning an equal string
                // held in a different instance does nothing. Null and an empty string count as
                // different values, and case differences count as a change.
                if ((this._Tabela != value)) {
                    this.ValidateProperty("Tabela", value);
                    this.RaiseDataMemberChanging("Tabela");
                    this._Tabela = value;
                    this.RaiseDataMemberChanged("Tabela");
                }
            }
        }
        
        /// <summary>
        /// This property has neither a FunctionalPoint attribute nor a publication field attribute
        /// and gets no entry in CreateMetaDataMaps, so it is not tied to any view column. It is
        /// still a DataContract member, but it is not marked required.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="TemporaryIdLoteBancoLoja", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Lote Banco Loja (Tmp)", Description="Temporary Key", Order=3, GroupName="", AutoGenerateField=false, ResourceType=null)]
        public long TemporaryIdLoteBancoLoja {
            get {
                // On read, when ObjectExtension.IsNullOrEmpty judges the stored temporary value
                // empty, the current _IdLoteBancoLoja is copied into the field and kept, so the
                // getter writes state. For example, if the stored value is judged empty and the
                // key is 42, the read stores and returns 42; a later key change to 43 still reads
                // back 42 while the stored 42 is not judged empty.
                if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(this._TemporaryIdLoteBancoLoja)) {
                    this._TemporaryIdLoteBancoLoja = this._IdLoteBancoLoja;
                }
                return this._TemporaryIdLoteBancoLoja;
            }
            set {
                // Unlike the mapped properties, this setter calls neither ValidateProperty nor the
                // change notifications, so assignments to it are not announced. The inequality
                // test only avoids a redundant store.
                if ((this._TemporaryIdLoteBancoLoja != value)) {
                    this._TemporaryIdLoteBancoLoja = value;
                }
            }
        }
        
        /// <summary>
        /// The mapping is built on top of whatever the base class returns. The method finds or
        /// creates the map for the BeltaroOperacional.LJV_LOTE_BANCO_LOJA entity set and appends
        /// one property entry per mapped property, each linking a property name (Source) to a
        /// column name (Target).
        /// </summary>
        public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps() {
            System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> metaDataMaps = base.CreateMetaDataMaps();
            Beltaro.Data.EdmEntityMetaData entityMap;
            // FirstOrDefault over the filtered list returns the first map whose
            // QualifiedEntitySetName equals this set name exactly under ordinal string comparison,
            // or null when none does. If several maps match, only the first one receives the
            // property entries added below.
            entityMap = System.Linq.Enumerable.FirstOrDefault(System.Linq.Enumerable.Where(metaDataMaps, e => (e.QualifiedEntitySetName == "BeltaroOperacional.LJV_LOTE_BANCO_LOJA")));;
            // When no map exists, a new one is created with CheckExistence turned off, bound to
            // the LJV_LOTE_BANCO_LOJA EDM type and to the same set name, and appended to the list.
            // The code below therefore always has a map to add to.
            if ((entityMap == null)) {
                entityMap = new Beltaro.Data.EdmEntityMetaData();
                entityMap.CheckExistence = false;
                entityMap.EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA);
                entityMap.QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA";
                metaDataMaps.Add(entityMap);
            }
            // Each property map pairs a property of this class (Source) with a column of the view
            // (Target) under the same EdmKey that the property's BeltaroPublicationFieldAttribute
            // and FilterDataKey carry; renaming a property or column means changing all three
            // places together or the lookup by key will not match.
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {
                        EdmKey="LJV_LOTE_BANCO_LOJA.TABELA", 
                        Source="Tabela", 
                        Target="TABELA", 
                        NoUpdatable=false, 
                        IsKey=false, 
                        IsFK=false, 
                        QualifiedEntitySetName="BeltaroOperacional.LJV_LOTE_BANCO_LOJA", 
                        RelationPropertyName="LJV_LOTE_BANCO_LOJA", 
                    });
            // Each entry repeats the same set name and RelationPropertyName and sets
            // NoUpdatable=false, so every mapped column is declared updatable at the property
            // level.
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {
                        EdmKey="LJV_LOTE_BANCO_LOJA.NUMERO_LOTE", 
                        Source="NumeroLote", 
                        Target="NUMERO_LOTE", 
                        NoUpdatable=false, 
                        IsKey=false, 
                        IsFK=false, 
                        QualifiedEntitySetName="BeltaroOperacional.LJV_LOTE_BANCO_LOJA", 
                        RelationPropertyName="LJV_LOTE_BANCO_LOJA", 
                    });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {
                        EdmKey="LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO", 
                        Source="LxTipoOperacao", 
                        Target="LX_TIPO_OPERACAO", 
                        NoUpdatable=false, 
                        IsKey=false, 
                        IsFK=false, 
                        QualifiedEntitySetName="BeltaroOperacional.LJV_LOTE_BANCO_LOJA", 
                        RelationPropertyName="LJV_LOTE_BANCO_LOJA", 
                    });
            // The three long filter columns are plain mappings with IsKey and IsFK both false,
            // added in the order 1, 2, 3. Their Source names must match the property names
            // exactly.
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {
                        EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1", 
                        Source="FiltroChaveInt1", 
                        Target="FILTRO_CHAVE_INT1", 
                        NoUpdatable=false, 
                        IsKey=false, 
                        IsFK=false, 
                        QualifiedEntitySetName="BeltaroOperacional.LJV_LOTE_BANCO_LOJA", 
                        RelationPropertyName="LJV_LOTE_BANCO_LOJA", 
                    });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {
                        EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2", 
                        Source="FiltroChaveInt2", 
                        Target="FILTRO_CHAVE_INT2", 
                        NoUpdatable=false, 
                        IsKey=false, 
                        IsFK=false, 
                        QualifiedEntitySetName="BeltaroOperacional.LJV_LOTE_BANCO_LOJA", 
                        RelationPropertyName="LJV_LOTE_BANCO_LOJA", 
                    });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {
                        EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3", 
                        Source="FiltroChaveInt3", 
                        Target="FILTRO_CHAVE_INT3", 
                        NoUpdatable=false, 
                        IsKey=false, 
                        IsFK=false, 
                        QualifiedEntitySetName="BeltaroOperacional.LJV_LOTE_BANCO_LOJA", 
                        RelationPropertyName="LJV_LOTE_BANCO_LOJA", 
                    });
            // The timestamp entry is added between the long and Guid filter keys. The entries do
            // not follow the order of the properties in the class, and none of the shown code
            // depends on entry order.
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {
                        EdmKey="LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO", 
                        Source="DataHoraRegistro", 
                        Target="DATA_HORA_REGISTRO", 
                        NoUpdatable=false, 
                        IsKey=false, 
                        IsFK=false, 
                        QualifiedEntitySetName="BeltaroOperacional.LJV_LOTE_BANCO_LOJA", 
                        RelationPropertyName="LJV_LOTE_BANCO_LOJA", 
                    });
            // The three Guid filter columns follow the same shape as the long ones, and like them
            // they are neither keys nor foreign keys.
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {
                        EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1", 
                        Source="FiltroChaveGuid1", 
                        Target="FILTRO_CHAVE_GUID1", 
                        NoUpdatable=false, 
                        IsKey=false, 
                        IsFK=false, 
                        QualifiedEntitySetName="BeltaroOperacional.LJV_LOTE_BANCO_LOJA", 
                        RelationPropertyName="LJV_LOTE_BANCO_LOJA", 
                    });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {
                        EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2", 
                        Source="FiltroChaveGuid2", 
                        Target="FILTRO_CHAVE_GUID2", 
                        NoUpdatable=false, 
                        IsKey=false, 
                        IsFK=false, 
                        QualifiedEntitySetName="BeltaroOperacional.LJV_LOTE_BANCO_LOJA", 
                        RelationPropertyName="LJV_LOTE_BANCO_LOJA", 
                    });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {
                        EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3", 
                        Source="FiltroChaveGuid3", 
                        Target="FILTRO_CHAVE_GUID3", 
                        NoUpdatable=false, 
                        IsKey=false, 
                        IsFK=false, 
                        QualifiedEntitySetName="BeltaroOperacional.LJV_LOTE_BANCO_LOJA", 
                        RelationPropertyName="LJV_LOTE_BANCO_LOJA", 
                    });
            // This entry alone sets IsKey=true, which matches the PrimaryKeys value in the class
            // attribute and the KeyAttribute on IdLoteBancoLoja. It is also the only entry that
            // sets TargetKeyName.
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {
                        EdmKey="LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA", 
                        Source="IdLoteBancoLoja", 
                        Target="ID_LOTE_BANCO_LOJA", 
                        TargetKeyName="", 
                        NoUpdatable=false, 
                        IsKey=true, 
                        IsFK=false, 
                        QualifiedEntitySetName="BeltaroOperacional.LJV_LOTE_BANCO_LOJA", 
                        RelationPropertyName="LJV_LOTE_BANCO_LOJA", 
                    });
            // The returned list is the one produced by base.CreateMetaDataMaps, with the map for
            // this view found or added. Each call appends eleven property entries to that map and
            // removes none.
            return metaDataMaps;
        }
    }
}
