/*
 * Holds one external stock-balance lot header (warehouse, store, lot dates, status, note) together
 * with a child list of StkSaldoLoteItemExterno rows. A domain-service query over these lots is
 * narrowed by OnSearching, which can keep only lots whose items carry a difference flag.
 * FillDetails loads the items of one lot through the service, filtered on this lot's key, and
 * fills the shared item list only when that list is empty. GetFlatEntities and ResetDetails walk
 * the same list depth-first. AdjustHierarchyForSaving rebuilds parent-child links inside a change
 * set, and CreateMetaDataMaps maps the properties onto the STK_SALDO_LOTE_EXTERNO columns.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Data;
using System.Transactions;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.Runtime.Serialization;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Opl.Estoque.Consulta.BV.Domains;

namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaEnvioRecebimentoLotes
{
	// Entity for one row of STK_SALDO_LOTE_EXTERNO, keyed by ID_STK_SALDO_LOTE_EXTERNO and
	// published with IsUpdatable=false. Its composition hierarchy names StkSaldoLoteItemExterno as
	// the only child. The MEF Export registers it as a plain object, with its full type name as
	// ImplementationName metadata.
	[global::System.Serializable()]
	[BeltaroPublicationView(PrimaryKeys="STK_SALDO_LOTE_EXTERNO.ID_STK_SALDO_LOTE_EXTERNO", IsUpdatable=false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
	[FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[StkSaldoLoteExterno,StkSaldoLoteExterno.StkSaldoLoteItemExterno];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[STK_SALDO_LOTE_EXTERNO];EntityRelations[STK_DEPOSITO(STK_DEPOSITO)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#LJV_LOJA(LJV_LOJA)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)];EdmParentEntityName[];IsIQueryable[true]")]
	[DataContract(IsReference=false, Name="StkSaldoLoteExterno")]
	[Export(typeof(object))][ExportMetadata("ImplementationName", "Beltaro.Opl.Estoque.Consulta.BV.ConsultaEnvioRecebimentoLotes.StkSaldoLoteExterno")]
	public partial class StkSaldoLoteExterno : Entity
	{
		#region Private Members
		
		// Backing fields for the published properties. Each scalar setter below writes its field
		// only when the incoming value differs from the stored one.
		private string _CodDeposito;
		private string _CodLoja;
		// Not nullable, so it holds default(DateTime) until assigned. The three lot dates below
		// can stay null.
		private System.DateTime _DataHoraCriacao;
		private Nullable<System.DateTime> _DataHoraFimLote;
		private Nullable<System.DateTime> _DataHoraIniLote;
		private Nullable<System.DateTime> _DataHoraRetorno;
		private string _DescDeposito;
		private string _DescLoja;
		private int _IdLoja;
		private int _IdStkDeposito;
		// Primary key value. FillDetails and AdjustHierarchyForSaving both match child items
		// against it, so it must be set before either of them runs.
		private long _IdStkSaldoLoteExterno;
		private Nullable<bool> _IndicaLoteParcial;
		// Nullable byte status code. LxStatusSaldoLoteName turns it into a display name through
		// the domain table.
		private Nullable<byte> _LxStatusSaldoLote;
		private long _NumeroLote;
		private string _ObsLote;
		// Search flag rather than a stored column. CreateMetaDataMaps gives it no mapping, and
		// OnSearching reads the flag from the search list, not from this field.
		private bool _IndicaDiffFiltro;
		// Child items. The field stays null until the property is first read, or until FillDetails
		// or AdjustHierarchyForSaving assign a list.
		private IEnumerable<Beltaro.Opl.Estoque.Consulta.BV.ConsultaEnvioRecebimentoLotes.StkSaldoLoteItemExterno> _StkSaldoLoteItemExternoList;
		// Cache behind LxStatusSaldoLoteName. Its getter recomputes and overwrites the cache on
		// every read.
		private string _lxStatusSaldoLoteName;
		#endregion
		
		#region Public Properties
	
		// Warehouse code of up to 6 characters. It shares the LookUpStkDeposito lookup with
		// DescDeposito and IdStkDeposito, so all three describe the same warehouse selection.
		[DataMember(IsRequired=true, Name="CodDeposito", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Código Depósito", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(6)][FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkDeposito];LookUpTitle[Seleção de (Código Depósito)];LookUpQuery[executeLookUpStkDeposito];LookUpFinalize[finalizeLookUpStkDeposito];LookUpDisplayColumns[{\"CodDeposito\" : \"Cod Deposito\", \"IdStkDeposito\" : \"Id Stk Deposito\", \"DescDeposito\" : \"Desc Deposito\"}];LookUpColumns[{\"CodDeposito\" : true, \"IdStkDeposito\" : false, \"DescDeposito\" : true}];FilterDataKey[STK_SALDO_LOTE_EXTERNO.STK_DEPOSITO.COD_DEPOSITO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"string#CodDeposito#false##6:0##Cod Deposito#0#true##::LookUpStkDeposito##false#false#STK_DEPOSITO#STK_DEPOSITO#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEnvioRecebimentoLotes#IQueryable###true#false", EdmKey = @"STK_SALDO_LOTE_EXTERNO.STK_DEPOSITO.COD_DEPOSITO")]
		public string CodDeposito
		{
			get 
			{
				return this._CodDeposito;
			}
			set 
			{
				// Assigning the current value does nothing: no validation and no events. String !=
				// compares content, so an equal string held in a different instance also raises
				// nothing.
				if ((this._CodDeposito != value))
				{
					// Validation runs before the changing event and before the write. If it
					// throws, the field keeps its old value and neither event fires.
					this.ValidateProperty("CodDeposito", value);
					// The changing event fires while the field still holds the old value, and the
					// changed event fires after the write. Handlers can therefore observe both
					// states.
					this.RaiseDataMemberChanging("CodDeposito");
					this._CodDeposito = value;
					this.RaiseDataMemberChanged("CodDeposito");
				}
			}
		}
	
		// Store code of up to 20 characters. It uses the LookUpLjvLoja lookup, which DescLoja and
		// IdLoja also use.
		[DataMember(IsRequired=true, Name="CodLoja", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Código loja", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(20)][FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Código loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Cod Loja\", \"DescLoja\" : \"Desc Loja\", \"IdLoja\" : \"Id Loja\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false}];FilterDataKey[STK_SALDO_LOTE_EXTERNO.LJV_LOJA.COD_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"string#CodLoja#false##20:0##Cod Loja#0#true##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEnvioRecebimentoLotes#IQueryable###true#false", EdmKey = @"STK_SALDO_LOTE_EXTERNO.LJV_LOJA.COD_LOJA")]
		public string CodLoja
		{
			get 
			{
				return this._CodLoja;
			}
			set 
			{
				if ((this._CodLoja != value))
				{
					this.ValidateProperty("CodLoja", value);
					this.RaiseDataMemberChanging("CodLoja");
					this._CodLoja = value;
					this.RaiseDataMemberChanged("CodLoja");
				}
			}
		}
	
		// Required creation timestamp, displayed with the short date format "d".
		[DataMember(IsRequired=true, Name="DataHoraCriacao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Data Criação", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_LOTE_EXTERNO.DATA_HORA_CRIACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_SALDO_LOTE_EXTERNO.DATA_HORA_CRIACAO")]
		public System.DateTime DataHoraCriacao
		{
			get 
			{
				return this._DataHoraCriacao;
			}
			set 
			{
				// DateTime equality compares ticks, so assigning the same instant raises no
				// events.
				if ((this._DataHoraCriacao != value))
				{
					this.ValidateProperty("DataHoraCriacao", value);
					this.RaiseDataMemberChanging("DataHoraCriacao");
					this._DataHoraCriacao = value;
					this.RaiseDataMemberChanged("DataHoraCriacao");
				}
			}
		}
	
		// Optional end date of the lot. Null is a valid stored state.
		[DataMember(Name="DataHoraFimLote", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Data Fim", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_LOTE_EXTERNO.DATA_HORA_FIM_LOTE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_SALDO_LOTE_EXTERNO.DATA_HORA_FIM_LOTE")]
		public Nullable<System.DateTime> DataHoraFimLote
		{
			get 
			{
				return this._DataHoraFimLote;
			}
			set 
			{
				// Lifted comparison on Nullable: null against null counts as equal, and null
				// against a date counts as different. Clearing a set date therefore validates and
				// raises both events.
				if ((this._DataHoraFimLote != value))
				{
					this.ValidateProperty("DataHoraFimLote", value);
					this.RaiseDataMemberChanging("DataHoraFimLote");
					this._DataHoraFimLote = value;
					this.RaiseDataMemberChanged("DataHoraFimLote");
				}
			}
		}
	
		// Optional start date of the lot, following the same null rules as the end date.
		[DataMember(Name="DataHoraIniLote", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Data Início", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_LOTE_EXTERNO.DATA_HORA_INI_LOTE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_SALDO_LOTE_EXTERNO.DATA_HORA_INI_LOTE")]
		public Nullable<System.DateTime> DataHoraIniLote
		{
			get 
			{
				return this._DataHoraIniLote;
			}
			set 
			{
				if ((this._DataHoraIniLote != value))
				{
					this.ValidateProperty("DataHoraIniLote", value);
					this.RaiseDataMemberChanging("DataHoraIniLote");
					this._DataHoraIniLote = value;
					this.RaiseDataMemberChanged("DataHoraIniLote");
				}
			}
		}
	
		// Optional return date. Like the other lot dates, it is mapped to its own column in
		// CreateMetaDataMaps.
		[DataMember(Name="DataHoraRetorno", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Data Retorno", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_LOTE_EXTERNO.DATA_HORA_RETORNO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_SALDO_LOTE_EXTERNO.DATA_HORA_RETORNO")]
		public Nullable<System.DateTime> DataHoraRetorno
		{
			get 
			{
				return this._DataHoraRetorno;
			}
			set 
			{
				if ((this._DataHoraRetorno != value))
				{
					this.ValidateProperty("DataHoraRetorno", value);
					this.RaiseDataMemberChanging("DataHoraRetorno");
					this._DataHoraRetorno = value;
					this.RaiseDataMemberChanged("DataHoraRetorno");
				}
			}
		}
	
		// Warehouse description of up to 60 characters, taken from the same warehouse lookup as
		// CodDeposito.
		[DataMember(IsRequired=true, Name="DescDeposito", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Depósito", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(60)][FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkDeposito];LookUpTitle[Seleção de (Depósito)];LookUpQuery[executeLookUpStkDeposito];LookUpFinalize[finalizeLookUpStkDeposito];LookUpDisplayColumns[{\"CodDeposito\" : \"Cod Deposito\", \"IdStkDeposito\" : \"Id Stk Deposito\", \"DescDeposito\" : \"Desc Deposito\"}];LookUpColumns[{\"CodDeposito\" : true, \"IdStkDeposito\" : false, \"DescDeposito\" : true}];FilterDataKey[STK_SALDO_LOTE_EXTERNO.STK_DEPOSITO.DESC_DEPOSITO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"string#DescDeposito#false##60:0##Desc Deposito#2#true##::LookUpStkDeposito##false#false#STK_DEPOSITO#STK_DEPOSITO#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEnvioRecebimentoLotes#IQueryable###true#false", EdmKey = @"STK_SALDO_LOTE_EXTERNO.STK_DEPOSITO.DESC_DEPOSITO")]
		public string DescDeposito
		{
			get 
			{
				return this._DescDeposito;
			}
			set 
			{
				if ((this._DescDeposito != value))
				{
					this.ValidateProperty("DescDeposito", value);
					this.RaiseDataMemberChanging("DescDeposito");
					this._DescDeposito = value;
					this.RaiseDataMemberChanged("DescDeposito");
				}
			}
		}
	
		// Store description of up to 60 characters, filled from the LookUpLjvLoja lookup.
		[DataMember(IsRequired=true, Name="DescLoja", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Loja", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(60)][FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Cod Loja\", \"DescLoja\" : \"Desc Loja\", \"IdLoja\" : \"Id Loja\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false}];FilterDataKey[STK_SALDO_LOTE_EXTERNO.LJV_LOJA.DESC_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"string#DescLoja#false##60:0##Desc Loja#1#true##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEnvioRecebimentoLotes#IQueryable###true#false", EdmKey = @"STK_SALDO_LOTE_EXTERNO.LJV_LOJA.DESC_LOJA")]
		public string DescLoja
		{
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
	
		// Store id. CreateMetaDataMaps marks it as a foreign key into the LJV_LOJA set.
		[DataMember(IsRequired=true, Name="IdLoja", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Loja", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Id Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Cod Loja\", \"DescLoja\" : \"Desc Loja\", \"IdLoja\" : \"Id Loja\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false}];FilterDataKey[STK_SALDO_LOTE_EXTERNO.LJV_LOJA.ID_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"int#IdLoja#true##0:0##Id Loja#2#false##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEnvioRecebimentoLotes#IQueryable###true#false", EdmKey = @"STK_SALDO_LOTE_EXTERNO.LJV_LOJA.ID_LOJA")]
		public int IdLoja
		{
			get 
			{
				return this._IdLoja;
			}
			set 
			{
				// An int field holds 0 until assigned, so a new entity starts with store id 0.
				if ((this._IdLoja != value))
				{
					this.ValidateProperty("IdLoja", value);
					this.RaiseDataMemberChanging("IdLoja");
					this._IdLoja = value;
					this.RaiseDataMemberChanged("IdLoja");
				}
			}
		}
	
		// Warehouse id. CreateMetaDataMaps marks it as a foreign key into the STK_DEPOSITO set.
		[DataMember(IsRequired=true, Name="IdStkDeposito", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Stk Deposito", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkDeposito];LookUpTitle[Seleção de (Id Stk Deposito)];LookUpQuery[executeLookUpStkDeposito];LookUpFinalize[finalizeLookUpStkDeposito];LookUpDisplayColumns[{\"CodDeposito\" : \"Cod Deposito\", \"IdStkDeposito\" : \"Id Stk Deposito\", \"DescDeposito\" : \"Desc Deposito\"}];LookUpColumns[{\"CodDeposito\" : true, \"IdStkDeposito\" : false, \"DescDeposito\" : true}];FilterDataKey[STK_SALDO_LOTE_EXTERNO.STK_DEPOSITO.ID_STK_DEPOSITO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"int#IdStkDeposito#true##10:0##Id Stk Deposito#1#false##::LookUpStkDeposito##false#false#STK_DEPOSITO#STK_DEPOSITO#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEnvioRecebimentoLotes#IQueryable###true#false", EdmKey = @"STK_SALDO_LOTE_EXTERNO.STK_DEPOSITO.ID_STK_DEPOSITO")]
		public int IdStkDeposito
		{
			get 
			{
				return this._IdStkDeposito;
			}
			set 
			{
				if ((this._IdStkDeposito != value))
				{
					this.ValidateProperty("IdStkDeposito", value);
					this.RaiseDataMemberChanging("IdStkDeposito");
					this._IdStkDeposito = value;
					this.RaiseDataMemberChanged("IdStkDeposito");
				}
			}
		}
	
		// [Key] makes this the entity identity. It is the only property that CreateMetaDataMaps
		// flags IsKey, and it forms both ends of the item association.
		[DataMember(IsRequired=true, Name="IdStkSaldoLoteExterno", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Stk Saldo Lote Externo", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Key()][FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_LOTE_EXTERNO.ID_STK_SALDO_LOTE_EXTERNO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_SALDO_LOTE_EXTERNO.ID_STK_SALDO_LOTE_EXTERNO")]
		public long IdStkSaldoLoteExterno
		{
			get 
			{
				return this._IdStkSaldoLoteExterno;
			}
			set 
			{
				// Changing the key after FillDetails leaves the already loaded items in place,
				// because FillDetails only loads into an empty list.
				if ((this._IdStkSaldoLoteExterno != value))
				{
					this.ValidateProperty("IdStkSaldoLoteExterno", value);
					this.RaiseDataMemberChanging("IdStkSaldoLoteExterno");
					this._IdStkSaldoLoteExterno = value;
					this.RaiseDataMemberChanged("IdStkSaldoLoteExterno");
				}
			}
		}
	
		// Nullable bool, so unset, false and true are three distinct states. Any move between them
		// raises the events.
		[DataMember(Name="IndicaLoteParcial", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Indica Lote Parcial", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_LOTE_EXTERNO.INDICA_LOTE_PARCIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_SALDO_LOTE_EXTERNO.INDICA_LOTE_PARCIAL")]
		public Nullable<bool> IndicaLoteParcial
		{
			get 
			{
				return this._IndicaLoteParcial;
			}
			set 
			{
				if ((this._IndicaLoteParcial != value))
				{
					this.ValidateProperty("IndicaLoteParcial", value);
					this.RaiseDataMemberChanging("IndicaLoteParcial");
					this._IndicaLoteParcial = value;
					this.RaiseDataMemberChanged("IndicaLoteParcial");
				}
			}
		}
	
		// Status code drawn from the LX_STATUS_SALDO_LOTE domain and shown as a combo box. Its
		// readable name comes from LxStatusSaldoLoteName.
		[DataMember(Name="LxStatusSaldoLote", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Status Lote", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_STATUS_SALDO_LOTE];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_LOTE_EXTERNO.LX_STATUS_SALDO_LOTE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_SALDO_LOTE_EXTERNO.LX_STATUS_SALDO_LOTE")]
		public Nullable<byte> LxStatusSaldoLote
		{
			get 
			{
				return this._LxStatusSaldoLote;
			}
			set 
			{
				// As with the dates, clearing a set status or setting a status on an empty one
				// counts as a change.
				if ((this._LxStatusSaldoLote != value))
				{
					this.ValidateProperty("LxStatusSaldoLote", value);
					this.RaiseDataMemberChanging("LxStatusSaldoLote");
					this._LxStatusSaldoLote = value;
					this.RaiseDataMemberChanged("LxStatusSaldoLote");
				}
			}
		}
	
		// Required lot number, stored as a 64-bit value.
		[DataMember(IsRequired=true, Name="NumeroLote", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Número Lote", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[19:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_LOTE_EXTERNO.NUMERO_LOTE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_SALDO_LOTE_EXTERNO.NUMERO_LOTE")]
		public long NumeroLote
		{
			get 
			{
				return this._NumeroLote;
			}
			set 
			{
				if ((this._NumeroLote != value))
				{
					this.ValidateProperty("NumeroLote", value);
					this.RaiseDataMemberChanging("NumeroLote");
					this._NumeroLote = value;
					this.RaiseDataMemberChanged("NumeroLote");
				}
			}
		}
	
		// Free-text note of up to 500 characters. It may be null.
		[DataMember(Name="ObsLote", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Observação Lote", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(500)][FunctionalPoint("Precision[500:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_LOTE_EXTERNO.OBS_LOTE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_SALDO_LOTE_EXTERNO.OBS_LOTE")]
		public string ObsLote
		{
			get 
			{
				return this._ObsLote;
			}
			set 
			{
				// String comparison by content again decides whether validation and the events
				// run.
				if ((this._ObsLote != value))
				{
					this.ValidateProperty("ObsLote", value);
					this.RaiseDataMemberChanging("ObsLote");
					this._ObsLote = value;
					this.RaiseDataMemberChanged("ObsLote");
				}
			}
		}
	
		// Filter-only checkbox with ExcludedAsFilter set and EdmKey "false". It maps to no column,
		// and OnSearching takes its value from the search entries.
		[DataMember(IsRequired=true, Name="IndicaDiffFiltro", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Mostrar somente com Divergência", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"false")]
		public bool IndicaDiffFiltro
		{
			get 
			{
				return this._IndicaDiffFiltro;
			}
			set 
			{
				// Toggling the flag raises events on the entity, but it does not change any query
				// by itself.
				if ((this._IndicaDiffFiltro != value))
				{
					this.ValidateProperty("IndicaDiffFiltro", value);
					this.RaiseDataMemberChanging("IndicaDiffFiltro");
					this._IndicaDiffFiltro = value;
					this.RaiseDataMemberChanged("IndicaDiffFiltro");
				}
			}
		}
	
		// Composition association joined on IdStkSaldoLoteExterno on both sides. It is left out of
		// XML and SOAP serialization but remains a data-contract member.
		[XmlIgnore()]
		[XmlAttribute()]
		[Include()]
		[Composition()]
		[Display(AutoGenerateField=false)]
		[SoapIgnore()]
		[Association("FK_StkSaldoLoteExterno_StkSaldoLoteItemExterno", "IdStkSaldoLoteExterno", "IdStkSaldoLoteExterno", IsForeignKey=false)]
		[DataMember(Name="StkSaldoLoteItemExternoList", EmitDefaultValue = true)]
		public IEnumerable<Beltaro.Opl.Estoque.Consulta.BV.ConsultaEnvioRecebimentoLotes.StkSaldoLoteItemExterno> StkSaldoLoteItemExternoList
		{
			get 
			{
				// Lazy creation means this getter never returns null. Callers such as
				// AdjustHierarchyForSaving can call Count() on the result directly.
				if ((this._StkSaldoLoteItemExternoList == null))
				{
					this._StkSaldoLoteItemExternoList = new List<Beltaro.Opl.Estoque.Consulta.BV.ConsultaEnvioRecebimentoLotes.StkSaldoLoteItemExterno>();
				}
				return this._StkSaldoLoteItemExternoList;
			}
			set 
			{
				// The comparison is by reference, so a new collection holding the same items still
				// counts as a change.
				if ((this._StkSaldoLoteItemExternoList != value))
				{
					this._StkSaldoLoteItemExternoList = value;
					// Unlike the scalar setters, this one skips ValidateProperty and the
					// data-member events. It raises only a property-changed notification.
					this.RaisePropertyChanged("StkSaldoLoteItemExternoList");
				}
			}
		}
		
		#endregion
		
		#region Virtual PropertyChanged caller
	
		/// <summary>
		/// This method returns a flat generic list with the current entity and all childs entities associated to it.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			// The parent goes first, followed by each item's own flat list in enumeration order.
			// Items A and B give this, then A's list, then B's list. With no items the result is
			// just this entity.
			List<object> flatEntities = new List<object>() { this };
			// Reading the property creates an empty list when the field is null. Count()
			// enumerates the sequence once before the loop enumerates it again.
			if (this.StkSaldoLoteItemExternoList != null && this.StkSaldoLoteItemExternoList.Count() > 0)
			{
				foreach (StkSaldoLoteItemExterno item in this.StkSaldoLoteItemExternoList)
				{
					flatEntities.AddRange(item.GetFlatEntities());
				}
			}
			return flatEntities;
		}

		// Clears the loaded detail tree depth-first: each item resets its own details before this
		// list is dropped.
		public virtual void ResetDetails()
		{
			if (this.StkSaldoLoteItemExternoList != null)
			{
				foreach (StkSaldoLoteItemExterno item in this.StkSaldoLoteItemExternoList)
				{
					item.ResetDetails();
				}
				// Setting null raises a property-changed notification. The next read of the
				// property then yields a fresh empty list, which lets FillDetails load the items
				// again.
				this.StkSaldoLoteItemExternoList = null;
			}
		}

		// Loads this lot's items through the domain service, filtered by this lot's key plus any
		// searches passed in serialized form. When viewNames is null, all child views load;
		// otherwise only the listed names load. A take above zero loads one page of that many rows
		// from offset 0. A take of zero or less loads all matching rows.
		public virtual void FillDetails(ConsultaEnvioRecebimentoLotesDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
		{
			if (viewNames == null || viewNames.Contains("StkSaldoLoteItemExterno"))
			{
				// Search entries from the caller are kept. A null or empty string starts from an
				// empty list.
				List<EntitySearch> searchList = ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
				EntitySearch detailSearch = new EntitySearch("StkSaldoLoteItemExterno");
				// The three expressions together form the filter IdStkSaldoLoteExterno == key. For
				// a lot with key 42 the child search reads IdStkSaldoLoteExterno == 42, appended
				// after the caller's entries.
				detailSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdStkSaldoLoteExterno"));
				detailSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
				detailSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdStkSaldoLoteExterno));
				searchList.Add(detailSearch);
				// The list is turned back into text because both service calls take the search in
				// serialized form.
				string detailSearchText = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);
				// Items already present are kept, so a second FillDetails call does not reload
				// them. ResetDetails must run first to force a reload.
				if (this.StkSaldoLoteItemExternoList == null || this.StkSaldoLoteItemExternoList.Count() == 0)
				{
					// Example: take 50 requests the first 50 filtered items (offset 0, count 50).
					// A take of 0 goes to the unpaged query instead. ToArray materializes either
					// result before it is stored.
					if (take > 0)
						this.StkSaldoLoteItemExternoList = context.GetPagedStkSaldoLoteItemExterno(detailSearchText, 0, take, jEntitySearch).ToArray();
					else
						this.StkSaldoLoteItemExternoList = context.GetStkSaldoLoteItemExternoByEntitySearchNoAssociations(detailSearchText, jEntitySearch).Select(r => r).ToArray();
				}
			}
		}
		
		// Rebuilds parent-child links in a change set whose item entries arrived without
		// association data. It returns true only when it attached items. In that case it sets the
		// item list, points each item at this parent, and writes index maps on both sides.
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{
			bool adjusted = false;
			// A child qualifies only when it is an item with no parent reference, no current or
			// original associations, and a key equal to this lot's key. Items that are already
			// linked are left alone.
			List<ChangeSetEntry> childEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is StkSaldoLoteItemExterno
				&& ((StkSaldoLoteItemExterno)e.Entity).StkSaldoLoteExterno == null
				&& e.Associations == null
				&& e.OriginalAssociations == null
				&& ((StkSaldoLoteItemExterno)e.Entity).IdStkSaldoLoteExterno == this.IdStkSaldoLoteExterno).ToList();
			// Links are built only when this lot holds no items yet. The lazy getter keeps Count()
			// from failing even if the field was null.
			if (childEntries.Count > 0 && this.StkSaldoLoteItemExternoList.Count() == 0)
			{
				this.StkSaldoLoteItemExternoList = childEntries.Select(e => (StkSaldoLoteItemExterno)e.Entity).ToList();
				List<int> childIndexes = new List<int>();
				// IndexOf gives the entry's position in the change set. The parent entry must be
				// in the set, because that position becomes each child's association target.
				int parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (ChangeSetEntry child in childEntries)
				{
					childIndexes.Add(changeSet.ChangeSetEntries.IndexOf(child));
					((StkSaldoLoteItemExterno)child.Entity).StkSaldoLoteExterno = this;
					// Each child gets a fresh dictionary. This cannot clash with existing data,
					// since the filter above selected only entries whose Associations was null.
					child.Associations = new Dictionary<string, int[]>();
					// Example: a parent at position 0 with items at positions 2 and 5 gives each
					// item StkSaldoLoteExterno mapped to [0], and the parent
					// StkSaldoLoteItemExternoList mapped to [2, 5].
					child.Associations.Add("StkSaldoLoteExterno", new int[] { parentIndex });
				}
				adjusted = true;
				if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
				// Dictionary.Add throws if the parent already holds a StkSaldoLoteItemExternoList
				// entry. This step therefore expects a parent that has not been linked yet.
				entity.Associations.Add("StkSaldoLoteItemExternoList", childIndexes.ToArray());
			}
			return adjusted;
		}
		#endregion
	
	
		#region Domain Converters
		
		// Returns the LX_STATUS_SALDO_LOTE code-to-name table. LxStatusSaldoLoteName looks names
		// up in it by the status code's text.
		public System.Collections.Generic.Dictionary<string, string> GetLxStatusSaldoLoteValues()
		{
			return LX_STATUS_SALDO_LOTE.GetValues();
		}

		// Derived display name for LxStatusSaldoLote. Editable(false) and ExcludedAsFilter make it
		// display-only, and CreateMetaDataMaps gives it no column.
		[DataMember(IsRequired=false, Name="LxStatusSaldoLoteName", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "Status Lote", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"")]
        public string LxStatusSaldoLoteName
		{
			get
			{
				// When the status is absent, the name is the empty string.
				if (this.LxStatusSaldoLote.IsNull())
				{
					this._lxStatusSaldoLoteName = string.Empty;
				}
				else
				{
                    // The byte becomes its decimal text, so status 3 is looked up under key "3". A
                    // code missing from the table also yields an empty name.
                    var value = this.LxStatusSaldoLote.ToString();
                    var dict = this.GetLxStatusSaldoLoteValues();
					string name = dict.ContainsKey(value) ? dict[value] : string.Empty;
					// After this line the cache always equals the looked-up name, so the getter's
					// result depends only on the current status.
					if (name != this._lxStatusSaldoLoteName) this._lxStatusSaldoLoteName = name;
				}
				return this._lxStatusSaldoLoteName;
			}
			set
			{
				// A value assigned here lasts only until the next read, which recomputes the name
				// from the status.
				this._lxStatusSaldoLoteName = value;
			}
		}

		#endregion
		
		// Adds this view's column mappings to the set "BeltaroOperacional.STK_SALDO_LOTE_EXTERNO".
		// An entry from the base is reused, and one is created only when the base has none.
		public override List<EdmEntityMetaData> CreateMetaDataMaps() 
		{
			// FirstOrDefault picks the first base entry with this set name, or null when the base
			// list has none.
			var baseMap = base.CreateMetaDataMaps();
			EdmEntityMetaData dataMap = baseMap.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_SALDO_LOTE_EXTERNO").FirstOrDefault();
			
			if (dataMap == null) 
			{
				dataMap = new EdmEntityMetaData();
				dataMap.CheckExistence = false /* Adicionar o entityMap apenas caso o mesmo não exista na collection*/;
				// A newly created entry is tied to the STK_SALDO_LOTE_EXTERNO model type and set
				// name before it joins the base list.
				dataMap.EdmEntityType = typeof(Beltaro.Operacional.BM.STK_SALDO_LOTE_EXTERNO);
				dataMap.QualifiedEntitySetName = "BeltaroOperacional.STK_SALDO_LOTE_EXTERNO";
				baseMap.Add (dataMap);
			}
			// Each entry pairs a property (Source) with a column (Target). Eleven properties are
			// mapped. The code and description columns, the filter flag, the status name and the
			// item list get no entry.
			dataMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_SALDO_LOTE_EXTERNO.OBS_LOTE", Source="ObsLote", Target="OBS_LOTE", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName = "BeltaroOperacional.STK_SALDO_LOTE_EXTERNO", RelationPropertyName = "STK_SALDO_LOTE_EXTERNO", });
			dataMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_SALDO_LOTE_EXTERNO.NUMERO_LOTE", Source="NumeroLote", Target="NUMERO_LOTE", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName = "BeltaroOperacional.STK_SALDO_LOTE_EXTERNO", RelationPropertyName = "STK_SALDO_LOTE_EXTERNO", });
			// IdLoja and IdStkDeposito are marked IsFK. Each carries the related set (LJV_LOJA or
			// STK_DEPOSITO) as its qualified set name instead of this view's set.
			dataMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_SALDO_LOTE_EXTERNO.LJV_LOJA.ID_LOJA", Source="IdLoja", Target="ID_LOJA", TargetKeyName="", NoUpdatable=false, IsKey=false, IsFK=true, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", RelationPropertyName = "LJV_LOJA", });
			dataMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_SALDO_LOTE_EXTERNO.DATA_HORA_CRIACAO", Source="DataHoraCriacao", Target="DATA_HORA_CRIACAO", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName = "BeltaroOperacional.STK_SALDO_LOTE_EXTERNO", RelationPropertyName = "STK_SALDO_LOTE_EXTERNO", });
			dataMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_SALDO_LOTE_EXTERNO.DATA_HORA_RETORNO", Source="DataHoraRetorno", Target="DATA_HORA_RETORNO", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName = "BeltaroOperacional.STK_SALDO_LOTE_EXTERNO", RelationPropertyName = "STK_SALDO_LOTE_EXTERNO", });
			dataMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_SALDO_LOTE_EXTERNO.DATA_HORA_FIM_LOTE", Source="DataHoraFimLote", Target="DATA_HORA_FIM_LOTE", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName = "BeltaroOperacional.STK_SALDO_LOTE_EXTERNO", RelationPropertyName = "STK_SALDO_LOTE_EXTERNO", });
			dataMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_SALDO_LOTE_EXTERNO.DATA_HORA_INI_LOTE", Source="DataHoraIniLote", Target="DATA_HORA_INI_LOTE", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName = "BeltaroOperacional.STK_SALDO_LOTE_EXTERNO", RelationPropertyName = "STK_SALDO_LOTE_EXTERNO", });
			dataMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_SALDO_LOTE_EXTERNO.INDICA_LOTE_PARCIAL", Source="IndicaLoteParcial", Target="INDICA_LOTE_PARCIAL", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName = "BeltaroOperacional.STK_SALDO_LOTE_EXTERNO", RelationPropertyName = "STK_SALDO_LOTE_EXTERNO", });
			// The raw status code is mapped, not the derived name, so the stored value stays the
			// byte.
			dataMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_SALDO_LOTE_EXTERNO.LX_STATUS_SALDO_LOTE", Source="LxStatusSaldoLote", Target="LX_STATUS_SALDO_LOTE", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName = "BeltaroOperacional.STK_SALDO_LOTE_EXTERNO", RelationPropertyName = "STK_SALDO_LOTE_EXTERNO"});
			// This is the only entry with IsKey true, matching the [Key] property and the
			// PrimaryKeys of the view.
			dataMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_SALDO_LOTE_EXTERNO.ID_STK_SALDO_LOTE_EXTERNO", Source="IdStkSaldoLoteExterno", Target="ID_STK_SALDO_LOTE_EXTERNO", TargetKeyName="", NoUpdatable=false, IsKey=true, IsFK=false, QualifiedEntitySetName = "BeltaroOperacional.STK_SALDO_LOTE_EXTERNO", RelationPropertyName = "STK_SALDO_LOTE_EXTERNO", });
			dataMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_SALDO_LOTE_EXTERNO.STK_DEPOSITO.ID_STK_DEPOSITO", Source="IdStkDeposito", Target="ID_STK_DEPOSITO", TargetKeyName="", NoUpdatable=false, IsKey=false, IsFK=true, QualifiedEntitySetName = "BeltaroOperacional.STK_DEPOSITO", RelationPropertyName = "STK_DEPOSITO", });
			// The returned list holds the base entries plus this view's entry, whether it was
			// reused or newly created.
			return baseMap;
		}

		#region Searching Entity
		
		// Narrows a lot query using the search list. The ref parameter lets the replaced query
		// flow back to the caller.
		public static void OnSearching(ref IQueryable<Beltaro.Opl.Estoque.Consulta.BV.ConsultaEnvioRecebimentoLotes.StkSaldoLoteExterno> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
		{
			// An empty search list leaves the query untouched. searchList must not be null, since
			// Any() needs a sequence.
			var hasSearch = searchList.Any();
			if ( hasSearch )
			{
				// Check filters
				var indicaDiff = false;
				// Only the first search entry named for this entity is read. Later entries with
				// the same name are ignored.
				var entitySearch = searchList.FirstOrDefault(f => f.EntityName == "StkSaldoLoteExterno");
				// With no such entry the text is null. Otherwise the expression value stored under
				// IndicaDiffFiltro is converted to text for parsing.
				string indicaDiffText = entitySearch == null ? null : entitySearch.GetExpressionValue("IndicaDiffFiltro", 1).ToString();
				// TryParse leaves indicaDiff false for a missing entry or any text that is not a
				// boolean. The filter is then skipped.
				bool.TryParse(indicaDiffText, out indicaDiff);

				// The test runs on the items' IndicaDiff, not on the batch. When the flag is set, a
				// batch passes only when at least one of its items has IndicaDiff true. A batch
				// with no items does not pass then. With the flag unset every batch passes.
				if (indicaDiff)
					searchDefinition = searchDefinition.Where(l => l.StkSaldoLoteItemExternoList.Any(i => i.IndicaDiff == indicaDiff));
			}
		}
		#endregion

	}
}
