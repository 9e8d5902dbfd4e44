/*
 * Holds one cash-register entry of a store as a row of a view that is published as not updatable.
 * Each primitive property holds either a column of LJV_CAIXA_LANCAMENTO itself or a value reached
 * through its joins to the cash control, sales control, store, terminal and entry-type tables, as
 * the EdmKey paths spell out. Every primitive setter except TemporaryIdCaixaLancamento runs the
 * same steps: skip when unchanged, validate, raise the changing notification, store, raise the
 * changed notification. CreateMetaDataMaps gives the persistence layer column maps for the entry
 * table's own columns and foreign keys only. Three status codes become display names by a
 * domain-dictionary lookup on every read, and TemporaryIdCaixaLancamento falls back to the real
 * key until it gets its own value.
 */
namespace Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Operacional.Loja.Caixa.BV.Domains;
    using Beltaro.Tools;
    using Beltaro.Operacional.BM;

    // Publishes the class as a non-updatable view keyed on ID_CAIXA_LANCAMENTO. It also exports
    // the class through MEF as a plain object, with its full type name as ImplementationName
    // metadata, so a container finds it by that name rather than by type. The FunctionalPoint
    // string names IdCaixaLancamento as the temporary key and LJV_CAIXA_LANCAMENTO as the single
    // entity, and lists the joined tables under EntityRelations.
    [DataContract(IsReference = false, Name="LjvCaixaLancamentoLoja")]
    [Serializable()]
    [BeltaroPublicationView(PrimaryKeys = "LJV_CAIXA_LANCAMENTO.ID_CAIXA_LANCAMENTO", 
        IsUpdatable = false, 
        EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [System.ComponentModel.Composition.Export(typeof(object))]
    [System.ComponentModel.Composition.ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja.LjvCaixaLancamentoLoja")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvCaixaLancamentoLoja];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdCaixaLancamento];ReadOnly[false];Entities[LJV_CAIXA_LANCAMENTO:IdCaixaLancamento];SubQueryInfo[];EdmEntityName[LJV_CAIXA_LANCAMENTO];EntityRelations[LJV_CAIXA_CTRL(LJV_CAIXA_CTRL)#LJV_CTRL(LJV_CTRL)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_PFJ(TBC_PFJ)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#LJV_VENDEDOR(LJV_VENDEDOR)#SUPERVISOR(LJV_VENDEDOR)#LJV_LOJA(LJV_LOJA)#STK_ROMANEIO(STK_ROMANEIO)#STK_ROMANEIO1(STK_ROMANEIO)#TBC_FILIAL1(TBC_FILIAL)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#LJV_VENDEDOR1(LJV_VENDEDOR)#LJV_TERMINAL(LJV_TERMINAL)#LJV_ECF_OPERACAO(LJV_ECF_OPERACAO)#LJV_ECF(LJV_ECF)#LJV_ECF_REDUCAO_LISTA(LJV_ECF_REDUCAO)#LJV_LANCAMENTO_TIPO(LJV_LANCAMENTO_TIPO)#LJV_TIPO_PGTO(LJV_TIPO_PGTO)];EdmParentEntityName[];IsIQueryable[true]")]
    public class LjvCaixaLancamentoLoja : Entity
    {
    
    	/// <summary>
    	/// Gets all entities of composition
    	/// </summary>
    	public virtual System.Collections.Generic.List<object> GetFlatEntities()
    	{
    		// CompositionHierarchy names only this class, so there are no child entities to
    		// flatten. The list holds just this instance, and callers that walk it see exactly one
    		// element.
    		List<object> entities = new List<object>() { this };
    		return entities;
    	}
    	public virtual void ResetDetails()
    	{
    	}
    	
    	
    	#region Members
    	
    	// Backing fields for the primitive properties. Until the loader or a setter assigns them,
    	// string fields are null, numeric fields are zero, the flag is false and the Nullable
    	// fields are null.
    	private string _CodLoja;
    	private string _CodTerminal;
    	// Unlike the three DataHora fields this one is not nullable, so an entity that was never
    	// filled reads as DateTime.MinValue rather than null.
    	private System.DateTime _DataCtrl;
    	private Nullable<System.DateTime> _DataHoraAbertura;
    	private Nullable<System.DateTime> _DataHoraFechamento;
    	private Nullable<System.DateTime> _DataHoraLancamento;
    	private string _DescLancamento;
    	private string _DescLoja;
    	private string _DescTerminal;
    	private string _Historico;
    	private Nullable<long> _IdCaixaCtrl;
    	// Real key of the entry, and the value that TemporaryIdCaixaLancamento copies when its own
    	// field is still unset.
    	private long _IdCaixaLancamento;
    	private long _IdControle;
    	private Nullable<long> _IdEcfOperacao;
    	private short _IdLancamentoTipo;
    	private int _IdLoja;
    	private Nullable<int> _IdTerminal;
    	private bool _IndicaSaida;
    	private Nullable<byte> _LxIdTipoPgto;
    	private byte _LxStatusConferencia;
    	private byte _LxStatusOperacao;
    	// Money amount as decimal; the functional metadata declares 14 digits with 2 decimals.
    	private Nullable<decimal> _Valor;
    	private Nullable<int> _IdCtrlConferencia;
    	private int _IdBeltaroConf;
    	private string _ObsConferencia;
    	private string _ObsIntegracao;
    	private Nullable<int> _IdTerminalCaixaLancamento;
    	private string _DescTerminalCaixaLancamento;
    	private Nullable<byte> _LxStatusConferenciaCtrl;
    	// Written only by the TemporaryIdCaixaLancamento accessors, which raise no change
    	// notifications for it.
    	private long _TemporaryIdCaixaLancamento;
    	
    	#endregion
    	
    	
    	#region Primitive Properties
    	
    	/// <summary>
    	/// Store code.
    	/// </summary>
    	[System.Xml.Serialization.XmlAttribute()]
    	[DataMember(IsRequired = true, EmitDefaultValue = true)]
    	[Editable(true)]
    	[Display(Name = "Cod Loja", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    	[BeltaroStringLength(20)]
    	[FunctionalPoint(@"Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_CTRL.LJV_LOJA.COD_LOJA];IsMeasure[false]")]
    	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_CTRL.LJV_LOJA.COD_LOJA")]
    	public string CodLoja
    	{
    		// Store code reached through LJV_CAIXA_CTRL, then LJV_CTRL, then LJV_LOJA; declared at
    		// 20 characters and flagged not editable in the functional metadata.
    		get
    		{
    			return this._CodLoja;
    		}
    		set
    		{
    			// String inequality is ordinal. Assigning the same text again does nothing, but
    			// replacing null with an empty string counts as a change and runs validation and
    			// both notifications.
    			if ((this._CodLoja != value))
    			{
    				// Validation runs while the old value is still stored and before any
    				// notification, so a value it rejects by throwing never reaches the field or
    				// the listeners.
    				this.ValidateProperty("CodLoja", value);
    				// Changing is raised before the write so listeners can still read the previous
    				// value; Changed follows the write so they see the new one. Every primitive
    				// setter below keeps this order.
    				this.RaiseDataMemberChanging("CodLoja");
    				this._CodLoja = value;
    				this.RaiseDataMemberChanged("CodLoja");
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Terminal code.
    	/// </summary>
    	[System.Xml.Serialization.XmlAttribute()]
    	[DataMember(IsRequired = true, EmitDefaultValue = true)]
    	[Editable(true)]
    	[Display(Name = "Cod Terminal", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    	[BeltaroStringLength(6)]
    	[FunctionalPoint(@"Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_TERMINAL.COD_TERMINAL];IsMeasure[false]")]
    	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_TERMINAL.COD_TERMINAL")]
    	public string CodTerminal
    	{
    		// Terminal code taken from LJV_TERMINAL through the cash control row, declared at 6
    		// characters.
    		get
    		{
    			return this._CodTerminal;
    		}
    		set
    		{
    			// Same guard as CodLoja: an identical string is ignored, and null and empty are
    			// treated as different values.
    			if ((this._CodTerminal != value))
    			{
    				this.ValidateProperty("CodTerminal", value);
    				this.RaiseDataMemberChanging("CodTerminal");
    				this._CodTerminal = value;
    				this.RaiseDataMemberChanged("CodTerminal");
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Control date.
    	/// </summary>
    	[System.Xml.Serialization.XmlAttribute()]
    	[DataMember(IsRequired = true, EmitDefaultValue = true)]
    	[Editable(true)]
    	[Display(Name = "Data Ctrl", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    	[FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_CTRL.DATA_CTRL];IsMeasure[false]")]
    	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_CTRL.DATA_CTRL")]
    	public System.DateTime DataCtrl
    	{
    		// Control date from LJV_CTRL, reached through the cash control row; shown with the
    		// short date format "d".
    		get
    		{
    			return this._DataCtrl;
    		}
    		set
    		{
    			// DateTime inequality compares ticks only. Assigning the same instant with a
    			// different Kind, say Local instead of Unspecified, is treated as unchanged, and
    			// the stored Kind stays as it was.
    			if ((this._DataCtrl != value))
    			{
    				this.ValidateProperty("DataCtrl", value);
    				this.RaiseDataMemberChanging("DataCtrl");
    				this._DataCtrl = value;
    				this.RaiseDataMemberChanged("DataCtrl");
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Cash register opening date and time
    	/// </summary>
    	[System.Xml.Serialization.XmlAttribute()]
    	[DataMember(IsRequired = true, EmitDefaultValue = true)]
    	[Editable(true)]
    	[Display(Name = "Data Hora Abertura", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    	[FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.DATA_HORA_ABERTURA];IsMeasure[false]")]
    	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.DATA_HORA_ABERTURA")]
    	public Nullable<System.DateTime> DataHoraAbertura
    	{
    		// Opening date-time of the cash session, read from LJV_CAIXA_CTRL; the functional
    		// metadata excludes it as a filter.
    		get
    		{
    			return this._DataHoraAbertura;
    		}
    		set
    		{
    			// Lifted Nullable comparison: null against null is equal and skipped, null against
    			// a date is a change, and two dates compare by ticks as in DataCtrl.
    			if ((this._DataHoraAbertura != value))
    			{
    				this.ValidateProperty("DataHoraAbertura", value);
    				this.RaiseDataMemberChanging("DataHoraAbertura");
    				this._DataHoraAbertura = value;
    				this.RaiseDataMemberChanged("DataHoraAbertura");
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Cash register closing date and time
    	/// </summary>
    	[System.Xml.Serialization.XmlAttribute()]
    	[DataMember(IsRequired = false, EmitDefaultValue = true)]
    	[Editable(true)]
    	[Display(Name = "Data Hora Fechamento", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    	[FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.DATA_HORA_FECHAMENTO];IsMeasure[false]")]
    	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.DATA_HORA_FECHAMENTO")]
    	public Nullable<System.DateTime> DataHoraFechamento
    	{
    		// Closing date-time from LJV_CAIXA_CTRL. IsRequired is false in the data contract and
    		// the metadata allows null, so callers must check HasValue before using it.
    		get
    		{
    			return this._DataHoraFechamento;
    		}
    		set
    		{
    			// A transition from a date back to null is a change and raises both notifications,
    			// just like the reverse.
    			if ((this._DataHoraFechamento != value))
    			{
    				this.ValidateProperty("DataHoraFechamento", value);
    				this.RaiseDataMemberChanging("DataHoraFechamento");
    				this._DataHoraFechamento = value;
    				this.RaiseDataMemberChanged("DataHoraFechamento");
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Gets or sets the release date and time. 
    	/// </summary>
    	[System.Xml.Serialization.XmlAttribute()]
    	[DataMember(IsRequired = false, EmitDefaultValue = true)]
    	[Editable(true)]
    	[Display(Name = "Data Hora Lancamento", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    	[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_CAIXA_LANCAMENTO.DATA_HORA_LANCAMENTO];IsMeasure[false]")]
    	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_LANCAMENTO.DATA_HORA_LANCAMENTO")]
    	public Nullable<System.DateTime> DataHoraLancamento
    	{
    		// A column of the entry table itself, and one of the nine that CreateMetaDataMaps maps
    		// back, to DATA_HORA_LANCAMENTO; flagged editable in the functional metadata, unlike
    		// the joined dates above.
    		get
    		{
    			return this._DataHoraLancamento;
    		}
    		set
    		{
    			if ((this._DataHoraLancamento != value))
    			{
    				this.ValidateProperty("DataHoraLancamento", value);
    				this.RaiseDataMemberChanging("DataHoraLancamento");
    				this._DataHoraLancamento = value;
    				this.RaiseDataMemberChanged("DataHoraLancamento");
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Description of the entry type
    	/// </summary>
    	[System.Xml.Serialization.XmlAttribute()]
    	[DataMember(IsRequired = true, EmitDefaultValue = true)]
    	[Editable(true)]
    	[Display(Name = "Desc Lancamento", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    	[BeltaroStringLength(60)]
    	[FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_LANCAMENTO.LJV_LANCAMENTO_TIPO.DESC_LANCAMENTO];IsMeasure[false]")]
    	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_LANCAMENTO.LJV_LANCAMENTO_TIPO.DESC_LANCAMENTO")]
    	public string DescLancamento
    	{
    		// Entry-type description from LJV_LANCAMENTO_TIPO, joined through the IdLancamentoTipo
    		// foreign key; declared at 60 characters.
    		get
    		{
    			return this._DescLancamento;
    		}
    		set
    		{
    			if ((this._DescLancamento != value))
    			{
    				this.ValidateProperty("DescLancamento", value);
    				this.RaiseDataMemberChanging("DescLancamento");
    				this._DescLancamento = value;
    				this.RaiseDataMemberChanged("DescLancamento");
    			}
    		}
    	}
    	
    	/// <summary>
    	/// store description.
    	/// </summary>
    	[System.Xml.Serialization.XmlAttribute()]
    	[DataMember(IsRequired = true, EmitDefaultValue = true)]
    	[Editable(true)]
    	[Display(Name = "Desc Loja", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    	[BeltaroStringLength(60)]
    	[FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_CTRL.LJV_LOJA.DESC_LOJA];IsMeasure[false]")]
    	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_CTRL.LJV_LOJA.DESC_LOJA")]
    	public string DescLoja
    	{
    		// Store description from LJV_LOJA, on the same join path as CodLoja and IdLoja.
    		get
    		{
    			return this._DescLoja;
    		}
    		set
    		{
    			if ((this._DescLoja != value))
    			{
    				this.ValidateProperty("DescLoja", value);
    				this.RaiseDataMemberChanging("DescLoja");
    				this._DescLoja = value;
    				this.RaiseDataMemberChanged("DescLoja");
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Terminal description.
    	/// </summary>
    	[System.Xml.Serialization.XmlAttribute()]
    	[DataMember(IsRequired = true, EmitDefaultValue = true)]
    	[Editable(true)]
    	[Display(Name = "Desc Terminal", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    	[BeltaroStringLength(60)]
    	[FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_TERMINAL.DESC_TERMINAL];IsMeasure[false]")]
    	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_TERMINAL.DESC_TERMINAL")]
    	public string DescTerminal
    	{
    		// Terminal description on the same join path as CodTerminal.
    		// DescTerminalCaixaLancamento, by contrast, carries no table path.
    		get
    		{
    			return this._DescTerminal;
    		}
    		set
    		{
    			if ((this._DescTerminal != value))
    			{
    				this.ValidateProperty("DescTerminal", value);
    				this.RaiseDataMemberChanging("DescTerminal");
    				this._DescTerminal = value;
    				this.RaiseDataMemberChanged("DescTerminal");
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Entry History
    	/// </summary>
    	[System.Xml.Serialization.XmlAttribute()]
    	[DataMember(IsRequired = false, EmitDefaultValue = true)]
    	[Editable(true)]
    	[Display(Name = "Historico", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    	[BeltaroStringLength(200)]
    	[FunctionalPoint(@"Precision[200:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_LANCAMENTO.HISTORICO];IsMeasure[false]")]
    	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_LANCAMENTO.HISTORICO")]
    	public string Historico
    	{
    		// Free text of the entry, up to 200 characters and nullable. It is a direct column of
    		// the entry table and is mapped back to HISTORICO.
    		get
    		{
    			return this._Historico;
    		}
    		set
    		{
    			if ((this._Historico != value))
    			{
    				this.ValidateProperty("Historico", value);
    				this.RaiseDataMemberChanging("Historico");
    				this._Historico = value;
    				this.RaiseDataMemberChanged("Historico");
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Caixa de referência para o lancamento
    	/// </summary>
    	[System.Xml.Serialization.XmlAttribute()]
    	[DataMember(IsRequired = true, EmitDefaultValue = true)]
    	[Editable(true)]
    	[Display(Name = "Id Caixa Ctrl", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
    	[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.ID_CAIXA_CTRL];IsMeasure[false]")]
    	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.ID_CAIXA_CTRL")]
    	public Nullable<long> IdCaixaCtrl
    	{
    		// Foreign key to LJV_CAIXA_CTRL, and the first hop of the join path for the store,
    		// terminal, control date and session dates. The CLR type is nullable, so readers must
    		// check HasValue.
    		get
    		{
    			return this._IdCaixaCtrl;
    		}
    		set
    		{
    			// Nullable<long> comparison: null to null is skipped, and any change between null
    			// and a number or between two numbers raises both notifications.
    			if ((this._IdCaixaCtrl != value))
    			{
    				this.ValidateProperty("IdCaixaCtrl", value);
    				this.RaiseDataMemberChanging("IdCaixaCtrl");
    				this._IdCaixaCtrl = value;
    				this.RaiseDataMemberChanged("IdCaixaCtrl");
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Controle de caixa
    	/// </summary>
    	[System.Xml.Serialization.XmlAttribute()]
    	[DataMember(IsRequired = true, EmitDefaultValue = true)]
    	[Editable(true)]
    	[Display(Name = "Id Caixa Lancamento", Description = "", Order = 6, AutoGenerateField = false, GroupName = "", ResourceType = null)]
    	[Key()]
    	[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_LANCAMENTO.ID_CAIXA_LANCAMENTO];IsMeasure[false]")]
    	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_LANCAMENTO.ID_CAIXA_LANCAMENTO")]
    	public long IdCaixaLancamento
    	{
    		// Primary key: marked [Key] here and IsKey in the column maps, and flagged as an
    		// automatic sequence in the functional metadata.
    		get
    		{
    			return this._IdCaixaLancamento;
    		}
    		set
    		{
    			if ((this._IdCaixaLancamento != value))
    			{
    				// Changing the key validates and notifies like any other property. Once
    				// TemporaryIdCaixaLancamento holds a value that IsNullOrEmpty does not flag,
    				// it keeps that value when this key changes.
    				this.ValidateProperty("IdCaixaLancamento", value);
    				this.RaiseDataMemberChanging("IdCaixaLancamento");
    				this._IdCaixaLancamento = value;
    				this.RaiseDataMemberChanged("IdCaixaLancamento");
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Controle de venda
    	/// </summary>
    	[System.Xml.Serialization.XmlAttribute()]
    	[DataMember(IsRequired = true, EmitDefaultValue = true)]
    	[Editable(true)]
    	[Display(Name = "Id Controle", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
    	[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_CTRL.ID_CONTROLE];IsMeasure[false]")]
    	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_CTRL.ID_CONTROLE")]
    	public long IdControle
    	{
    		// Sales control id from LJV_CTRL through the cash control. It is not nullable, unlike
    		// IdCaixaCtrl, which leads to it.
    		get
    		{
    			return this._IdControle;
    		}
    		set
    		{
    			if ((this._IdControle != value))
    			{
    				this.ValidateProperty("IdControle", value);
    				this.RaiseDataMemberChanging("IdControle");
    				this._IdControle = value;
    				this.RaiseDataMemberChanged("IdControle");
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Gets or sets the identifier of the ECF operation that generated the launch
    	/// </summary>
    	[System.Xml.Serialization.XmlAttribute()]
    	[DataMember(IsRequired = false, EmitDefaultValue = true)]
    	[Editable(true)]
    	[Display(Name = "Id Ecf Operacao", Description = "", Order = 11, AutoGenerateField = false, GroupName = "", ResourceType = null)]
    	[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_LANCAMENTO.LJV_ECF_OPERACAO.ID_ECF_OPERACAO];IsMeasure[false]")]
    	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_LANCAMENTO.LJV_ECF_OPERACAO.ID_ECF_OPERACAO")]
    	public Nullable<long> IdEcfOperacao
    	{
    		// Nullable foreign key to LJV_ECF_OPERACAO, mapped back as an FK column; null means no
    		// linked operation row.
    		get
    		{
    			return this._IdEcfOperacao;
    		}
    		set
    		{
    			if ((this._IdEcfOperacao != value))
    			{
    				this.ValidateProperty("IdEcfOperacao", value);
    				this.RaiseDataMemberChanging("IdEcfOperacao");
    				this._IdEcfOperacao = value;
    				this.RaiseDataMemberChanged("IdEcfOperacao");
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Identify the type of entry that generated the cash launch
    	/// </summary>
    	[System.Xml.Serialization.XmlAttribute()]
    	[DataMember(IsRequired = true, EmitDefaultValue = true)]
    	[Editable(true)]
    	[Display(Name = "Id Lancamento Tipo", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    	[FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_LANCAMENTO.LJV_LANCAMENTO_TIPO.ID_LANCAMENTO_TIPO];IsMeasure[false]")]
    	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_LANCAMENTO.LJV_LANCAMENTO_TIPO.ID_LANCAMENTO_TIPO")]
    	public short IdLancamentoTipo
    	{
    		// Foreign key to LJV_LANCAMENTO_TIPO held as short. The same table supplies
    		// DescLancamento and IndicaSaida.
    		get
    		{
    			return this._IdLancamentoTipo;
    		}
    		set
    		{
    			if ((this._IdLancamentoTipo != value))
    			{
    				this.ValidateProperty("IdLancamentoTipo", value);
    				this.RaiseDataMemberChanging("IdLancamentoTipo");
    				this._IdLancamentoTipo = value;
    				this.RaiseDataMemberChanged("IdLancamentoTipo");
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Identifier for store.
    	/// </summary>
    	[System.Xml.Serialization.XmlAttribute()]
    	[DataMember(IsRequired = true, EmitDefaultValue = true)]
    	[Editable(true)]
    	[Display(Name = "Id Loja", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    	[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_CTRL.LJV_LOJA.ID_LOJA];IsMeasure[false]")]
    	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_CTRL.LJV_LOJA.ID_LOJA")]
    	public int IdLoja
    	{
    		// Store id as int from LJV_LOJA, on the cash control, then control, then store path.
    		get
    		{
    			return this._IdLoja;
    		}
    		set
    		{
    			if ((this._IdLoja != value))
    			{
    				this.ValidateProperty("IdLoja", value);
    				this.RaiseDataMemberChanging("IdLoja");
    				this._IdLoja = value;
    				this.RaiseDataMemberChanged("IdLoja");
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Terminal identifier.
    	/// </summary>
    	[System.Xml.Serialization.XmlAttribute()]
    	[DataMember(IsRequired = true, EmitDefaultValue = true)]
    	[Editable(true)]
    	[Display(Name = "Id Terminal", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    	[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_TERMINAL.ID_TERMINAL];IsMeasure[false]")]
    	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_TERMINAL.ID_TERMINAL")]
    	public Nullable<int> IdTerminal
    	{
    		// Nullable terminal id from LJV_TERMINAL through the cash control row; excluded as a
    		// filter in the functional metadata.
    		get
    		{
    			return this._IdTerminal;
    		}
    		set
    		{
    			if ((this._IdTerminal != value))
    			{
    				this.ValidateProperty("IdTerminal", value);
    				this.RaiseDataMemberChanging("IdTerminal");
    				this._IdTerminal = value;
    				this.RaiseDataMemberChanged("IdTerminal");
    			}
    		}
    	}
    	
    	// Flag read from LJV_LANCAMENTO_TIPO, so it belongs to the entry type rather than to the
    	// individual entry, and every entry of one type carries the same value. Shown as a check
    	// box.
    	[System.Xml.Serialization.XmlAttribute()]
    	[DataMember(IsRequired = true, EmitDefaultValue = true)]
    	[Editable(true)]
    	[Display(Name = "Indica Saida", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    	[FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_LANCAMENTO.LJV_LANCAMENTO_TIPO.INDICA_SAIDA];IsMeasure[false]")]
    	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_LANCAMENTO.LJV_LANCAMENTO_TIPO.INDICA_SAIDA")]
    	public bool IndicaSaida
    	{
    		get
    		{
    			return this._IndicaSaida;
    		}
    		set
    		{
    			// Plain bool comparison: only a real flip from false to true or back triggers
    			// validation and notifications.
    			if ((this._IndicaSaida != value))
    			{
    				this.ValidateProperty("IndicaSaida", value);
    				this.RaiseDataMemberChanging("IndicaSaida");
    				this._IndicaSaida = value;
    				this.RaiseDataMemberChanged("IndicaSaida");
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Gets or sets the payment type identifier.
    	/// </summary>
    	[System.Xml.Serialization.XmlAttribute()]
    	[DataMember(IsRequired = false, EmitDefaultValue = true)]
    	[Editable(true)]
    	[Display(Name = "Lx Id Tipo Pgto", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    	[FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_LANCAMENTO.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO];IsMeasure[false]")]
    	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_LANCAMENTO.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO")]
    	public Nullable<byte> LxIdTipoPgto
    	{
    		// Nullable byte foreign key to LJV_TIPO_PGTO, so its range is 0 to 255 by type; mapped
    		// back as an FK column.
    		get
    		{
    			return this._LxIdTipoPgto;
    		}
    		set
    		{
    			if ((this._LxIdTipoPgto != value))
    			{
    				this.ValidateProperty("LxIdTipoPgto", value);
    				this.RaiseDataMemberChanging("LxIdTipoPgto");
    				this._LxIdTipoPgto = value;
    				this.RaiseDataMemberChanged("LxIdTipoPgto");
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Cash entry conference status.
    	/// </summary>
    	[System.Xml.Serialization.XmlAttribute()]
    	[DataMember(IsRequired = true, EmitDefaultValue = true)]
    	[Editable(true)]
    	[Display(Name = "Lx Status Conferencia", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    	[FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_STATUS_CONFERENCIA];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_LANCAMENTO.LX_STATUS_CONFERENCIA];IsMeasure[false]")]
    	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_LANCAMENTO.LX_STATUS_CONFERENCIA")]
    	public byte LxStatusConferencia
    	{
    		// Status code of the entry itself, tied to the LX_STATUS_CONFERENCIA domain and mapped
    		// back to LX_STATUS_CONFERENCIA. LxStatusConferenciaName turns it into text.
    		get
    		{
    			return this._LxStatusConferencia;
    		}
    		set
    		{
    			// Only LxStatusConferencia is announced here. LxStatusConferenciaName raises no
    			// notification of its own and picks up the new code on its next read.
    			if ((this._LxStatusConferencia != value))
    			{
    				this.ValidateProperty("LxStatusConferencia", value);
    				this.RaiseDataMemberChanging("LxStatusConferencia");
    				this._LxStatusConferencia = value;
    				this.RaiseDataMemberChanged("LxStatusConferencia");
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Gets or sets the operational status of the cash register.
    	/// </summary>
    	[System.Xml.Serialization.XmlAttribute()]
    	[DataMember(IsRequired = true, EmitDefaultValue = true)]
    	[Editable(true)]
    	[Display(Name = "Lx Status Operacao", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    	[FunctionalPoint(@"Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_STATUS_OPERACAO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_CTRL.LX_STATUS_OPERACAO];IsMeasure[false]")]
    	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_CTRL.LX_STATUS_OPERACAO")]
    	public byte LxStatusOperacao
    	{
    		// Operation status from LJV_CTRL, not from the entry table, tied to the
    		// LX_STATUS_OPERACAO domain and shown through LxStatusOperacaoName.
    		get
    		{
    			return this._LxStatusOperacao;
    		}
    		set
    		{
    			if ((this._LxStatusOperacao != value))
    			{
    				this.ValidateProperty("LxStatusOperacao", value);
    				this.RaiseDataMemberChanging("LxStatusOperacao");
    				this._LxStatusOperacao = value;
    				this.RaiseDataMemberChanged("LxStatusOperacao");
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Launch value.
    	/// </summary>
    	[System.Xml.Serialization.XmlAttribute()]
    	[DataMember(IsRequired = false, EmitDefaultValue = true)]
    	[Editable(true)]
    	[Display(Name = "Valor", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    	[FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_LANCAMENTO.VALOR];IsMeasure[false]")]
    	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_LANCAMENTO.VALOR")]
    	public Nullable<decimal> Valor
    	{
    		// Amount of the entry: nullable, 14 digits with 2 decimals, formatted N2.
    		get
    		{
    			return this._Valor;
    		}
    		set
    		{
    			// Decimal equality ignores scale. Setting 10.00 over a stored 10.0 is seen as
    			// unchanged, so no notifications fire and the field keeps 10.0, which still
    			// formats as 10.00 under N2.
    			if ((this._Valor != value))
    			{
    				this.ValidateProperty("Valor", value);
    				this.RaiseDataMemberChanging("Valor");
    				this._Valor = value;
    				this.RaiseDataMemberChanged("Valor");
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Id Controle da Conferência da Caixa
    	/// </summary>
    	[System.Xml.Serialization.XmlAttribute()]
    	[DataMember(IsRequired = true, EmitDefaultValue = true)]
    	[Editable(true)]
    	[Display(Name = "Id Ctrl Conferencia", Description = "", Order = 28, AutoGenerateField = false, GroupName = "", ResourceType = null)]
    	[FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[null];IsMeasure[false]")]
    	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "null")]
    	public Nullable<int> IdCtrlConferencia
    	{
    		// Its EdmKey and filter key hold the text null instead of a table path, and
    		// CreateMetaDataMaps has no map for it, so no column map writes it back.
    		get
    		{
    			return this._IdCtrlConferencia;
    		}
    		set
    		{
    			if ((this._IdCtrlConferencia != value))
    			{
    				this.ValidateProperty("IdCtrlConferencia", value);
    				this.RaiseDataMemberChanging("IdCtrlConferencia");
    				this._IdCtrlConferencia = value;
    				this.RaiseDataMemberChanged("IdCtrlConferencia");
    			}
    		}
    	}
    	
    	/// <summary>
    	/// identificador do beltaro_conf
    	/// </summary>
    	[System.Xml.Serialization.XmlAttribute()]
    	[DataMember(IsRequired = true, EmitDefaultValue = true)]
    	[Editable(true)]
    	[Display(Name = "Id Beltaro Conf", Description = "", Order = 0, AutoGenerateField = false, GroupName = "", ResourceType = null)]
    	[FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
    	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
    	public int IdBeltaroConf
    	{
    		// EdmKey and filter key are the literal 0 rather than a path, and no column map refers
    		// to it.
    		get
    		{
    			return this._IdBeltaroConf;
    		}
    		set
    		{
    			if ((this._IdBeltaroConf != value))
    			{
    				this.ValidateProperty("IdBeltaroConf", value);
    				this.RaiseDataMemberChanging("IdBeltaroConf");
    				this._IdBeltaroConf = value;
    				this.RaiseDataMemberChanged("IdBeltaroConf");
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Observação da conferência da caixa
    	/// </summary>
    	[System.Xml.Serialization.XmlAttribute()]
    	[DataMember(IsRequired = true, EmitDefaultValue = true)]
    	[Editable(true)]
    	[Display(Name = "OBS Conferência", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    	[FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodLoja];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
    	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
    	public string ObsConferencia
    	{
    		// EdmKey is a quoted empty string and ConnectedField names CodLoja. It has no column
    		// map and is excluded as a filter.
    		get
    		{
    			return this._ObsConferencia;
    		}
    		set
    		{
    			if ((this._ObsConferencia != value))
    			{
    				this.ValidateProperty("ObsConferencia", value);
    				this.RaiseDataMemberChanging("ObsConferencia");
    				this._ObsConferencia = value;
    				this.RaiseDataMemberChanged("ObsConferencia");
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Observação da integração da caixa
    	/// </summary>
    	[System.Xml.Serialization.XmlAttribute()]
    	[DataMember(IsRequired = true, EmitDefaultValue = true)]
    	[Editable(true)]
    	[Display(Name = "OBS integração", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    	[FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodLoja];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
    	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
    	public string ObsIntegracao
    	{
    		// Same metadata shape as ObsConferencia: quoted empty EdmKey, ConnectedField CodLoja,
    		// no column map.
    		get
    		{
    			return this._ObsIntegracao;
    		}
    		set
    		{
    			if ((this._ObsIntegracao != value))
    			{
    				this.ValidateProperty("ObsIntegracao", value);
    				this.RaiseDataMemberChanging("ObsIntegracao");
    				this._ObsIntegracao = value;
    				this.RaiseDataMemberChanged("ObsIntegracao");
    			}
    		}
    	}
    	
    	/// <summary>
    	/// identificador beltaro_terminal
    	/// </summary>
    	[System.Xml.Serialization.XmlAttribute()]
    	[DataMember(IsRequired = true, EmitDefaultValue = true)]
    	[Editable(true)]
    	[Display(Name = "Id Terminal Caixa Lancamento", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    	[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
    	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
    	public Nullable<int> IdTerminalCaixaLancamento
    	{
    		// Separate from IdTerminal. Its EdmKey is the literal 0, so it does not follow the
    		// cash control to terminal path and is not mapped back.
    		get
    		{
    			return this._IdTerminalCaixaLancamento;
    		}
    		set
    		{
    			if ((this._IdTerminalCaixaLancamento != value))
    			{
    				this.ValidateProperty("IdTerminalCaixaLancamento", value);
    				this.RaiseDataMemberChanging("IdTerminalCaixaLancamento");
    				this._IdTerminalCaixaLancamento = value;
    				this.RaiseDataMemberChanged("IdTerminalCaixaLancamento");
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Descrição do terminal do caixa no lancamento
    	/// </summary>
    	[System.Xml.Serialization.XmlAttribute()]
    	[DataMember(IsRequired = true, EmitDefaultValue = true)]
    	[Editable(true)]
    	[Display(Name = "Desc Terminal Caixa Lançamento", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    	[BeltaroStringLength(60)]
    	[FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
    	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
    	public string DescTerminalCaixaLancamento
    	{
    		// Pairs with IdTerminalCaixaLancamento; declared at 60 characters, with a quoted empty
    		// EdmKey.
    		get
    		{
    			return this._DescTerminalCaixaLancamento;
    		}
    		set
    		{
    			if ((this._DescTerminalCaixaLancamento != value))
    			{
    				this.ValidateProperty("DescTerminalCaixaLancamento", value);
    				this.RaiseDataMemberChanging("DescTerminalCaixaLancamento");
    				this._DescTerminalCaixaLancamento = value;
    				this.RaiseDataMemberChanged("DescTerminalCaixaLancamento");
    			}
    		}
    	}
    	
    	/// <summary>
    	/// O status de conferencia da conferência da caixa
    	/// </summary>
    	[System.Xml.Serialization.XmlAttribute()]
    	[DataMember(IsRequired = true, EmitDefaultValue = true)]
    	[Editable(true)]
    	[Display(Name = "Lx Status Conferencia", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    	[FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_STATUS_CONFERENCIA_CTRL];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
    	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
    	public Nullable<byte> LxStatusConferenciaCtrl
    	{
    		// Nullable status code tied to the LX_STATUS_CONFERENCIA_CTRL domain, distinct from
    		// LxStatusConferencia. EdmKey is the literal 0, and LxStatusConferenciaCtrlName shows
    		// it as text.
    		get
    		{
    			return this._LxStatusConferenciaCtrl;
    		}
    		set
    		{
    			if ((this._LxStatusConferenciaCtrl != value))
    			{
    				this.ValidateProperty("LxStatusConferenciaCtrl", value);
    				this.RaiseDataMemberChanging("LxStatusConferenciaCtrl");
    				this._LxStatusConferenciaCtrl = value;
    				this.RaiseDataMemberChanged("LxStatusConferenciaCtrl");
    			}
    		}
    	}

		// Unlike the mapped properties, this key carries no FunctionalPoint or
		// BeltaroPublicationField attribute. It has no EdmKey path and is not in
		// CreateMetaDataMaps, so it lives only on the object and in its serialized form.
		[System.Xml.Serialization.XmlAttribute()]
		[DataMember(IsRequired = false, EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Id Caixa Lancamento (Tmp)", Description = "Temporary Key", Order = 6, AutoGenerateField = false, GroupName = "", ResourceType = null)]
    	public long TemporaryIdCaixaLancamento
    	{
			get
			{
				// Lazy fallback: a read that finds this field flagged by IsNullOrEmpty copies the
				// current IdCaixaLancamento into it. Later changes to IdCaixaLancamento then leave
				// it alone, unless the copied value is itself flagged, in which case the next read
				// copies again.
				if (_TemporaryIdCaixaLancamento.IsNullOrEmpty())
					_TemporaryIdCaixaLancamento = _IdCaixaLancamento;
				
				// Returns either the value assigned through the setter or the copy of the real key
				// taken above.
				return this._TemporaryIdCaixaLancamento;
			}
			set
			{
				// Writes straight to the field, with no ValidateProperty call and no changing or
				// changed notifications, so bound listeners are not told of a new temporary key.
				if (_TemporaryIdCaixaLancamento != value)
					_TemporaryIdCaixaLancamento = value;
			}
		}
    	
		#endregion
		
		
		
		#region Domains Methods
    	
    	#region Dominio: LX_STATUS_CONFERENCIA Values
    
    	// Returns the code-to-name dictionary of LX_STATUS_CONFERENCIA. LxStatusConferenciaName
    	// looks codes up in it by their ToString text, so byte 3 is looked up as "3".
    	public System.Collections.Generic.Dictionary<string, string> GetLxStatusConferenciaValues()
    	{
    		 return LX_STATUS_CONFERENCIA.GetValues();
    	}
    	
    	#endregion
    	
    	#region Dominio: LX_STATUS_OPERACAO Values
    
    	// Code-to-name dictionary of LX_STATUS_OPERACAO, consumed by LxStatusOperacaoName on every
    	// read.
    	public System.Collections.Generic.Dictionary<string, string> GetLxStatusOperacaoValues()
    	{
    		 return LX_STATUS_OPERACAO.GetValues();
    	}
    	
    	#endregion
    	
    	#region Dominio: LX_STATUS_CONFERENCIA_CTRL Values
    
    	// Code-to-name dictionary of LX_STATUS_CONFERENCIA_CTRL, consumed by
    	// LxStatusConferenciaCtrlName on every read.
    	public System.Collections.Generic.Dictionary<string, string> GetLxStatusConferenciaCtrlValues()
    	{
    		 return LX_STATUS_CONFERENCIA_CTRL.GetValues();
    	}
    	
    	#endregion
    	  
    	
		#endregion  
    	
    	
    	#region Entity Metadata
    	
    	/// <summary>
    	/// Create relationship with domain entities
    	/// </summary>
    	/// <returns>List of relationships</returns>
    	public override List<EdmEntityMetaData> CreateMetaDataMaps()
    	{
    	    // Starts from the base class's maps so any entries it contributes are kept; this
    	    // override only adds the entry-table maps to them.
    	    List<EdmEntityMetaData> entityMetaDataList = base.CreateMetaDataMaps();
    		// Looks up the entry for the entry table by its qualified set name. FirstOrDefault
    		// yields null when the base list has no such entry.
    		EdmEntityMetaData entityMetaData = entityMetaDataList.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_CAIXA_LANCAMENTO").FirstOrDefault();
    		
    		if ((entityMetaData == null))
    		{
    			// Built only when missing, with CheckExistence false and the LJV_CAIXA_LANCAMENTO
    			// model type from Beltaro.Operacional.BM as its EDM type.
    			entityMetaData = new EdmEntityMetaData()
    			{
    				CheckExistence = false,
    				EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_CAIXA_LANCAMENTO),
    				QualifiedEntitySetName = "BeltaroOperacional.LJV_CAIXA_LANCAMENTO"
    			};
    			// Added to the shared list so the returned list carries it; the maps below are
    			// then added to this same object, whichever branch produced it.
    			entityMetaDataList.Add(entityMetaData);
    		}
    		
    		// The nine maps below cover only columns that live on LJV_CAIXA_LANCAMENTO: four plain
    		// columns, the key and four foreign keys. Joined values such as CodLoja or
    		// DescLancamento, and the properties with literal EdmKeys, get no map. Source is the
    		// property name and Target the column.
    		entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
    		{
    			EdmKey = "LJV_CAIXA_LANCAMENTO.VALOR",
    			Source = "Valor",
    			Target = "VALOR",
    			NoUpdatable = false,
    			IsKey = false,
    			IsFK = false,
    			QualifiedEntitySetName = "BeltaroOperacional.LJV_CAIXA_LANCAMENTO",
    			RelationPropertyName = "LJV_CAIXA_LANCAMENTO"
    		});
    		
    		entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
    		{
    			EdmKey = "LJV_CAIXA_LANCAMENTO.HISTORICO",
    			Source = "Historico",
    			Target = "HISTORICO",
    			NoUpdatable = false,
    			IsKey = false,
    			IsFK = false,
    			QualifiedEntitySetName = "BeltaroOperacional.LJV_CAIXA_LANCAMENTO",
    			RelationPropertyName = "LJV_CAIXA_LANCAMENTO"
    		});
    		
    		// The only map flagged IsKey. Its Source, IdCaixaLancamento, matches the [Key]
    		// property and the view's PrimaryKeys.
    		entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
    		{
    			EdmKey = "LJV_CAIXA_LANCAMENTO.ID_CAIXA_LANCAMENTO",
    			Source = "IdCaixaLancamento",
    			Target = "ID_CAIXA_LANCAMENTO",
    			TargetKeyName = "",
    			NoUpdatable = false,
    			IsKey = true,
    			IsFK = false,
    			QualifiedEntitySetName = "BeltaroOperacional.LJV_CAIXA_LANCAMENTO",
    			RelationPropertyName = "LJV_CAIXA_LANCAMENTO"
    		});
    		
    		// Plain column map, like VALOR and HISTORICO: IsFK false, with the entry table as both
    		// set name and relation.
    		entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
    		{
    			EdmKey = "LJV_CAIXA_LANCAMENTO.DATA_HORA_LANCAMENTO",
    			Source = "DataHoraLancamento",
    			Target = "DATA_HORA_LANCAMENTO",
    			NoUpdatable = false,
    			IsKey = false,
    			IsFK = false,
    			QualifiedEntitySetName = "BeltaroOperacional.LJV_CAIXA_LANCAMENTO",
    			RelationPropertyName = "LJV_CAIXA_LANCAMENTO"
    		});
    		
    		entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
    		{
    			EdmKey = "LJV_CAIXA_LANCAMENTO.LX_STATUS_CONFERENCIA",
    			Source = "LxStatusConferencia",
    			Target = "LX_STATUS_CONFERENCIA",
    			NoUpdatable = false,
    			IsKey = false,
    			IsFK = false,
    			QualifiedEntitySetName = "BeltaroOperacional.LJV_CAIXA_LANCAMENTO",
    			RelationPropertyName = "LJV_CAIXA_LANCAMENTO"
    		});
    		
    		// From here on the maps are foreign keys: IsFK is true, and QualifiedEntitySetName and
    		// RelationPropertyName name the related set, while EdmKey still starts at
    		// LJV_CAIXA_LANCAMENTO.
    		entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
    		{
    			EdmKey = "LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.ID_CAIXA_CTRL",
    			Source = "IdCaixaCtrl",
    			Target = "ID_CAIXA_CTRL",
    			TargetKeyName = "",
    			NoUpdatable = false,
    			IsKey = false,
    			IsFK = true,
    			QualifiedEntitySetName = "BeltaroOperacional.LJV_CAIXA_CTRL",
    			RelationPropertyName = "LJV_CAIXA_CTRL"
    		});
    		
    		// Foreign key to the LJV_TIPO_PGTO set, from the nullable LxIdTipoPgto property.
    		entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
    		{
    			EdmKey = "LJV_CAIXA_LANCAMENTO.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO",
    			Source = "LxIdTipoPgto",
    			Target = "LX_ID_TIPO_PGTO",
    			TargetKeyName = "",
    			NoUpdatable = false,
    			IsKey = false,
    			IsFK = true,
    			QualifiedEntitySetName = "BeltaroOperacional.LJV_TIPO_PGTO",
    			RelationPropertyName = "LJV_TIPO_PGTO"
    		});
    		
    		// Foreign key to the LJV_ECF_OPERACAO set, from the nullable IdEcfOperacao property.
    		entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
    		{
    			EdmKey = "LJV_CAIXA_LANCAMENTO.LJV_ECF_OPERACAO.ID_ECF_OPERACAO",
    			Source = "IdEcfOperacao",
    			Target = "ID_ECF_OPERACAO",
    			TargetKeyName = "",
    			NoUpdatable = false,
    			IsKey = false,
    			IsFK = true,
    			QualifiedEntitySetName = "BeltaroOperacional.LJV_ECF_OPERACAO",
    			RelationPropertyName = "LJV_ECF_OPERACAO"
    		});
    		
    		// Foreign key to the LJV_LANCAMENTO_TIPO set. The same relation feeds DescLancamento
    		// and IndicaSaida on read, but those two have no maps.
    		entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
    		{
    			EdmKey = "LJV_CAIXA_LANCAMENTO.LJV_LANCAMENTO_TIPO.ID_LANCAMENTO_TIPO",
    			Source = "IdLancamentoTipo",
    			Target = "ID_LANCAMENTO_TIPO",
    			TargetKeyName = "",
    			NoUpdatable = false,
    			IsKey = false,
    			IsFK = true,
    			QualifiedEntitySetName = "BeltaroOperacional.LJV_LANCAMENTO_TIPO",
    			RelationPropertyName = "LJV_LANCAMENTO_TIPO"
    		});
    		
    		// Returns the base entries plus the entry-table entry, which now holds the nine maps
    		// added above.
    		return entityMetaDataList;
    	}   	
    	#endregion
    	#region Extended Properties
    	
    	// Derived display text. Editable(false) marks it read-only for the UI, yet it is
    	// serialized under its own name so clients receive the text together with the code.
    	[DataMember(IsRequired = false, Name="LxStatusConferenciaName", EmitDefaultValue = true)]
    	[System.Xml.Serialization.XmlAttribute()]
    	[Editable(false)]
    	[Display(Name = "Lx Status Conferencia", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    	[FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
    	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
    	public string LxStatusConferenciaName
    	{
    		get
    		{
    			// IsNull is an extension call on the byte code; when it reports null, the cached
    			// name is cleared to an empty string.
    			if (this.LxStatusConferencia.IsNull())
    			{
    				this._lxStatusConferenciaName = string.Empty;
    			}
    			else
    			{
    				// The lookup key is the decimal text of the code, for example byte 2 becomes
    				// "2", to match the string keys of the domain dictionary.
    				var _key = this.LxStatusConferencia.ToString();
    				// The dictionary is fetched again on every read; the only thing kept between
    				// reads is the last name in the backing field.
    				var _domainValues = this.GetLxStatusConferenciaValues();
    				// A code missing from the domain yields an empty string rather than an
    				// exception; for example, a code of 250 that the domain does not list shows as
    				// blank.
    				var _lxStatusConferenciaName = _domainValues.ContainsKey(_key) ? _domainValues[_key] : string.Empty;
    
    				// The backing field is overwritten whenever the new name differs, so the value
    				// returned follows the current code on every read.
    				if (_lxStatusConferenciaName != this._lxStatusConferenciaName)
    					this._lxStatusConferenciaName = _lxStatusConferenciaName;
    			}
    
    			return this._lxStatusConferenciaName;
    		}
    		// Deserialization of LxStatusConferenciaName lands here, but the next read replaces
    		// the stored text with the name for the current code.
    		set
    		{
    			this._lxStatusConferenciaName = value;
    		}
    	}
    	// Cache for the last computed or assigned name; it is not a data member itself.
    	private string _lxStatusConferenciaName;
    	
    	// Same scheme as LxStatusConferenciaName, driven by LxStatusOperacao and the
    	// LX_STATUS_OPERACAO domain.
    	[DataMember(IsRequired = false, Name="LxStatusOperacaoName", EmitDefaultValue = true)]
    	[System.Xml.Serialization.XmlAttribute()]
    	[Editable(false)]
    	[Display(Name = "Lx Status Operacao", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    	[FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
    	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
    	public string LxStatusOperacaoName
    	{
    		get
    		{
    			if (this.LxStatusOperacao.IsNull())
    			{
    				this._lxStatusOperacaoName = string.Empty;
    			}
    			else
    			{
    				// Byte code to text key, for example 1 becomes "1", matching the dictionary
    				// keys.
    				var _key = this.LxStatusOperacao.ToString();
    				var _domainValues = this.GetLxStatusOperacaoValues();
    				// An unlisted operation code gives an empty name instead of failing.
    				var _lxStatusOperacaoName = _domainValues.ContainsKey(_key) ? _domainValues[_key] : string.Empty;
    
    				if (_lxStatusOperacaoName != this._lxStatusOperacaoName)
    					this._lxStatusOperacaoName = _lxStatusOperacaoName;
    			}
    
    			return this._lxStatusOperacaoName;
    		}
    		// Any text stored here lasts only until the next read recomputes it from
    		// LxStatusOperacao.
    		set
    		{
    			this._lxStatusOperacaoName = value;
    		}
    	}
    	private string _lxStatusOperacaoName;
    	
    	// Same scheme again, but the code is Nullable<byte>. A present value converts through
    	// Nullable's ToString to the plain number, for example 4 becomes "4".
    	[DataMember(IsRequired = false, Name="LxStatusConferenciaCtrlName", EmitDefaultValue = true)]
    	[System.Xml.Serialization.XmlAttribute()]
    	[Editable(false)]
    	[Display(Name = "Lx Status Conferencia", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    	[FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
    	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
    	public string LxStatusConferenciaCtrlName
    	{
    		get
    		{
    			// A null LxStatusConferenciaCtrl takes this branch and yields an empty name,
    			// without reaching the dictionary.
    			if (this.LxStatusConferenciaCtrl.IsNull())
    			{
    				this._lxStatusConferenciaCtrlName = string.Empty;
    			}
    			else
    			{
    				var _key = this.LxStatusConferenciaCtrl.ToString();
    				var _domainValues = this.GetLxStatusConferenciaCtrlValues();
    				// An unlisted code gives an empty name, as in the other two name properties.
    				var _lxStatusConferenciaCtrlName = _domainValues.ContainsKey(_key) ? _domainValues[_key] : string.Empty;
    
    				if (_lxStatusConferenciaCtrlName != this._lxStatusConferenciaCtrlName)
    					this._lxStatusConferenciaCtrlName = _lxStatusConferenciaCtrlName;
    			}
    
    			return this._lxStatusConferenciaCtrlName;
    		}
    		// Overwritten by the next read, which recomputes the name from
    		// LxStatusConferenciaCtrl.
    		set
    		{
    			this._lxStatusConferenciaCtrlName = value;
    		}
    	}
    	private string _lxStatusConferenciaCtrlName;
    	
    	#endregion
    }
}
