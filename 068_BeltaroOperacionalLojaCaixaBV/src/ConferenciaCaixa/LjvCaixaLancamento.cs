/*
 * Holds one row of LJV_CAIXA_LANCAMENTO with change notifications, together with values reached
 * through its related control, store, terminal and entry-type entities, and supports XML and
 * data-contract serialization. Each data property uses the same setter sequence: an unchanged
 * value is ignored; otherwise ValidateProperty runs, a changing notice is raised, the field is
 * stored and a changed notice follows. CreateMetaDataMaps tells the base Entity which eight of
 * these properties match columns of LJV_CAIXA_LANCAMENTO or its foreign keys, and the joined
 * descriptive properties get no map. Two derived members sit on top. TemporaryIdCaixaLancamento
 * falls back to the key, and LxStatusOperacaoName turns the numeric status into text through the
 * LX_STATUS_OPERACAO domain lookup.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Beltaro.Tools;
using Beltaro.Data;
using System.Data;
using System.Data.Common;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Beltaro.Operacional.Loja.Caixa.BV.Domains;
#region Generated Header
#pragma warning disable 1591



namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa
{
    // The publication-view attribute marks the view as not updatable and names ID_CAIXA_LANCAMENTO
    // as its primary key. Its FunctionalPoint string names IdCaixaLancamento as the temporary key,
    // which matches TemporaryIdCaixaLancamento, and lists the related entities the view reaches.
    // The MEF Export is typed as object, so among other object exports this class is told apart
    // only by the ImplementationName metadata, which holds its full type name.
    [Serializable()]
    [BeltaroPublicationView(IsUpdatable=false,EdmName="Beltaro.Operacional.BM.BeltaroOperacional",PrimaryKeys="LJV_CAIXA_LANCAMENTO.ID_CAIXA_LANCAMENTO"),FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvCaixaLancamento];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdCaixaLancamento];ReadOnly[false];Entities[LJV_CAIXA_LANCAMENTO:IdCaixaLancamento];SubQueryInfo[];EdmEntityName[LJV_CAIXA_LANCAMENTO];EntityRelations[LJV_CAIXA_CTRL(LJV_CAIXA_CTRL)#LJV_CTRL(LJV_CTRL)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_PFJ(TBC_PFJ)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#LJV_VENDEDOR(LJV_VENDEDOR)#SUPERVISOR(LJV_VENDEDOR)#LJV_LOJA(LJV_LOJA)#STK_ROMANEIO(STK_ROMANEIO)#STK_ROMANEIO1(STK_ROMANEIO)#TBC_FILIAL1(TBC_FILIAL)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#LJV_VENDEDOR1(LJV_VENDEDOR)#LJV_TERMINAL(LJV_TERMINAL)#LJV_ECF_OPERACAO(LJV_ECF_OPERACAO)#LJV_ECF(LJV_ECF)#LJV_ECF_REDUCAO_LISTA(LJV_ECF_REDUCAO)#LJV_LANCAMENTO_TIPO(LJV_LANCAMENTO_TIPO)#LJV_TIPO_PGTO(LJV_TIPO_PGTO)];EdmParentEntityName[];IsIQueryable[true]"),DataContract(IsReference=false,Name="LjvCaixaLancamento")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.LjvCaixaLancamento")]
    public class LjvCaixaLancamento : Entity
    {
        #region Fields

        
        #region _CodLoja Field

        private string _CodLoja;
        #endregion

        #region _CodTerminal Field

        private string _CodTerminal;
        #endregion

        #region _DataCtrl Field

        // A non-nullable DateTime, so it reads as DateTime.MinValue until a value is assigned.
        private DateTime _DataCtrl;
        #endregion

        #region _DataHoraLancamento Field

        // Nullable, unlike _DataCtrl, so an unset launch time stays null instead of becoming
        // MinValue.
        private DateTime? _DataHoraLancamento;
        #endregion

        #region _DescLancamento Field

        private string _DescLancamento;
        #endregion

        #region _DescLoja Field

        private string _DescLoja;
        #endregion

        #region _DescTerminal Field

        private string _DescTerminal;
        #endregion

        #region _Historico Field

        private string _Historico;
        #endregion

        #region _IdCaixaCtrl Field

        // Foreign key value toward LJV_CAIXA_CTRL; it is 0 until assigned.
        private long _IdCaixaCtrl;
        #endregion

        #region _IdCaixaLancamento Field

        // Primary key value; it starts at 0 and is also the fallback source for
        // _TemporaryIdCaixaLancamento.
        private long _IdCaixaLancamento;
        #endregion

        #region _IdControle Field

        private long _IdControle;
        #endregion

        #region _IdEcfOperacao Field

        private long? _IdEcfOperacao;
        #endregion

        #region _IdLancamentoTipo Field

        // A short, matching the entry-type key, so values are limited to -32768 through 32767.
        private short _IdLancamentoTipo;
        #endregion

        #region _IdLoja Field

        private int _IdLoja;
        #endregion

        #region _IdTerminal Field

        private int _IdTerminal;
        #endregion

        #region _IndicaSaida Field

        private bool _IndicaSaida;
        #endregion

        #region _LxIdTipoPgto Field

        // A nullable byte: either null or a value from 0 to 255.
        private byte? _LxIdTipoPgto;
        #endregion

        #region _LxStatusOperacao Field

        // A non-nullable status byte that is 0 until assigned; the summary on its property names 1
        // and 3 as the described values.
        private byte _LxStatusOperacao;
        #endregion

        #region _Valor Field

        // Nullable amount; FunctionalPoint gives it precision 14 with 2 decimals and the display
        // format N2.
        private decimal? _Valor;
        #endregion

        #region _TemporaryIdCaixaLancamento Field

        // Kept apart from _IdCaixaLancamento; the TemporaryIdCaixaLancamento getter fills it
        // lazily and its setter changes it without notifications.
        private long _TemporaryIdCaixaLancamento;
        #endregion

        #region _lxStatusOperacaoName Field

        // A cache that each read of LxStatusOperacaoName rewrites; no column backs it.
        string _lxStatusOperacaoName;
        #endregion		

		#endregion

		#region Methods

        // Returns the entity as a flat list of objects. This class has no detail collections, so
        // the list holds only this instance; a derived class can override the method to add more.
        public virtual List<object> GetFlatEntities()
        {
            return new List<object> { this };
        }

        // Has nothing to clear because the class owns no detail collections; a derived class can
        // override it.
        public virtual void ResetDetails()
        {
        }
		#endregion
		
        #region Properties

        #region CodLoja Property

        /// <summary>
        /// Cod Loja: null.
        /// </summary>
        [DataMember(IsRequired = true, Name = @"CodLoja", EmitDefaultValue = true)]
        [XmlAttribute]
	        [Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_CTRL.LJV_LOJA.COD_LOJA];IsMeasure[false]")]        
		[BeltaroStringLength(20)]
        [EditableAttribute(true)]
        [Display(Name= "Cod Loja", Description= "", Order=5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_CTRL.LJV_LOJA.COD_LOJA")]
		public string CodLoja
        {
            // Store code read through LJV_CAIXA_CTRL.LJV_CTRL.LJV_LOJA.COD_LOJA, at most 20
            // characters. CreateMetaDataMaps has no entry for it, so it has no column map of its
            // own.
            get
            {
                return _CodLoja;
            }
            set
            {
                // The != check on strings compares text, so assigning an equal string skips
                // validation and both notices. Order matters here: the changing notice fires while
                // the old value is still in the field, so its listeners can still read that value,
                // and the changed notice fires only after the store. Every other setter in the
                // class except TemporaryIdCaixaLancamento repeats this sequence.
                if (_CodLoja != value)
                {
                    ValidateProperty("CodLoja", value);
                    RaiseDataMemberChanging("CodLoja");
                    _CodLoja = value;
                    RaiseDataMemberChanged("CodLoja");
                }
            }
        }
        #endregion

    
        #region CodTerminal Property

        /// <summary>
        /// Cod Terminal: null.
        /// </summary>
        [DataMember(IsRequired = true, Name = @"CodTerminal", EmitDefaultValue = true)]
        [XmlAttribute]
	        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_TERMINAL.COD_TERMINAL];IsMeasure[false]")]        
		[BeltaroStringLength(6)]
        [EditableAttribute(true)]
        [Display(Name= "Cod Terminal", Description= "", Order=1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_TERMINAL.COD_TERMINAL")]
		public string CodTerminal
        {
            // Terminal code read through LJV_CAIXA_CTRL.LJV_TERMINAL, at most 6 characters. Like
            // DescTerminal and IdTerminal, it has no column map.
            get
            {
                return _CodTerminal;
            }
            set
            {
                if (_CodTerminal != value)
                {
                    ValidateProperty("CodTerminal", value);
                    RaiseDataMemberChanging("CodTerminal");
                    _CodTerminal = value;
                    RaiseDataMemberChanged("CodTerminal");
                }
            }
        }
        #endregion

    
        #region DataCtrl Property

        /// <summary>
        /// Data Ctrl: null.
        /// </summary>
        [DataMember(IsRequired = true, Name = @"DataCtrl", EmitDefaultValue = true)]
        [XmlAttribute]
	        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_CTRL.DATA_CTRL];IsMeasure[false]")]        
        [EditableAttribute(true)]
        [Display(Name= "Data Ctrl", Description= "", Order=1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_CTRL.DATA_CTRL")]
		public DateTime DataCtrl
        {
            // Control date read through LJV_CAIXA_CTRL.LJV_CTRL and shown with the short date
            // format d; it is not mapped to a column.
            get
            {
                return _DataCtrl;
            }
            set
            {
                // DateTime equality compares ticks and ignores Kind. Setting the same instant with
                // another Kind therefore counts as no change and raises nothing.
                if (_DataCtrl != value)
                {
                    ValidateProperty("DataCtrl", value);
                    RaiseDataMemberChanging("DataCtrl");
                    _DataCtrl = value;
                    RaiseDataMemberChanged("DataCtrl");
                }
            }
        }
        #endregion

    
        #region DataHoraLancamento Property

        /// <summary>
        /// Data Hora Lancamento: null.
        /// </summary>
        [DataMember(Name = @"DataHoraLancamento", EmitDefaultValue = true)]
        [XmlAttribute]
	        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_LANCAMENTO.DATA_HORA_LANCAMENTO];IsMeasure[false]")]        
        [EditableAttribute(true)]
        [Display(Name= "Data Hora Lancamento", Description= "", Order=4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_LANCAMENTO.DATA_HORA_LANCAMENTO")]
		public DateTime? DataHoraLancamento
        {
            // Own column DATA_HORA_LANCAMENTO. CreateMetaDataMaps maps it, and its FunctionalPoint
            // marks it editable and nullable.
            get
            {
                return _DataHoraLancamento;
            }
            set
            {
                // This is a lifted comparison on DateTime?. Null against a date counts as a
                // change, but null against null does not, so clearing an already empty value
                // raises no notices.
                if (_DataHoraLancamento != value)
                {
                    ValidateProperty("DataHoraLancamento", value);
                    RaiseDataMemberChanging("DataHoraLancamento");
                    _DataHoraLancamento = value;
                    RaiseDataMemberChanged("DataHoraLancamento");
                }
            }
        }
        #endregion

    
        #region DescLancamento Property

        /// <summary>
        /// Desc Lancamento: null.
        /// </summary>
        [DataMember(IsRequired = true, Name = @"DescLancamento", EmitDefaultValue = true)]
        [XmlAttribute]
	        [Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_LANCAMENTO.LJV_LANCAMENTO_TIPO.DESC_LANCAMENTO];IsMeasure[false]")]        
		[BeltaroStringLength(60)]
        [EditableAttribute(true)]
        [Display(Name= "Desc Lancamento", Description= "", Order=1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_LANCAMENTO.LJV_LANCAMENTO_TIPO.DESC_LANCAMENTO")]
		public string DescLancamento
        {
            // Entry-type description read through LJV_LANCAMENTO_TIPO, at most 60 characters. It
            // is not mapped, and setting IdLancamentoTipo does not refresh it in this class.
            get
            {
                return _DescLancamento;
            }
            set
            {
                if (_DescLancamento != value)
                {
                    ValidateProperty("DescLancamento", value);
                    RaiseDataMemberChanging("DescLancamento");
                    _DescLancamento = value;
                    RaiseDataMemberChanged("DescLancamento");
                }
            }
        }
        #endregion

    
        #region DescLoja Property

        /// <summary>
        /// Desc Loja: null.
        /// </summary>
        [DataMember(IsRequired = true, Name = @"DescLoja", EmitDefaultValue = true)]
        [XmlAttribute]
	        [Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_CTRL.LJV_LOJA.DESC_LOJA];IsMeasure[false]")]        
		[BeltaroStringLength(60)]
        [EditableAttribute(true)]
        [Display(Name= "Desc Loja", Description= "", Order=14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_CTRL.LJV_LOJA.DESC_LOJA")]
		public string DescLoja
        {
            // Store description, at most 60 characters, read through the same store path as
            // CodLoja and IdLoja; it has no column map.
            get
            {
                return _DescLoja;
            }
            set
            {
                if (_DescLoja != value)
                {
                    ValidateProperty("DescLoja", value);
                    RaiseDataMemberChanging("DescLoja");
                    _DescLoja = value;
                    RaiseDataMemberChanged("DescLoja");
                }
            }
        }
        #endregion

    
        #region DescTerminal Property

        /// <summary>
        /// Desc Terminal: null.
        /// </summary>
        [DataMember(IsRequired = true, Name = @"DescTerminal", EmitDefaultValue = true)]
        [XmlAttribute]
	        [Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_TERMINAL.DESC_TERMINAL];IsMeasure[false]")]        
		[BeltaroStringLength(60)]
        [EditableAttribute(true)]
        [Display(Name= "Desc Terminal", Description= "", Order=2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_TERMINAL.DESC_TERMINAL")]
		public string DescTerminal
        {
            // Terminal description, at most 60 characters, read through
            // LJV_CAIXA_CTRL.LJV_TERMINAL; it has no column map.
            get
            {
                return _DescTerminal;
            }
            set
            {
                if (_DescTerminal != value)
                {
                    ValidateProperty("DescTerminal", value);
                    RaiseDataMemberChanging("DescTerminal");
                    _DescTerminal = value;
                    RaiseDataMemberChanged("DescTerminal");
                }
            }
        }
        #endregion

    
        #region Historico Property

        /// <summary>
        /// Historico: null.
        /// </summary>
        [DataMember(Name = @"Historico", EmitDefaultValue = true)]
        [XmlAttribute]
	        [Beltaro.Tools.FunctionalPoint("Precision[200:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_LANCAMENTO.HISTORICO];IsMeasure[false]")]        
		[BeltaroStringLength(200)]
        [EditableAttribute(true)]
        [Display(Name= "Historico", Description= "", Order=5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_LANCAMENTO.HISTORICO")]
		public string Historico
        {
            // Own column HISTORICO, nullable and at most 200 characters; it is one of the eight
            // properties CreateMetaDataMaps maps.
            get
            {
                return _Historico;
            }
            set
            {
                if (_Historico != value)
                {
                    ValidateProperty("Historico", value);
                    RaiseDataMemberChanging("Historico");
                    _Historico = value;
                    RaiseDataMemberChanged("Historico");
                }
            }
        }
        #endregion

    
        #region IdCaixaCtrl Property

        /// <summary>
        /// Id Caixa Ctrl: null.
        /// </summary>
        [DataMember(IsRequired = true, Name = @"IdCaixaCtrl", EmitDefaultValue = true)]
        [XmlAttribute]
	        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.ID_CAIXA_CTRL];IsMeasure[false]")]        
        [EditableAttribute(true)]
        [Display(Name= "Id Caixa Ctrl", Description= "", Order=3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.ID_CAIXA_CTRL")]
		public long IdCaixaCtrl
        {
            // Mapped as a foreign key (IsFK true) whose map entry names
            // BeltaroOperacional.LJV_CAIXA_CTRL as its entity set. Its Display attribute keeps it
            // out of generated fields.
            get
            {
                return _IdCaixaCtrl;
            }
            set
            {
                if (_IdCaixaCtrl != value)
                {
                    ValidateProperty("IdCaixaCtrl", value);
                    RaiseDataMemberChanging("IdCaixaCtrl");
                    _IdCaixaCtrl = value;
                    RaiseDataMemberChanged("IdCaixaCtrl");
                }
            }
        }
        #endregion

    
        #region IdCaixaLancamento Property

        /// <summary>
        /// Id Caixa Lancamento: null.
        /// </summary>
        [DataMember(IsRequired = true, Name = @"IdCaixaLancamento", EmitDefaultValue = true)]
        [XmlAttribute]
	        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_LANCAMENTO.ID_CAIXA_LANCAMENTO];IsMeasure[false]")]        
		[Key()]
        [EditableAttribute(true)]
        [Display(Name= "Id Caixa Lancamento", Description= "", Order=6, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_LANCAMENTO.ID_CAIXA_LANCAMENTO")]
		public long IdCaixaLancamento
        {
            // The primary key: it carries [Key], its map entry has IsKey true, and FunctionalPoint
            // marks it IsAutomaticSequency. Once TemporaryIdCaixaLancamento holds a value,
            // changing this key no longer updates it.
            get
            {
                return _IdCaixaLancamento;
            }
            set
            {
                if (_IdCaixaLancamento != value)
                {
                    ValidateProperty("IdCaixaLancamento", value);
                    RaiseDataMemberChanging("IdCaixaLancamento");
                    _IdCaixaLancamento = value;
                    RaiseDataMemberChanged("IdCaixaLancamento");
                }
            }
        }
        #endregion

    
        #region IdControle Property

        /// <summary>
        /// Id Controle: null.
        /// </summary>
        [DataMember(IsRequired = true, Name = @"IdControle", EmitDefaultValue = true)]
        [XmlAttribute]
	        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_CTRL.ID_CONTROLE];IsMeasure[false]")]        
        [EditableAttribute(true)]
        [Display(Name= "Id Controle", Description= "", Order=2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_CTRL.ID_CONTROLE")]
		public long IdControle
        {
            // Control id read through LJV_CAIXA_CTRL.LJV_CTRL. It is not mapped and is kept out of
            // generated fields.
            get
            {
                return _IdControle;
            }
            set
            {
                if (_IdControle != value)
                {
                    ValidateProperty("IdControle", value);
                    RaiseDataMemberChanging("IdControle");
                    _IdControle = value;
                    RaiseDataMemberChanged("IdControle");
                }
            }
        }
        #endregion

    
        #region IdEcfOperacao Property

        /// <summary>
        /// Id Ecf Operacao: null.
        /// </summary>
        [DataMember(Name = @"IdEcfOperacao", EmitDefaultValue = true)]
        [XmlAttribute]
	        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_LANCAMENTO.LJV_ECF_OPERACAO.ID_ECF_OPERACAO];IsMeasure[false]")]        
        [EditableAttribute(true)]
        [Display(Name= "Id Ecf Operacao", Description= "", Order=11, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_LANCAMENTO.LJV_ECF_OPERACAO.ID_ECF_OPERACAO")]
		public long? IdEcfOperacao
        {
            // Nullable foreign key to LJV_ECF_OPERACAO, mapped with IsFK true; IsNull[true] allows
            // it to stay null.
            get
            {
                return _IdEcfOperacao;
            }
            set
            {
                if (_IdEcfOperacao != value)
                {
                    ValidateProperty("IdEcfOperacao", value);
                    RaiseDataMemberChanging("IdEcfOperacao");
                    _IdEcfOperacao = value;
                    RaiseDataMemberChanged("IdEcfOperacao");
                }
            }
        }
        #endregion

    
        #region IdLancamentoTipo Property

        /// <summary>
        /// Id Lancamento Tipo: null.
        /// </summary>
        [DataMember(IsRequired = true, Name = @"IdLancamentoTipo", EmitDefaultValue = true)]
        [XmlAttribute]
	        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_LANCAMENTO.LJV_LANCAMENTO_TIPO.ID_LANCAMENTO_TIPO];IsMeasure[false]")]        
        [EditableAttribute(true)]
        [Display(Name= "Id Lancamento Tipo", Description= "", Order=3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_LANCAMENTO.LJV_LANCAMENTO_TIPO.ID_LANCAMENTO_TIPO")]
		public short IdLancamentoTipo
        {
            // Required foreign key to LJV_LANCAMENTO_TIPO and mapped. DescLancamento and
            // IndicaSaida read from the same related entity but are not tied to this value here.
            get
            {
                return _IdLancamentoTipo;
            }
            set
            {
                if (_IdLancamentoTipo != value)
                {
                    ValidateProperty("IdLancamentoTipo", value);
                    RaiseDataMemberChanging("IdLancamentoTipo");
                    _IdLancamentoTipo = value;
                    RaiseDataMemberChanged("IdLancamentoTipo");
                }
            }
        }
        #endregion

    
        #region IdLoja Property

        /// <summary>
        /// Id Loja: null.
        /// </summary>
        [DataMember(IsRequired = true, Name = @"IdLoja", EmitDefaultValue = true)]
        [XmlAttribute]
	        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_CTRL.LJV_LOJA.ID_LOJA];IsMeasure[false]")]        
        [EditableAttribute(true)]
        [Display(Name= "Id Loja", Description= "", Order=24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_CTRL.LJV_LOJA.ID_LOJA")]
		public int IdLoja
        {
            // Store id read through the control chain; it has no column map.
            get
            {
                return _IdLoja;
            }
            set
            {
                if (_IdLoja != value)
                {
                    ValidateProperty("IdLoja", value);
                    RaiseDataMemberChanging("IdLoja");
                    _IdLoja = value;
                    RaiseDataMemberChanged("IdLoja");
                }
            }
        }
        #endregion

    
        #region IdTerminal Property

        /// <summary>
        /// Id Terminal: null.
        /// </summary>
        [DataMember(IsRequired = true, Name = @"IdTerminal", EmitDefaultValue = true)]
        [XmlAttribute]
	        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_TERMINAL.ID_TERMINAL];IsMeasure[false]")]        
        [EditableAttribute(true)]
        [Display(Name= "Id Terminal", Description= "", Order=7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_TERMINAL.ID_TERMINAL")]
		public int IdTerminal
        {
            // Terminal id read through LJV_CAIXA_CTRL.LJV_TERMINAL; it has no column map.
            get
            {
                return _IdTerminal;
            }
            set
            {
                if (_IdTerminal != value)
                {
                    ValidateProperty("IdTerminal", value);
                    RaiseDataMemberChanging("IdTerminal");
                    _IdTerminal = value;
                    RaiseDataMemberChanged("IdTerminal");
                }
            }
        }
        #endregion

    
        #region IndicaSaida Property

        /// <summary>
        /// Indica Saida: null.
        /// </summary>
        [DataMember(IsRequired = true, Name = @"IndicaSaida", EmitDefaultValue = true)]
        [XmlAttribute]
	        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_LANCAMENTO.LJV_LANCAMENTO_TIPO.INDICA_SAIDA];IsMeasure[false]")]        
        [EditableAttribute(true)]
        [Display(Name= "Indica Saida", Description= "", Order=5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_LANCAMENTO.LJV_LANCAMENTO_TIPO.INDICA_SAIDA")]
		public bool IndicaSaida
        {
            // A flag from the entry-type entity, shown as a checkbox. It is not mapped, and
            // nothing in this class links it to the current IdLancamentoTipo.
            get
            {
                return _IndicaSaida;
            }
            set
            {
                if (_IndicaSaida != value)
                {
                    ValidateProperty("IndicaSaida", value);
                    RaiseDataMemberChanging("IndicaSaida");
                    _IndicaSaida = value;
                    RaiseDataMemberChanged("IndicaSaida");
                }
            }
        }
        #endregion

    
        #region LxIdTipoPgto Property

        /// <summary>
        /// Lx Id Tipo Pgto: null.
        /// </summary>
        [DataMember(Name = @"LxIdTipoPgto", EmitDefaultValue = true)]
        [XmlAttribute]
	        [Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_LANCAMENTO.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO];IsMeasure[false]")]        
        [EditableAttribute(true)]
        [Display(Name= "Lx Id Tipo Pgto", Description= "", Order=3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_LANCAMENTO.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO")]
		public byte? LxIdTipoPgto
        {
            // Nullable byte foreign key to LJV_TIPO_PGTO, mapped in CreateMetaDataMaps.
            get
            {
                return _LxIdTipoPgto;
            }
            set
            {
                if (_LxIdTipoPgto != value)
                {
                    ValidateProperty("LxIdTipoPgto", value);
                    RaiseDataMemberChanging("LxIdTipoPgto");
                    _LxIdTipoPgto = value;
                    RaiseDataMemberChanged("LxIdTipoPgto");
                }
            }
        }
        #endregion

    
        #region LxStatusOperacao Property

        /// <summary>
        /// Lx Status Operacao: 1-Ativa; 3-Inativa.
        /// </summary>
        [DataMember(IsRequired = true, Name = @"LxStatusOperacao", EmitDefaultValue = true)]
        [XmlAttribute]
	        [Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_STATUS_OPERACAO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_CTRL.LX_STATUS_OPERACAO];IsMeasure[false]")]        
        [EditableAttribute(true)]
        [Display(Name= "Lx Status Operacao", Description= "", Order=3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_CTRL.LX_STATUS_OPERACAO")]
		public byte LxStatusOperacao
        {
            // Status read through the control chain and bound to the LX_STATUS_OPERACAO domain; it
            // is not mapped. Its setter announces only LxStatusOperacao, not LxStatusOperacaoName,
            // even though each read of the name recomputes it from this value.
            get
            {
                return _LxStatusOperacao;
            }
            set
            {
                if (_LxStatusOperacao != value)
                {
                    ValidateProperty("LxStatusOperacao", value);
                    RaiseDataMemberChanging("LxStatusOperacao");
                    _LxStatusOperacao = value;
                    RaiseDataMemberChanged("LxStatusOperacao");
                }
            }
        }
        #endregion

    
        #region Valor Property

        /// <summary>
        /// Valor: null.
        /// </summary>
        [DataMember(Name = @"Valor", EmitDefaultValue = true)]
        [XmlAttribute]
	        [Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_LANCAMENTO.VALOR];IsMeasure[false]")]        
        [EditableAttribute(true)]
        [Display(Name= "Valor", Description= "", Order=7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_LANCAMENTO.VALOR")]
		public decimal? Valor
        {
            // Own column VALOR, nullable and mapped in CreateMetaDataMaps.
            get
            {
                return _Valor;
            }
            set
            {
                // Decimal equality is numeric. For example, storing 1.00 over 1.0 counts as no
                // change, so no notices fire and the field keeps the 1.0 scale.
                if (_Valor != value)
                {
                    ValidateProperty("Valor", value);
                    RaiseDataMemberChanging("Valor");
                    _Valor = value;
                    RaiseDataMemberChanged("Valor");
                }
            }
        }
        #endregion
    
	  	#region TemporaryIdCaixaLancamento Property

        /// <summary>
        /// Id Caixa Lancamento (Tmp) . Temporary Key
        /// </summary>
        [DataMember(Name = @"TemporaryIdCaixaLancamento", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
		[Display(Name= "Id Caixa Lancamento (Tmp)", Description= "Temporary Key", Order=6, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public long TemporaryIdCaixaLancamento
        {
            // Reading this property can write to it. When the IsNullOrEmpty extension reports the
            // stored temporary key as empty, the getter first copies the current IdCaixaLancamento
            // into it. After that the two are independent, so a later change to IdCaixaLancamento
            // does not show up here.
            get {
					if (_TemporaryIdCaixaLancamento.IsNullOrEmpty())
                    		_TemporaryIdCaixaLancamento = _IdCaixaLancamento;

					return _TemporaryIdCaixaLancamento;
					}
            // Unlike the data properties, this setter skips ValidateProperty and raises neither
            // notice, and the property has no column map.
            set {
                    if (_TemporaryIdCaixaLancamento != value)
                       _TemporaryIdCaixaLancamento = value;
                }
        }
        #endregion

		#region CreateMetaDataMaps override

		// Extends the base metadata list with this entity's column maps. It reuses the entry for
		// BeltaroOperacional.LJV_CAIXA_LANCAMENTO if the base supplied one; otherwise it creates
		// that entry bound to the EDM type LJV_CAIXA_LANCAMENTO. It then appends the property maps
		// to the entry.
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			var entities = base.CreateMetaDataMaps();
			
			// Takes the first entry whose qualified set name matches. If the list holds several
			// with that name, only the first receives the maps.
			var entity = entities.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_CAIXA_LANCAMENTO").FirstOrDefault();
			if (entity == null) 
			{
				// The new entry has CheckExistence set to false. It is added to the list so that
				// the returned result includes it.
				entity = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_CAIXA_LANCAMENTO), QualifiedEntitySetName = "BeltaroOperacional.LJV_CAIXA_LANCAMENTO"};
				entities.Add(entity);
			}			

			// Each map pairs a property name (Source) with a column name (Target). The first four
			// entries are own columns of LJV_CAIXA_LANCAMENTO, and ID_CAIXA_LANCAMENTO is the only
			// one marked as the key.
			entity.PropertiesMap.Add(new EdmEntityPropertydMap(){ EdmKey = "LJV_CAIXA_LANCAMENTO.VALOR", Source = @"Valor", Target = "VALOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_CAIXA_LANCAMENTO", RelationPropertyName = @"LJV_CAIXA_LANCAMENTO"});
			entity.PropertiesMap.Add(new EdmEntityPropertydMap(){ EdmKey = "LJV_CAIXA_LANCAMENTO.HISTORICO", Source = @"Historico", Target = "HISTORICO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_CAIXA_LANCAMENTO", RelationPropertyName = @"LJV_CAIXA_LANCAMENTO"});
			entity.PropertiesMap.Add(new EdmEntityPropertydMap(){ EdmKey = "LJV_CAIXA_LANCAMENTO.ID_CAIXA_LANCAMENTO", Source = @"IdCaixaLancamento", Target = "ID_CAIXA_LANCAMENTO", TargetKeyName = "" , NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_CAIXA_LANCAMENTO", RelationPropertyName = @"LJV_CAIXA_LANCAMENTO"});
			entity.PropertiesMap.Add(new EdmEntityPropertydMap(){ EdmKey = "LJV_CAIXA_LANCAMENTO.DATA_HORA_LANCAMENTO", Source = @"DataHoraLancamento", Target = "DATA_HORA_LANCAMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_CAIXA_LANCAMENTO", RelationPropertyName = @"LJV_CAIXA_LANCAMENTO"});
			// The last four entries are foreign keys (IsFK true). Their QualifiedEntitySetName and
			// RelationPropertyName name the related set instead of LJV_CAIXA_LANCAMENTO.
			// Properties not listed, such as CodLoja or LxStatusOperacao, get no map.
			entity.PropertiesMap.Add(new EdmEntityPropertydMap(){ EdmKey = "LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.ID_CAIXA_CTRL", Source = @"IdCaixaCtrl", Target = "ID_CAIXA_CTRL", TargetKeyName = "" , NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_CAIXA_CTRL", RelationPropertyName = @"LJV_CAIXA_CTRL"});
			entity.PropertiesMap.Add(new EdmEntityPropertydMap(){ EdmKey = "LJV_CAIXA_LANCAMENTO.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO", Source = @"LxIdTipoPgto", Target = "LX_ID_TIPO_PGTO", TargetKeyName = "" , NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_TIPO_PGTO", RelationPropertyName = @"LJV_TIPO_PGTO"});
			entity.PropertiesMap.Add(new EdmEntityPropertydMap(){ EdmKey = "LJV_CAIXA_LANCAMENTO.LJV_ECF_OPERACAO.ID_ECF_OPERACAO", Source = @"IdEcfOperacao", Target = "ID_ECF_OPERACAO", TargetKeyName = "" , NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_ECF_OPERACAO", RelationPropertyName = @"LJV_ECF_OPERACAO"});
			entity.PropertiesMap.Add(new EdmEntityPropertydMap(){ EdmKey = "LJV_CAIXA_LANCAMENTO.LJV_LANCAMENTO_TIPO.ID_LANCAMENTO_TIPO", Source = @"IdLancamentoTipo", Target = "ID_LANCAMENTO_TIPO", TargetKeyName = "" , NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_LANCAMENTO_TIPO", RelationPropertyName = @"LJV_LANCAMENTO_TIPO"});
			
			// Returns the same list the base produced, now extended with the entry and its maps.
			return entities;
		}

		#endregion
		
		#region Calculated fields

        /// <summary>
        /// Returns the descriptions of the LxStatusOperacao values
        /// </summary>
		public Dictionary<string, string> GetLxStatusOperacaoValues()
		{
			// Returns key/description pairs from the LX_STATUS_OPERACAO domain. The keys are
			// strings, so a status has to be turned into text before lookup, as
			// LxStatusOperacaoName does.
			return LX_STATUS_OPERACAO.GetValues();
		} 

        #region LxStatusOperacaoName Property

        // A derived value, not a stored one: EdmKey is empty, EditableAttribute is false and
        // FunctionalPoint excludes it as a filter. The DataMember attribute still serializes it.
        [DataMember(IsRequired = false, Name = @"LxStatusOperacaoName", EmitDefaultValue = true)]
        [XmlAttribute]
	        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]        
        [EditableAttribute(false)]
        [Display(Name= "Lx Status Operacao", Description= "", Order=0,AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxStatusOperacaoName
        {
           get
           {
                if (LxStatusOperacao.IsNull())
                {
                   _lxStatusOperacaoName = string.Empty;
                }
                else
                {
                   // The status byte becomes its decimal text (for example, 3 becomes "3") and is
                   // looked up among the domain keys. A status the domain does not list gives an
                   // empty string.
                   string key = LxStatusOperacao.ToString();
                   var descriptions = GetLxStatusOperacaoValues();
                   var description = descriptions.ContainsKey(key) ? descriptions[key] : string.Empty;
                   // The comparison only avoids rewriting an equal string; either way, the field
                   // ends up equal to the lookup result.
                   if (description != _lxStatusOperacaoName)
                       _lxStatusOperacaoName = description;
                }

               return _lxStatusOperacaoName;
           }
		   // Whatever is stored here is replaced on the next read, because both branches of the
		   // getter recompute the field.
		   set {_lxStatusOperacaoName = value;}
         }
        #endregion
 


		#endregion
     #endregion




   }
}
#pragma warning restore 1591
#endregion
