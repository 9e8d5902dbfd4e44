using Beltaro.Tools;
using System.Collections.Generic;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.Compra.BV.LogPedido
{
/// <remarks>
/// Classe: ADT_LOG_OCORRENCIA_DETALHE<br/>
/// Chave primária: ID_LOG_OCORRENCIA_DETALHE<br/>
/// </remarks>
[System.Serializable]
[Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys = "ADT_LOG_OCORRENCIA_DETALHE.ID_LOG_OCORRENCIA_DETALHE", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
[Beltaro.Tools.BeltaroPublicationLookUpAttribute(NameSpace = "", ClassName = "LogPedido", EntityName = "ADT_LOG_OCORRENCIA_DETALHE", AllowsMaintenance = false)]
[Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[AdtLogOcorrenciaDetalhe];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdLogOcorrenciaDetalhe];ReadOnly[false];Entities[ADT_LOG_OCORRENCIA_DETALHE:IdLogOcorrenciaDetalhe|ADT_LOG_OCORRENCIA:IdLogOcorrencia];SubQueryInfo[];EdmEntityName[ADT_LOG_OCORRENCIA_DETALHE];EntityRelations[ADT_LOG_OCORRENCIA(ADT_LOG_OCORRENCIA)#TCS_USUARIO(TCS_USUARIO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_PFJ(TBC_PFJ)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)];EdmParentEntityName[];IsIQueryable[true]")]
[DataContract(IsReference = false, Name = "AdtLogOcorrenciaDetalhe")]
[System.ComponentModel.Composition.ExportMetadata("ImplementationName", "Beltaro.Operacional.Compra.BV.LogPedido.AdtLogOcorrenciaDetalhe")]
[System.ComponentModel.Composition.Export(typeof(object))]
    public  class AdtLogOcorrenciaDetalhe : Beltaro.Data.Entity
    {
        /// <summary>
        /// No documentation.
        /// </summary>
        private string _CodigoFilial;
    
        /// <summary>
        /// No documentation.
        /// </summary>
        private global::System.Nullable<System.DateTime> _DataHoraLog;
    
        /// <summary>
        /// No documentation.
        /// </summary>
        private string _DescGrupoEconomico;
    
        /// <summary>
        /// No documentation.
        /// </summary>
        private global::System.Nullable<int> _IdDocumento;
    
        /// <summary>
        /// No documentation.
        /// </summary>
        private global::System.Nullable<int> _IdFilialPfj;
    
        /// <summary>
        /// No documentation.
        /// </summary>
        private global::System.Nullable<int> _IdGpecon;
    
        /// <summary>
        /// No documentation.
        /// </summary>
        private global::System.Nullable<int> _IdLogOcorrencia;
    
        /// <summary>
        /// No documentation.
        /// </summary>
        private int _IdLogOcorrenciaDetalhe;
    
        /// <summary>
        /// No documentation.
        /// </summary>
        private string _LogDescricao;
    
        /// <summary>
        /// No documentation.
        /// </summary>
        private string _LogDetalhe;
    
        /// <summary>
        /// No documentation.
        /// </summary>
        private global::System.Nullable<int> _LxTipoOcorrencia;
    
        /// <summary>
        /// No documentation.
        /// </summary>
        private string _NomeFilial;
    
        /// <summary>
        /// No documentation.
        /// </summary>
        private string _NomeUsuario;
    
        /// <summary>
        /// No documentation.
        /// </summary>
        private global::System.Nullable<int> _NumeroDocumento;
    
        /// <summary>
        /// No documentation.
        /// </summary>
        private global::System.Nullable<System.Guid> _UidUsuario;
    
        /// <summary>
        /// No documentation.
        /// </summary>
        private int _TemporaryIdLogOcorrenciaDetalhe;
    
    /// <summary>
    /// No documentation.
    /// </summary>
    private string _lxTipoOcorrenciaName;
    
        public virtual System.Collections.Generic.List<object> GetFlatEntities()
        {
            var entities = new System.Collections.Generic.List<object>() { this };
            return entities;
        }

        public virtual void ResetDetails()
        {
        }

        [DataMember(Name = "CodigoFilial", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Código da Filial", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(18)]
        [FunctionalPoint("Precision[18:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Código da Filial)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{\"IdFilialPfj\" : \"Id.\", \"CodigoFilial\" : \"Código da Filial\", \"NomeFilial\" : \"Filial\"}];LookUpColumns[{\"IdFilialPfj\" : false, \"CodigoFilial\" : true, \"NomeFilial\" : true}];FilterDataKey[ADT_LOG_OCORRENCIA_DETALHE.ADT_LOG_OCORRENCIA.TBC_FILIAL.CODIGO_FILIAL];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "System.String#CodigoFilial#false##180##Código da Filial#1#true##::LookUpTbcFilial##false#false##TBC_FILIAL#Beltaro.Operacional.Compra.BV.LogPedido#IQueryable###true#false", EdmKey = "ADT_LOG_OCORRENCIA_DETALHE.ADT_LOG_OCORRENCIA.TBC_FILIAL.CODIGO_FILIAL")]
        public string CodigoFilial
        {
            get
            {
                return this._CodigoFilial;
            }
            set
            {
                if ((this._CodigoFilial != value))
                {
					this.ValidateProperty("CodigoFilial", value);
                    this.RaiseDataMemberChanging("CodigoFilial");
                    this._CodigoFilial = value;
                    this.RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }
        
        [DataMember(Name = "DataHoraLog", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Data e Hora do Log", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy HH:mm:ss];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ADT_LOG_OCORRENCIA_DETALHE.ADT_LOG_OCORRENCIA.DATA_HORA_LOG];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "ADT_LOG_OCORRENCIA_DETALHE.ADT_LOG_OCORRENCIA.DATA_HORA_LOG")]
        public global::System.Nullable<System.DateTime> DataHoraLog
        {
            get
            {
                return this._DataHoraLog;
            }
            set
            {
                if ((this._DataHoraLog != value))
                {
					this.ValidateProperty("DataHoraLog", value);
                    this.RaiseDataMemberChanging("DataHoraLog");
                    this._DataHoraLog = value;
                    this.RaiseDataMemberChanged("DataHoraLog");
                }
            }
        }
        
        [DataMember(IsRequired = true, Name = "DescGrupoEconomico", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Grupo Econômico", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcGrupoEconomico];LookUpTitle[Seleção de (Grupo Econômico)];LookUpQuery[executeLookUpTbcGrupoEconomico];LookUpFinalize[finalizeLookUpTbcGrupoEconomico];LookUpDisplayColumns[{\"IdGpecon\" : \"Código do Grupo Econômico\", \"DescGrupoEconomico\" : \"Grupo Econômico\"}];LookUpColumns[{\"IdGpecon\" : true, \"DescGrupoEconomico\" : true}];FilterDataKey[ADT_LOG_OCORRENCIA_DETALHE.ADT_LOG_OCORRENCIA.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "System.String#DescGrupoEconomico#false##600##Grupo Econômico#1#true##::LookUpTbcGrupoEconomico##false#false##TBC_GRUPO_ECONOMICO#Beltaro.Operacional.Compra.BV.LogPedido#IQueryable###true#false", EdmKey = "ADT_LOG_OCORRENCIA_DETALHE.ADT_LOG_OCORRENCIA.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO")]
        public string DescGrupoEconomico
        {
            get
            {
                return this._DescGrupoEconomico;
            }
            set
            {
                if ((this._DescGrupoEconomico != value))
                {
					this.ValidateProperty("DescGrupoEconomico", value);
                    this.RaiseDataMemberChanging("DescGrupoEconomico");
                    this._DescGrupoEconomico = value;
                    this.RaiseDataMemberChanged("DescGrupoEconomico");
                }
            }
        }
        
        [DataMember(Name = "IdDocumento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Documento", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ADT_LOG_OCORRENCIA_DETALHE.ADT_LOG_OCORRENCIA.ID_DOCUMENTO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "ADT_LOG_OCORRENCIA_DETALHE.ADT_LOG_OCORRENCIA.ID_DOCUMENTO")]
        public global::System.Nullable<int> IdDocumento
        {
            get
            {
                return this._IdDocumento;
            }
            set
            {
                if ((this._IdDocumento != value))
                {
					this.ValidateProperty("IdDocumento", value);
                    this.RaiseDataMemberChanging("IdDocumento");
                    this._IdDocumento = value;
                    this.RaiseDataMemberChanged("IdDocumento");
                }
            }
        }
        
        [DataMember(IsRequired = true, Name = "IdFilialPfj", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Filial Pfj", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Id Filial Pfj)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{\"IdFilialPfj\" : \"Id.\", \"CodigoFilial\" : \"Código da Filial\", \"NomeFilial\" : \"Filial\"}];LookUpColumns[{\"IdFilialPfj\" : false, \"CodigoFilial\" : true, \"NomeFilial\" : true}];FilterDataKey[ADT_LOG_OCORRENCIA_DETALHE.ADT_LOG_OCORRENCIA.TBC_FILIAL.ID_FILIAL_PFJ];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "Int32#IdFilialPfj#true##12:0##Id.#0#false##::LookUpTbcFilial##false#false##TBC_FILIAL#Beltaro.Operacional.Compra.BV.LogPedido#IQueryable###true#false", EdmKey = "ADT_LOG_OCORRENCIA_DETALHE.ADT_LOG_OCORRENCIA.TBC_FILIAL.ID_FILIAL_PFJ")]
        public global::System.Nullable<int> IdFilialPfj
        {
            get
            {
                return this._IdFilialPfj;
            }
            set
            {
                if ((this._IdFilialPfj != value))
                {
					this.ValidateProperty("IdFilialPfj", value);
                    this.RaiseDataMemberChanging("IdFilialPfj");
                    this._IdFilialPfj = value;
                    this.RaiseDataMemberChanged("IdFilialPfj");
                }
            }
        }
        
        [DataMember(IsRequired = true, Name = "IdGpecon", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Código do Grupo Econômico", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcGrupoEconomico];LookUpTitle[Seleção de (Código do Grupo Econômico)];LookUpQuery[executeLookUpTbcGrupoEconomico];LookUpFinalize[finalizeLookUpTbcGrupoEconomico];LookUpDisplayColumns[{\"IdGpecon\" : \"Código do Grupo Econômico\", \"DescGrupoEconomico\" : \"Grupo Econômico\"}];LookUpColumns[{\"IdGpecon\" : true, \"DescGrupoEconomico\" : true}];FilterDataKey[ADT_LOG_OCORRENCIA_DETALHE.ADT_LOG_OCORRENCIA.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "Int32#IdGpecon#true##12:0##Código do Grupo Econômico#0#true##::LookUpTbcGrupoEconomico##false#false##TBC_GRUPO_ECONOMICO#Beltaro.Operacional.Compra.BV.LogPedido#IQueryable###true#false", EdmKey = "ADT_LOG_OCORRENCIA_DETALHE.ADT_LOG_OCORRENCIA.TBC_GRUPO_ECONOMICO.ID_GPECON")]
        public global::System.Nullable<int> IdGpecon
        {
            get
            {
                return this._IdGpecon;
            }
            set
            {
                if ((this._IdGpecon != value))
                {
					this.ValidateProperty("IdGpecon", value);
                    this.RaiseDataMemberChanging("IdGpecon");
                    this._IdGpecon = value;
                    this.RaiseDataMemberChanged("IdGpecon");
                }
            }
        }
        
        [DataMember(Name = "IdLogOcorrencia", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Log Ocorrencia", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ADT_LOG_OCORRENCIA_DETALHE.ADT_LOG_OCORRENCIA.ID_LOG_OCORRENCIA];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "ADT_LOG_OCORRENCIA_DETALHE.ADT_LOG_OCORRENCIA.ID_LOG_OCORRENCIA")]
        public global::System.Nullable<int> IdLogOcorrencia
        {
            get
            {
                return this._IdLogOcorrencia;
            }
            set
            {
                if ((this._IdLogOcorrencia != value))
                {
					this.ValidateProperty("IdLogOcorrencia", value);
                    this.RaiseDataMemberChanging("IdLogOcorrencia");
                    this._IdLogOcorrencia = value;
                    this.RaiseDataMemberChanged("IdLogOcorrencia");
                }
            }
        }
        
        [DataMember(IsRequired = true, Name = "IdLogOcorrenciaDetalhe", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Log Ocorrencia Detalhe", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [KeyAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ADT_LOG_OCORRENCIA_DETALHE.ID_LOG_OCORRENCIA_DETALHE];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "ADT_LOG_OCORRENCIA_DETALHE.ID_LOG_OCORRENCIA_DETALHE")]
        public int IdLogOcorrenciaDetalhe
        {
            get
            {
                return this._IdLogOcorrenciaDetalhe;
            }
            set
            {
                if ((this._IdLogOcorrenciaDetalhe != value))
                {
					this.ValidateProperty("IdLogOcorrenciaDetalhe", value);
                    this.RaiseDataMemberChanging("IdLogOcorrenciaDetalhe");
                    this._IdLogOcorrenciaDetalhe = value;
                    this.RaiseDataMemberChanged("IdLogOcorrenciaDetalhe");
                }
            }
        }
        
        [DataMember(Name = "LogDescricao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Log", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ADT_LOG_OCORRENCIA_DETALHE.LOG_DESCRICAO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "ADT_LOG_OCORRENCIA_DETALHE.LOG_DESCRICAO")]
        public string LogDescricao
        {
            get
            {
                return this._LogDescricao;
            }
            set
            {
                if ((this._LogDescricao != value))
                {
					this.ValidateProperty("LogDescricao", value);
                    this.RaiseDataMemberChanging("LogDescricao");
                    this._LogDescricao = value;
                    this.RaiseDataMemberChanged("LogDescricao");
                }
            }
        }
        
        [DataMember(Name = "LogDetalhe", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Log Detalhe", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ADT_LOG_OCORRENCIA_DETALHE.LOG_DETALHE];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "ADT_LOG_OCORRENCIA_DETALHE.LOG_DETALHE")]
        public string LogDetalhe
        {
            get
            {
                return this._LogDetalhe;
            }
            set
            {
                if ((this._LogDetalhe != value))
                {
					this.ValidateProperty("LogDetalhe", value);
                    this.RaiseDataMemberChanging("LogDetalhe");
                    this._LogDetalhe = value;
                    this.RaiseDataMemberChanged("LogDetalhe");
                }
            }
        }
        
        [DataMember(Name = "LxTipoOcorrencia", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Tipo de Ocorrência", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_TIPO_OCORRENCIA];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[Classe];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ADT_LOG_OCORRENCIA_DETALHE.ADT_LOG_OCORRENCIA.LX_TIPO_OCORRENCIA];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "ADT_LOG_OCORRENCIA_DETALHE.ADT_LOG_OCORRENCIA.LX_TIPO_OCORRENCIA")]
        public global::System.Nullable<int> LxTipoOcorrencia
        {
            get
            {
                return this._LxTipoOcorrencia;
            }
            set
            {
                if ((this._LxTipoOcorrencia != value))
                {
					this.ValidateProperty("LxTipoOcorrencia", value);
                    this.RaiseDataMemberChanging("LxTipoOcorrencia");
                    this._LxTipoOcorrencia = value;
                    this.RaiseDataMemberChanged("LxTipoOcorrencia");
                }
            }
        }
        
        [DataMember(Name = "NomeFilial", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Filial", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Filial)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{\"IdFilialPfj\" : \"Id.\", \"CodigoFilial\" : \"Código da Filial\", \"NomeFilial\" : \"Filial\"}];LookUpColumns[{\"IdFilialPfj\" : false, \"CodigoFilial\" : true, \"NomeFilial\" : true}];FilterDataKey[ADT_LOG_OCORRENCIA_DETALHE.ADT_LOG_OCORRENCIA.TBC_FILIAL.NOME_FILIAL];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "System.String#NomeFilial#false##600##Filial#2#true##::LookUpTbcFilial##false#false##TBC_FILIAL#Beltaro.Operacional.Compra.BV.LogPedido#IQueryable###true#false", EdmKey = "ADT_LOG_OCORRENCIA_DETALHE.ADT_LOG_OCORRENCIA.TBC_FILIAL.NOME_FILIAL")]
        public string NomeFilial
        {
            get
            {
                return this._NomeFilial;
            }
            set
            {
                if ((this._NomeFilial != value))
                {
					this.ValidateProperty("NomeFilial", value);
                    this.RaiseDataMemberChanging("NomeFilial");
                    this._NomeFilial = value;
                    this.RaiseDataMemberChanged("NomeFilial");
                }
            }
        }
        
        [DataMember(IsRequired = true, Name = "NomeUsuario", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Usuário", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(250)]
        [FunctionalPoint("Precision[250:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsUsuario];LookUpTitle[Seleção de (Usuário)];LookUpQuery[executeLookUpTcsUsuario];LookUpFinalize[finalizeLookUpTcsUsuario];LookUpDisplayColumns[{\"UidUsuario\" : \"Código do Usuário\", \"NomeUsuario\" : \"Usuário\"}];LookUpColumns[{\"UidUsuario\" : false, \"NomeUsuario\" : true}];FilterDataKey[ADT_LOG_OCORRENCIA_DETALHE.ADT_LOG_OCORRENCIA.TCS_USUARIO.NOME_USUARIO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "System.String#NomeUsuario#false##2500##Usuário#1#true##::LookUpTcsUsuario##false#false##TCS_USUARIO#Beltaro.Operacional.Compra.BV.LogPedido#IQueryable###true#false", EdmKey = "ADT_LOG_OCORRENCIA_DETALHE.ADT_LOG_OCORRENCIA.TCS_USUARIO.NOME_USUARIO")]
        public string NomeUsuario
        {
            get
            {
                return this._NomeUsuario;
            }
            set
            {
                if ((this._NomeUsuario != value))
                {
					this.ValidateProperty("NomeUsuario", value);
                    this.RaiseDataMemberChanging("NomeUsuario");
                    this._NomeUsuario = value;
                    this.RaiseDataMemberChanged("NomeUsuario");
                }
            }
        }
        
        [DataMember(Name = "NumeroDocumento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Nº Pedido", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ADT_LOG_OCORRENCIA_DETALHE.ADT_LOG_OCORRENCIA.NUMERO_DOCUMENTO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "ADT_LOG_OCORRENCIA_DETALHE.ADT_LOG_OCORRENCIA.NUMERO_DOCUMENTO")]
        public global::System.Nullable<int> NumeroDocumento
        {
            get
            {
                return this._NumeroDocumento;
            }
            set
            {
                if ((this._NumeroDocumento != value))
                {
					this.ValidateProperty("NumeroDocumento", value);
                    this.RaiseDataMemberChanging("NumeroDocumento");
                    this._NumeroDocumento = value;
                    this.RaiseDataMemberChanged("NumeroDocumento");
                }
            }
        }
        
        [DataMember(IsRequired = true, Name = "UidUsuario", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Uid Usuario", Description = "", Order = 21, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsUsuario];LookUpTitle[Seleção de (Uid Usuario)];LookUpQuery[executeLookUpTcsUsuario];LookUpFinalize[finalizeLookUpTcsUsuario];LookUpDisplayColumns[{\"UidUsuario\" : \"Código do Usuário\", \"NomeUsuario\" : \"Usuário\"}];LookUpColumns[{\"UidUsuario\" : false, \"NomeUsuario\" : true}];FilterDataKey[ADT_LOG_OCORRENCIA_DETALHE.ADT_LOG_OCORRENCIA.TCS_USUARIO.UID_USUARIO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "System.Guid#UidUsuario#true##12:0##Código do Usuário#0#false##::LookUpTcsUsuario##false#false##TCS_USUARIO#Beltaro.Operacional.Compra.BV.LogPedido#IQueryable###true#false", EdmKey = "ADT_LOG_OCORRENCIA_DETALHE.ADT_LOG_OCORRENCIA.TCS_USUARIO.UID_USUARIO")]
        public global::System.Nullable<System.Guid> UidUsuario
        {
            get
            {
                return this._UidUsuario;
            }
            set
            {
                if ((this._UidUsuario != value))
                {
					this.ValidateProperty("UidUsuario", value);
                    this.RaiseDataMemberChanging("UidUsuario");
                    this._UidUsuario = value;
                    this.RaiseDataMemberChanged("UidUsuario");
                }
            }
        }
        
        [DataMember(Name = "TemporaryIdLogOcorrenciaDetalhe", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Log Ocorrencia Detalhe (Tmp)", Description = "Temporary Key", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public int TemporaryIdLogOcorrenciaDetalhe
        {
            get
            {
                    if ((ObjectExtension.IsNullOrEmpty(this._TemporaryIdLogOcorrenciaDetalhe)))
                        this._TemporaryIdLogOcorrenciaDetalhe = this._IdLogOcorrenciaDetalhe;
                return this._TemporaryIdLogOcorrenciaDetalhe;
            }
            set
            {
                if ((this._TemporaryIdLogOcorrenciaDetalhe != value))
                        this._TemporaryIdLogOcorrenciaDetalhe = value;
            }
        }
        /// <summary>
/// No documentation.
/// </summary>
/// <returns>No documentation.</returns>
public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps() {
    var lista = base.CreateMetaDataMaps();
    var edmEntityMetaData = lista.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.ADT_LOG_OCORRENCIA_DETALHE").FirstOrDefault();
    if(edmEntityMetaData == null)
    {
        edmEntityMetaData = new Beltaro.Data.EdmEntityMetaData();
        edmEntityMetaData.CheckExistence = false;
        edmEntityMetaData.EdmEntityType = typeof(Beltaro.Operacional.BM.ADT_LOG_OCORRENCIA_DETALHE);
        edmEntityMetaData.QualifiedEntitySetName = "BeltaroOperacional.ADT_LOG_OCORRENCIA_DETALHE";
        lista.Add(edmEntityMetaData);
    }
    edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "ADT_LOG_OCORRENCIA_DETALHE.LOG_DETALHE", Source="LogDetalhe", Target="LOG_DETALHE", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.ADT_LOG_OCORRENCIA_DETALHE", RelationPropertyName="ADT_LOG_OCORRENCIA_DETALHE", });
    edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "ADT_LOG_OCORRENCIA_DETALHE.LOG_DESCRICAO", Source="LogDescricao", Target="LOG_DESCRICAO", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.ADT_LOG_OCORRENCIA_DETALHE", RelationPropertyName="ADT_LOG_OCORRENCIA_DETALHE", });
    edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "ADT_LOG_OCORRENCIA_DETALHE.ID_LOG_OCORRENCIA_DETALHE", Source="IdLogOcorrenciaDetalhe", Target="ID_LOG_OCORRENCIA_DETALHE", TargetKeyName="", NoUpdatable=false, IsKey=true, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.ADT_LOG_OCORRENCIA_DETALHE", RelationPropertyName="ADT_LOG_OCORRENCIA_DETALHE", });
    edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "ADT_LOG_OCORRENCIA_DETALHE.ADT_LOG_OCORRENCIA.ID_LOG_OCORRENCIA", Source="IdLogOcorrencia", Target="ID_LOG_OCORRENCIA", TargetKeyName="", NoUpdatable=false, IsKey=false, IsFK=true, QualifiedEntitySetName="BeltaroOperacional.ADT_LOG_OCORRENCIA", RelationPropertyName="ADT_LOG_OCORRENCIA", });
    return lista;
}
        /// <summary>
/// No documentation.
/// </summary>
public System.Collections.Generic.Dictionary<string, string> GetLxTipoOcorrenciaValues() {
    return Beltaro.Operacional.Compra.BV.Domains.LX_TIPO_OCORRENCIA.GetValues();
}
        [DataMember(IsRequired = false, Name = "LxTipoOcorrenciaName", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(false)]
        [DisplayAttribute(Name = "Tipo de Ocorrência", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxTipoOcorrenciaName
        {
            get
            {
                if ((ObjectExtension.IsNull(this.LxTipoOcorrencia)))
                    this._lxTipoOcorrenciaName = string.Empty;
                else
                {
                    var value = this.LxTipoOcorrencia.ToString();
                    var valuesDict = this.GetLxTipoOcorrenciaValues();
                    var name = valuesDict.ContainsKey(value) ? valuesDict[value] : string.Empty;    
                        if ((this._lxTipoOcorrenciaName != name))
                    this._lxTipoOcorrenciaName = name;
                }
                return this._lxTipoOcorrenciaName;
            }
            set
            {
                       this._lxTipoOcorrenciaName = value;
            }
        }
    }
}
