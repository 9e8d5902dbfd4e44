/*
 * Holds one upload-batch row as a bindable entity: file bytes, registration and upload timestamps,
 * error text, application and terminal ids, file type, process status, current and total sizes,
 * and a Guid key with a temporary twin. Every persisted property uses the same setter sequence:
 * compare with the field, validate, raise changing, assign, raise changed. CreateMetaDataMaps
 * builds on the base class maps and adds one entity map that ties each persisted property to its
 * column, marking the key and the terminal foreign key. There are no navigation collections, so
 * GetFlatEntities yields just this instance and ResetDetails has nothing to clear.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Runtime.Serialization;

using Beltaro.Tools;
using Beltaro.Data;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;


namespace Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja
{
    /// <summary>
    /// The view is published with IsUpdatable set to true. Its primary key string, the
    /// TemporaryKeyName in the functional point and the key mapping in CreateMetaDataMaps all name
    /// the same identifier.
    /// </summary>
    [BeltaroPublicationView(PrimaryKeys = "LJV_LOTE_BANCO_LOJA_UPLOAD.ID_LJV_LOTE_BANCO_LOJA_UPLOAD",
                         IsUpdatable = true,
                         EdmName = "Beltaro.Operacional.Loja.Carga.BM.BeltaroOperacionalLojaCarga")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvLoteBancoLojaUpload];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdLjvLoteBancoLojaUpload];ReadOnly[false];Entities[LJV_LOTE_BANCO_LOJA_UPLOAD:IdLjvLoteBancoLojaUpload];SubQueryInfo[];EdmEntityName[LJV_LOTE_BANCO_LOJA_UPLOAD];EntityRelations[LJV_TERMINAL(LJV_TERMINAL)#LJV_LOJA(LJV_LOJA)];EdmParentEntityName[];IsIQueryable[true]")]
    [Serializable]
    [DataContract(IsReference = false, Name = "LjvLoteBancoLojaUpload")]
    [Export(typeof(object))]
    [ExportMetadata(@"ImplementationName", @"Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLojaUpload")]
    public class LjvLoteBancoLojaUpload : Entity
    {

        /// <summary>
        /// Backing store for the file content; the setter compares array references, not bytes, so
        /// this holds whichever array instance was last assigned.
        /// </summary>
        private Byte[] _ConteudoArquivo;
        private DateTime _DataHoraRegistro;
        /// <summary>
        /// The only nullable timestamp field; it stays null until a value is assigned, while
        /// _DataHoraRegistro starts at DateTime.MinValue.
        /// </summary>
        private System.Nullable<DateTime> _DataHoraUpload;
        private string _ErroUpload;
        private Int16 _IdAplicativo;
        /// <summary>
        /// Backing store for the primary key; Guid.Empty until assigned, and the temporary key
        /// getter reads it directly.
        /// </summary>
        private Guid _IdLjvLoteBancoLojaUpload;
        private int _IdTerminal;
        private Int16 _LxTipoArquivo;
        private Int16 _StatusProcesso;
        private Int64 _TamanhoAtualArquivo;
        private Int64 _TamanhoTotalArquivo;
        /// <summary>
        /// Filled lazily from _IdLjvLoteBancoLojaUpload by the TemporaryIdLjvLoteBancoLojaUpload
        /// getter, not by the constructor or the key setter.
        /// </summary>
        private Guid _TemporaryIdLjvLoteBancoLojaUpload;

        /// <summary>
        /// Returns a new one-element list holding this instance; with no child collections there is
        /// nothing else to flatten.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            List<object> flatEntities = new List<object> { this };
            return flatEntities;
        }
        /// <summary>
        /// Empty because the Navigation Collections region declares no detail collections to reset.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        #region View Properties

        /// <summary>
        /// The EdmKey here matches the CONTEUDO_ARQUIVO entry added in CreateMetaDataMaps, which is
        /// how this property reaches its column.
        /// </summary>
        [DataMember(IsRequired = true, Name = "ConteudoArquivo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Conteudo Arquivo", Description = "", Order= 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA_UPLOAD.CONTEUDO_ARQUIVO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA_UPLOAD.CONTEUDO_ARQUIVO")]
        public Byte[] ConteudoArquivo
        {
            get
            {
                return this._ConteudoArquivo;
            }
            set
            {
                // For a byte array, != compares references. Assigning a new array with identical
                // bytes still runs validation and both events, while changing bytes inside the
                // current array raises nothing.
                if (this._ConteudoArquivo != value)
                {
                    // Validation runs before any notification or assignment, so if
                    // ValidateProperty throws, the field keeps its old value and no change event
                    // fires.
                    this.ValidateProperty("ConteudoArquivo", value);
                    // Changing is raised while the old value is still in place and Changed after
                    // the new one is stored; keeping this order lets listeners see both states.
                    this.RaiseDataMemberChanging("ConteudoArquivo");
                    this._ConteudoArquivo = value;
                    this.RaiseDataMemberChanged("ConteudoArquivo");
                }
            }
        }

        /// <summary>
        /// Non-nullable, so an unset row carries DateTime.MinValue. The DataFormatString[d]
        /// metadata sets how the value is shown, not what is stored.
        /// </summary>
        [DataMember(IsRequired = true, Name = "DataHoraRegistro", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Data Hora Registro", Description = "", Order= 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA_UPLOAD.DATA_HORA_REGISTRO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA_UPLOAD.DATA_HORA_REGISTRO")]
        public DateTime DataHoraRegistro
        {
            get
            {
                return this._DataHoraRegistro;
            }
            set
            {
                // DateTime equality compares ticks only, so assigning the same instant with a
                // different DateTimeKind is treated as no change and raises no events.
                if (this._DataHoraRegistro != value)
                {
                    this.ValidateProperty("DataHoraRegistro", value);
                    this.RaiseDataMemberChanging("DataHoraRegistro");
                    this._DataHoraRegistro = value;
                    this.RaiseDataMemberChanged("DataHoraRegistro");
                }
            }
        }

        /// <summary>
        /// Unlike DataHoraRegistro, the DataMember here is not marked IsRequired and the
        /// FunctionalPoint says IsNull[true], so a row may carry no upload time at all.
        /// </summary>
        [DataMember(Name = "DataHoraUpload", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Data Hora Upload", Description = "", Order= 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA_UPLOAD.DATA_HORA_UPLOAD];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA_UPLOAD.DATA_HORA_UPLOAD")]
        public System.Nullable<DateTime> DataHoraUpload
        {
            get
            {
                return this._DataHoraUpload;
            }
            set
            {
                // Lifted comparison on Nullable<DateTime>: null to null counts as equal, and null
                // to any date counts as a change. Clearing a set value to null therefore validates
                // and raises both events.
                if (this._DataHoraUpload != value)
                {
                    this.ValidateProperty("DataHoraUpload", value);
                    this.RaiseDataMemberChanging("DataHoraUpload");
                    this._DataHoraUpload = value;
                    this.RaiseDataMemberChanged("DataHoraUpload");
                }
            }
        }

        /// <summary>
        /// Plain string mapped to ERRO_UPLOAD. Its EditBox object class differs from the TextBox
        /// used for ConteudoArquivo.
        /// </summary>
        [DataMember(IsRequired = true, Name = "ErroUpload", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Erro Upload", Description = "", Order= 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA_UPLOAD.ERRO_UPLOAD];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA_UPLOAD.ERRO_UPLOAD")]
        public string ErroUpload
        {
            get
            {
                return this._ErroUpload;
            }
            set
            {
                // String != compares content, so assigning an equal string held in a different
                // instance is not treated as a change.
                if (this._ErroUpload != value)
                {
                    this.ValidateProperty("ErroUpload", value);
                    this.RaiseDataMemberChanging("ErroUpload");
                    this._ErroUpload = value;
                    this.RaiseDataMemberChanged("ErroUpload");
                }
            }
        }

        /// <summary>
        /// Int16 limits the value to -32768..32767, within the Precision[5:0] declared in the
        /// metadata.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdAplicativo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Aplicativo", Description = "", Order= 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA_UPLOAD.ID_APLICATIVO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA_UPLOAD.ID_APLICATIVO")]
        public Int16 IdAplicativo
        {
            get
            {
                return this._IdAplicativo;
            }
            set
            {
                if (this._IdAplicativo != value)
                {
                    this.ValidateProperty("IdAplicativo", value);
                    this.RaiseDataMemberChanging("IdAplicativo");
                    this._IdAplicativo = value;
                    this.RaiseDataMemberChanged("IdAplicativo");
                }
            }
        }

        /// <summary>
        /// The only property with [Key]. IsAutomaticSequency[true] and AutoGenerateField = false
        /// keep it out of generated UI fields, and its EdmKey matches the PrimaryKeys string on the
        /// class.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdLjvLoteBancoLojaUpload", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Ljv Lote Banco Loja Upload", Description = "", Order= 6, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA_UPLOAD.ID_LJV_LOTE_BANCO_LOJA_UPLOAD];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA_UPLOAD.ID_LJV_LOTE_BANCO_LOJA_UPLOAD")]
        [Key()]
        public Guid IdLjvLoteBancoLojaUpload
        {
            get
            {
                return this._IdLjvLoteBancoLojaUpload;
            }
            set
            {
                // Guid comparison is by value, so reassigning the same key is a no-op with no
                // validation or events.
                if (this._IdLjvLoteBancoLojaUpload != value)
                {
                    this.ValidateProperty("IdLjvLoteBancoLojaUpload", value);
                    this.RaiseDataMemberChanging("IdLjvLoteBancoLojaUpload");
                    this._IdLjvLoteBancoLojaUpload = value;
                    this.RaiseDataMemberChanged("IdLjvLoteBancoLojaUpload");
                }
            }
        }

        /// <summary>
        /// Presented as a lookup over LJV_TERMINAL through LookUpLjvTerminal. Its EdmKey and
        /// FilterDataKey go through the LJV_TERMINAL segment, matching the foreign-key entry in
        /// CreateMetaDataMaps.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdTerminal", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Terminal", Description = "", Order= 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvTerminal];LookUpTitle[Seleção de (Id Terminal)];LookUpQuery[executeLookUpLjvTerminal];LookUpFinalize[finalizeLookUpLjvTerminal];LookUpDisplayColumns[{\"IdTerminal\" : \"Id Terminal\"}];LookUpColumns[{\"IdTerminal\" : true}];FilterDataKey[LJV_LOTE_BANCO_LOJA_UPLOAD.LJV_TERMINAL.ID_TERMINAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "int#IdTerminal#true##10:0##Id Terminal#0#true##::LookUpLjvTerminal##false#false#LJV_TERMINAL#LJV_TERMINAL#Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja#IQueryable###true#false", EdmKey = "LJV_LOTE_BANCO_LOJA_UPLOAD.LJV_TERMINAL.ID_TERMINAL")]
        public Int32 IdTerminal
        {
            get
            {
                return this._IdTerminal;
            }
            set
            {
                if (this._IdTerminal != value)
                {
                    this.ValidateProperty("IdTerminal", value);
                    this.RaiseDataMemberChanging("IdTerminal");
                    this._IdTerminal = value;
                    this.RaiseDataMemberChanged("IdTerminal");
                }
            }
        }

        /// <summary>
        /// Int16 stored as-is; no enumeration or range check beyond the type is applied in this
        /// class.
        /// </summary>
        [DataMember(IsRequired = true, Name = "LxTipoArquivo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Lx Tipo Arquivo", Description = "", Order= 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA_UPLOAD.LX_TIPO_ARQUIVO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA_UPLOAD.LX_TIPO_ARQUIVO")]
        public Int16 LxTipoArquivo
        {
            get
            {
                return this._LxTipoArquivo;
            }
            set
            {
                if (this._LxTipoArquivo != value)
                {
                    this.ValidateProperty("LxTipoArquivo", value);
                    this.RaiseDataMemberChanging("LxTipoArquivo");
                    this._LxTipoArquivo = value;
                    this.RaiseDataMemberChanged("LxTipoArquivo");
                }
            }
        }

        /// <summary>
        /// Stored as a raw Int16. The setter accepts any value of the type; any meaning of
        /// particular codes is defined outside this class.
        /// </summary>
        [DataMember(IsRequired = true, Name = "StatusProcesso", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Status Processo", Description = "", Order= 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA_UPLOAD.STATUS_PROCESSO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA_UPLOAD.STATUS_PROCESSO")]
        public Int16 StatusProcesso
        {
            get
            {
                return this._StatusProcesso;
            }
            set
            {
                if (this._StatusProcesso != value)
                {
                    this.ValidateProperty("StatusProcesso", value);
                    this.RaiseDataMemberChanging("StatusProcesso");
                    this._StatusProcesso = value;
                    this.RaiseDataMemberChanged("StatusProcesso");
                }
            }
        }

        /// <summary>
        /// Int64 with Precision[19:0]. Nothing here ties it to TamanhoTotalArquivo, so the two can
        /// be set in any order and to any pair of values.
        /// </summary>
        [DataMember(IsRequired = true, Name = "TamanhoAtualArquivo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Tamanho Atual Arquivo", Description = "", Order= 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA_UPLOAD.TAMANHO_ATUAL_ARQUIVO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA_UPLOAD.TAMANHO_ATUAL_ARQUIVO")]
        public Int64 TamanhoAtualArquivo
        {
            get
            {
                return this._TamanhoAtualArquivo;
            }
            set
            {
                if (this._TamanhoAtualArquivo != value)
                {
                    this.ValidateProperty("TamanhoAtualArquivo", value);
                    this.RaiseDataMemberChanging("TamanhoAtualArquivo");
                    this._TamanhoAtualArquivo = value;
                    this.RaiseDataMemberChanged("TamanhoAtualArquivo");
                }
            }
        }

        /// <summary>
        /// Independent of TamanhoAtualArquivo and of the actual length of ConteudoArquivo; the
        /// class never computes or checks one from the other.
        /// </summary>
        [DataMember(IsRequired = true, Name = "TamanhoTotalArquivo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Tamanho Total Arquivo", Description = "", Order= 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA_UPLOAD.TAMANHO_TOTAL_ARQUIVO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA_UPLOAD.TAMANHO_TOTAL_ARQUIVO")]
        public Int64 TamanhoTotalArquivo
        {
            get
            {
                return this._TamanhoTotalArquivo;
            }
            set
            {
                if (this._TamanhoTotalArquivo != value)
                {
                    this.ValidateProperty("TamanhoTotalArquivo", value);
                    this.RaiseDataMemberChanging("TamanhoTotalArquivo");
                    this._TamanhoTotalArquivo = value;
                    this.RaiseDataMemberChanged("TamanhoTotalArquivo");
                }
            }
        }

        /// <summary>
        /// Carries no BeltaroPublicationField and has no entry in CreateMetaDataMaps, so it is
        /// serialized but not mapped to a column. It shares display Order 6 with the real key and
        /// is likewise hidden from generated fields.
        /// </summary>
        [DataMember(Name = "TemporaryIdLjvLoteBancoLojaUpload", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Ljv Lote Banco Loja Upload (Tmp)", Description = "Temporary Key", Order= 6, AutoGenerateField = false, GroupName= "", ResourceType = null)]
        public Guid TemporaryIdLjvLoteBancoLojaUpload
        {
            get 
            {             
                // When IsNullOrEmpty reports the temporary key unset, the getter copies the
                // current real key into it, so reading has a side effect. Once filled, later
                // changes to IdLjvLoteBancoLojaUpload no longer flow into it.
                if (this._TemporaryIdLjvLoteBancoLojaUpload.IsNullOrEmpty())
                    this._TemporaryIdLjvLoteBancoLojaUpload = this._IdLjvLoteBancoLojaUpload;

                return this._TemporaryIdLjvLoteBancoLojaUpload; 
            }
            set
            {
                // Unlike the mapped properties, this setter skips ValidateProperty and both change
                // events; it only stores a differing value.
                if (this._TemporaryIdLjvLoteBancoLojaUpload != value)
                    this._TemporaryIdLjvLoteBancoLojaUpload = value;
            }
        }

        #endregion

        #region Navigation Collections
        #endregion

        /// <summary>
        /// Mapea as propriedades da view para a entidade corresponde.
        /// 
        /// </summary>
        /// <returns>Mapa de propriedades para a entidade corrospondente</returns>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starting from the base result keeps any maps the base class produced, so this
            // override only extends the list.
            List<EdmEntityMetaData> edmMaps = base.CreateMetaDataMaps();
		  
            // Looks up this entity set by its qualified name; FirstOrDefault yields null when the
            // base supplied no map for it.
            EdmEntityMetaData lJV_LOTE_BANCO_LOJA_UPLOADMap = edmMaps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacionalLojaCarga.LJV_LOTE_BANCO_LOJA_UPLOAD").FirstOrDefault();                
                        
            // A map is created only when none was found, so the list never gets a second map for
            // the same entity set from this method.
            if (lJV_LOTE_BANCO_LOJA_UPLOADMap == null)
            {
                lJV_LOTE_BANCO_LOJA_UPLOADMap = new EdmEntityMetaData();

                // Points the map at the model type
                // Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA_UPLOAD and turns CheckExistence off
                // for this map.
                lJV_LOTE_BANCO_LOJA_UPLOADMap.CheckExistence = false; lJV_LOTE_BANCO_LOJA_UPLOADMap.EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA_UPLOAD);
                lJV_LOTE_BANCO_LOJA_UPLOADMap.QualifiedEntitySetName = "BeltaroOperacionalLojaCarga.LJV_LOTE_BANCO_LOJA_UPLOAD";
                
                // Added before the property entries below, so the same object gets those entries
                // whether it was found or newly created.
                edmMaps.Add(lJV_LOTE_BANCO_LOJA_UPLOADMap);                    
            }

            // Each entry links a view property (Source) to a column (Target) under the same EdmKey
            // used on the property attribute. These adds run unconditionally and append to
            // whatever PropertiesMap already holds.
            lJV_LOTE_BANCO_LOJA_UPLOADMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA_UPLOAD.ERRO_UPLOAD", Source ="ErroUpload", Target = "ERRO_UPLOAD", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacionalLojaCarga.LJV_LOTE_BANCO_LOJA_UPLOAD", RelationPropertyName = "LJV_LOTE_BANCO_LOJA_UPLOAD" });            
            lJV_LOTE_BANCO_LOJA_UPLOADMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA_UPLOAD.ID_APLICATIVO", Source ="IdAplicativo", Target = "ID_APLICATIVO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacionalLojaCarga.LJV_LOTE_BANCO_LOJA_UPLOAD", RelationPropertyName = "LJV_LOTE_BANCO_LOJA_UPLOAD" });            
            lJV_LOTE_BANCO_LOJA_UPLOADMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA_UPLOAD.LX_TIPO_ARQUIVO", Source ="LxTipoArquivo", Target = "LX_TIPO_ARQUIVO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacionalLojaCarga.LJV_LOTE_BANCO_LOJA_UPLOAD", RelationPropertyName = "LJV_LOTE_BANCO_LOJA_UPLOAD" });            
            lJV_LOTE_BANCO_LOJA_UPLOADMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA_UPLOAD.STATUS_PROCESSO", Source ="StatusProcesso", Target = "STATUS_PROCESSO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacionalLojaCarga.LJV_LOTE_BANCO_LOJA_UPLOAD", RelationPropertyName = "LJV_LOTE_BANCO_LOJA_UPLOAD" });            
            // The remaining plain-column entries follow the same pattern; all are updatable
            // (NoUpdatable = false) and neither key nor foreign key.
            lJV_LOTE_BANCO_LOJA_UPLOADMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA_UPLOAD.CONTEUDO_ARQUIVO", Source ="ConteudoArquivo", Target = "CONTEUDO_ARQUIVO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacionalLojaCarga.LJV_LOTE_BANCO_LOJA_UPLOAD", RelationPropertyName = "LJV_LOTE_BANCO_LOJA_UPLOAD" });            
            lJV_LOTE_BANCO_LOJA_UPLOADMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA_UPLOAD.DATA_HORA_UPLOAD", Source ="DataHoraUpload", Target = "DATA_HORA_UPLOAD", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacionalLojaCarga.LJV_LOTE_BANCO_LOJA_UPLOAD", RelationPropertyName = "LJV_LOTE_BANCO_LOJA_UPLOAD" });            
            lJV_LOTE_BANCO_LOJA_UPLOADMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA_UPLOAD.DATA_HORA_REGISTRO", Source ="DataHoraRegistro", Target = "DATA_HORA_REGISTRO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacionalLojaCarga.LJV_LOTE_BANCO_LOJA_UPLOAD", RelationPropertyName = "LJV_LOTE_BANCO_LOJA_UPLOAD" });            
            lJV_LOTE_BANCO_LOJA_UPLOADMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA_UPLOAD.TAMANHO_ATUAL_ARQUIVO", Source ="TamanhoAtualArquivo", Target = "TAMANHO_ATUAL_ARQUIVO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacionalLojaCarga.LJV_LOTE_BANCO_LOJA_UPLOAD", RelationPropertyName = "LJV_LOTE_BANCO_LOJA_UPLOAD" });            
            lJV_LOTE_BANCO_LOJA_UPLOADMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA_UPLOAD.TAMANHO_TOTAL_ARQUIVO", Source ="TamanhoTotalArquivo", Target = "TAMANHO_TOTAL_ARQUIVO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacionalLojaCarga.LJV_LOTE_BANCO_LOJA_UPLOAD", RelationPropertyName = "LJV_LOTE_BANCO_LOJA_UPLOAD" });            
            // The only foreign-key entry. Its QualifiedEntitySetName and RelationPropertyName name
            // LJV_TERMINAL rather than this table, and its three-segment EdmKey matches
            // IdTerminal's publication attribute.
            lJV_LOTE_BANCO_LOJA_UPLOADMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA_UPLOAD.LJV_TERMINAL.ID_TERMINAL", Source= "IdTerminal", Target = "ID_TERMINAL", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacionalLojaCarga.LJV_TERMINAL", RelationPropertyName ="LJV_TERMINAL" }); 
            // The only entry with IsKey = true, matching [Key] on IdLjvLoteBancoLojaUpload and the
            // PrimaryKeys string on the class.
            lJV_LOTE_BANCO_LOJA_UPLOADMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA_UPLOAD.ID_LJV_LOTE_BANCO_LOJA_UPLOAD", Source ="IdLjvLoteBancoLojaUpload", Target = "ID_LJV_LOTE_BANCO_LOJA_UPLOAD", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacionalLojaCarga.LJV_LOTE_BANCO_LOJA_UPLOAD", RelationPropertyName = "LJV_LOTE_BANCO_LOJA_UPLOAD" }); 
            // Returns the same list taken from the base call, now including the new map when one
            // had to be created.
            return edmMaps;
        }
    }
}
