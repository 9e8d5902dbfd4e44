/*
 * Defines a bindable entity for one row of LJV_CAIXA_CTRL. Besides the row's own columns, it
 * carries values read through the parent LJV_CTRL record and through the terminal and seller
 * relations. Every public data property uses the same setter sequence: skip when the value is
 * unchanged, call ValidateProperty, raise RaiseDataMemberChanging, write the field, then raise
 * RaiseDataMemberChanged. Listeners therefore see events only for real changes that got past
 * validation. CreateMetaDataMaps extends the base class's map list with seven property-to-column
 * entries for LJV_CAIXA_CTRL, keyed on IdCaixaCtrl. Two computed properties turn the byte status
 * codes into display text through the dictionaries in the Domains namespace, recomputing on every
 * read.
 */
namespace Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
	using System.Transactions;
	using Beltaro.Data;
    using Beltaro.Tools;
    using System.Linq;
    using System.Linq.Expressions;
	using System.Data.Entity;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;

    /// <summary>
    /// The DataContract name is LjvCaixaCtrl, not the class name, so renaming the class leaves the
    /// serialized contract name unchanged while editing Name changes it. IsReference = false makes
    /// DataContractSerializer write instances by value. The FunctionalPoint string names
    /// LJV_CAIXA_CTRL as the entity and LJV_CTRL as its parent. Its SubQueryInfo is a template
    /// whose #ParentAlias# and #Alias# placeholders select from LJV_CAIXA_CTRL_LISTA under the
    /// parent. EntityRelations lists the related sets, some under numbered aliases such as
    /// LJV_VENDEDOR1 and STK_ROMANEIO1.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "LjvCaixaCtrl")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#.LJV_CAIXA_CTRL_LISTA as #Alias#];EdmEntityName[LJV_CAIXA_CTRL];EntityRelations[LJV_CTRL(LJV_CTRL)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#LJV_VENDEDOR(LJV_VENDEDOR)#SUPERVISOR(LJV_VENDEDOR)#LJV_LOJA(LJV_LOJA)#TCS_USUARIO(TCS_USUARIO)#STK_ROMANEIO(STK_ROMANEIO)#STK_ROMANEIO1(STK_ROMANEIO)#TBC_FILIAL1(TBC_FILIAL)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#LJV_VENDEDOR1(LJV_VENDEDOR)#LJV_TERMINAL(LJV_TERMINAL)];EdmParentEntityName[LJV_CTRL];IsIQueryable[true]")]
	public class LjvCaixaCtrlParentComposition : Beltaro.Data.Entity
	{
		/// <summary>
		/// Backing fields are written only through the matching property setters, except the two
		/// name caches at the end. Those caches are rewritten by their getters.
		/// </summary>
		private string _CodTerminal;

		private string _CodVendedorGerentePeriodo;

		private string _CodVendedorOperadorCaixa;

		/// <summary>
		/// Holds DateTime.MinValue until a value is assigned, because DateTime is a value type. The
		/// DefaultValue[DateTime.Now] in the property metadata is not applied anywhere in this
		/// class.
		/// </summary>
		private System.DateTime _DataHoraAbertura;

		/// <summary>
		/// Starts as null, unlike the opening timestamp. It can therefore stay unset while the
		/// opening time always carries some DateTime value.
		/// </summary>
		private System.Nullable<System.DateTime> _DataHoraFechamento;

		private string _DescTerminal;

		/// <summary>
		/// Holds 0 until assigned. The property over it is the only member mapped with IsKey = true
		/// in CreateMetaDataMaps.
		/// </summary>
		private long _IdCaixaCtrl;

		private long _IdControle;

		private int _IdTerminal;

		private int _IdVendedorOperadorCaixa;

		private int _IdVendedorGerentePeriodo;

		private string _NomeVendedorGerentePeriodo;

		private string _NomeVendedorOperadorCaixa;

		private string _CodigoFilial;

        private string _CodLoja;

		private string _CodVendedorGerente;

		private System.DateTime _DataCtrl;

		private string _DescLoja;

		private int _IdFilialPfj;

		private int _IdGpecon;

		private int _IdLoja;

		private int _IdVendedorGerente;

		/// <summary>
		/// The byte type limits the stored code to 0–255. The matching Name property turns this
		/// number into text.
		/// </summary>
		private byte _LxStatusOperacao;

		private byte _LxStatusRegistro;

		private string _NomeFilial;

		private string _NomeVendedorGerente;

		/// <summary>
		/// Holds the last computed display text for the operation status. The getter of
		/// LxStatusOperacaoName overwrites it on every read.
		/// </summary>
		private string _lxStatusOperacaoName;

		/// <summary>
		/// Holds the last computed display text for the record status. The getter of
		/// LxStatusRegistroName overwrites it on every read, as with the operation-status cache.
		/// </summary>
		private string _lxStatusRegistroName;


        /// <summary>
        /// Precision[6:0] and BeltaroStringLength(length: 6) both cap the code at six characters.
        /// Change them together. DataMember IsRequired = true makes DataContractSerializer reject a
        /// payload without CodTerminal, and EmitDefaultValue = true writes the member even when
        /// null. DescTerminal and IdTerminal declare the same LookUpLjvTerminal lookup, whose
        /// columns are CodTerminal, DescTerminal and IdTerminal. Its LookUpInfo references the
        /// CodLoja property.
        /// </summary>
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvTerminal];LookUpTitle[Seleção de (Código do Terminal)];LookUpQuery[executeLookUpLjvTerminal];LookUpFinalize[finalizeLookUpLjvTerminal];LookUpDisplayColumns[{\"CodTerminal\" : \"Código do Terminal\", \"DescTerminal\" : \"Terminal\", \"IdTerminal\" : \"Id Terminal\"}];LookUpColumns[{\"CodTerminal\" : true, \"DescTerminal\" : true, \"IdTerminal\" : false}];FilterDataKey[LJV_CAIXA_CTRL.LJV_TERMINAL.COD_TERMINAL];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "string#CodTerminal#false##60##Código do Terminal#0#true##::LookUpLjvTerminal##false#false##LJV_TERMINAL#Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa#IQueryable#CodLoja[CodLoja]##true#false", EdmKey = "LJV_CAIXA_CTRL.LJV_TERMINAL.COD_TERMINAL")]
        [DataMember(IsRequired = true, Name = "CodTerminal", EmitDefaultValue = true)]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Código do Terminal", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(length: 6)]
		
		public string CodTerminal
		{
			get
			{
				return _CodTerminal;
			}
			set
			{
				// String != compares contents, not references. Assigning an equal string skips
				// validation and raises no events, while going from null to an empty string counts
				// as a change.
				if (_CodTerminal != value)
				{
					// Validation runs before the Changing event and before the write. If
					// ValidateProperty throws, the field keeps its old value and neither event
					// fires.
					ValidateProperty("CodTerminal", value);
					// Changing is raised before the field is written, so a handler reading
					// CodTerminal here still gets the old value. A handler on the Changed event
					// reads the new one.
					this.RaiseDataMemberChanging("CodTerminal");
					_CodTerminal = value;
					this.RaiseDataMemberChanged("CodTerminal");
				}
			}
		}

        /// <summary>
        /// The seller code for the period manager comes through the LJV_VENDEDOR1 relation. The
        /// cash operator uses LJV_VENDEDOR, and the parent's manager (CodVendedorGerente) uses
        /// LJV_CTRL.LJV_VENDEDOR, so three seller paths exist on this entity. Here IsNull[true] and
        /// DataMember without IsRequired allow the value to be missing. Length is capped at 20 by
        /// both Precision and BeltaroStringLength.
        /// </summary>
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvVendedorGerentePeriodo];LookUpTitle[Seleção de (Código do Gerente do Período )];LookUpQuery[executeLookUpLjvVendedorGerentePeriodo];LookUpFinalize[finalizeLookUpLjvVendedorGerentePeriodo];LookUpDisplayColumns[{\"IdVendedor\" : \"Id Vendedor\", \"CodVendedor\" : \"Código do Gerente\", \"NomeVendedor\" : \"Gerente\"}];LookUpColumns[{\"IdVendedor\" : false, \"CodVendedor\" : true, \"NomeVendedor\" : true}];FilterDataKey[LJV_CAIXA_CTRL.LJV_VENDEDOR1.COD_VENDEDOR];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "string#CodVendedor#false##200##Código do Gerente#1#true##::LookUpLjvVendedorGerentePeriodo##false#false##LJV_VENDEDOR#Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa#IQueryable#CodLoja[CodLoja]##true#false", EdmKey = "LJV_CAIXA_CTRL.LJV_VENDEDOR1.COD_VENDEDOR")]
        [DataMember(Name = "CodVendedorGerentePeriodo", EmitDefaultValue = true)]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Código do Gerente do Período ", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(length: 20)]
		
		public string CodVendedorGerentePeriodo
		{
			get
			{
				return _CodVendedorGerentePeriodo;
			}
			set
			{
				// Same guard as CodTerminal: equal strings raise no events. Callers that need a
				// forced notification cannot get it by reassigning the same value.
				if (_CodVendedorGerentePeriodo != value)
				{
					ValidateProperty("CodVendedorGerentePeriodo", value);
					this.RaiseDataMemberChanging("CodVendedorGerentePeriodo");
					_CodVendedorGerentePeriodo = value;
					this.RaiseDataMemberChanged("CodVendedorGerentePeriodo");
				}
			}
		}

        /// <summary>
        /// The cash operator's seller code, reached through the LJV_VENDEDOR relation. Its lookup,
        /// LookUpLjvVendedorOperadorCaixa, is shared with IdVendedorOperadorCaixa and
        /// NomeVendedorOperadorCaixa. That lookup lists IdVendedor, CodVendedor and NomeVendedor.
        /// Like the other seller lookups, its LookUpInfo references CodLoja.
        /// </summary>
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvVendedorOperadorCaixa];LookUpTitle[Seleção de (Código do Operador de Caixa)];LookUpQuery[executeLookUpLjvVendedorOperadorCaixa];LookUpFinalize[finalizeLookUpLjvVendedorOperadorCaixa];LookUpDisplayColumns[{\"IdVendedor\" : \"Id Vendedor\", \"CodVendedor\" : \"Código do Operador de Caixa\", \"NomeVendedor\" : \"Operador de Caixa\"}];LookUpColumns[{\"IdVendedor\" : false, \"CodVendedor\" : true, \"NomeVendedor\" : true}];FilterDataKey[LJV_CAIXA_CTRL.LJV_VENDEDOR.COD_VENDEDOR];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "string#CodVendedor#false##200##Código do Operador de Caixa#1#true##::LookUpLjvVendedorOperadorCaixa##false#false##LJV_VENDEDOR#Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa#IQueryable#CodLoja[CodLoja]##true#false", EdmKey = "LJV_CAIXA_CTRL.LJV_VENDEDOR.COD_VENDEDOR")]
        [DataMember(Name = "CodVendedorOperadorCaixa", EmitDefaultValue = true)]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Código do Operador de Caixa", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(length: 20)]
		
		public string CodVendedorOperadorCaixa
		{
			get
			{
				return _CodVendedorOperadorCaixa;
			}
			set
			{
				if (_CodVendedorOperadorCaixa != value)
				{
					ValidateProperty("CodVendedorOperadorCaixa", value);
					this.RaiseDataMemberChanging("CodVendedorOperadorCaixa");
					_CodVendedorOperadorCaixa = value;
					this.RaiseDataMemberChanged("CodVendedorOperadorCaixa");
				}
			}
		}

        /// <summary>
        /// The opening timestamp uses the dt display format and AutoGenerateField = false. It is
        /// one of the two plain columns that CreateMetaDataMaps maps directly onto LJV_CAIXA_CTRL.
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[DateTime.Now];DataFormatString[dt];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_CTRL.DATA_HORA_ABERTURA];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_CTRL.DATA_HORA_ABERTURA")]
        [DataMember(IsRequired = true, Name = "DataHoraAbertura", EmitDefaultValue = true)]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Data Hora Abertura", Description = "", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		
		public System.DateTime DataHoraAbertura
		{
			get
			{
				return _DataHoraAbertura;
			}
			set
			{
				// DateTime != compares ticks only and ignores Kind. For example, a local and a UTC
				// value with identical ticks count as equal, and no events are raised.
				if (_DataHoraAbertura != value)
				{
					ValidateProperty("DataHoraAbertura", value);
					this.RaiseDataMemberChanging("DataHoraAbertura");
					_DataHoraAbertura = value;
					this.RaiseDataMemberChanged("DataHoraAbertura");
				}
			}
		}

        /// <summary>
        /// The closing timestamp is nullable, matching IsNull[true] in the metadata and the absence
        /// of IsRequired on the DataMember. Its Display Order is 2, against 1 for the opening
        /// timestamp.
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dt];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_CTRL.DATA_HORA_FECHAMENTO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_CTRL.DATA_HORA_FECHAMENTO")]
        [DataMember(Name = "DataHoraFechamento", EmitDefaultValue = true)]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Data Hora Fechamento", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		
		public System.Nullable<System.DateTime> DataHoraFechamento
		{
			get
			{
				return _DataHoraFechamento;
			}
			set
			{
				// Lifted != on Nullable<DateTime> treats two nulls as equal, so clearing an
				// already-null value does nothing. Going from null to any date, or the reverse,
				// counts as a change.
				if (_DataHoraFechamento != value)
				{
					ValidateProperty("DataHoraFechamento", value);
					this.RaiseDataMemberChanging("DataHoraFechamento");
					_DataHoraFechamento = value;
					this.RaiseDataMemberChanged("DataHoraFechamento");
				}
			}
		}

        /// <summary>
        /// Terminal description, capped at 60 characters by Precision[60:0] and
        /// BeltaroStringLength. It is filled from the same LookUpLjvTerminal lookup as CodTerminal.
        /// </summary>
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvTerminal];LookUpTitle[Seleção de (Terminal)];LookUpQuery[executeLookUpLjvTerminal];LookUpFinalize[finalizeLookUpLjvTerminal];LookUpDisplayColumns[{\"CodTerminal\" : \"Código do Terminal\", \"DescTerminal\" : \"Terminal\", \"IdTerminal\" : \"Id Terminal\"}];LookUpColumns[{\"CodTerminal\" : true, \"DescTerminal\" : true, \"IdTerminal\" : false}];FilterDataKey[LJV_CAIXA_CTRL.LJV_TERMINAL.DESC_TERMINAL];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "string#DescTerminal#false##600##Terminal#1#true##::LookUpLjvTerminal##false#false##LJV_TERMINAL#Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa#IQueryable#CodLoja[CodLoja]##true#false", EdmKey = "LJV_CAIXA_CTRL.LJV_TERMINAL.DESC_TERMINAL")]
        [DataMember(IsRequired = true, Name = "DescTerminal", EmitDefaultValue = true)]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Terminal", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(length: 60)]
		
		public string DescTerminal
		{
			get
			{
				return _DescTerminal;
			}
			set
			{
				if (_DescTerminal != value)
				{
					ValidateProperty("DescTerminal", value);
					this.RaiseDataMemberChanging("DescTerminal");
					_DescTerminal = value;
					this.RaiseDataMemberChanged("DescTerminal");
				}
			}
		}

        /// <summary>
        /// Primary key of the row. KeyAttribute marks it for DataAnnotations consumers, and
        /// IsAutomaticSequency[true] flags it as sequence-generated in the metadata.
        /// CreateMetaDataMaps maps it as the only IsKey entry, targeting ID_CAIXA_CTRL.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_CTRL.ID_CAIXA_CTRL];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_CTRL.ID_CAIXA_CTRL")]
        [DataMember(IsRequired = true, Name = "IdCaixaCtrl", EmitDefaultValue = true)]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[KeyAttribute()]
		[DisplayAttribute(Name = "Id Caixa Ctrl", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		
		public long IdCaixaCtrl
		{
			get
			{
				return _IdCaixaCtrl;
			}
			set
			{
				// Long comparison: reassigning the current key value raises no events.
				if (_IdCaixaCtrl != value)
				{
					ValidateProperty("IdCaixaCtrl", value);
					this.RaiseDataMemberChanging("IdCaixaCtrl");
					_IdCaixaCtrl = value;
					this.RaiseDataMemberChanged("IdCaixaCtrl");
				}
			}
		}

        /// <summary>
        /// Foreign key to the parent LJV_CTRL. It links a session to its daily control, and every
        /// "LJV_CTRL." property below depends on it. In the map its entity set is
        /// BeltaroOperacional.LJV_CTRL, not this table's own set.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_CTRL.LJV_CTRL.ID_CONTROLE];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_CTRL.LJV_CTRL.ID_CONTROLE")]
        [DataMember(IsRequired = true, Name = "IdControle", EmitDefaultValue = true)]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Id Controle", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		
		public long IdControle
		{
			get
			{
				return _IdControle;
			}
			set
			{
				if (_IdControle != value)
				{
					ValidateProperty("IdControle", value);
					this.RaiseDataMemberChanging("IdControle");
					_IdControle = value;
					this.RaiseDataMemberChanged("IdControle");
				}
			}
		}

        /// <summary>
        /// Id of the terminal, mapped in CreateMetaDataMaps as a foreign key into
        /// BeltaroOperacional.LJV_TERMINAL. In the shared terminal lookup, LookUpColumns marks
        /// IdTerminal false while CodTerminal and DescTerminal are true.
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvTerminal];LookUpTitle[Seleção de (Id Terminal)];LookUpQuery[executeLookUpLjvTerminal];LookUpFinalize[finalizeLookUpLjvTerminal];LookUpDisplayColumns[{\"CodTerminal\" : \"Código do Terminal\", \"DescTerminal\" : \"Terminal\", \"IdTerminal\" : \"Id Terminal\"}];LookUpColumns[{\"CodTerminal\" : true, \"DescTerminal\" : true, \"IdTerminal\" : false}];FilterDataKey[LJV_CAIXA_CTRL.LJV_TERMINAL.ID_TERMINAL];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "int#IdTerminal#true##10:0##Id Terminal#4#false##::LookUpLjvTerminal##false#false##LJV_TERMINAL#Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa#IQueryable#CodLoja[CodLoja]##true#false", EdmKey = "LJV_CAIXA_CTRL.LJV_TERMINAL.ID_TERMINAL")]
        [DataMember(IsRequired = true, Name = "IdTerminal", EmitDefaultValue = true)]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Id Terminal", Description = "", Order = 7, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		
		public int IdTerminal
		{
			get
			{
				return _IdTerminal;
			}
			set
			{
				// Int comparison; a default instance holds 0 here until a terminal id is assigned.
				if (_IdTerminal != value)
				{
					ValidateProperty("IdTerminal", value);
					this.RaiseDataMemberChanging("IdTerminal");
					_IdTerminal = value;
					this.RaiseDataMemberChanged("IdTerminal");
				}
			}
		}

        /// <summary>
        /// Seller id of the cash operator. The map stores it in the ID_VENDEDOR column, with
        /// QualifiedEntitySetName BeltaroOperacional.LJV_VENDEDOR and relation name LJV_VENDEDOR.
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvVendedorOperadorCaixa];LookUpTitle[Seleção de (Id Vendedor Operador Caixa)];LookUpQuery[executeLookUpLjvVendedorOperadorCaixa];LookUpFinalize[finalizeLookUpLjvVendedorOperadorCaixa];LookUpDisplayColumns[{\"IdVendedor\" : \"Id Vendedor\", \"CodVendedor\" : \"Código do Operador de Caixa\", \"NomeVendedor\" : \"Operador de Caixa\"}];LookUpColumns[{\"IdVendedor\" : false, \"CodVendedor\" : true, \"NomeVendedor\" : true}];FilterDataKey[LJV_CAIXA_CTRL.LJV_VENDEDOR.ID_VENDEDOR];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "int#IdVendedor#true##10:0##Id Vendedor#0#false##::LookUpLjvVendedorOperadorCaixa##false#false##LJV_VENDEDOR#Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa#IQueryable#CodLoja[CodLoja]##true#false", EdmKey = "LJV_CAIXA_CTRL.LJV_VENDEDOR.ID_VENDEDOR")]
        [DataMember(IsRequired = true, Name = "IdVendedorOperadorCaixa", EmitDefaultValue = true)]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Id Vendedor Operador Caixa", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		
		public int IdVendedorOperadorCaixa
		{
			get
			{
				return _IdVendedorOperadorCaixa;
			}
			set
			{
				if (_IdVendedorOperadorCaixa != value)
				{
					ValidateProperty("IdVendedorOperadorCaixa", value);
					this.RaiseDataMemberChanging("IdVendedorOperadorCaixa");
					_IdVendedorOperadorCaixa = value;
					this.RaiseDataMemberChanged("IdVendedorOperadorCaixa");
				}
			}
		}

        /// <summary>
        /// Seller id of the period manager. The map targets the same ID_VENDEDOR column and the
        /// same LJV_VENDEDOR set as IdVendedorOperadorCaixa. Only the relation name LJV_VENDEDOR1
        /// and the Source property tell the two entries apart, so those names must not be swapped.
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvVendedorGerentePeriodo];LookUpTitle[Seleção de (Id Vendedor Gerente Periodo)];LookUpQuery[executeLookUpLjvVendedorGerentePeriodo];LookUpFinalize[finalizeLookUpLjvVendedorGerentePeriodo];LookUpDisplayColumns[{\"IdVendedor\" : \"Id Vendedor\", \"CodVendedor\" : \"Código do Gerente\", \"NomeVendedor\" : \"Gerente\"}];LookUpColumns[{\"IdVendedor\" : false, \"CodVendedor\" : true, \"NomeVendedor\" : true}];FilterDataKey[LJV_CAIXA_CTRL.LJV_VENDEDOR1.ID_VENDEDOR];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "int#IdVendedor#true##10:0##Id Vendedor#0#false##::LookUpLjvVendedorGerentePeriodo##false#false##LJV_VENDEDOR#Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa#IQueryable#CodLoja[CodLoja]##true#false", EdmKey = "LJV_CAIXA_CTRL.LJV_VENDEDOR1.ID_VENDEDOR")]
        [DataMember(IsRequired = true, Name = "IdVendedorGerentePeriodo", EmitDefaultValue = true)]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Id Vendedor Gerente Periodo", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		
		public int IdVendedorGerentePeriodo
		{
			get
			{
				return _IdVendedorGerentePeriodo;
			}
			set
			{
				if (_IdVendedorGerentePeriodo != value)
				{
					ValidateProperty("IdVendedorGerentePeriodo", value);
					this.RaiseDataMemberChanging("IdVendedorGerentePeriodo");
					_IdVendedorGerentePeriodo = value;
					this.RaiseDataMemberChanged("IdVendedorGerentePeriodo");
				}
			}
		}

        /// <summary>
        /// The period manager's name is capped at 120 characters. It is read through LJV_VENDEDOR1
        /// and may be null (IsNull[true]). CreateMetaDataMaps adds no entry for it.
        /// </summary>
        [FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvVendedorGerentePeriodo];LookUpTitle[Seleção de (Gerente do Período)];LookUpQuery[executeLookUpLjvVendedorGerentePeriodo];LookUpFinalize[finalizeLookUpLjvVendedorGerentePeriodo];LookUpDisplayColumns[{\"IdVendedor\" : \"Id Vendedor\", \"CodVendedor\" : \"Código do Gerente\", \"NomeVendedor\" : \"Gerente\"}];LookUpColumns[{\"IdVendedor\" : false, \"CodVendedor\" : true, \"NomeVendedor\" : true}];FilterDataKey[LJV_CAIXA_CTRL.LJV_VENDEDOR1.NOME_VENDEDOR];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "string#NomeVendedor#false##1200##Gerente#2#true##::LookUpLjvVendedorGerentePeriodo##false#false##LJV_VENDEDOR#Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa#IQueryable#CodLoja[CodLoja]##true#false", EdmKey = "LJV_CAIXA_CTRL.LJV_VENDEDOR1.NOME_VENDEDOR")]
        [DataMember(Name = "NomeVendedorGerentePeriodo", EmitDefaultValue = true)]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Gerente do Período", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(length: 120)]
		
		public string NomeVendedorGerentePeriodo
		{
			get
			{
				return _NomeVendedorGerentePeriodo;
			}
			set
			{
				if (_NomeVendedorGerentePeriodo != value)
				{
					ValidateProperty("NomeVendedorGerentePeriodo", value);
					this.RaiseDataMemberChanging("NomeVendedorGerentePeriodo");
					_NomeVendedorGerentePeriodo = value;
					this.RaiseDataMemberChanged("NomeVendedorGerentePeriodo");
				}
			}
		}

        /// <summary>
        /// The cash operator's name, from the LJV_VENDEDOR relation, with a cap of 120 characters.
        /// Like the other name and code columns, it has no entry in this class's map.
        /// </summary>
        [FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvVendedorOperadorCaixa];LookUpTitle[Seleção de (Operador de Caixa)];LookUpQuery[executeLookUpLjvVendedorOperadorCaixa];LookUpFinalize[finalizeLookUpLjvVendedorOperadorCaixa];LookUpDisplayColumns[{\"IdVendedor\" : \"Id Vendedor\", \"CodVendedor\" : \"Código do Operador de Caixa\", \"NomeVendedor\" : \"Operador de Caixa\"}];LookUpColumns[{\"IdVendedor\" : false, \"CodVendedor\" : true, \"NomeVendedor\" : true}];FilterDataKey[LJV_CAIXA_CTRL.LJV_VENDEDOR.NOME_VENDEDOR];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "string#NomeVendedor#false##1200##Operador de Caixa#2#true##::LookUpLjvVendedorOperadorCaixa##false#false##LJV_VENDEDOR#Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa#IQueryable#CodLoja[CodLoja]##true#false", EdmKey = "LJV_CAIXA_CTRL.LJV_VENDEDOR.NOME_VENDEDOR")]
        [DataMember(Name = "NomeVendedorOperadorCaixa", EmitDefaultValue = true)]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Operador de Caixa", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(length: 120)]
		
		public string NomeVendedorOperadorCaixa
		{
			get
			{
				return _NomeVendedorOperadorCaixa;
			}
			set
			{
				if (_NomeVendedorOperadorCaixa != value)
				{
					ValidateProperty("NomeVendedorOperadorCaixa", value);
					this.RaiseDataMemberChanging("NomeVendedorOperadorCaixa");
					_NomeVendedorOperadorCaixa = value;
					this.RaiseDataMemberChanged("NomeVendedorOperadorCaixa");
				}
			}
		}

        /// <summary>
        /// From here to NomeVendedorGerente, every EdmKey starts with LJV_CTRL, so these values
        /// come from the parent control record rather than from LJV_CAIXA_CTRL itself. All of them
        /// carry ExcludedAsFilter[true], and CreateMetaDataMaps adds no entry for any of them.
        /// </summary>
        [FunctionalPoint("Precision[18:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_CAIXA_CTRL.LJV_CTRL.TBC_FILIAL.CODIGO_FILIAL];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CTRL.TBC_FILIAL.CODIGO_FILIAL")]
        [DataMember(Name = "CodigoFilial", EmitDefaultValue = true)]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Código da Filial", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(length: 18)]
		
		public string CodigoFilial
		{
			get
			{
				return _CodigoFilial;
			}
			set
			{
				if (_CodigoFilial != value)
				{
					ValidateProperty("CodigoFilial", value);
					this.RaiseDataMemberChanging("CodigoFilial");
					_CodigoFilial = value;
					this.RaiseDataMemberChanged("CodigoFilial");
				}
			}
		}

        /// <summary>
        /// Store code from the parent's LJV_LOJA relation. The LookUpInfo of the terminal and
        /// seller lookups names CodLoja[CodLoja], so those lookups reference this property's value.
        /// </summary>
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_CAIXA_CTRL.LJV_CTRL.LJV_LOJA.COD_LOJA];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CTRL.LJV_LOJA.COD_LOJA")]
        [DataMember(IsRequired = true, Name = "CodLoja", EmitDefaultValue = true)]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Código da Loja", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(length: 20)]
		
		public string CodLoja
		{
			get
			{
				return _CodLoja;
			}
			set
			{
				if (_CodLoja != value)
				{
					ValidateProperty("CodLoja", value);
					this.RaiseDataMemberChanging("CodLoja");
					_CodLoja = value;
					this.RaiseDataMemberChanged("CodLoja");
				}
			}
		}

        /// <summary>
        /// Parent's manager code via LJV_CTRL.LJV_VENDEDOR, a different path from both session
        /// seller relations. It is required in the data contract.
        /// </summary>
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_CAIXA_CTRL.LJV_CTRL.LJV_VENDEDOR.COD_VENDEDOR];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CTRL.LJV_VENDEDOR.COD_VENDEDOR")]
        [DataMember(IsRequired = true, Name = "CodVendedorGerente", EmitDefaultValue = true)]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Código do Gerente", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(length: 20)]
		
		public string CodVendedorGerente
		{
			get
			{
				return _CodVendedorGerente;
			}
			set
			{
				if (_CodVendedorGerente != value)
				{
					ValidateProperty("CodVendedorGerente", value);
					this.RaiseDataMemberChanging("CodVendedorGerente");
					_CodVendedorGerente = value;
					this.RaiseDataMemberChanged("CodVendedorGerente");
				}
			}
		}

        /// <summary>
        /// Control date of the parent record. Unlike the session timestamps, it uses
        /// DataFormatString[d] rather than dt.
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[DateTime.Now];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_CAIXA_CTRL.LJV_CTRL.DATA_CTRL];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CTRL.DATA_CTRL")]
        [DataMember(IsRequired = true, Name = "DataCtrl", EmitDefaultValue = true)]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Data Ctrl", Description = "", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		
		public System.DateTime DataCtrl
		{
			get
			{
				return _DataCtrl;
			}
			set
			{
				if (_DataCtrl != value)
				{
					ValidateProperty("DataCtrl", value);
					this.RaiseDataMemberChanging("DataCtrl");
					_DataCtrl = value;
					this.RaiseDataMemberChanged("DataCtrl");
				}
			}
		}

        /// <summary>
        /// Store description from the parent's LJV_LOJA relation, capped at 60 characters, and
        /// required in the data contract.
        /// </summary>
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_CAIXA_CTRL.LJV_CTRL.LJV_LOJA.DESC_LOJA];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CTRL.LJV_LOJA.DESC_LOJA")]
        [DataMember(IsRequired = true, Name = "DescLoja", EmitDefaultValue = true)]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Loja", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(length: 60)]
		
		public string DescLoja
		{
			get
			{
				return _DescLoja;
			}
			set
			{
				if (_DescLoja != value)
				{
					ValidateProperty("DescLoja", value);
					this.RaiseDataMemberChanging("DescLoja");
					_DescLoja = value;
					this.RaiseDataMemberChanged("DescLoja");
				}
			}
		}

        /// <summary>
        /// Parent branch id via LJV_CTRL.TBC_FILIAL; an int that defaults to 0.
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_CAIXA_CTRL.LJV_CTRL.TBC_FILIAL.ID_FILIAL_PFJ];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CTRL.TBC_FILIAL.ID_FILIAL_PFJ")]
        [DataMember(IsRequired = true, Name = "IdFilialPfj", EmitDefaultValue = true)]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Id Filial Pfj", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		
		public int IdFilialPfj
		{
			get
			{
				return _IdFilialPfj;
			}
			set
			{
				if (_IdFilialPfj != value)
				{
					ValidateProperty("IdFilialPfj", value);
					this.RaiseDataMemberChanging("IdFilialPfj");
					_IdFilialPfj = value;
					this.RaiseDataMemberChanged("IdFilialPfj");
				}
			}
		}

        /// <summary>
        /// Parent id via LJV_CTRL.TBC_GRUPO_ECONOMICO; required in the data contract, not generated
        /// on forms.
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_CAIXA_CTRL.LJV_CTRL.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CTRL.TBC_GRUPO_ECONOMICO.ID_GPECON")]
        [DataMember(IsRequired = true, Name = "IdGpecon", EmitDefaultValue = true)]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Id Gpecon", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		
		public int IdGpecon
		{
			get
			{
				return _IdGpecon;
			}
			set
			{
				if (_IdGpecon != value)
				{
					ValidateProperty("IdGpecon", value);
					this.RaiseDataMemberChanging("IdGpecon");
					_IdGpecon = value;
					this.RaiseDataMemberChanged("IdGpecon");
				}
			}
		}

        /// <summary>
        /// Parent store id via LJV_CTRL.LJV_LOJA, with Display Order 24 and AutoGenerateField =
        /// false.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_CAIXA_CTRL.LJV_CTRL.LJV_LOJA.ID_LOJA];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CTRL.LJV_LOJA.ID_LOJA")]
        [DataMember(IsRequired = true, Name = "IdLoja", EmitDefaultValue = true)]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Id Loja", Description = "", Order = 24, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		
		public int IdLoja
		{
			get
			{
				return _IdLoja;
			}
			set
			{
				if (_IdLoja != value)
				{
					ValidateProperty("IdLoja", value);
					this.RaiseDataMemberChanging("IdLoja");
					_IdLoja = value;
					this.RaiseDataMemberChanged("IdLoja");
				}
			}
		}

        /// <summary>
        /// Parent manager id via LJV_CTRL.LJV_VENDEDOR. It is not mapped here, unlike the two
        /// session seller ids.
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_CAIXA_CTRL.LJV_CTRL.LJV_VENDEDOR.ID_VENDEDOR];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CTRL.LJV_VENDEDOR.ID_VENDEDOR")]
        [DataMember(IsRequired = true, Name = "IdVendedorGerente", EmitDefaultValue = true)]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Id Vendedor Gerente", Description = "", Order = 9, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		
		public int IdVendedorGerente
		{
			get
			{
				return _IdVendedorGerente;
			}
			set
			{
				if (_IdVendedorGerente != value)
				{
					ValidateProperty("IdVendedorGerente", value);
					this.RaiseDataMemberChanging("IdVendedorGerente");
					_IdVendedorGerente = value;
					this.RaiseDataMemberChanged("IdVendedorGerente");
				}
			}
		}

        /// <summary>
        /// Operation status code of the parent, bound to the LX_STATUS_OPERACAO domain and shown as
        /// a ComboBox. The setter raises events only for LxStatusOperacao, not for
        /// LxStatusOperacaoName, so bindings on the name property are not notified when the code
        /// changes.
        /// </summary>
        [FunctionalPoint("Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_STATUS_OPERACAO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_CAIXA_CTRL.LJV_CTRL.LX_STATUS_OPERACAO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CTRL.LX_STATUS_OPERACAO")]
        [DataMember(Name = "LxStatusOperacao", EmitDefaultValue = true)]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Status Operacao", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		
		public byte LxStatusOperacao
		{
			get
			{
				return _LxStatusOperacao;
			}
			set
			{
				if (_LxStatusOperacao != value)
				{
					ValidateProperty("LxStatusOperacao", value);
					this.RaiseDataMemberChanging("LxStatusOperacao");
					_LxStatusOperacao = value;
					this.RaiseDataMemberChanged("LxStatusOperacao");
				}
			}
		}

        /// <summary>
        /// Record status code of the parent, bound to the LX_STATUS_REGISTRO domain. As with the
        /// operation status, its setter notifies only under this property's own name.
        /// </summary>
        [FunctionalPoint("Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_STATUS_REGISTRO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_CAIXA_CTRL.LJV_CTRL.LX_STATUS_REGISTRO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CTRL.LX_STATUS_REGISTRO")]
        [DataMember(Name = "LxStatusRegistro", EmitDefaultValue = true)]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Status Registro", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		
		public byte LxStatusRegistro
		{
			get
			{
				return _LxStatusRegistro;
			}
			set
			{
				if (_LxStatusRegistro != value)
				{
					ValidateProperty("LxStatusRegistro", value);
					this.RaiseDataMemberChanging("LxStatusRegistro");
					_LxStatusRegistro = value;
					this.RaiseDataMemberChanged("LxStatusRegistro");
				}
			}
		}

        /// <summary>
        /// Parent branch name, capped at 60 characters and nullable per IsNull[true].
        /// </summary>
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_CAIXA_CTRL.LJV_CTRL.TBC_FILIAL.NOME_FILIAL];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CTRL.TBC_FILIAL.NOME_FILIAL")]
        [DataMember(Name = "NomeFilial", EmitDefaultValue = true)]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Filial", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(length: 60)]
		
		public string NomeFilial
		{
			get
			{
				return _NomeFilial;
			}
			set
			{
				if (_NomeFilial != value)
				{
					ValidateProperty("NomeFilial", value);
					this.RaiseDataMemberChanging("NomeFilial");
					_NomeFilial = value;
					this.RaiseDataMemberChanged("NomeFilial");
				}
			}
		}

        /// <summary>
        /// Parent manager name, capped at 120 characters, required in the data contract.
        /// </summary>
        [FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_CAIXA_CTRL.LJV_CTRL.LJV_VENDEDOR.NOME_VENDEDOR];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CTRL.LJV_VENDEDOR.NOME_VENDEDOR")]
        [DataMember(IsRequired = true, Name = "NomeVendedorGerente", EmitDefaultValue = true)]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Gerente", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(length: 120)]
		
		public string NomeVendedorGerente
		{
			get
			{
				return _NomeVendedorGerente;
			}
			set
			{
				if (_NomeVendedorGerente != value)
				{
					ValidateProperty("NomeVendedorGerente", value);
					this.RaiseDataMemberChanging("NomeVendedorGerente");
					_NomeVendedorGerente = value;
					this.RaiseDataMemberChanged("NomeVendedorGerente");
				}
			}
		}


		/// <summary>
		/// Starts from the base class's list and finds or creates the entry for
		/// BeltaroOperacional.LJV_CAIXA_CTRL. It then appends seven property maps to that entry and
		/// returns the same list with the additions.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			var ret = base.CreateMetaDataMaps();
            EdmEntityMetaData entityMap;
			
			// FirstOrDefault takes the first entry with this exact set name and yields null when
			// the base list has none.
			entityMap = ret.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_CAIXA_CTRL").FirstOrDefault();
            if (entityMap == null)
            {
                // Entry created when the base supplied none. It binds the set name to the
                // Beltaro.Operacional.BM.LJV_CAIXA_CTRL type with CheckExistence = false, and is
                // added to the returned list so the property maps below are kept.
                entityMap = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_CAIXA_CTRL), QualifiedEntitySetName = "BeltaroOperacional.LJV_CAIXA_CTRL" };
                ret.Add(entityMap);
            }
            // Only entry with IsKey = true. Source is the property name on this class, Target the
            // column name, so renaming IdCaixaCtrl requires changing this string too.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CAIXA_CTRL.ID_CAIXA_CTRL", Source = "IdCaixaCtrl", Target = "ID_CAIXA_CTRL", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_CAIXA_CTRL", RelationPropertyName = "LJV_CAIXA_CTRL"});
            // The two timestamps are plain columns, not keys or foreign keys, in this table's own
            // set.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CAIXA_CTRL.DATA_HORA_ABERTURA", Source = "DataHoraAbertura", Target = "DATA_HORA_ABERTURA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_CAIXA_CTRL", RelationPropertyName = "LJV_CAIXA_CTRL"});
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CAIXA_CTRL.DATA_HORA_FECHAMENTO", Source = "DataHoraFechamento", Target = "DATA_HORA_FECHAMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_CAIXA_CTRL", RelationPropertyName = "LJV_CAIXA_CTRL"});
            // The four foreign-key entries below are added to the LJV_CAIXA_CTRL entry. Each names
            // the related set in QualifiedEntitySetName and its navigation in
            // RelationPropertyName.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CAIXA_CTRL.LJV_CTRL.ID_CONTROLE", Source = "IdControle", Target = "ID_CONTROLE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_CTRL", RelationPropertyName = "LJV_CTRL"});
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CAIXA_CTRL.LJV_TERMINAL.ID_TERMINAL", Source = "IdTerminal", Target = "ID_TERMINAL", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_TERMINAL", RelationPropertyName = "LJV_TERMINAL"});
            // Operator and period manager both target ID_VENDEDOR in LJV_VENDEDOR. Source and
            // RelationPropertyName (LJV_VENDEDOR versus LJV_VENDEDOR1) are what keep the two ids
            // apart.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CAIXA_CTRL.LJV_VENDEDOR.ID_VENDEDOR", Source = "IdVendedorOperadorCaixa", Target = "ID_VENDEDOR", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_VENDEDOR", RelationPropertyName = "LJV_VENDEDOR"});
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CAIXA_CTRL.LJV_VENDEDOR1.ID_VENDEDOR", Source = "IdVendedorGerentePeriodo", Target = "ID_VENDEDOR", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_VENDEDOR", RelationPropertyName = "LJV_VENDEDOR1"});
			// Properties without an entry here, meaning the codes, names and all LJV_CTRL-sourced
			// values, get no mapping from this override.
			return ret;
			
		}

        /// <summary>
        /// Returns the code-to-text dictionary for operation status from the Domains class.
        /// LxStatusOperacaoName calls it on every read.
        /// </summary>
        public Dictionary<string, string> GetLxStatusOperacaoValues()
        {
            return Beltaro.Operacional.Loja.Caixa.BV.Domains.LX_STATUS_OPERACAO.GetValues();
        }

        /// <summary>
        /// Derived display property. EdmKey is empty and EditableAttribute(false) is set, it is
        /// optional in the data contract, and CreateMetaDataMaps has no entry for it.
        /// </summary>
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DataMember(IsRequired = false, Name = "LxStatusOperacaoName", EmitDefaultValue = true)]
		[XmlAttributeAttribute()]
		[EditableAttribute(false)]
		[DisplayAttribute(Name = "Status Operacao", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		
		public string LxStatusOperacaoName
		{
			// Recomputes the text on each read rather than relying on the stored field.
			get
			{
				// In the IsNull branch the cached name becomes the empty string.
				if(LxStatusOperacao.IsNull())
				{
					_lxStatusOperacaoName = string.Empty;
				}
				else 
				{	
					// Byte ToString yields unpadded decimal digits; for example, 5 becomes "5", so
					// a dictionary key written as "05" would never match.
					string value = LxStatusOperacao.ToString();
					Dictionary<string, string> dominioAssociacao = this.GetLxStatusOperacaoValues();
					// A code missing from the dictionary yields the empty string instead of
					// throwing.
					string associacao = dominioAssociacao.ContainsKey(value) ? dominioAssociacao[value] : string.Empty;
					if (associacao != _lxStatusOperacaoName)
					{
						_lxStatusOperacaoName = associacao;
                    }
				}
				// Both branches leave the field equal to the freshly computed text, so the return
				// value always reflects the current LxStatusOperacao.
				return _lxStatusOperacaoName;
			}

			// A value assigned here, for example during deserialization, is replaced on the next
			// read, because the getter rewrites the field before returning it.
			set { _lxStatusOperacaoName = value; }
		}

        /// <summary>
        /// Same lookup as GetLxStatusOperacaoValues, but for the record-status domain; called on
        /// every read of LxStatusRegistroName.
        /// </summary>
        public Dictionary<string, string> GetLxStatusRegistroValues()
        {
            return Beltaro.Operacional.Loja.Caixa.BV.Domains.LX_STATUS_REGISTRO.GetValues();
        }

        /// <summary>
        /// Derived display text for LxStatusRegistro. It is marked non-editable, is not required in
        /// the data contract, and has no map entry.
        /// </summary>
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DataMember(IsRequired = false, Name = "LxStatusRegistroName", EmitDefaultValue = true)]
		[XmlAttributeAttribute()]
		[EditableAttribute(false)]
		[DisplayAttribute(Name = "Status Registro", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		
		public string LxStatusRegistroName
		{
			// Same recompute-on-read scheme as LxStatusOperacaoName, using the record-status
			// dictionary.
			get
			{
				if(LxStatusRegistro.IsNull())
				{
					_lxStatusRegistroName = string.Empty;
				}
				else 
				{	
					// The byte becomes its decimal text, e.g. 12 gives "12", which is then used as
					// the dictionary key.
					string value = LxStatusRegistro.ToString();
					Dictionary<string, string> dominioAssociacao = this.GetLxStatusRegistroValues();
					// Unknown codes give an empty display string.
					string associacao = dominioAssociacao.ContainsKey(value) ? dominioAssociacao[value] : string.Empty;
					if (associacao != _lxStatusRegistroName)
					{
						_lxStatusRegistroName = associacao;
                    }
				}
				return _lxStatusRegistroName;
			}

			// Assigned values do not survive a read; the getter always returns the text computed
			// from LxStatusRegistro.
			set { _lxStatusRegistroName = value; }
		}
    }
}
