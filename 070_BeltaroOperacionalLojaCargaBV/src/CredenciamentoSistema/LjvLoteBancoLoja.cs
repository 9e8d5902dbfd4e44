/*
 * Defines a serializable entity whose properties map to LJV_LOTE_BANCO_LOJA columns, plus a
 * temporary key that is not mapped to a column. Nearly every public property follows one setter
 * pattern: compare the incoming value with the stored one, and only on a real change call
 * ValidateProperty, raise the changing notification, write the field, then raise the changed
 * notification. TemporaryIdLoteBancoLoja is the exception: its getter fills it lazily from the
 * IdLoteBancoLoja field, and it raises no notifications. GetFlatEntities exposes the entity as a
 * one-item list, and ResetDetails does nothing.
 */
using system = global::System;
using systemCompOnent = global::System.ComponentModel;
 using Beltaro.Data;
 using Beltaro.Tools;
namespace Beltaro.Operacional.Loja.Carga.BV.CredenciamentoSistema {




    /// <summary>
    /// PrimaryKeys names the same column as IdLoteBancoLoja's EdmKey, and that property also
    /// carries KeyAttribute, so the key is declared in several places that must agree if the key
    /// column changes. The FunctionalPoint string also gives IdLoteBancoLoja as the entity's key
    /// and as TemporaryKeyName, which links it to TemporaryIdLoteBancoLoja.
    /// </summary>
    [BeltaroPublicationView(PrimaryKeys="LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA",IsUpdatable=false,EdmName="")]
    [FunctionalPoint("ClassDescription[ ];" +
"DisplayName[];" +
"SizeGridConfigurations[];" +
"ReplicationKey[];" +
"CompositionHierarchy[LjvLoteBancoLoja];" +
"IsOlap[false];" +
"OlapCatalogName[];" +
"CubeName[];" +
"IsAggregationView[false];" +
"ForceAggregationPaging[false];" +
"HasLocalResultEntityAdapters[false];" +
"TemporaryKeyName[IdLoteBancoLoja];" +
"ReadOnly[false];" +
"Entities[LJV_LOTE_BANCO_LOJA:IdLoteBancoLoja];" +
"SubQueryInfo[];" +
"EdmEntityName[LJV_LOTE_BANCO_LOJA];" +
"EntityRelations[ ];" +
"EdmParentEntityName[];" +
"IsIQueryable[true]")]
    [system.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="LjvLoteBancoLoja")]
    [global::System.ComponentModel.Composition.ExportAttribute(typeof(global::System.Object))]
    [global::System.ComponentModel.Composition.ExportMetadataAttribute("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.CredenciamentoSistema.LjvLoteBancoLoja")]
    [system.SerializableAttribute()]
    public class LjvLoteBancoLoja : Entity {
        /// <summary>
        /// Holds DateTime's default value until DataHoraRegistro is first assigned. The DataMember
        /// for that property is marked IsRequired, so it is expected in the serialized form.
        /// </summary>
        private system.DateTime _DataHoraRegistro;
        /// <summary>
        /// The three nullable Guid fields start as null. Their setters treat null and any Guid as
        /// different, so the first non-null assignment goes through validation and notification.
        /// </summary>
        private system.Nullable<System.Guid> _FiltroChaveGuid1;
        private system.Nullable<System.Guid> _FiltroChaveGuid2;
        private system.Nullable<System.Guid> _FiltroChaveGuid3;
        /// <summary>
        /// The three nullable long fields start as null. Their setters compare both the number and
        /// HasValue, so null and 0 count as different values.
        /// </summary>
        private system.Nullable<long> _FiltroChaveInt1;
        private system.Nullable<long> _FiltroChaveInt2;
        private system.Nullable<long> _FiltroChaveInt3;
        /// <summary>
        /// Backing value of the key. TemporaryIdLoteBancoLoja's getter reads this field directly,
        /// not through the IdLoteBancoLoja property.
        /// </summary>
        private long _IdLoteBancoLoja;
        /// <summary>
        /// Stored as a byte, so LxTipoOperacao accepts only 0 through 255. Assigning a wider
        /// integer needs an explicit cast at the call site.
        /// </summary>
        private byte _LxTipoOperacao;
        private int _NumeroLote;
        /// <summary>
        /// The metadata and BeltaroStringLength limit this to 100 characters. At the field level it
        /// starts as null.
        /// </summary>
        private string _Tabela;
        /// <summary>
        /// Written only by the TemporaryIdLoteBancoLoja setter and by that property's getter when
        /// it copies the key. The IdLoteBancoLoja setter never updates it.
        /// </summary>
        private long _TemporaryIdLoteBancoLoja;
        
        
        /// <summary>
        /// GetFlatEntities
        /// </summary>
        public virtual system.Collections.Generic.List<object> GetFlatEntities() {
            // Builds a new list on each call, holding just this instance, because the class keeps
            // no references to other entities. Callers can change the returned list without
            // affecting the entity.
            system.Collections.Generic.List<object> ret = new system.Collections.Generic.List<object>(
                        new object[] {
                                this});
            return ret;
        }
        
        /// <summary>
        /// ResetDetails
        /// </summary>
        public virtual void ResetDetails() {
        }
        
        /// <summary>
        /// DataHoraRegistro
        /// </summary>
        [FunctionalPoint("Precision[10:0];" +
"IsEditable[true];" +
"CustomMediaTable[];" +
"IsAutomaticSequency[false];" +
"IsNull[false];" +
"DomainName[];" +
"KpiName[];" +
"KpiRelatedAttribute[];" +
"DefaultValue[];" +
"DataFormatString[d];" +
"OrderByOrientation[Ascending];" +
"OrderBySequence[-1];" +
"AggregationFunction[None];" +
"ObjectClass[DateTimeTextBox];" +
"ConnectedField[];" +
"Mask[];" +
"MaskType[];" +
"ExcludedAsFilter[false];" +
"FilterDataKey[LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO];" +
"IsMeasure[false]")]
        [system.Runtime.Serialization.DataMember(IsRequired=true, Name="DataHoraRegistro", EmitDefaultValue=true)]
        [system.Xml.Serialization.XmlAttribute()]
        [systemCompOnent::DataAnnotations.EditableAttribute(true)]
        [systemCompOnent::DataAnnotations.DisplayAttribute(
                        Name = "Data Hora Registro",
                        Description = "",
                        Order = -1,
                        AutoGenerateField = true,
                        GroupName = "",
                        ResourceType = null)]
        [BeltaroPublicationField(LookUpInfo="", IsSuggestion=false, EdmKey = "LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO")]
        public system.DateTime DataHoraRegistro {
            get {
                return this._DataHoraRegistro;
            }
            set {
                // DateTime's != compares ticks only. A value with the same ticks but a different
                // Kind is therefore treated as unchanged and is not stored.
                if ((this._DataHoraRegistro != value)) {
                    // Validation runs before anything else. If ValidateProperty throws, neither
                    // notification fires and the field keeps its old value.
                    this.ValidateProperty("DataHoraRegistro", value);
                    // Changing is raised before the write and Changed after it. Handlers of the
                    // first still see the old value, and handlers of the second see the new one.
                    this.RaiseDataMemberChanging("DataHoraRegistro");
                    this._DataHoraRegistro = value;
                    this.RaiseDataMemberChanged("DataHoraRegistro");
                }
            }
        }
        
        /// <summary>
        /// FiltroChaveGuid1
        /// </summary>
        [FunctionalPoint("Precision[12:0];" +
"IsEditable[true];" +
"CustomMediaTable[];" +
"IsAutomaticSequency[false];" +
"IsNull[false];" +
"DomainName[];" +
"KpiName[];" +
"KpiRelatedAttribute[];" +
"DefaultValue[];" +
"DataFormatString[];" +
"OrderByOrientation[Ascending];" +
"OrderBySequence[-1];" +
"AggregationFunction[None];" +
"ObjectClass[TextBox];" +
"ConnectedField[];" +
"Mask[];" +
"MaskType[];" +
"ExcludedAsFilter[false];" +
"FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1];" +
"IsMeasure[false]")]
        [system.Runtime.Serialization.DataMember(IsRequired=true, Name="FiltroChaveGuid1", EmitDefaultValue=true)]
        [system.Xml.Serialization.XmlAttribute()]
        [systemCompOnent::DataAnnotations.EditableAttribute(true)]
        [systemCompOnent::DataAnnotations.DisplayAttribute(
                        Name = "Filtro Chave Guid1",
                        Description = "",
                        Order = -1,
                        AutoGenerateField = false,
                        GroupName = "",
                        ResourceType = null)]
        [BeltaroPublicationField(LookUpInfo="", IsSuggestion=false, EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1")]
        public system.Nullable<System.Guid> FiltroChaveGuid1 {
            get {
                return this._FiltroChaveGuid1;
            }
            set {
                // A change is detected when exactly one side is null, or when both have values
                // that differ. For example, old null and new g: HasValue differs, so the value is
                // stored. Old g and new g: both have values and they are equal, so it is skipped.
                // Old null and new null: the stored value has none, so it is skipped.
                if ((this._FiltroChaveGuid1.HasValue == value.HasValue) == false || (this._FiltroChaveGuid1.HasValue && this._FiltroChaveGuid1.GetValueOrDefault() != value.GetValueOrDefault())) {
                    this.ValidateProperty("FiltroChaveGuid1", value);
                    this.RaiseDataMemberChanging("FiltroChaveGuid1");
                    this._FiltroChaveGuid1 = value;
                    this.RaiseDataMemberChanged("FiltroChaveGuid1");
                }
            }
        }
        
        /// <summary>
        /// FiltroChaveGuid2
        /// </summary>
        [FunctionalPoint("Precision[12:0];" +
"IsEditable[true];" +
"CustomMediaTable[];" +
"IsAutomaticSequency[false];" +
"IsNull[false];" +
"DomainName[];" +
"KpiName[];" +
"KpiRelatedAttribute[];" +
"DefaultValue[];" +
"DataFormatString[];" +
"OrderByOrientation[Ascending];" +
"OrderBySequence[-1];" +
"AggregationFunction[None];" +
"ObjectClass[TextBox];" +
"ConnectedField[];" +
"Mask[];" +
"MaskType[];" +
"ExcludedAsFilter[false];" +
"FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2];" +
"IsMeasure[false]")]
        [system.Runtime.Serialization.DataMember(IsRequired=true, Name="FiltroChaveGuid2", EmitDefaultValue=true)]
        [system.Xml.Serialization.XmlAttribute()]
        [systemCompOnent::DataAnnotations.EditableAttribute(true)]
        [systemCompOnent::DataAnnotations.DisplayAttribute(
                        Name = "Filtro Chave Guid2",
                        Description = "",
                        Order = -1,
                        AutoGenerateField = false,
                        GroupName = "",
                        ResourceType = null)]
        [BeltaroPublicationField(LookUpInfo="", IsSuggestion=false, EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2")]
        public system.Nullable<System.Guid> FiltroChaveGuid2 {
            get {
                return this._FiltroChaveGuid2;
            }
            set {
                // Uses the same null-aware test as FiltroChaveGuid1, so assigning null over null,
                // or an equal Guid over itself, raises nothing.
                if ((this._FiltroChaveGuid2.HasValue == value.HasValue) == false || (this._FiltroChaveGuid2.HasValue && this._FiltroChaveGuid2.GetValueOrDefault() != value.GetValueOrDefault())) {
                    this.ValidateProperty("FiltroChaveGuid2", value);
                    this.RaiseDataMemberChanging("FiltroChaveGuid2");
                    this._FiltroChaveGuid2 = value;
                    this.RaiseDataMemberChanged("FiltroChaveGuid2");
                }
            }
        }
        
        /// <summary>
        /// FiltroChaveGuid3
        /// </summary>
        [FunctionalPoint("Precision[12:0];" +
"IsEditable[true];" +
"CustomMediaTable[];" +
"IsAutomaticSequency[false];" +
"IsNull[false];" +
"DomainName[];" +
"KpiName[];" +
"KpiRelatedAttribute[];" +
"DefaultValue[];" +
"DataFormatString[];" +
"OrderByOrientation[Ascending];" +
"OrderBySequence[-1];" +
"AggregationFunction[None];" +
"ObjectClass[TextBox];" +
"ConnectedField[];" +
"Mask[];" +
"MaskType[];" +
"ExcludedAsFilter[false];" +
"FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3];" +
"IsMeasure[false]")]
        [system.Runtime.Serialization.DataMember(IsRequired=true, Name="FiltroChaveGuid3", EmitDefaultValue=true)]
        [system.Xml.Serialization.XmlAttribute()]
        [systemCompOnent::DataAnnotations.EditableAttribute(true)]
        [systemCompOnent::DataAnnotations.DisplayAttribute(
                        Name = "Filtro Chave Guid3",
                        Description = "",
                        Order = -1,
                        AutoGenerateField = false,
                        GroupName = "",
                        ResourceType = null)]
        [BeltaroPublicationField(LookUpInfo="", IsSuggestion=false, EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3")]
        public system.Nullable<System.Guid> FiltroChaveGuid3 {
            get {
                return this._FiltroChaveGuid3;
            }
            set {
                // Same change test as the other Guid filters. Only a real change in value or in
                // nullness reaches ValidateProperty and the notifications.
                if ((this._FiltroChaveGuid3.HasValue == value.HasValue) == false || (this._FiltroChaveGuid3.HasValue && this._FiltroChaveGuid3.GetValueOrDefault() != value.GetValueOrDefault())) {
                    this.ValidateProperty("FiltroChaveGuid3", value);
                    this.RaiseDataMemberChanging("FiltroChaveGuid3");
                    this._FiltroChaveGuid3 = value;
                    this.RaiseDataMemberChanged("FiltroChaveGuid3");
                }
            }
        }
        
        /// <summary>
        /// FiltroChaveInt1
        /// </summary>
        [FunctionalPoint("Precision[24:0];" +
"IsEditable[true];" +
"CustomMediaTable[];" +
"IsAutomaticSequency[false];" +
"IsNull[false];" +
"DomainName[];" +
"KpiName[];" +
"KpiRelatedAttribute[];" +
"DefaultValue[];" +
"DataFormatString[];" +
"OrderByOrientation[Ascending];" +
"OrderBySequence[-1];" +
"AggregationFunction[None];" +
"ObjectClass[NumericTextBox];" +
"ConnectedField[];" +
"Mask[];" +
"MaskType[];" +
"ExcludedAsFilter[false];" +
"FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1];" +
"IsMeasure[false]")]
        [system.Runtime.Serialization.DataMember(IsRequired=true, Name="FiltroChaveInt1", EmitDefaultValue=true)]
        [system.Xml.Serialization.XmlAttribute()]
        [systemCompOnent::DataAnnotations.EditableAttribute(true)]
        [systemCompOnent::DataAnnotations.DisplayAttribute(
                        Name = "Filtro Chave Int1",
                        Description = "",
                        Order = -1,
                        AutoGenerateField = true,
                        GroupName = "",
                        ResourceType = null)]
        [BeltaroPublicationField(LookUpInfo="", IsSuggestion=false, EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1")]
        public system.Nullable<long> FiltroChaveInt1 {
            get {
                return this._FiltroChaveInt1;
            }
            set {
                // The value is unchanged only when both GetValueOrDefault and HasValue match. The
                // & does not short-circuit, but for bools it gives the same result as &&. Example:
                // old null and new 0. The defaults are both 0 and equal, but HasValue is false
                // versus true, so the whole test is false and the value is stored. Old 5 and new 5
                // match on both and are skipped.
                if ((this._FiltroChaveInt1.GetValueOrDefault() == value.GetValueOrDefault() & this._FiltroChaveInt1.HasValue == value.HasValue) == false) {
                    this.ValidateProperty("FiltroChaveInt1", value);
                    this.RaiseDataMemberChanging("FiltroChaveInt1");
                    this._FiltroChaveInt1 = value;
                    this.RaiseDataMemberChanged("FiltroChaveInt1");
                }
            }
        }
        
        /// <summary>
        /// FiltroChaveInt2
        /// </summary>
        [FunctionalPoint("Precision[24:0];" +
"IsEditable[true];" +
"CustomMediaTable[];" +
"IsAutomaticSequency[false];" +
"IsNull[false];" +
"DomainName[];" +
"KpiName[];" +
"KpiRelatedAttribute[];" +
"DefaultValue[];" +
"DataFormatString[];" +
"OrderByOrientation[Ascending];" +
"OrderBySequence[-1];" +
"AggregationFunction[None];" +
"ObjectClass[NumericTextBox];" +
"ConnectedField[];" +
"Mask[];" +
"MaskType[];" +
"ExcludedAsFilter[false];" +
"FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2];" +
"IsMeasure[false]")]
        [system.Runtime.Serialization.DataMember(IsRequired=true, Name="FiltroChaveInt2", EmitDefaultValue=true)]
        [system.Xml.Serialization.XmlAttribute()]
        [systemCompOnent::DataAnnotations.EditableAttribute(true)]
        [systemCompOnent::DataAnnotations.DisplayAttribute(
                        Name = "Filtro Chave Int2",
                        Description = "",
                        Order = -1,
                        AutoGenerateField = true,
                        GroupName = "",
                        ResourceType = null)]
        [BeltaroPublicationField(LookUpInfo="", IsSuggestion=false, EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2")]
        public system.Nullable<long> FiltroChaveInt2 {
            get {
                return this._FiltroChaveInt2;
            }
            set {
                // Same value-plus-HasValue test as FiltroChaveInt1, so switching between null and
                // 0 counts as a change.
                if ((this._FiltroChaveInt2.GetValueOrDefault() == value.GetValueOrDefault() & this._FiltroChaveInt2.HasValue == value.HasValue) == false) {
                    this.ValidateProperty("FiltroChaveInt2", value);
                    this.RaiseDataMemberChanging("FiltroChaveInt2");
                    this._FiltroChaveInt2 = value;
                    this.RaiseDataMemberChanged("FiltroChaveInt2");
                }
            }
        }
        
        /// <summary>
        /// FiltroChaveInt3
        /// </summary>
        [FunctionalPoint("Precision[24:0];" +
"IsEditable[true];" +
"CustomMediaTable[];" +
"IsAutomaticSequency[false];" +
"IsNull[false];" +
"DomainName[];" +
"KpiName[];" +
"KpiRelatedAttribute[];" +
"DefaultValue[];" +
"DataFormatString[];" +
"OrderByOrientation[Ascending];" +
"OrderBySequence[-1];" +
"AggregationFunction[None];" +
"ObjectClass[NumericTextBox];" +
"ConnectedField[];" +
"Mask[];" +
"MaskType[];" +
"ExcludedAsFilter[false];" +
"FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3];" +
"IsMeasure[false]")]
        [system.Runtime.Serialization.DataMember(IsRequired=true, Name="FiltroChaveInt3", EmitDefaultValue=true)]
        [system.Xml.Serialization.XmlAttribute()]
        [systemCompOnent::DataAnnotations.EditableAttribute(true)]
        [systemCompOnent::DataAnnotations.DisplayAttribute(
                        Name = "Filtro Chave Int3",
                        Description = "",
                        Order = -1,
                        AutoGenerateField = true,
                        GroupName = "",
                        ResourceType = null)]
        [BeltaroPublicationField(LookUpInfo="", IsSuggestion=false, EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3")]
        public system.Nullable<long> FiltroChaveInt3 {
            get {
                return this._FiltroChaveInt3;
            }
            set {
                // Same test as the other long filters. Both sides are evaluated on every
                // assignment, which is harmless because neither has side effects.
                if ((this._FiltroChaveInt3.GetValueOrDefault() == value.GetValueOrDefault() & this._FiltroChaveInt3.HasValue == value.HasValue) == false) {
                    this.ValidateProperty("FiltroChaveInt3", value);
                    this.RaiseDataMemberChanging("FiltroChaveInt3");
                    this._FiltroChaveInt3 = value;
                    this.RaiseDataMemberChanged("FiltroChaveInt3");
                }
            }
        }
        
        /// <summary>
        /// IdLoteBancoLoja
        /// </summary>
        [FunctionalPoint("Precision[24:0];" +
"IsEditable[true];" +
"CustomMediaTable[];" +
"IsAutomaticSequency[true];" +
"IsNull[false];" +
"DomainName[];" +
"KpiName[];" +
"KpiRelatedAttribute[];" +
"DefaultValue[];" +
"DataFormatString[];" +
"OrderByOrientation[Ascending];" +
"OrderBySequence[-1];" +
"AggregationFunction[None];" +
"ObjectClass[NumericTextBox];" +
"ConnectedField[];" +
"Mask[];" +
"MaskType[];" +
"ExcludedAsFilter[false];" +
"FilterDataKey[LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA];" +
"IsMeasure[false]")]
        [system.Runtime.Serialization.DataMember(IsRequired=true, Name="IdLoteBancoLoja", EmitDefaultValue=true)]
        [system.Xml.Serialization.XmlAttribute()]
        [systemCompOnent::DataAnnotations.EditableAttribute(true)]
        [systemCompOnent::DataAnnotations.DisplayAttribute(
                        Name = "Id Lote Banco Loja",
                        Description = "",
                        Order = -1,
                        AutoGenerateField = true,
                        GroupName = "",
                        ResourceType = null)]
        [BeltaroPublicationField(LookUpInfo="", IsSuggestion=false, EdmKey = "LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA")]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        public long IdLoteBancoLoja {
            get {
                return this._IdLoteBancoLoja;
            }
            set {
                // Only change detection guards the key. Nothing in this setter checks sign or
                // uniqueness. Changing the key after TemporaryIdLoteBancoLoja has already copied
                // it leaves the temporary value at the old key.
                if ((this._IdLoteBancoLoja == value) == false) {
                    this.ValidateProperty("IdLoteBancoLoja", value);
                    this.RaiseDataMemberChanging("IdLoteBancoLoja");
                    this._IdLoteBancoLoja = value;
                    this.RaiseDataMemberChanged("IdLoteBancoLoja");
                }
            }
        }
        
        /// <summary>
        /// LxTipoOperacao
        /// </summary>
        [FunctionalPoint("Precision[3:0];" +
"IsEditable[true];" +
"CustomMediaTable[];" +
"IsAutomaticSequency[false];" +
"IsNull[false];" +
"DomainName[];" +
"KpiName[];" +
"KpiRelatedAttribute[];" +
"DefaultValue[];" +
"DataFormatString[];" +
"OrderByOrientation[Ascending];" +
"OrderBySequence[-1];" +
"AggregationFunction[None];" +
"ObjectClass[NumericTextBox];" +
"ConnectedField[];" +
"Mask[];" +
"MaskType[];" +
"ExcludedAsFilter[false];" +
"FilterDataKey[LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO];" +
"IsMeasure[false]")]
        [system.Runtime.Serialization.DataMember(IsRequired=true, Name="LxTipoOperacao", EmitDefaultValue=true)]
        [system.Xml.Serialization.XmlAttribute()]
        [systemCompOnent::DataAnnotations.EditableAttribute(true)]
        [systemCompOnent::DataAnnotations.DisplayAttribute(
                        Name = "Lx Tipo Operacao",
                        Description = "",
                        Order = -1,
                        AutoGenerateField = true,
                        GroupName = "",
                        ResourceType = null)]
        [BeltaroPublicationField(LookUpInfo="", IsSuggestion=false, EdmKey = "LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO")]
        public byte LxTipoOperacao {
            get {
                return this._LxTipoOperacao;
            }
            set {
                // A plain byte comparison. Re-assigning the stored value, for instance 3 over 3,
                // skips validation and both notifications.
                if ((this._LxTipoOperacao == value) == false) {
                    this.ValidateProperty("LxTipoOperacao", value);
                    this.RaiseDataMemberChanging("LxTipoOperacao");
                    this._LxTipoOperacao = value;
                    this.RaiseDataMemberChanged("LxTipoOperacao");
                }
            }
        }
        
        /// <summary>
        /// NumeroLote
        /// </summary>
        [FunctionalPoint("Precision[12:0];" +
"IsEditable[true];" +
"CustomMediaTable[];" +
"IsAutomaticSequency[false];" +
"IsNull[false];" +
"DomainName[];" +
"KpiName[];" +
"KpiRelatedAttribute[];" +
"DefaultValue[];" +
"DataFormatString[];" +
"OrderByOrientation[Ascending];" +
"OrderBySequence[-1];" +
"AggregationFunction[None];" +
"ObjectClass[NumericTextBox];" +
"ConnectedField[];" +
"Mask[];" +
"MaskType[];" +
"ExcludedAsFilter[false];" +
"FilterDataKey[LJV_LOTE_BANCO_LOJA.NUMERO_LOTE];" +
"IsMeasure[false]")]
        [system.Runtime.Serialization.DataMember(IsRequired=true, Name="NumeroLote", EmitDefaultValue=true)]
        [system.Xml.Serialization.XmlAttribute()]
        [systemCompOnent::DataAnnotations.EditableAttribute(true)]
        [systemCompOnent::DataAnnotations.DisplayAttribute(
                        Name = "Numero Lote",
                        Description = "",
                        Order = -1,
                        AutoGenerateField = true,
                        GroupName = "",
                        ResourceType = null)]
        [BeltaroPublicationField(LookUpInfo="", IsSuggestion=false, EdmKey = "LJV_LOTE_BANCO_LOJA.NUMERO_LOTE")]
        public int NumeroLote {
            get {
                return this._NumeroLote;
            }
            set {
                // A plain int comparison, so only a different number reaches ValidateProperty and
                // the notifications.
                if ((this._NumeroLote == value) == false) {
                    this.ValidateProperty("NumeroLote", value);
                    this.RaiseDataMemberChanging("NumeroLote");
                    this._NumeroLote = value;
                    this.RaiseDataMemberChanged("NumeroLote");
                }
            }
        }
        
        /// <summary>
        /// Tabela
        /// </summary>
        [FunctionalPoint("Precision[100:0];" +
"IsEditable[true];" +
"CustomMediaTable[];" +
"IsAutomaticSequency[false];" +
"IsNull[false];" +
"DomainName[];" +
"KpiName[];" +
"KpiRelatedAttribute[];" +
"DefaultValue[];" +
"DataFormatString[];" +
"OrderByOrientation[Ascending];" +
"OrderBySequence[-1];" +
"AggregationFunction[None];" +
"ObjectClass[TextBox];" +
"ConnectedField[];" +
"Mask[];" +
"MaskType[];" +
"ExcludedAsFilter[false];" +
"FilterDataKey[LJV_LOTE_BANCO_LOJA.TABELA];" +
"IsMeasure[false]")]
        [system.Runtime.Serialization.DataMember(IsRequired=true, Name="Tabela", EmitDefaultValue=true)]
        [system.Xml.Serialization.XmlAttribute()]
        [systemCompOnent::DataAnnotations.EditableAttribute(true)]
        [systemCompOnent::DataAnnotations.DisplayAttribute(
                        Name = "Tabela",
                        Description = "",
                        Order = -1,
                        AutoGenerateField = true,
                        GroupName = "",
                        ResourceType = null)]
        [BeltaroPublicationField(LookUpInfo="", IsSuggestion=false, EdmKey = "LJV_LOTE_BANCO_LOJA.TABELA")]
        [BeltaroStringLength(100)]
        public string Tabela {
            get {
                return this._Tabela;
            }
            set {
                // String != compares contents, not references. An equal string from another source
                // is skipped, while null versus an empty string counts as a change and is stored.
                if ((this._Tabela != value)) {
                    this.ValidateProperty("Tabela", value);
                    this.RaiseDataMemberChanging("Tabela");
                    // The length limit of 100 is enforced only if ValidateProperty applies
                    // BeltaroStringLength. This assignment itself does not check length.
                    this._Tabela = value;
                    this.RaiseDataMemberChanged("Tabela");
                }
            }
        }
        
        /// <summary>
        /// TemporaryIdLoteBancoLoja
        /// </summary>
        [system.Runtime.Serialization.DataMember(Name="TemporaryIdLoteBancoLoja", EmitDefaultValue=true)]
        [system.Xml.Serialization.XmlAttribute()]
        [systemCompOnent::DataAnnotations.EditableAttribute(true)]
        [systemCompOnent::DataAnnotations.DisplayAttribute(
                        Name = "Id Lote Banco Loja (Tmp)",
                        Description = "Temporary Key",
                        Order = -1,
                        AutoGenerateField = false,
                        GroupName = "",
                        ResourceType = null)]
        public long TemporaryIdLoteBancoLoja {
            get {
                // On read, if the IsNullOrEmpty extension reports the temporary field as empty,
                // the current _IdLoteBancoLoja is copied into it and kept. The getter therefore
                // has a side effect, and once a non-empty value is held, later key changes no
                // longer flow through.
                if (this._TemporaryIdLoteBancoLoja.IsNullOrEmpty()) this._TemporaryIdLoteBancoLoja = this._IdLoteBancoLoja;
                return this._TemporaryIdLoteBancoLoja;
            }
            set {
                // Unlike the other setters, this one calls neither ValidateProperty nor any
                // notification. The equality check only avoids rewriting the same value.
                if ((this._TemporaryIdLoteBancoLoja == value) == false) this._TemporaryIdLoteBancoLoja = value;
            }
        }
    }
}
