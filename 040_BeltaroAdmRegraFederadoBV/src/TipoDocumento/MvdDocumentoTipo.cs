/*
 * Defines an entity that carries one MVD_DOCUMENTO_TIPO row, together with fiscal-model lookup
 * columns, as change-notifying properties. Each property setter first skips equal values. It then
 * validates, raises a changing notification, stores the value, and raises a changed notification,
 * all through members of the Entity base. CreateMetaDataMaps extends the base class's map list
 * with property-to-column pairs for this entity set, plus one foreign-key pair into
 * LCF_MODELO_FISCAL. LxTipoNumeracaoName turns the stored numbering-type code into display text
 * through the LX_TIPO_NUMERACAO domain values. OnSavingChanges rejects inserts whose key is
 * negative or already present in the rows the domain service returns.
 */
namespace Beltaro.Adm.Regra.Federado.BV.TipoDocumento {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Federado.BM;
    using Beltaro.Tools;
    using LX_TIPO_NUMERACAO = Beltaro.Adm.Regra.Federado.BV.Domains.LX_TIPO_NUMERACAO;

    /// <summary>
    /// Serializable and DataContract let the object travel through both binary and data-contract
    /// serialization. The publication view names MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO as the
    /// primary key, in line with the Key attribute on IdDocumentoTipo and the IsKey entry in
    /// CreateMetaDataMaps. Export(typeof(object)) with ImplementationName metadata lets a MEF
    /// container find this type by that name without a shared contract type.
    /// </summary>
    [Serializable()]
    [BeltaroPublicationView(PrimaryKeys = "MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO", IsUpdatable = false, EdmName = "Beltaro.Federado.BM.BeltaroFederado")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[MvdDocumentoTipo];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];Entities[LCF_MODELO_FISCAL:IdModeloFiscal];SubQueryInfo[];EdmEntityName[MVD_DOCUMENTO_TIPO];EntityRelations[LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#GEO_PAIS(GEO_PAIS)#GEO_MOEDA_INDICADOR(GEO_MOEDA_INDICADOR)];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "MvdDocumentoTipo")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Adm.Regra.Federado.BV.TipoDocumento.MvdDocumentoTipo")]
    public class MvdDocumentoTipo : Entity {
        
        /// <summary>
        /// Returns a new one-element list that holds only this instance, because the entity keeps
        /// no child collections, so flattening stops at itself. Each call builds a fresh list, so a
        /// caller adding to it does not change the entity. The method is virtual, so a derived
        /// entity can append its own details.
        /// </summary>
        public virtual List<object> GetFlatEntities() {
            List<object> flatEntities = new List<object> {
                    this
                };
            return flatEntities;
        }
        
        /// <summary>
        /// The body is empty, so a call leaves every field as it was. Being virtual, a derived type
        /// can supply its own reset.
        /// </summary>
        public virtual void ResetDetails() {
        }

        /// <summary>
        /// The backing fields hold the raw values. The public properties route writes through
        /// validation and the changing/changed notifications, so assigning these fields directly
        /// changes the value without any listener hearing about it.
        /// </summary>
        private string _CodModeloFiscal;

        private string _DescDocumentoTipo;

        private string _DescModeloFiscal;

        /// <summary>
        /// Holds the primary key value. As a short it spans -32768 to 32767, and OnSavingChanges
        /// rejects negative values on insert.
        /// </summary>
        private short _IdDocumentoTipo;

        /// <summary>
        /// Null means no fiscal model is linked. CreateMetaDataMaps maps this value as the foreign
        /// key ID_MODELO_FISCAL of LCF_MODELO_FISCAL.
        /// </summary>
        private Nullable<int> _IdModeloFiscal;

        /// <summary>
        /// Three-state flag: null is kept apart from false. The setter's lifted comparison treats
        /// null and false as different, so switching between them counts as a change.
        /// </summary>
        private Nullable<bool> _Inativo;

        private bool _IndicaQuebraSequencia;

        private bool _IndicaSequenciaFilial;

        private bool _IndicaSerie;

        /// <summary>
        /// Holds the numbering-type code. LxTipoNumeracaoName converts it to text by looking up its
        /// decimal string among the LX_TIPO_NUMERACAO values.
        /// </summary>
        private byte _LxTipoNumeracao;

        private string _SiglaDocumentoTipo;

        private byte _TamanhoNumero;

        /// <summary>
        /// Cached display text for LxTipoNumeracao. The LxTipoNumeracaoName getter overwrites it on
        /// every read, so a value stored through that property's setter does not survive the next
        /// get.
        /// </summary>
        private string _lxTipoNumeracaoName;

        /// <summary>
        /// Fiscal model code picked through the LookUpLcfModeloFiscal lookup. Its lookup metadata
        /// returns CodModeloFiscal, DescModeloFiscal and IdModeloFiscal, with the Id column hidden.
        /// CreateMetaDataMaps adds no property map for this property, unlike IdModeloFiscal.
        /// </summary>
        [DataMember(Name="CodModeloFiscal", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Modelo Fiscal", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(2)]
        [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfModeloFiscal];LookUpTitle[Seleção de (Modelo Fiscal)];LookUpQuery[executeLookUpLcfModeloFiscal];LookUpFinalize[finalizeLookUpLcfModeloFiscal];LookUpDisplayColumns[{\"CodModeloFiscal\" : \"Código\", \"DescModeloFiscal\" : \"Descrição\", \"IdModeloFiscal\" : \"Id\"}];LookUpColumns[{\"CodModeloFiscal\" : true, \"DescModeloFiscal\" : true, \"IdModeloFiscal\" : false}];FilterDataKey[MVD_DOCUMENTO_TIPO.LCF_MODELO_FISCAL.COD_MODELO_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#CodModeloFiscal#false##2:0##Código#0#true##::LookUpLcfModeloFiscal##false#false#LCF_MODELO_FISCAL#LCF_MODELO_FISCAL#Beltaro.Adm.Regra.Federado.BV.TipoDocumento#IQueryable###true#false", EdmKey="MVD_DOCUMENTO_TIPO.LCF_MODELO_FISCAL.COD_MODELO_FISCAL")]
        public string CodModeloFiscal {
            get {
                return this._CodModeloFiscal;
            }
            set {
                // Equal values exit early, so re-assigning the same value raises no events and
                // runs no validation. String != compares content, so "A1" replacing "A1" is
                // skipped, while "A1" replacing null goes ahead. When the value differs,
                // ValidateProperty runs first, and if it throws, neither notification fires and
                // the field keeps its old value. Every setter in this class keeps the same order:
                // validate, then changing, then store, then changed.
                if ((this._CodModeloFiscal != value)) {
                    this.ValidateProperty("CodModeloFiscal", value);
                    this.RaiseDataMemberChanging("CodModeloFiscal");
                    this._CodModeloFiscal = value;
                    this.RaiseDataMemberChanged("CodModeloFiscal");
                }
            }
        }
        
        /// <summary>
        /// Required description with a 40-character BeltaroStringLength and IsNull[false] in its
        /// metadata. It maps to DESC_DOCUMENTO_TIPO in CreateMetaDataMaps.
        /// </summary>
        [DataMember(IsRequired=true, Name="DescDocumentoTipo", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Descrição", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(40)]
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO")]
        public string DescDocumentoTipo {
            get {
                return this._DescDocumentoTipo;
            }
            set {
                if ((this._DescDocumentoTipo != value)) {
                    this.ValidateProperty("DescDocumentoTipo", value);
                    this.RaiseDataMemberChanging("DescDocumentoTipo");
                    this._DescDocumentoTipo = value;
                    this.RaiseDataMemberChanged("DescDocumentoTipo");
                }
            }
        }
        
        /// <summary>
        /// Fiscal model description shown beside the code, since its ConnectedField names
        /// CodModeloFiscal. Like that code, it gets no entry in CreateMetaDataMaps.
        /// </summary>
        [DataMember(Name="DescModeloFiscal", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Descrição Modelo Fiscal", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(40)]
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodModeloFiscal];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfModeloFiscal];LookUpTitle[Seleção de (Descrição Modelo Fiscal)];LookUpQuery[executeLookUpLcfModeloFiscal];LookUpFinalize[finalizeLookUpLcfModeloFiscal];LookUpDisplayColumns[{\"CodModeloFiscal\" : \"Código\", \"DescModeloFiscal\" : \"Descrição\", \"IdModeloFiscal\" : \"Id\"}];LookUpColumns[{\"CodModeloFiscal\" : true, \"DescModeloFiscal\" : true, \"IdModeloFiscal\" : false}];FilterDataKey[MVD_DOCUMENTO_TIPO.LCF_MODELO_FISCAL.DESC_MODELO_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescModeloFiscal#false##40:0##Descrição#1#true##::LookUpLcfModeloFiscal##false#false#LCF_MODELO_FISCAL#LCF_MODELO_FISCAL#Beltaro.Adm.Regra.Federado.BV.TipoDocumento#IQueryable###true#false", EdmKey="MVD_DOCUMENTO_TIPO.LCF_MODELO_FISCAL.DESC_MODELO_FISCAL")]
        public string DescModeloFiscal {
            get {
                return this._DescModeloFiscal;
            }
            set {
                if ((this._DescModeloFiscal != value)) {
                    this.ValidateProperty("DescModeloFiscal", value);
                    this.RaiseDataMemberChanging("DescModeloFiscal");
                    this._DescModeloFiscal = value;
                    this.RaiseDataMemberChanged("DescModeloFiscal");
                }
            }
        }
        
        /// <summary>
        /// Entity key: the Key attribute, the view's PrimaryKeys and the IsKey map entry all point
        /// to ID_DOCUMENTO_TIPO. The property is editable, and OnSavingChanges checks the supplied
        /// value on insert.
        /// </summary>
        [DataMember(IsRequired=true, Name="IdDocumentoTipo", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id.", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Key()]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO")]
        public short IdDocumentoTipo {
            get {
                return this._IdDocumentoTipo;
            }
            set {
                // Compares two shorts. A new instance starts at 0, and assigning 0 again is
                // skipped, so notifications begin only when a different id is set.
                if ((this._IdDocumentoTipo != value)) {
                    this.ValidateProperty("IdDocumentoTipo", value);
                    this.RaiseDataMemberChanging("IdDocumentoTipo");
                    this._IdDocumentoTipo = value;
                    this.RaiseDataMemberChanged("IdDocumentoTipo");
                }
            }
        }
        
        /// <summary>
        /// Nullable link to the fiscal model. It is hidden in the lookup grid, because
        /// LookUpColumns marks it false, but it is the only property CreateMetaDataMaps maps with
        /// IsFK true.
        /// </summary>
        [DataMember(Name="IdModeloFiscal", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Modelo Fiscal", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfModeloFiscal];LookUpTitle[Seleção de (Id Modelo Fiscal)];LookUpQuery[executeLookUpLcfModeloFiscal];LookUpFinalize[finalizeLookUpLcfModeloFiscal];LookUpDisplayColumns[{\"CodModeloFiscal\" : \"Código\", \"DescModeloFiscal\" : \"Descrição\", \"IdModeloFiscal\" : \"Id\"}];LookUpColumns[{\"CodModeloFiscal\" : true, \"DescModeloFiscal\" : true, \"IdModeloFiscal\" : false}];FilterDataKey[MVD_DOCUMENTO_TIPO.LCF_MODELO_FISCAL.ID_MODELO_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.Nullable<Int32>#IdModeloFiscal#true##12:0##Id#2#false##::LookUpLcfModeloFiscal##false#false#LCF_MODELO_FISCAL#LCF_MODELO_FISCAL#Beltaro.Adm.Regra.Federado.BV.TipoDocumento#IQueryable###true#false", EdmKey="MVD_DOCUMENTO_TIPO.LCF_MODELO_FISCAL.ID_MODELO_FISCAL")]
        public Nullable<int> IdModeloFiscal {
            get {
                return this._IdModeloFiscal;
            }
            set {
                // Lifted comparison of Nullable<int>. Null against 7 counts as a change, but null
                // against null does not, so clearing an already empty link raises nothing.
                if ((this._IdModeloFiscal != value)) {
                    this.ValidateProperty("IdModeloFiscal", value);
                    this.RaiseDataMemberChanging("IdModeloFiscal");
                    this._IdModeloFiscal = value;
                    this.RaiseDataMemberChanged("IdModeloFiscal");
                }
            }
        }
        
        /// <summary>
        /// Optional inactive flag shown as a check box. It is the one nullable flag; the three
        /// Indica flags are plain bool and marked IsRequired.
        /// </summary>
        [DataMember(Name="Inativo", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Inativo", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MVD_DOCUMENTO_TIPO.INATIVO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MVD_DOCUMENTO_TIPO.INATIVO")]
        public Nullable<bool> Inativo {
            get {
                return this._Inativo;
            }
            set {
                if ((this._Inativo != value)) {
                    this.ValidateProperty("Inativo", value);
                    this.RaiseDataMemberChanging("Inativo");
                    this._Inativo = value;
                    this.RaiseDataMemberChanged("Inativo");
                }
            }
        }
        
        /// <summary>
        /// Required flag displayed as "Permite Quebra de Sequência". As a plain bool it starts
        /// false. Because its DataMember sets IsRequired, data-contract deserialization fails if
        /// the member is absent.
        /// </summary>
        [DataMember(IsRequired=true, Name="IndicaQuebraSequencia", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Permite Quebra de Sequência", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MVD_DOCUMENTO_TIPO.INDICA_QUEBRA_SEQUENCIA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MVD_DOCUMENTO_TIPO.INDICA_QUEBRA_SEQUENCIA")]
        public bool IndicaQuebraSequencia {
            get {
                return this._IndicaQuebraSequencia;
            }
            set {
                if ((this._IndicaQuebraSequencia != value)) {
                    this.ValidateProperty("IndicaQuebraSequencia", value);
                    this.RaiseDataMemberChanging("IndicaQuebraSequencia");
                    this._IndicaQuebraSequencia = value;
                    this.RaiseDataMemberChanged("IndicaQuebraSequencia");
                }
            }
        }
        
        /// <summary>
        /// Required check-box flag mapped to INDICA_SEQUENCIA_FILIAL. Its setter follows the same
        /// skip, validate and notify order as the other properties.
        /// </summary>
        [DataMember(IsRequired=true, Name="IndicaSequenciaFilial", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Indica Sequencia Filial", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MVD_DOCUMENTO_TIPO.INDICA_SEQUENCIA_FILIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MVD_DOCUMENTO_TIPO.INDICA_SEQUENCIA_FILIAL")]
        public bool IndicaSequenciaFilial {
            get {
                return this._IndicaSequenciaFilial;
            }
            set {
                if ((this._IndicaSequenciaFilial != value)) {
                    this.ValidateProperty("IndicaSequenciaFilial", value);
                    this.RaiseDataMemberChanging("IndicaSequenciaFilial");
                    this._IndicaSequenciaFilial = value;
                    this.RaiseDataMemberChanged("IndicaSequenciaFilial");
                }
            }
        }
        
        /// <summary>
        /// Required check-box flag mapped to INDICA_SERIE. It shares Display Order 5 with
        /// IndicaSequenciaFilial.
        /// </summary>
        [DataMember(IsRequired=true, Name="IndicaSerie", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Indica Série", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MVD_DOCUMENTO_TIPO.INDICA_SERIE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MVD_DOCUMENTO_TIPO.INDICA_SERIE")]
        public bool IndicaSerie {
            get {
                return this._IndicaSerie;
            }
            set {
                if ((this._IndicaSerie != value)) {
                    this.ValidateProperty("IndicaSerie", value);
                    this.RaiseDataMemberChanging("IndicaSerie");
                    this._IndicaSerie = value;
                    this.RaiseDataMemberChanged("IndicaSerie");
                }
            }
        }
        
        /// <summary>
        /// Stored numbering-type code tagged with DomainName[LX_TIPO_NUMERACAO]. This setter raises
        /// notifications only under the name "LxTipoNumeracao". LxTipoNumeracaoName is computed on
        /// each read rather than pushed from here.
        /// </summary>
        [DataMember(IsRequired=true, Name="LxTipoNumeracao", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Tipo Numeração", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_TIPO_NUMERACAO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MVD_DOCUMENTO_TIPO.LX_TIPO_NUMERACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MVD_DOCUMENTO_TIPO.LX_TIPO_NUMERACAO")]
        public byte LxTipoNumeracao {
            get {
                return this._LxTipoNumeracao;
            }
            set {
                if ((this._LxTipoNumeracao != value)) {
                    this.ValidateProperty("LxTipoNumeracao", value);
                    this.RaiseDataMemberChanging("LxTipoNumeracao");
                    this._LxTipoNumeracao = value;
                    this.RaiseDataMemberChanged("LxTipoNumeracao");
                }
            }
        }
        
        /// <summary>
        /// Required short code limited to 10 characters by BeltaroStringLength, mapped to
        /// SIGLA_DOCUMENTO_TIPO.
        /// </summary>
        [DataMember(IsRequired=true, Name="SiglaDocumentoTipo", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Sigla", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(10)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO")]
        public string SiglaDocumentoTipo {
            get {
                return this._SiglaDocumentoTipo;
            }
            set {
                if ((this._SiglaDocumentoTipo != value)) {
                    this.ValidateProperty("SiglaDocumentoTipo", value);
                    this.RaiseDataMemberChanging("SiglaDocumentoTipo");
                    this._SiglaDocumentoTipo = value;
                    this.RaiseDataMemberChanged("SiglaDocumentoTipo");
                }
            }
        }
        
        /// <summary>
        /// As a byte it holds 0 to 255, which fits the three digits declared in Precision[3:0]. It
        /// maps to TAMANHO_NUMERO.
        /// </summary>
        [DataMember(IsRequired=true, Name="TamanhoNumero", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Tamanho Numero", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MVD_DOCUMENTO_TIPO.TAMANHO_NUMERO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MVD_DOCUMENTO_TIPO.TAMANHO_NUMERO")]
        public byte TamanhoNumero {
            get {
                return this._TamanhoNumero;
            }
            set {
                if ((this._TamanhoNumero != value)) {
                    this.ValidateProperty("TamanhoNumero", value);
                    this.RaiseDataMemberChanging("TamanhoNumero");
                    this._TamanhoNumero = value;
                    this.RaiseDataMemberChanged("TamanhoNumero");
                }
            }
        }

        /// <summary>
        /// Starts from the base class's list and finds, or creates and appends, the map for
        /// BeltaroFederado.MVD_DOCUMENTO_TIPO. It then appends ten property entries to that map and
        /// returns the same list.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps() {
            EdmEntityMetaData currentMap;
            List<EdmEntityMetaData> maps = base.CreateMetaDataMaps();
            // FirstOrDefault gives null when no map carries this set name, which leads to the
            // creation branch. If several matched, only the first would receive the entries below.
            currentMap = maps.Where(e => e.QualifiedEntitySetName == "BeltaroFederado.MVD_DOCUMENTO_TIPO").FirstOrDefault();
            if (currentMap == null) {
                // A map created here has CheckExistence false, and EdmEntityType ties the set name
                // to the MVD_DOCUMENTO_TIPO type.
                currentMap = new EdmEntityMetaData {
                                                       CheckExistence = false,
                                                       EdmEntityType = typeof (MVD_DOCUMENTO_TIPO),
                                                       QualifiedEntitySetName = "BeltaroFederado.MVD_DOCUMENTO_TIPO"
                                                   };
                maps.Add(currentMap);
            }
            // Each entry pairs a property name (Source) with a column (Target) under an EdmKey
            // equal to that property's BeltaroPublicationField EdmKey. When renaming a property or
            // column, keep Source, Target and the attribute's EdmKey in step.
            currentMap.PropertiesMap.Add(new EdmEntityPropertydMap {
                                                                       EdmKey = "MVD_DOCUMENTO_TIPO.INATIVO", 
                                                                       Source = "Inativo", 
                                                                       Target = "INATIVO", 
                                                                       NoUpdatable = false, 
                                                                       IsKey = false, 
                                                                       IsFK = false, 
                                                                       QualifiedEntitySetName = "BeltaroFederado.MVD_DOCUMENTO_TIPO", 
                                                                       RelationPropertyName = "MVD_DOCUMENTO_TIPO"
                                                                   });
            currentMap.PropertiesMap.Add(new EdmEntityPropertydMap {
                                                                       EdmKey = "MVD_DOCUMENTO_TIPO.INDICA_SERIE", 
                                                                       Source = "IndicaSerie", 
                                                                       Target = "INDICA_SERIE", 
                                                                       NoUpdatable = false, 
                                                                       IsKey = false, 
                                                                       IsFK = false, 
                                                                       QualifiedEntitySetName = "BeltaroFederado.MVD_DOCUMENTO_TIPO", 
                                                                       RelationPropertyName = "MVD_DOCUMENTO_TIPO"
                                                                   });
            currentMap.PropertiesMap.Add(new EdmEntityPropertydMap {
                                                                       EdmKey = "MVD_DOCUMENTO_TIPO.TAMANHO_NUMERO", 
                                                                       Source = "TamanhoNumero", 
                                                                       Target = "TAMANHO_NUMERO", 
                                                                       NoUpdatable = false, 
                                                                       IsKey = false, 
                                                                       IsFK = false, 
                                                                       QualifiedEntitySetName = "BeltaroFederado.MVD_DOCUMENTO_TIPO", 
                                                                       RelationPropertyName = "MVD_DOCUMENTO_TIPO"
                                                                   });
            // Only this entry sets IsKey to true, in line with the Key attribute. TargetKeyName is
            // set to empty here and on the foreign-key entry, and left unset on the other entries.
            currentMap.PropertiesMap.Add(new EdmEntityPropertydMap {
                                                                       EdmKey = "MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO", 
                                                                       Source = "IdDocumentoTipo", 
                                                                       Target = "ID_DOCUMENTO_TIPO", 
                                                                       TargetKeyName = "", 
                                                                       NoUpdatable = false, 
                                                                       IsKey = true, 
                                                                       IsFK = false, 
                                                                       QualifiedEntitySetName = "BeltaroFederado.MVD_DOCUMENTO_TIPO", 
                                                                       RelationPropertyName = "MVD_DOCUMENTO_TIPO"
                                                                   });
            currentMap.PropertiesMap.Add(new EdmEntityPropertydMap {
                                                                       EdmKey = "MVD_DOCUMENTO_TIPO.LX_TIPO_NUMERACAO", 
                                                                       Source = "LxTipoNumeracao", 
                                                                       Target = "LX_TIPO_NUMERACAO", 
                                                                       NoUpdatable = false, 
                                                                       IsKey = false, 
                                                                       IsFK = false, 
                                                                       QualifiedEntitySetName = "BeltaroFederado.MVD_DOCUMENTO_TIPO", 
                                                                       RelationPropertyName = "MVD_DOCUMENTO_TIPO"
                                                                   });
            currentMap.PropertiesMap.Add(new EdmEntityPropertydMap {
                                                                       EdmKey = "MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO", 
                                                                       Source = "DescDocumentoTipo", 
                                                                       Target = "DESC_DOCUMENTO_TIPO", 
                                                                       NoUpdatable = false, 
                                                                       IsKey = false, 
                                                                       IsFK = false, 
                                                                       QualifiedEntitySetName = "BeltaroFederado.MVD_DOCUMENTO_TIPO", 
                                                                       RelationPropertyName = "MVD_DOCUMENTO_TIPO"
                                                                   });
            currentMap.PropertiesMap.Add(new EdmEntityPropertydMap {
                                                                       EdmKey = "MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO", 
                                                                       Source = "SiglaDocumentoTipo", 
                                                                       Target = "SIGLA_DOCUMENTO_TIPO", 
                                                                       NoUpdatable = false, 
                                                                       IsKey = false, 
                                                                       IsFK = false, 
                                                                       QualifiedEntitySetName = "BeltaroFederado.MVD_DOCUMENTO_TIPO", 
                                                                       RelationPropertyName = "MVD_DOCUMENTO_TIPO"
                                                                   });
            currentMap.PropertiesMap.Add(new EdmEntityPropertydMap {
                                                                       EdmKey = "MVD_DOCUMENTO_TIPO.INDICA_QUEBRA_SEQUENCIA", 
                                                                       Source = "IndicaQuebraSequencia", 
                                                                       Target = "INDICA_QUEBRA_SEQUENCIA", 
                                                                       NoUpdatable = false, 
                                                                       IsKey = false, 
                                                                       IsFK = false, 
                                                                       QualifiedEntitySetName = "BeltaroFederado.MVD_DOCUMENTO_TIPO", 
                                                                       RelationPropertyName = "MVD_DOCUMENTO_TIPO"
                                                                   });
            currentMap.PropertiesMap.Add(new EdmEntityPropertydMap {
                                                                       EdmKey = "MVD_DOCUMENTO_TIPO.INDICA_SEQUENCIA_FILIAL", 
                                                                       Source = "IndicaSequenciaFilial", 
                                                                       Target = "INDICA_SEQUENCIA_FILIAL", 
                                                                       NoUpdatable = false, 
                                                                       IsKey = false, 
                                                                       IsFK = false, 
                                                                       QualifiedEntitySetName = "BeltaroFederado.MVD_DOCUMENTO_TIPO", 
                                                                       RelationPropertyName = "MVD_DOCUMENTO_TIPO"
                                                                   });
            // The single foreign-key entry: IsFK is true, and its QualifiedEntitySetName and
            // RelationPropertyName name LCF_MODELO_FISCAL, even though it is added to this entity
            // set's PropertiesMap.
            currentMap.PropertiesMap.Add(new EdmEntityPropertydMap {
                                                                       EdmKey = "MVD_DOCUMENTO_TIPO.LCF_MODELO_FISCAL.ID_MODELO_FISCAL", 
                                                                       Source = "IdModeloFiscal", 
                                                                       Target = "ID_MODELO_FISCAL", 
                                                                       TargetKeyName = "", 
                                                                       NoUpdatable = false, 
                                                                       IsKey = false, 
                                                                       IsFK = true, 
                                                                       QualifiedEntitySetName = "BeltaroFederado.LCF_MODELO_FISCAL", 
                                                                       RelationPropertyName = "LCF_MODELO_FISCAL"
                                                                   });
            return maps;
        }

        /// <summary>
        /// Retorna os itens que o atributo LxTipoNumeracao possua
        /// </summary>
        public Dictionary<string, string> GetLxTipoNumeracaoValues() {
            // Delegates to the LX_TIPO_NUMERACAO domain type imported by the using alias.
            // LxTipoNumeracaoName compares the returned keys against the decimal string of the
            // stored byte.
            return LX_TIPO_NUMERACAO.GetValues();
        }
        /// <summary>
        /// Display text for LxTipoNumeracao, marked Editable(false) and ExcludedAsFilter[true]. It
        /// has an empty EdmKey and no CreateMetaDataMaps entry, so no column is mapped for it.
        /// </summary>
        [DataMember(IsRequired=false, Name="LxTipoNumeracaoName", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(false)]
        [Display(Name="Tipo Numeração", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public string LxTipoNumeracaoName {
            
            get {
                // The IsNull extension decides this branch. When it reports true, the cached text
                // becomes empty.
                if (LxTipoNumeracao.IsNull()) {
                    this._lxTipoNumeracaoName = string.Empty;
                }
                else {

                    // Worked example: a stored value of 3 becomes the key "3". Byte.ToString
                    // yields plain digits without padding, so dictionary keys must use that same
                    // form to match.
                    string value = this.LxTipoNumeracao.ToString();

                    // The dictionary is requested on every read, so the text follows whatever
                    // GetLxTipoNumeracaoValues returns at that moment.
                    Dictionary<string, string> keyValues = this.GetLxTipoNumeracaoValues();

                    // A code missing from the dictionary yields empty text instead of the
                    // KeyNotFoundException a direct indexer would throw.
                    string valueName = keyValues.ContainsKey(value) ? keyValues[value] : string.Empty;

                    // The guard only skips a redundant store. Either way, the cache ends equal to
                    // valueName.
                    if (valueName != this._lxTipoNumeracaoName) this._lxTipoNumeracaoName = valueName;
                }

                return this._lxTipoNumeracaoName;
            }
            // Writes the cache, but the next get recomputes the text from LxTipoNumeracao and
            // replaces it.
            set { this._lxTipoNumeracaoName = value; }

        }

        /// <summary>
        /// For any ChangeOperation other than Insert, this returns without doing anything. On
        /// insert the range checks run first, so an id such as -1 fails with a DomainException
        /// before the context is queried.
        /// </summary>
        public void OnSavingChanges(TipoDocumentoDomainService context, ChangeOperation changeOperation) {
            // Verifica se é uma operação de inserção
            if (changeOperation == ChangeOperation.Insert) {
                // Regra para nÃo permitir inserir valores maiores que o máximo aceito pelo banco
                if (IdDocumentoTipo > 32767) throw new DomainException("O Campo id de não pode ser maior que 32767.");

                // Regra para nÃo permitir inserir valores menores que o mínimo aceito pelo banco
                if (IdDocumentoTipo < 0) throw new DomainException("O Campo id de não pode ser menor que zero.");

                // Looks for an existing row with the same key through the domain service's
                // GetMvdDocumentoTipo query, where FirstOrDefault gives null when none matches.
                // Worked example: inserting id 12 while the query returns a row with id 12 throws
                // below, while id 13 passes.
                var modFiscal = context.GetMvdDocumentoTipo().Where(r => r.IdDocumentoTipo == IdDocumentoTipo).FirstOrDefault();

                if (modFiscal != null) {

                    // A duplicate id raises a plain Exception, not a DomainException like the
                    // range check. A handler that catches only DomainException does not see this
                    // case.
                    throw new Exception("Este Id já existe na base de dados, favor digitar outro Id.");

                }
            }

        }
    }
}
