/*
 * Defines a serializable view entity over the LJV_LOTE_BANCO_LOJA table. Each row pairs a table
 * name with a batch number and also carries an operation type, a registration timestamp, and three
 * integer and three guid filter keys that can each be empty. Every public property setter except
 * the temporary key's follows the same steps: it ignores a value equal to the current one, and
 * otherwise validates, raises a changing notification, writes the field and raises a changed
 * notification, in that order. The temporary key copies the real id the first time it is read.
 * CreateMetaDataMaps builds the property-to-column mapping the data layer uses, and it marks only
 * the id as key.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.CondicaoPagamento
{
    /// <summary>
    /// Objeto de relacionamento entre o nome da tabela e o lote criado para gerar os dados fornecedor de condições de pagamento.
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional", PrimaryKeys = "LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvLoteBancoLoja];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdLoteBancoLoja];ReadOnly[false];Entities[LJV_LOTE_BANCO_LOJA:IdLoteBancoLoja];SubQueryInfo[];EdmEntityName[LJV_LOTE_BANCO_LOJA];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(Name = @"LjvLoteBancoLoja", IsReference = false)]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.CondicaoPagamento.LjvLoteBancoLoja")]
    public class LjvLoteBancoLoja : Entity
    {
        /// <summary>
        /// The backing fields hold the raw values. Only the public setters run validation and raise
        /// change notifications, so code inside this class that writes a field directly skips both.
        /// </summary>
        private System.DateTime _DataHoraRegistro;
        
        /// <summary>
        /// The guid and long filter fields are nullable, and their field metadata declares
        /// IsNull[true]. Every DataMember in this class sets EmitDefaultValue to true, so a null
        /// filter is still written out when the entity is serialized.
        /// </summary>
        private Nullable<System.Guid> _FiltroChaveGuid1;
        
        private Nullable<System.Guid> _FiltroChaveGuid2;
        
        private Nullable<System.Guid> _FiltroChaveGuid3;
        
        private Nullable<long> _FiltroChaveInt1;
        
        private Nullable<long> _FiltroChaveInt2;
        
        private Nullable<long> _FiltroChaveInt3;
        
        /// <summary>
        /// This is the primary key of the view. CreateMetaDataMaps maps it with IsKey true, and it
        /// is the only property mapped that way. It is also the value that TemporaryIdLoteBancoLoja
        /// copies when that key is first read.
        /// </summary>
        private long _IdLoteBancoLoja;
        
        /// <summary>
        /// Stored as a byte, so any value from 0 to 255 fits. The setter does no range check of its
        /// own; only ValidateProperty sees the value before it is stored.
        /// </summary>
        private byte _LxTipoOperacao;
        
        private int _NumeroLote;
        
        /// <summary>
        /// Defaults to null until assigned. BeltaroStringLength and the Precision[100:0] metadata
        /// on the property declare a 100-character limit.
        /// </summary>
        private string _Tabela;
        
        /// <summary>
        /// Starts at 0 and receives _IdLoteBancoLoja on the first read of TemporaryIdLoteBancoLoja
        /// for which the IsNullOrEmpty extension reports it empty. No property map in
        /// CreateMetaDataMaps covers it, so it never reaches a table column.
        /// </summary>
        private long _TemporaryIdLoteBancoLoja;
        
        /// <summary>
        /// Returns a new list whose only element is this instance, because the view has no child
        /// entities to flatten. Each call builds its own list, so a caller can change the returned
        /// list without touching the entity.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            List<object> l = new List<object>(new object[] {
                        this});
            return l;
        }
        
        public virtual void ResetDetails()
        {
        }
        
        
        /// <summary>
        /// Indica data e hora do registro do lote, utilizado para auxiliar no controle de registros obsoletos.
        /// </summary>
        [DataMember(IsRequired = true, Name = @"DataHoraRegistro", EmitDefaultValue = true)]
        [BeltaroPublicationField(EdmKey = @"LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO", IsSuggestion = false, LookUpInfo = "")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"Data Hora Registro", Description = @"", Order = 1, AutoGenerateField = true)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO];IsMeasure[false]")]
        public System.DateTime DataHoraRegistro
        {
            get
            {
                return this._DataHoraRegistro;
            }
            set
            {
                // DateTime inequality compares only ticks and ignores Kind. Assigning the same
                // instant with a different Kind, such as Utc instead of Local, therefore counts as
                // no change: no validation, no events, and the stored Kind stays the same.
                if ((this._DataHoraRegistro != value))
                {
                    // Validation receives the incoming value while the field still holds the old
                    // one. A validator that reads the entity therefore sees the state from before
                    // the change.
                    this.ValidateProperty("DataHoraRegistro", value);
                    // The changing notification fires before the write and the changed
                    // notification fires after it. A listener that needs the old value must read
                    // it while handling the changing notification.
                    this.RaiseDataMemberChanging("DataHoraRegistro");
                    this._DataHoraRegistro = value;
                    this.RaiseDataMemberChanged("DataHoraRegistro");
                }
            }
        }
        
        /// <summary>
        /// Chave 1 do filtro, quando for uma chave guid.
        /// </summary>
        [DataMember(Name = "FiltroChaveGuid1", EmitDefaultValue = true)]
        [BeltaroPublicationField(EdmKey = @"LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1", IsSuggestion = false, LookUpInfo = "")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"Filtro Chave Guid1", Description = @"", Order = 2, AutoGenerateField = false)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1];IsMeasure[false]")]
        public Nullable<System.Guid> FiltroChaveGuid1
        {
            get
            {
                return this._FiltroChaveGuid1;
            }
            set
            {
                // This two-part test is the same as lifted inequality. The value counts as changed
                // when exactly one side is null, or when both sides hold guids that differ.
                // Example: old null and new Guid.Empty have different HasValue, so the update
                // runs. Old null and new null pass neither part, so no events fire.
                if (((this._FiltroChaveGuid1.HasValue != value.HasValue) 
                            || (this._FiltroChaveGuid1.HasValue 
                                && (this._FiltroChaveGuid1.GetValueOrDefault() != value.GetValueOrDefault()))))
                {
                    this.ValidateProperty("FiltroChaveGuid1", value);
                    this.RaiseDataMemberChanging("FiltroChaveGuid1");
                    this._FiltroChaveGuid1 = value;
                    this.RaiseDataMemberChanged("FiltroChaveGuid1");
                }
            }
        }
        
        /// <summary>
        /// Chave 2 do filtro, quando for uma chave guid.
        /// </summary>
        [DataMember(Name = "FiltroChaveGuid2", EmitDefaultValue = true)]
        [BeltaroPublicationField(EdmKey = @"LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2", IsSuggestion = false, LookUpInfo = "")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"Filtro Chave Guid2", Description = @"", Order = 3, AutoGenerateField = false)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2];IsMeasure[false]")]
        public Nullable<System.Guid> FiltroChaveGuid2
        {
            get
            {
                return this._FiltroChaveGuid2;
            }
            set
            {
                // The same null-aware comparison as the FiltroChaveGuid1 setter. Null to null is
                // no change, and null to any guid is a change.
                if (((this._FiltroChaveGuid2.HasValue != value.HasValue) 
                            || (this._FiltroChaveGuid2.HasValue 
                                && (this._FiltroChaveGuid2.GetValueOrDefault() != value.GetValueOrDefault()))))
                {
                    this.ValidateProperty("FiltroChaveGuid2", value);
                    this.RaiseDataMemberChanging("FiltroChaveGuid2");
                    this._FiltroChaveGuid2 = value;
                    this.RaiseDataMemberChanged("FiltroChaveGuid2");
                }
            }
        }
        
        /// <summary>
        /// Chave 3 do filtro, quando for uma chave guid.
        /// </summary>
        [DataMember(Name = "FiltroChaveGuid3", EmitDefaultValue = true)]
        [BeltaroPublicationField(EdmKey = @"LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3", IsSuggestion = false, LookUpInfo = "")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"Filtro Chave Guid3", Description = @"", Order = 4, AutoGenerateField = false)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3];IsMeasure[false]")]
        public Nullable<System.Guid> FiltroChaveGuid3
        {
            get
            {
                return this._FiltroChaveGuid3;
            }
            set
            {
                // The same null-aware comparison as the other guid filter setters, so only a real
                // change in presence or value reaches validation and the notifications.
                if (((this._FiltroChaveGuid3.HasValue != value.HasValue) 
                            || (this._FiltroChaveGuid3.HasValue 
                                && (this._FiltroChaveGuid3.GetValueOrDefault() != value.GetValueOrDefault()))))
                {
                    this.ValidateProperty("FiltroChaveGuid3", value);
                    this.RaiseDataMemberChanging("FiltroChaveGuid3");
                    this._FiltroChaveGuid3 = value;
                    this.RaiseDataMemberChanged("FiltroChaveGuid3");
                }
            }
        }
        
        /// <summary>
        /// Chave 1 do filtro, quando for uma chave inteira.
        /// </summary>
        [DataMember(Name = "FiltroChaveInt1", EmitDefaultValue = true)]
        [BeltaroPublicationField(EdmKey = @"LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1", IsSuggestion = false, LookUpInfo = "")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"Filtro Chave Int1", Description = @"", Order = 5, AutoGenerateField = true)]
        [FunctionalPoint(@"Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1];IsMeasure[false]")]
        public Nullable<long> FiltroChaveInt1
        {
            get
            {
                return this._FiltroChaveInt1;
            }
            set
            {
                // The operands are in a different order than in the guid setters, but the result
                // is the same. GetValueOrDefault turns null into 0, so old null against new 0
                // passes the first part as equal, and the HasValue part then catches the
                // difference. Old 5 against new 7 is caught by the first part alone.
                if (((this._FiltroChaveInt1.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._FiltroChaveInt1.HasValue != value.HasValue)))
                {
                    this.ValidateProperty("FiltroChaveInt1", value);
                    this.RaiseDataMemberChanging("FiltroChaveInt1");
                    this._FiltroChaveInt1 = value;
                    this.RaiseDataMemberChanged("FiltroChaveInt1");
                }
            }
        }
        
        /// <summary>
        /// Chave 2 do filtro, quando for uma chave inteira.
        /// </summary>
        [DataMember(Name = "FiltroChaveInt2", EmitDefaultValue = true)]
        [BeltaroPublicationField(EdmKey = @"LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2", IsSuggestion = false, LookUpInfo = "")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"Filtro Chave Int2", Description = @"", Order = 6, AutoGenerateField = true)]
        [FunctionalPoint(@"Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2];IsMeasure[false]")]
        public Nullable<long> FiltroChaveInt2
        {
            get
            {
                return this._FiltroChaveInt2;
            }
            set
            {
                // The same comparison as FiltroChaveInt1. A switch between null and 0 is still
                // detected through HasValue, even though both read as 0 through GetValueOrDefault.
                if (((this._FiltroChaveInt2.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._FiltroChaveInt2.HasValue != value.HasValue)))
                {
                    this.ValidateProperty("FiltroChaveInt2", value);
                    this.RaiseDataMemberChanging("FiltroChaveInt2");
                    this._FiltroChaveInt2 = value;
                    this.RaiseDataMemberChanged("FiltroChaveInt2");
                }
            }
        }
        
        /// <summary>
        /// Chave 3 do filtro, quando for uma chave inteira.
        /// </summary>
        [DataMember(Name = "FiltroChaveInt3", EmitDefaultValue = true)]
        [BeltaroPublicationField(EdmKey = @"LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3", IsSuggestion = false, LookUpInfo = "")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"Filtro Chave Int3", Description = @"", Order = 7, AutoGenerateField = true)]
        [FunctionalPoint(@"Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3];IsMeasure[false]")]
        public Nullable<long> FiltroChaveInt3
        {
            get
            {
                return this._FiltroChaveInt3;
            }
            set
            {
                // The same comparison as the other integer filter setters. Both null, or both
                // holding the same long, skips the update entirely.
                if (((this._FiltroChaveInt3.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._FiltroChaveInt3.HasValue != value.HasValue)))
                {
                    this.ValidateProperty("FiltroChaveInt3", value);
                    this.RaiseDataMemberChanging("FiltroChaveInt3");
                    this._FiltroChaveInt3 = value;
                    this.RaiseDataMemberChanged("FiltroChaveInt3");
                }
            }
        }
        
        /// <summary>
        /// Chave do lote que foi geradao a partir de uma view.
        /// </summary>
        [Key()]
        [DataMember(IsRequired = true, Name = @"IdLoteBancoLoja", EmitDefaultValue = true)]
        [BeltaroPublicationField(EdmKey = @"LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA", IsSuggestion = false, LookUpInfo = "")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"Id Lote Banco Loja", Description = @"", Order = 3, AutoGenerateField = true)]
        [FunctionalPoint(@"Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA];IsMeasure[false]")]
        public long IdLoteBancoLoja
        {
            get
            {
                return this._IdLoteBancoLoja;
            }
            set
            {
                // The setter itself does not reject zero or negative ids. If
                // TemporaryIdLoteBancoLoja has already been read and filled, changing the id here
                // does not update it; the temporary key keeps the id it copied earlier.
                if ((this._IdLoteBancoLoja != value))
                {
                    this.ValidateProperty("IdLoteBancoLoja", value);
                    this.RaiseDataMemberChanging("IdLoteBancoLoja");
                    this._IdLoteBancoLoja = value;
                    this.RaiseDataMemberChanged("IdLoteBancoLoja");
                }
            }
        }
        
        /// <summary>
        /// Tipo da operacao utilizada na hora de inserir o registro, valores possiveis: 0-Default, 1-Insercao, 2-Alteracao, 3-Exclusao.
        /// </summary>
        [DataMember(IsRequired = true, Name = @"LxTipoOperacao", EmitDefaultValue = true)]
        [BeltaroPublicationField(EdmKey = @"LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO", IsSuggestion = false, LookUpInfo = "")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"Lx Tipo Operacao", Description = @"", Order = 4, AutoGenerateField = true)]
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO];IsMeasure[false]")]
        public byte LxTipoOperacao
        {
            get
            {
                return this._LxTipoOperacao;
            }
            set
            {
                // The comparison is a plain byte equality, so assigning the current operation type
                // again raises no events.
                if ((this._LxTipoOperacao != value))
                {
                    this.ValidateProperty("LxTipoOperacao", value);
                    this.RaiseDataMemberChanging("LxTipoOperacao");
                    this._LxTipoOperacao = value;
                    this.RaiseDataMemberChanged("LxTipoOperacao");
                }
            }
        }
        
        /// <summary>
        /// Número do lote gerado, em conjunto com o nome da tabela correspondente ao lote cria uma relação unica para usa geração de dados.
        /// </summary>
        [DataMember(IsRequired = true, Name = @"NumeroLote", EmitDefaultValue = true)]
        [BeltaroPublicationField(EdmKey = @"LJV_LOTE_BANCO_LOJA.NUMERO_LOTE", IsSuggestion = false, LookUpInfo = "")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"Numero Lote", Description = @"", Order = 5, AutoGenerateField = true)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.NUMERO_LOTE];IsMeasure[false]")]
        public int NumeroLote
        {
            get
            {
                return this._NumeroLote;
            }
            set
            {
                // A plain int comparison; reassigning the same batch number is a no-op.
                if ((this._NumeroLote != value))
                {
                    this.ValidateProperty("NumeroLote", value);
                    this.RaiseDataMemberChanging("NumeroLote");
                    this._NumeroLote = value;
                    this.RaiseDataMemberChanged("NumeroLote");
                }
            }
        }
        
        /// <summary>
        /// Nome da tabela correspondente ao lote, usado em conjunto com o número do lote para criação de uma relação única para geração dos dados.
        /// </summary>
        [DataMember(IsRequired = true, Name = @"Tabela", EmitDefaultValue = true)]
        [BeltaroPublicationField(EdmKey = @"LJV_LOTE_BANCO_LOJA.TABELA", IsSuggestion = false, LookUpInfo = "")]
        [BeltaroStringLength(100)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"Tabela", Description = @"", Order = 6, AutoGenerateField = true)]
        [FunctionalPoint(@"Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.TABELA];IsMeasure[false]")]
        public string Tabela
        {
            get
            {
                return this._Tabela;
            }
            set
            {
                // String inequality compares content ordinally and is case-sensitive. "ABC" to
                // "abc" counts as a change, and so does null to "". Null to null is no change.
                if ((this._Tabela != value))
                {
                    this.ValidateProperty("Tabela", value);
                    this.RaiseDataMemberChanging("Tabela");
                    this._Tabela = value;
                    this.RaiseDataMemberChanged("Tabela");
                }
            }
        }
        
        /// <summary>
        /// Temporary Key
        /// </summary>
        [DataMember(Name = "TemporaryIdLoteBancoLoja", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"Id Lote Banco Loja (Tmp)", Description = @"Temporary Key", Order = 3, AutoGenerateField = false)]
        public long TemporaryIdLoteBancoLoja
        {
            get
            {
                // The getter can write state. When the extension reports the field empty, the
                // getter copies the current id before returning it. Example: a new entity with
                // IdLoteBancoLoja 42 and no temporary key set returns 42 on the first read and
                // stores it. Any reader, including a serializer, triggers this copy.
                if (this._TemporaryIdLoteBancoLoja.IsNullOrEmpty())
                {
                    this._TemporaryIdLoteBancoLoja = this._IdLoteBancoLoja;
                }
                return this._TemporaryIdLoteBancoLoja;
            }
            set
            {
                // Unlike every other setter, this one skips ValidateProperty and both change
                // notifications. Listeners are never told the temporary key changed.
                if ((this._TemporaryIdLoteBancoLoja != value))
                {
                    this._TemporaryIdLoteBancoLoja = value;
                }
            }
        }
        
        /// <summary>
        /// Produces the metadata the data layer uses to move this view's properties to and from
        /// LJV_LOTE_BANCO_LOJA. It extends the list returned by the base class rather than
        /// replacing it.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData map;
            // Starting from the base list keeps any entries contributed by Entity. Those entries
            // are returned together with this view's own mapping.
            List<EdmEntityMetaData> maps = base.CreateMetaDataMaps();
            // Looks up an existing map for this entity set by its qualified name. If several maps
            // match, FirstOrDefault takes the first, and the property entries below are added to
            // that one.
            map = maps.Where(e => (e.QualifiedEntitySetName == @"BeltaroOperacional.LJV_LOTE_BANCO_LOJA")).FirstOrDefault();
            // Builds a new map only when none exists, so two maps for the same entity set are not
            // created in this list.
            if ((map == null))
            {
                map = new EdmEntityMetaData();
                // CheckExistence is set to false only on a map created here. A map found in the
                // base list keeps whatever setting it already had.
                map.CheckExistence = false;
                map.EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA);
                map.QualifiedEntitySetName = @"BeltaroOperacional.LJV_LOTE_BANCO_LOJA";
                maps.Add(map);
            }
            // Each entry pairs a view property (Source) with a table column (Target) under the
            // same entity set and relation name. Every non-key entry sets IsKey, IsFK and
            // NoUpdatable to false.
            map.PropertiesMap.Add(new EdmEntityPropertydMap {QualifiedEntitySetName = @"BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA", EdmKey = @"LJV_LOTE_BANCO_LOJA.TABELA", Source = @"Tabela", Target = @"TABELA", NoUpdatable = false, IsKey = false, IsFK = false});
            map.PropertiesMap.Add(new EdmEntityPropertydMap {QualifiedEntitySetName = @"BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA", EdmKey = @"LJV_LOTE_BANCO_LOJA.NUMERO_LOTE", Source = @"NumeroLote", Target = @"NUMERO_LOTE", NoUpdatable = false, IsKey = false, IsFK = false});
            map.PropertiesMap.Add(new EdmEntityPropertydMap {QualifiedEntitySetName = @"BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA", EdmKey = @"LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO", Source = @"LxTipoOperacao", Target = @"LX_TIPO_OPERACAO", NoUpdatable = false, IsKey = false, IsFK = false});
            // The three nullable long filters map one-to-one to their FILTRO_CHAVE_INT columns.
            map.PropertiesMap.Add(new EdmEntityPropertydMap {QualifiedEntitySetName = @"BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA", EdmKey = @"LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1", Source = @"FiltroChaveInt1", Target = @"FILTRO_CHAVE_INT1", NoUpdatable = false, IsKey = false, IsFK = false});
            map.PropertiesMap.Add(new EdmEntityPropertydMap {QualifiedEntitySetName = @"BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA", EdmKey = @"LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2", Source = @"FiltroChaveInt2", Target = @"FILTRO_CHAVE_INT2", NoUpdatable = false, IsKey = false, IsFK = false});
            map.PropertiesMap.Add(new EdmEntityPropertydMap {QualifiedEntitySetName = @"BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA", EdmKey = @"LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3", Source = @"FiltroChaveInt3", Target = @"FILTRO_CHAVE_INT3", NoUpdatable = false, IsKey = false, IsFK = false});
            map.PropertiesMap.Add(new EdmEntityPropertydMap {QualifiedEntitySetName = @"BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA", EdmKey = @"LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO", Source = @"DataHoraRegistro", Target = @"DATA_HORA_REGISTRO", NoUpdatable = false, IsKey = false, IsFK = false});
            // The three nullable guid filters map to their FILTRO_CHAVE_GUID columns in the same
            // way.
            map.PropertiesMap.Add(new EdmEntityPropertydMap {QualifiedEntitySetName = @"BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA", EdmKey = @"LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1", Source = @"FiltroChaveGuid1", Target = @"FILTRO_CHAVE_GUID1", NoUpdatable = false, IsKey = false, IsFK = false});
            map.PropertiesMap.Add(new EdmEntityPropertydMap {QualifiedEntitySetName = @"BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA", EdmKey = @"LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2", Source = @"FiltroChaveGuid2", Target = @"FILTRO_CHAVE_GUID2", NoUpdatable = false, IsKey = false, IsFK = false});
            map.PropertiesMap.Add(new EdmEntityPropertydMap {QualifiedEntitySetName = @"BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA", EdmKey = @"LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3", Source = @"FiltroChaveGuid3", Target = @"FILTRO_CHAVE_GUID3", NoUpdatable = false, IsKey = false, IsFK = false});
            // The id entry is added last and is the only one with IsKey true. It also sets
            // TargetKeyName to an empty string, and it ties IdLoteBancoLoja to ID_LOTE_BANCO_LOJA,
            // the key named in the class's PrimaryKeys.
            map.PropertiesMap.Add(new EdmEntityPropertydMap {QualifiedEntitySetName = @"BeltaroOperacional.LJV_LOTE_BANCO_LOJA", TargetKeyName = @"", RelationPropertyName = "LJV_LOTE_BANCO_LOJA", EdmKey = @"LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA", Source = @"IdLoteBancoLoja", Target = @"ID_LOTE_BANCO_LOJA", NoUpdatable = false, IsKey = true, IsFK = false});
            // Returns the same list the base produced, now holding this view's map with its eleven
            // added property entries.
            return maps;
        }
    }
}
