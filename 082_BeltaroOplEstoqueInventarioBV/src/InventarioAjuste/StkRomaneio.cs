/*
 * Holds one stock romaneio record plus descriptive fields taken from its related store, branch,
 * price table, document type, operation and adjustment rows. Each is exposed as a change-tracked
 * property for serialization and a generated UI. Every setter validates and raises changing and
 * changed notifications only when the value really differs. A group of name properties turns coded
 * numbers into display text from domain dictionaries on each read. CreateMetaDataMaps tells the
 * data layer which properties land in which columns of the STK_ROMANEIO and STK_ROMANEIO_AJUSTE
 * sets. OnSavingChanges acts on three flags: CarregarSaldo or RealizarAjuste first calls
 * AtualizarSaldoItemRomaneioAjuste, RealizarAjuste then writes romaneio items for SKUs that lack
 * one, and DesfazerAjuste deletes the romaneio's items and clears itself.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Data;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;

using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Business.Tools;
using Beltaro.Documento.BM;
using Beltaro.Administrativo.BM;
using Beltaro.LinqExtensions;

using Beltaro.Opl.Estoque.Inventario.BV;
using Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens;

namespace Beltaro.Opl.Estoque.Inventario.BV.InventarioAjuste
{
	#region Class Definition
	
	// Serializable and DataContract let the type travel through binary and WCF data-contract
	// serialization under the contract name StkRomaneio. Export(typeof(object)) with the
	// ImplementationName metadata publishes it to MEF under the object contract, so importers find
	// it by that metadata value rather than by its type. The two Beltaro attributes carry the
	// primary key column, the entity set and the relation list as plain strings read through
	// reflection. Renaming a property therefore also means editing the matching names inside those
	// strings and in CreateMetaDataMaps, since the compiler checks none of them.
	[Serializable]
	[Beltaro.Tools.BeltaroPublicationView(PrimaryKeys = "STK_ROMANEIO.ID_STK_ROMANEIO", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[StkRomaneio];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdStkRomaneio];ReadOnly[false];Entities[STK_ROMANEIO:IdStkRomaneio|TBC_FILIAL:IdFilialPfj|TBC_GRUPO_ECONOMICO:IdGpecon|LJV_LOJA:IdLoja|LCF_OPERACAO_FINALIDADE:IdOperacaoFinalidade|PRD_TABELA_PRECO:IdTabPreco];SubQueryInfo[];EdmEntityName[STK_ROMANEIO];EntityRelations[STK_ROMANEIO1(STK_ROMANEIO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_FILIAL1(TBC_FILIAL)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LJV_LOJA(LJV_LOJA)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#TBC_TRANSPORTADORA(TBC_TRANSPORTADORA)];EdmParentEntityName[];IsIQueryable[true]")]
	[DataContract(IsReference = false, Name="StkRomaneio")]
	[Export(typeof(object))]
	[ExportMetadata("ImplementationName", "Beltaro.Opl.Estoque.Inventario.BV.InventarioAjuste.StkRomaneio")]
	public class StkRomaneio : Entity
	{
		
		#region - Fields
		
		// Backing fields, one per public property. Apart from the setters, the only code here that
		// writes them directly is the lazy copy in TemporaryIdStkRomaneio and the name getters,
		// which store their computed text. Value-type fields start at their defaults, so a fresh
		// instance has zero ids, false flags and DateTime.MinValue dates until something assigns
		// them.
		private bool _CarregarSaldo;
		private string _CodDeposito;
		private string _CodLoja;
		private string _CodTabelaPreco;
		// Both dates are non-nullable, so "not set" cannot be told apart from DateTime.MinValue.
		// DataStkMov is passed as-is to the balance rule in OnSavingChanges, even when it still
		// holds that minimum value.
		private System.DateTime _DataRomaneio;
		private System.DateTime _DataStkMov;
		private string _DescDeposito;
		private string _DescDocumentoTipo;
		private string _DescInventario;
		private string _DescLoja;
		private string _DescOperacaoFinalidade;
		private string _DescTabelaPreco;
		private bool _DesfazerAjuste;
		// Nullable ids mark relations that may be empty; IdStkDeposito among them is nevertheless
		// dereferenced with .Value during saving.
		private int? _IdBandeiraRede;
		private short _IdDocumentoTipo;
		private int _IdFilialPfj;
		private int _IdGpecon;
		private int? _IdGpeconLoja;
		private int? _IdLjvCanalVenda;
		private int? _IdLoja;
		private int _IdOperacaoFinalidade;
		private int? _IdStkDeposito;
		// The entity's own key; OnSavingChanges uses it to select both the adjustment items and
		// the romaneio items it adds or removes.
		private long _IdStkRomaneio;
		private long? _IdStkRomaneioAjuste;
		private int? _IdTabPreco;
		private bool? _IndicaAjustado;
		// Coded numeric fields; their matching Name properties further down translate them to
		// text.
		private short _LxFatorStkMovQtde;
		private short _LxFatorStkMovValor;
		private short? _LxMetodoRecontagem;
		private short? _LxStatusInventario;
		private int _LxStatusRomaneio;
		private int? _LxTipoAjuste;
		// A byte holds only 0 to 255, so a code outside that range cannot be stored here at all.
		private byte _LxTipoOperacao;
		private string _NomeResponsavel;
		private short? _NumeroContagens;
		private int _NumeroRomaneio;
		private string _ObsInventario;
		private bool _RealizarAjuste;
		private string _SiglaDocumentoTipo;
		// Caches the key seen by TemporaryIdStkRomaneio; filled lazily from _IdStkRomaneio on the
		// first read that finds it empty.
		private long _TemporaryIdStkRomaneio;
		// Caches for the display names. Each getter rewrites its cache on every read, so these
		// only hold the last computed text.
		private string _lxFatorStkMovQtdeName;
		private string _lxFatorStkMovValorName;
		private string _lxMetodoRecontagemName;
		private string _lxStatusInventarioName;
		private string _lxStatusRomaneioName;
		private string _lxTipoAjusteName;
		private string _lxTipoOperacaoName;
		private string _numeroContagensName; 
		
		#endregion		
		
		#region - Constructor
		
		// Parameterless construction always takes the defaults path by chaining to the bool
		// constructor with true.
		public StkRomaneio() : this(true) 
		{}
		
		// When setDefaults is true the three flags are assigned false through their setters. The
		// backing fields are already false, so each setter's inequality check fails and no
		// ValidateProperty call or notification happens. Both constructor paths therefore end in
		// the same state. The assignments only matter if a setter or a field initializer is later
		// changed so that the starting value is no longer false.
		public StkRomaneio(bool setDefaults) {
			if (setDefaults) {
				this.CarregarSaldo = false;
				this.DesfazerAjuste = false;
				this.RealizarAjuste = false;
			}
		}

		#endregion
		
		#region - TreeView auxiliar functions
		
		// Returns a new single-element list containing only this instance, since the entity has no
		// child collections to flatten. Callers get a fresh list on every call, so adding to or
		// clearing it does not touch the entity. It is virtual, so a derived type that does own
		// children can append them.
		public virtual List<object> GetFlatEntities() {
			List<Object> lstFlatEntities = new List<Object>() { this };
			
			return lstFlatEntities; 
		}
		
		// Nothing to reset because this entity keeps no detail collections; derived types can
		// override it to clear their own.
		public virtual void ResetDetails(){
		}
		
		#endregion
		
		#region - Properties elements
		
		// One of the three flags OnSavingChanges reads. True, alone or together with
		// RealizarAjuste, makes saving call AtualizarSaldoItemRomaneioAjuste. It has no column map
		// in CreateMetaDataMaps, and unlike DesfazerAjuste nothing here resets it after a save. A
		// caller that leaves it true will trigger the balance call again on the next save.
		[DataMember(IsRequired = true, Name="CarregarSaldo", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Buscar Saldo", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[false];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "false")]
		public bool CarregarSaldo
		{
			get
			{
				return this._CarregarSaldo;
			}
			set
			{
				// The inequality guard makes repeated assignments of the same value silent: no
				// validation and no events. When the value differs, ValidateProperty receives the
				// new value while the field still holds the old one, and the changing notification
				// is raised before the write. Listeners of the changing notification therefore
				// still read the old value through the getter, and listeners of the changed
				// notification read the new one. Every setter in this class except
				// TemporaryIdStkRomaneio's follows this same order.
				if((this._CarregarSaldo != value))
				{
					ValidateProperty("CarregarSaldo", value);
                    RaiseDataMemberChanging("CarregarSaldo");
					this._CarregarSaldo = value;
                    RaiseDataMemberChanged("CarregarSaldo");
				}
			}
		}
		// Deposit code of the adjustment relation, limited to 6 characters by BeltaroStringLength.
		// DataMember IsRequired means a data-contract payload lacking this member fails to
		// deserialize with a SerializationException, although null is still accepted.
		// CreateMetaDataMaps gives it no column map; only IdStkDeposito of the same lookup is
		// mapped.
		[DataMember(IsRequired = true, Name="CodDeposito", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Código de Depósito", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(6)]
		[Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkDeposito];LookUpTitle[Seleção de (Código de Depósito)];LookUpQuery[executeLookUpStkDeposito];LookUpFinalize[finalizeLookUpStkDeposito];LookUpDisplayColumns[{\"IdStkDeposito\" : \"Id Stk Deposito\", \"CodDeposito\" : \"Código de Depósito\", \"DescDeposito\" : \"Depósito\"}];LookUpColumns[{\"IdStkDeposito\" : false, \"CodDeposito\" : true, \"DescDeposito\" : true}];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.STK_DEPOSITO.COD_DEPOSITO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodDeposito#false##6:0##Código de Depósito#1#true##::LookUpStkDeposito##false#false#STK_DEPOSITO#STK_DEPOSITO#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjuste#IQueryable###true#false", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.STK_DEPOSITO.COD_DEPOSITO")]
		public string CodDeposito
		{
			get
			{
				return this._CodDeposito;
			}
			set
			{
				// String inequality here is ordinal and case-sensitive. Changing "ab" to "AB", or
				// null to an empty string, counts as a change and raises both notifications.
				if((this._CodDeposito != value))
				{
					ValidateProperty("CodDeposito", value);
                    RaiseDataMemberChanging("CodDeposito");
					this._CodDeposito = value;
                    RaiseDataMemberChanged("CodDeposito");
				}
			}
		}
		// Store code, up to 20 characters. Without IsRequired it may be missing from an incoming
		// payload and then stays null.
		[DataMember(Name="CodLoja", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Código de Loja", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(20)]
		[Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Código de Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código de Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdGpecon\" : \"Id Gpecon\", \"IdGpeconLoja\" : \"Id Gpecon\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false, \"IdBandeiraRede\" : false, \"IdGpecon\" : false, \"IdGpeconLoja\" : false, \"IdLjvCanalVenda\" : false}];FilterDataKey[STK_ROMANEIO.LJV_LOJA.COD_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodLoja#false##20:0##Código de Loja#0#true##::LookUpLjvLoja##false#true#LJV_LOJA#LJV_LOJA#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjuste#IQueryable#IdBandeiraRede[IdBandeiraRede]#CodLoja[IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,IdGpeconLoja=IdGpeconLoja,IdLjvCanalVenda=IdLjvCanalVenda];DescLoja[IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,IdGpeconLoja=IdGpeconLoja,IdLjvCanalVenda=IdLjvCanalVenda];IdLoja[IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,IdGpeconLoja=IdGpeconLoja,IdLjvCanalVenda=IdLjvCanalVenda]#true#false", EdmKey = "STK_ROMANEIO.LJV_LOJA.COD_LOJA")]
		public string CodLoja
		{
			get
			{
				return this._CodLoja;
			}
			set
			{
				if((this._CodLoja != value))
				{
					ValidateProperty("CodLoja", value);
                    RaiseDataMemberChanging("CodLoja");
					this._CodLoja = value;
                    RaiseDataMemberChanged("CodLoja");
				}
			}
		}
		// Price-table code, up to 15 characters. It shares its lookup with DescTabelaPreco and
		// IdTabPreco, and of these three only IdTabPreco has a column map.
		[DataMember(Name="CodTabelaPreco", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Código / Descrição da Tabela Preço", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(15)]
		[Beltaro.Tools.FunctionalPoint("Precision[15:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdTabelaPreco];LookUpTitle[Seleção de (Código / Descrição da Tabela Preço)];LookUpQuery[executeLookUpPrdTabelaPreco];LookUpFinalize[finalizeLookUpPrdTabelaPreco];LookUpDisplayColumns[{\"CodTabelaPreco\" : \"Código de Tabela de Preço\", \"DescTabelaPreco\" : \"Tabela de Preço\", \"IdTabPreco\" : \"Id Tab Preco\"}];LookUpColumns[{\"CodTabelaPreco\" : true, \"DescTabelaPreco\" : true, \"IdTabPreco\" : true}];FilterDataKey[STK_ROMANEIO.PRD_TABELA_PRECO.COD_TABELA_PRECO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodTabelaPreco#false##15:0##Código de Tabela de Preço#0#true##::LookUpPrdTabelaPreco##false#false#PRD_TABELA_PRECO#PRD_TABELA_PRECO#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjuste#IQueryable###true#false", EdmKey = "STK_ROMANEIO.PRD_TABELA_PRECO.COD_TABELA_PRECO")]
		public string CodTabelaPreco
		{
			get
			{
				return this._CodTabelaPreco;
			}
			set
			{
				if((this._CodTabelaPreco != value))
				{
					ValidateProperty("CodTabelaPreco", value);
                    RaiseDataMemberChanging("CodTabelaPreco");
					this._CodTabelaPreco = value;
                    RaiseDataMemberChanged("CodTabelaPreco");
				}
			}
		}
		// Mapped to DATA_ROMANEIO of STK_ROMANEIO. The display format shows only day, month and
		// year, but the stored value keeps any time part that was assigned.
		[DataMember(IsRequired = true, Name="DataRomaneio", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Data do Romaneio", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.DATA_ROMANEIO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.DATA_ROMANEIO")]
		public System.DateTime DataRomaneio
		{
			get
			{
				return this._DataRomaneio;
			}
			set
			{
				// DateTime equality compares ticks only. Two values on the same day at different
				// times count as a change, while two values with equal ticks but a different Kind
				// do not, and raise no events.
				if((this._DataRomaneio != value))
				{
					ValidateProperty("DataRomaneio", value);
                    RaiseDataMemberChanging("DataRomaneio");
					this._DataRomaneio = value;
                    RaiseDataMemberChanged("DataRomaneio");
				}
			}
		}
		// Mapped to DATA_STK_MOV and handed to AtualizarSaldoItemRomaneioAjuste as its date
		// argument whenever CarregarSaldo or RealizarAjuste is set at save time.
		[DataMember(IsRequired = true, Name="DataStkMov", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Data do Inventário", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.DATA_STK_MOV];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.DATA_STK_MOV")]
		public System.DateTime DataStkMov
		{
			get
			{
				return this._DataStkMov;
			}
			set
			{
				if((this._DataStkMov != value))
				{
					ValidateProperty("DataStkMov", value);
                    RaiseDataMemberChanging("DataStkMov");
					this._DataStkMov = value;
                    RaiseDataMemberChanged("DataStkMov");
				}
			}
		}
		// Deposit description, up to 60 characters and required in data-contract payloads. It
		// belongs to the same deposit lookup as CodDeposito and IdStkDeposito and has no column
		// map.
		[DataMember(IsRequired = true, Name="DescDeposito", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Depósito", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(60)]
		[Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkDeposito];LookUpTitle[Seleção de (Depósito)];LookUpQuery[executeLookUpStkDeposito];LookUpFinalize[finalizeLookUpStkDeposito];LookUpDisplayColumns[{\"IdStkDeposito\" : \"Id Stk Deposito\", \"CodDeposito\" : \"Código de Depósito\", \"DescDeposito\" : \"Depósito\"}];LookUpColumns[{\"IdStkDeposito\" : false, \"CodDeposito\" : true, \"DescDeposito\" : true}];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.STK_DEPOSITO.DESC_DEPOSITO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescDeposito#false##60:0##Depósito#2#true##::LookUpStkDeposito##false#false#STK_DEPOSITO#STK_DEPOSITO#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjuste#IQueryable###true#false", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.STK_DEPOSITO.DESC_DEPOSITO")]
		public string DescDeposito
		{
			get
			{
				return this._DescDeposito;
			}
			set
			{
				if((this._DescDeposito != value))
				{
					ValidateProperty("DescDeposito", value);
                    RaiseDataMemberChanging("DescDeposito");
					this._DescDeposito = value;
                    RaiseDataMemberChanged("DescDeposito");
				}
			}
		}
		// Document-type description, up to 40 characters. Its metadata links it to
		// SiglaDocumentoTipo, and only IdDocumentoTipo of this lookup is mapped to a column.
		[DataMember(IsRequired = true, Name="DescDocumentoTipo", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Tipo de Documento", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(40)]
		[Beltaro.Tools.FunctionalPoint("Precision[40:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[SiglaDocumentoTipo];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpMvdDocumentoTipo];LookUpTitle[Seleção de (Tipo de Documento)];LookUpQuery[executeLookUpMvdDocumentoTipo];LookUpFinalize[finalizeLookUpMvdDocumentoTipo];LookUpDisplayColumns[{\"SiglaDocumentoTipo\" : \"Sigla de Tipo de Documento\", \"DescDocumentoTipo\" : \"Tipo de Documento\", \"IdDocumentoTipo\" : \"Id Documento Tipo\"}];LookUpColumns[{\"SiglaDocumentoTipo\" : true, \"DescDocumentoTipo\" : true, \"IdDocumentoTipo\" : false}];FilterDataKey[STK_ROMANEIO.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescDocumentoTipo#false##40:0##Tipo de Documento#1#true##::LookUpMvdDocumentoTipo##false#false#MVD_DOCUMENTO_TIPO#MVD_DOCUMENTO_TIPO#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjuste#IQueryable###true#false", EdmKey = "STK_ROMANEIO.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO")]
		public string DescDocumentoTipo
		{
			get
			{
				return this._DescDocumentoTipo;
			}
			set
			{
				if((this._DescDocumentoTipo != value))
				{
					ValidateProperty("DescDocumentoTipo", value);
                    RaiseDataMemberChanging("DescDocumentoTipo");
					this._DescDocumentoTipo = value;
                    RaiseDataMemberChanged("DescDocumentoTipo");
				}
			}
		}
		// Inventory description. CreateMetaDataMaps places it in the STK_ROMANEIO_AJUSTE entry as
		// DESC_INVENTARIO, not in the STK_ROMANEIO entry.
		[DataMember(Name="DescInventario", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Inventário", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(60)]
		[Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneioAjuste1];LookUpTitle[Seleção de (Inventário)];LookUpQuery[executeLookUpStkRomaneioAjuste1];LookUpFinalize[finalizeLookUpStkRomaneioAjuste1];LookUpDisplayColumns[{\"NumeroRomaneio\" : \"Número de Inventário\", \"DescInventario\" : \"Inventário\", \"IdStkRomaneio\" : \"Id Stk Romaneio\", \"IndicaAjustado\" : \"Indica Ajustado\", \"LxMetodoRecontagem\" : \"Lx Metodo Recontagem\", \"LxStatusInventario\" : \"Lx Status Inventario\", \"LxTipoAjuste\" : \"Lx Tipo Ajuste\", \"NomeResponsavel\" : \"Nome Responsavel\", \"NumeroContagens\" : \"Numero Contagens\", \"ObsInventario\" : \"Obs Inventario\"}];LookUpColumns[{\"NumeroRomaneio\" : true, \"DescInventario\" : true, \"IdStkRomaneio\" : false, \"IndicaAjustado\" : false, \"LxMetodoRecontagem\" : false, \"LxStatusInventario\" : false, \"LxTipoAjuste\" : false, \"NomeResponsavel\" : false, \"NumeroContagens\" : false, \"ObsInventario\" : false}];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.DESC_INVENTARIO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescInventario#false##600##Inventário#1#true##::LookUpStkRomaneioAjuste1##false#false##STK_ROMANEIO_AJUSTE#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjuste#IQueryable#NumeroRomaneio[NumeroRomaneio,DescInventario,IdStkRomaneio,IndicaAjustado,LxMetodoRecontagem,LxStatusInventario,LxTipoAjuste,NomeResponsavel,NumeroContagens,ObsInventario,IdLoja];IdLoja[IdLoja]#DescInventario[NumeroRomaneio=NumeroRomaneio];IdStkRomaneio[NumeroRomaneio=NumeroRomaneio];IndicaAjustado[NumeroRomaneio=NumeroRomaneio];LxMetodoRecontagem[NumeroRomaneio=NumeroRomaneio];LxStatusInventario[NumeroRomaneio=NumeroRomaneio];LxTipoAjuste[NumeroRomaneio=NumeroRomaneio];NomeResponsavel[NumeroRomaneio=NumeroRomaneio];NumeroContagens[NumeroRomaneio=NumeroRomaneio];ObsInventario[NumeroRomaneio=NumeroRomaneio]#true#false", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.DESC_INVENTARIO")]
		public string DescInventario
		{
			get
			{
				return this._DescInventario;
			}
			set
			{
				if((this._DescInventario != value))
				{
					ValidateProperty("DescInventario", value);
                    RaiseDataMemberChanging("DescInventario");
					this._DescInventario = value;
                    RaiseDataMemberChanged("DescInventario");
				}
			}
		}
		// Store description, up to 60 characters, optional in payloads, with no column map.
		[DataMember(Name="DescLoja", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Loja", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(60)]
		[Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código de Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdGpecon\" : \"Id Gpecon\", \"IdGpeconLoja\" : \"Id Gpecon\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false, \"IdBandeiraRede\" : false, \"IdGpecon\" : false, \"IdGpeconLoja\" : false, \"IdLjvCanalVenda\" : false}];FilterDataKey[STK_ROMANEIO.LJV_LOJA.DESC_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescLoja#false##60:0##Loja#1#true##::LookUpLjvLoja##false#true#LJV_LOJA#LJV_LOJA#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjuste#IQueryable#IdBandeiraRede[IdBandeiraRede]#CodLoja[IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,IdGpeconLoja=IdGpeconLoja,IdLjvCanalVenda=IdLjvCanalVenda];DescLoja[IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,IdGpeconLoja=IdGpeconLoja,IdLjvCanalVenda=IdLjvCanalVenda];IdLoja[IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,IdGpeconLoja=IdGpeconLoja,IdLjvCanalVenda=IdLjvCanalVenda]#true#false", EdmKey = "STK_ROMANEIO.LJV_LOJA.DESC_LOJA")]
		public string DescLoja
		{
			get
			{
				return this._DescLoja;
			}
			set
			{
				if((this._DescLoja != value))
				{
					ValidateProperty("DescLoja", value);
                    RaiseDataMemberChanging("DescLoja");
					this._DescLoja = value;
                    RaiseDataMemberChanged("DescLoja");
				}
			}
		}
		// Description of the operation-finalidade relation, up to 60 characters and required in
		// payloads. Only IdOperacaoFinalidade of that lookup is mapped.
		[DataMember(IsRequired = true, Name="DescOperacaoFinalidade", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Operacão Finalidade", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(60)]
		[Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidade];LookUpTitle[Seleção de (Operacão Finalidade)];LookUpQuery[executeLookUpLcfOperacaoFinalidade];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidade];LookUpDisplayColumns[{\"DescOperacaoFinalidade\" : \"Operação Finalidade\", \"IdOperacaoFinalidade\" : \"Id Operacao Finalidade\", \"LxTipoOperacao\" : \"Lx Tipo Operacao\", \"LxFatorStkMovQtde\" : \"Lx Fator Stk Mov Qtde\", \"LxFatorStkMovValor\" : \"Lx Fator Stk Mov Valor\"}];LookUpColumns[{\"DescOperacaoFinalidade\" : true, \"IdOperacaoFinalidade\" : false, \"LxTipoOperacao\" : false, \"LxFatorStkMovQtde\" : false, \"LxFatorStkMovValor\" : false}];FilterDataKey[STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescOperacaoFinalidade#false##60:0##Operação Finalidade#0#true##::LookUpLcfOperacaoFinalidade##false#false#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjuste#IQueryable###true#false", EdmKey = "STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE")]
		public string DescOperacaoFinalidade
		{
			get
			{
				return this._DescOperacaoFinalidade;
			}
			set
			{
				if((this._DescOperacaoFinalidade != value))
				{
					ValidateProperty("DescOperacaoFinalidade", value);
                    RaiseDataMemberChanging("DescOperacaoFinalidade");
					this._DescOperacaoFinalidade = value;
                    RaiseDataMemberChanged("DescOperacaoFinalidade");
				}
			}
		}
		// Price-table description, up to 25 characters, optional in payloads and unmapped.
		[DataMember(Name="DescTabelaPreco", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Desc Tabela Preco", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(25)]
		[Beltaro.Tools.FunctionalPoint("Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodTabelaPreco];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdTabelaPreco];LookUpTitle[Seleção de (Desc Tabela Preco)];LookUpQuery[executeLookUpPrdTabelaPreco];LookUpFinalize[finalizeLookUpPrdTabelaPreco];LookUpDisplayColumns[{\"CodTabelaPreco\" : \"Código de Tabela de Preço\", \"DescTabelaPreco\" : \"Tabela de Preço\", \"IdTabPreco\" : \"Id Tab Preco\"}];LookUpColumns[{\"CodTabelaPreco\" : true, \"DescTabelaPreco\" : true, \"IdTabPreco\" : true}];FilterDataKey[STK_ROMANEIO.PRD_TABELA_PRECO.DESC_TABELA_PRECO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescTabelaPreco#false##25:0##Tabela de Preço#1#true##::LookUpPrdTabelaPreco##false#false#PRD_TABELA_PRECO#PRD_TABELA_PRECO#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjuste#IQueryable###true#false", EdmKey = "STK_ROMANEIO.PRD_TABELA_PRECO.DESC_TABELA_PRECO")]
		public string DescTabelaPreco
		{
			get
			{
				return this._DescTabelaPreco;
			}
			set
			{
				if((this._DescTabelaPreco != value))
				{
					ValidateProperty("DescTabelaPreco", value);
                    RaiseDataMemberChanging("DescTabelaPreco");
					this._DescTabelaPreco = value;
                    RaiseDataMemberChanged("DescTabelaPreco");
				}
			}
		}
		// Flag that makes OnSavingChanges delete every romaneio item of this IdStkRomaneio. The
		// save resets it to false through this setter, so the reset also raises the changing and
		// changed notifications. It has an empty display name and no column map.
		[DataMember(IsRequired = true, Name="DesfazerAjuste", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[false];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "false")]
		public bool DesfazerAjuste
		{
			get
			{
				return this._DesfazerAjuste;
			}
			set
			{
				if((this._DesfazerAjuste != value))
				{
					ValidateProperty("DesfazerAjuste", value);
                    RaiseDataMemberChanging("DesfazerAjuste");
					this._DesfazerAjuste = value;
                    RaiseDataMemberChanged("DesfazerAjuste");
				}
			}
		}
		// Nullable and hidden from generated forms by AutoGenerateField = false. It is unmapped.
		[DataMember(Name="IdBandeiraRede", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Bandeira Rede", Description = "", Order = 5, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Id Bandeira Rede)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código de Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdGpecon\" : \"Id Gpecon\", \"IdGpeconLoja\" : \"Id Gpecon\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false, \"IdBandeiraRede\" : false, \"IdGpecon\" : false, \"IdGpeconLoja\" : false, \"IdLjvCanalVenda\" : false}];FilterDataKey[STK_ROMANEIO.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdBandeiraRede#false##12:0##Id Bandeira Rede#3#false##::LookUpLjvLoja##false#true#LJV_LOJA#LJV_LOJA#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjuste#IQueryable#IdBandeiraRede[IdBandeiraRede]#CodLoja[IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,IdGpeconLoja=IdGpeconLoja,IdLjvCanalVenda=IdLjvCanalVenda];DescLoja[IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,IdGpeconLoja=IdGpeconLoja,IdLjvCanalVenda=IdLjvCanalVenda];IdLoja[IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,IdGpeconLoja=IdGpeconLoja,IdLjvCanalVenda=IdLjvCanalVenda]#true#false", EdmKey = "STK_ROMANEIO.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE")]
		public int? IdBandeiraRede
		{
			get
			{
				return this._IdBandeiraRede;
			}
			set
			{
				// Nullable comparison is lifted: null against null is equal and raises nothing,
				// but null against 0 differs. Clearing a 0, or setting 0 on a null, therefore
				// raises both notifications.
				if((this._IdBandeiraRede != value))
				{
					ValidateProperty("IdBandeiraRede", value);
                    RaiseDataMemberChanging("IdBandeiraRede");
					this._IdBandeiraRede = value;
                    RaiseDataMemberChanged("IdBandeiraRede");
				}
			}
		}
		// A short, so codes range from -32768 to 32767. It is mapped as a foreign key to
		// ID_DOCUMENTO_TIPO of MVD_DOCUMENTO_TIPO.
		[DataMember(IsRequired = true, Name="IdDocumentoTipo", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Documento Tipo", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpMvdDocumentoTipo];LookUpTitle[Seleção de (Id Documento Tipo)];LookUpQuery[executeLookUpMvdDocumentoTipo];LookUpFinalize[finalizeLookUpMvdDocumentoTipo];LookUpDisplayColumns[{\"SiglaDocumentoTipo\" : \"Sigla de Tipo de Documento\", \"DescDocumentoTipo\" : \"Tipo de Documento\", \"IdDocumentoTipo\" : \"Id Documento Tipo\"}];LookUpColumns[{\"SiglaDocumentoTipo\" : true, \"DescDocumentoTipo\" : true, \"IdDocumentoTipo\" : false}];FilterDataKey[STK_ROMANEIO.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int16#IdDocumentoTipo#true##6:0##Id Documento Tipo#2#false##::LookUpMvdDocumentoTipo##false#false#MVD_DOCUMENTO_TIPO#MVD_DOCUMENTO_TIPO#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjuste#IQueryable###true#false", EdmKey = "STK_ROMANEIO.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO")]
		public short IdDocumentoTipo
		{
			get
			{
				return this._IdDocumentoTipo;
			}
			set
			{
				if((this._IdDocumentoTipo != value))
				{
					ValidateProperty("IdDocumentoTipo", value);
                    RaiseDataMemberChanging("IdDocumentoTipo");
					this._IdDocumentoTipo = value;
                    RaiseDataMemberChanged("IdDocumentoTipo");
				}
			}
		}
		// Mapped as a foreign key to ID_FILIAL_PFJ of TBC_FILIAL. Being non-nullable, an unset
		// value is 0, not null.
		[DataMember(IsRequired = true, Name="IdFilialPfj", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Filial Pfj", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Id Filial Pfj)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{\"IdFilialPfj\" : \"Código da Filial\"}];LookUpColumns[{\"IdFilialPfj\" : true}];FilterDataKey[STK_ROMANEIO.TBC_FILIAL.ID_FILIAL_PFJ];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdFilialPfj#true##12:0##Código da Filial#0#true##::LookUpTbcFilial##false#false#TBC_FILIAL#TBC_FILIAL#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjuste#IQueryable###true#false", EdmKey = "STK_ROMANEIO.TBC_FILIAL.ID_FILIAL_PFJ")]
		public int IdFilialPfj
		{
			get
			{
				return this._IdFilialPfj;
			}
			set
			{
				if((this._IdFilialPfj != value))
				{
					ValidateProperty("IdFilialPfj", value);
                    RaiseDataMemberChanging("IdFilialPfj");
					this._IdFilialPfj = value;
                    RaiseDataMemberChanged("IdFilialPfj");
				}
			}
		}
		// Mapped as a foreign key to ID_GPECON of TBC_GRUPO_ECONOMICO, on the romaneio itself.
		// IdGpeconLoja below carries the value reached through the store instead and has no map.
		[DataMember(IsRequired = true, Name="IdGpecon", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Gpecon", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Id Gpecon)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código de Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdGpecon\" : \"Id Gpecon\", \"IdGpeconLoja\" : \"Id Gpecon\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false, \"IdBandeiraRede\" : false, \"IdGpecon\" : false, \"IdGpeconLoja\" : false, \"IdLjvCanalVenda\" : false}];FilterDataKey[STK_ROMANEIO.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdGpecon#false##12:0##Id Gpecon#4#false##::LookUpLjvLoja##false#true#LJV_LOJA#LJV_LOJA#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjuste#IQueryable#IdBandeiraRede[IdBandeiraRede]#CodLoja[IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,IdGpeconLoja=IdGpeconLoja,IdLjvCanalVenda=IdLjvCanalVenda];DescLoja[IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,IdGpeconLoja=IdGpeconLoja,IdLjvCanalVenda=IdLjvCanalVenda];IdLoja[IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,IdGpeconLoja=IdGpeconLoja,IdLjvCanalVenda=IdLjvCanalVenda]#true#false", EdmKey = "STK_ROMANEIO.TBC_GRUPO_ECONOMICO.ID_GPECON")]
		public int IdGpecon
		{
			get
			{
				return this._IdGpecon;
			}
			set
			{
				if((this._IdGpecon != value))
				{
					ValidateProperty("IdGpecon", value);
                    RaiseDataMemberChanging("IdGpecon");
					this._IdGpecon = value;
                    RaiseDataMemberChanged("IdGpecon");
				}
			}
		}
		// Nullable, yet IsRequired in the data contract. The member must appear in a payload,
		// though it may be sent as nil. Hidden from generated forms.
		[DataMember(IsRequired = true, Name="IdGpeconLoja", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Gpecon", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Id Gpecon)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código de Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdGpecon\" : \"Id Gpecon\", \"IdGpeconLoja\" : \"Id Gpecon\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false, \"IdBandeiraRede\" : false, \"IdGpecon\" : false, \"IdGpeconLoja\" : false, \"IdLjvCanalVenda\" : false}];FilterDataKey[STK_ROMANEIO.LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdGpeconLoja#false##12:0##Id Gpecon#5#false##::LookUpLjvLoja##false#true#LJV_LOJA#LJV_LOJA#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjuste#IQueryable#IdBandeiraRede[IdBandeiraRede]#CodLoja[IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,IdGpeconLoja=IdGpeconLoja,IdLjvCanalVenda=IdLjvCanalVenda];DescLoja[IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,IdGpeconLoja=IdGpeconLoja,IdLjvCanalVenda=IdLjvCanalVenda];IdLoja[IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,IdGpeconLoja=IdGpeconLoja,IdLjvCanalVenda=IdLjvCanalVenda]#true#false", EdmKey = "STK_ROMANEIO.LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON")]
		public int? IdGpeconLoja
		{
			get
			{
				return this._IdGpeconLoja;
			}
			set
			{
				if((this._IdGpeconLoja != value))
				{
					ValidateProperty("IdGpeconLoja", value);
                    RaiseDataMemberChanging("IdGpeconLoja");
					this._IdGpeconLoja = value;
                    RaiseDataMemberChanged("IdGpeconLoja");
				}
			}
		}
		// Nullable and required in payloads like IdGpeconLoja, visible in generated forms, and
		// unmapped.
		[DataMember(IsRequired = true, Name="IdLjvCanalVenda", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Ljv Canal Venda", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Id Ljv Canal Venda)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código de Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdGpecon\" : \"Id Gpecon\", \"IdGpeconLoja\" : \"Id Gpecon\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false, \"IdBandeiraRede\" : false, \"IdGpecon\" : false, \"IdGpeconLoja\" : false, \"IdLjvCanalVenda\" : false}];FilterDataKey[STK_ROMANEIO.LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdLjvCanalVenda#false##12:0##Id Ljv Canal Venda#6#false##::LookUpLjvLoja##false#true#LJV_LOJA#LJV_LOJA#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjuste#IQueryable#IdBandeiraRede[IdBandeiraRede]#CodLoja[IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,IdGpeconLoja=IdGpeconLoja,IdLjvCanalVenda=IdLjvCanalVenda];DescLoja[IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,IdGpeconLoja=IdGpeconLoja,IdLjvCanalVenda=IdLjvCanalVenda];IdLoja[IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,IdGpeconLoja=IdGpeconLoja,IdLjvCanalVenda=IdLjvCanalVenda]#true#false", EdmKey = "STK_ROMANEIO.LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA")]
		public int? IdLjvCanalVenda
		{
			get
			{
				return this._IdLjvCanalVenda;
			}
			set
			{
				if((this._IdLjvCanalVenda != value))
				{
					ValidateProperty("IdLjvCanalVenda", value);
                    RaiseDataMemberChanging("IdLjvCanalVenda");
					this._IdLjvCanalVenda = value;
                    RaiseDataMemberChanged("IdLjvCanalVenda");
				}
			}
		}
		// Nullable foreign key to ID_LOJA of LJV_LOJA, so a romaneio may exist without a store.
		// Hidden from generated forms.
		[DataMember(Name="IdLoja", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Loja", Description = "", Order = 24, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Id Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código de Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdGpecon\" : \"Id Gpecon\", \"IdGpeconLoja\" : \"Id Gpecon\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false, \"IdBandeiraRede\" : false, \"IdGpecon\" : false, \"IdGpeconLoja\" : false, \"IdLjvCanalVenda\" : false}];FilterDataKey[STK_ROMANEIO.LJV_LOJA.ID_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdLoja#true##12:0##Id Loja#2#false##::LookUpLjvLoja##false#true#LJV_LOJA#LJV_LOJA#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjuste#IQueryable#IdBandeiraRede[IdBandeiraRede]#CodLoja[IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,IdGpeconLoja=IdGpeconLoja,IdLjvCanalVenda=IdLjvCanalVenda];DescLoja[IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,IdGpeconLoja=IdGpeconLoja,IdLjvCanalVenda=IdLjvCanalVenda];IdLoja[IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,IdGpeconLoja=IdGpeconLoja,IdLjvCanalVenda=IdLjvCanalVenda]#true#false", EdmKey = "STK_ROMANEIO.LJV_LOJA.ID_LOJA")]
		public int? IdLoja
		{
			get
			{
				return this._IdLoja;
			}
			set
			{
				if((this._IdLoja != value))
				{
					ValidateProperty("IdLoja", value);
                    RaiseDataMemberChanging("IdLoja");
					this._IdLoja = value;
                    RaiseDataMemberChanged("IdLoja");
				}
			}
		}
		// Mapped as a foreign key to ID_OPERACAO_FINALIDADE of LCF_OPERACAO_FINALIDADE. The two Lx
		// factor properties come from the same lookup.
		[DataMember(IsRequired = true, Name="IdOperacaoFinalidade", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Operacao Finalidade", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidade];LookUpTitle[Seleção de (Id Operacao Finalidade)];LookUpQuery[executeLookUpLcfOperacaoFinalidade];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidade];LookUpDisplayColumns[{\"DescOperacaoFinalidade\" : \"Operação Finalidade\", \"IdOperacaoFinalidade\" : \"Id Operacao Finalidade\", \"LxTipoOperacao\" : \"Lx Tipo Operacao\", \"LxFatorStkMovQtde\" : \"Lx Fator Stk Mov Qtde\", \"LxFatorStkMovValor\" : \"Lx Fator Stk Mov Valor\"}];LookUpColumns[{\"DescOperacaoFinalidade\" : true, \"IdOperacaoFinalidade\" : false, \"LxTipoOperacao\" : false, \"LxFatorStkMovQtde\" : false, \"LxFatorStkMovValor\" : false}];FilterDataKey[STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdOperacaoFinalidade#true##12:0##Id Operacao Finalidade#1#false##::LookUpLcfOperacaoFinalidade##false#false#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjuste#IQueryable###true#false", EdmKey = "STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE")]
		public int IdOperacaoFinalidade
		{
			get
			{
				return this._IdOperacaoFinalidade;
			}
			set
			{
				if((this._IdOperacaoFinalidade != value))
				{
					ValidateProperty("IdOperacaoFinalidade", value);
                    RaiseDataMemberChanging("IdOperacaoFinalidade");
					this._IdOperacaoFinalidade = value;
                    RaiseDataMemberChanged("IdOperacaoFinalidade");
				}
			}
		}
		// Declared nullable, but OnSavingChanges reads IdStkDeposito.Value for the balance call
		// and for every generated item. It must therefore hold a value whenever CarregarSaldo or
		// RealizarAjuste is true, or saving stops with an InvalidOperationException before any
		// item is written. Its map sits in the STK_ROMANEIO_AJUSTE list but names the STK_DEPOSITO
		// set.
		[DataMember(IsRequired = true, Name="IdStkDeposito", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Stk Deposito", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkDeposito];LookUpTitle[Seleção de (Id Stk Deposito)];LookUpQuery[executeLookUpStkDeposito];LookUpFinalize[finalizeLookUpStkDeposito];LookUpDisplayColumns[{\"IdStkDeposito\" : \"Id Stk Deposito\", \"CodDeposito\" : \"Código de Depósito\", \"DescDeposito\" : \"Depósito\"}];LookUpColumns[{\"IdStkDeposito\" : false, \"CodDeposito\" : true, \"DescDeposito\" : true}];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.STK_DEPOSITO.ID_STK_DEPOSITO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdStkDeposito#true##12:0##Id Stk Deposito#0#false##::LookUpStkDeposito##false#false#STK_DEPOSITO#STK_DEPOSITO#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjuste#IQueryable###true#false", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.STK_DEPOSITO.ID_STK_DEPOSITO")]
		public int? IdStkDeposito
		{
			get
			{
				return this._IdStkDeposito;
			}
			set
			{
				if((this._IdStkDeposito != value))
				{
					ValidateProperty("IdStkDeposito", value);
                    RaiseDataMemberChanging("IdStkDeposito");
					this._IdStkDeposito = value;
                    RaiseDataMemberChanged("IdStkDeposito");
				}
			}
		}
		// The entity key, marked both with Key and with IsKey in CreateMetaDataMaps. Its value
		// filters STK_ROMANEIO_AJUSTE_ITEM by ID_STK_ROMANEIO_AJUSTE and STK_ROMANEIO_ITEM by
		// ID_STK_ROMANEIO during saving. It also seeds TemporaryIdStkRomaneio on first read.
		[DataMember(IsRequired = true, Name="IdStkRomaneio", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Stk Romaneio", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[Key]
		[Beltaro.Tools.FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneioAjuste1];LookUpTitle[Seleção de (Id Stk Romaneio)];LookUpQuery[executeLookUpStkRomaneioAjuste1];LookUpFinalize[finalizeLookUpStkRomaneioAjuste1];LookUpDisplayColumns[{\"NumeroRomaneio\" : \"Número de Inventário\", \"DescInventario\" : \"Inventário\", \"IdStkRomaneio\" : \"Id Stk Romaneio\", \"IndicaAjustado\" : \"Indica Ajustado\", \"LxMetodoRecontagem\" : \"Lx Metodo Recontagem\", \"LxStatusInventario\" : \"Lx Status Inventario\", \"LxTipoAjuste\" : \"Lx Tipo Ajuste\", \"NomeResponsavel\" : \"Nome Responsavel\", \"NumeroContagens\" : \"Numero Contagens\", \"ObsInventario\" : \"Obs Inventario\"}];LookUpColumns[{\"NumeroRomaneio\" : true, \"DescInventario\" : true, \"IdStkRomaneio\" : false, \"IndicaAjustado\" : false, \"LxMetodoRecontagem\" : false, \"LxStatusInventario\" : false, \"LxTipoAjuste\" : false, \"NomeResponsavel\" : false, \"NumeroContagens\" : false, \"ObsInventario\" : false}];FilterDataKey[STK_ROMANEIO.ID_STK_ROMANEIO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int64#IdStkRomaneio#true##24:0##Id Stk Romaneio#2#false##::LookUpStkRomaneioAjuste1##false#false##STK_ROMANEIO_AJUSTE#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjuste#IQueryable#NumeroRomaneio[NumeroRomaneio,DescInventario,IdStkRomaneio,IndicaAjustado,LxMetodoRecontagem,LxStatusInventario,LxTipoAjuste,NomeResponsavel,NumeroContagens,ObsInventario,IdLoja];IdLoja[IdLoja]#DescInventario[NumeroRomaneio=NumeroRomaneio];IdStkRomaneio[NumeroRomaneio=NumeroRomaneio];IndicaAjustado[NumeroRomaneio=NumeroRomaneio];LxMetodoRecontagem[NumeroRomaneio=NumeroRomaneio];LxStatusInventario[NumeroRomaneio=NumeroRomaneio];LxTipoAjuste[NumeroRomaneio=NumeroRomaneio];NomeResponsavel[NumeroRomaneio=NumeroRomaneio];NumeroContagens[NumeroRomaneio=NumeroRomaneio];ObsInventario[NumeroRomaneio=NumeroRomaneio]#true#false", EdmKey = "STK_ROMANEIO.ID_STK_ROMANEIO")]
		public long IdStkRomaneio
		{
			get
			{
				return this._IdStkRomaneio;
			}
			set
			{
				if((this._IdStkRomaneio != value))
				{
					ValidateProperty("IdStkRomaneio", value);
                    RaiseDataMemberChanging("IdStkRomaneio");
					this._IdStkRomaneio = value;
                    RaiseDataMemberChanged("IdStkRomaneio");
				}
			}
		}
		// Mapped twice to an ID_STK_ROMANEIO column. In the STK_ROMANEIO entry it is a foreign key
		// with TargetKeyName ID_STK_ROMANEIO, and in the STK_ROMANEIO_AJUSTE entry it is that
		// set's key. OnSavingChanges does not read it; it matches adjustment items by
		// IdStkRomaneio instead.
		[DataMember(Name="IdStkRomaneioAjuste", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Stk Romaneio", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.ID_STK_ROMANEIO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.ID_STK_ROMANEIO")]
		public long? IdStkRomaneioAjuste
		{
			get
			{
				return this._IdStkRomaneioAjuste;
			}
			set
			{
				if((this._IdStkRomaneioAjuste != value))
				{
					ValidateProperty("IdStkRomaneioAjuste", value);
                    RaiseDataMemberChanging("IdStkRomaneioAjuste");
					this._IdStkRomaneioAjuste = value;
                    RaiseDataMemberChanged("IdStkRomaneioAjuste");
				}
			}
		}
		// Nullable foreign key to ID_TAB_PRECO of PRD_TABELA_PRECO, so a romaneio need not name a
		// price table.
		[DataMember(Name="IdTabPreco", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Tab Preco", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdTabelaPreco];LookUpTitle[Seleção de (Id Tab Preco)];LookUpQuery[executeLookUpPrdTabelaPreco];LookUpFinalize[finalizeLookUpPrdTabelaPreco];LookUpDisplayColumns[{\"CodTabelaPreco\" : \"Código de Tabela de Preço\", \"DescTabelaPreco\" : \"Tabela de Preço\", \"IdTabPreco\" : \"Id Tab Preco\"}];LookUpColumns[{\"CodTabelaPreco\" : true, \"DescTabelaPreco\" : true, \"IdTabPreco\" : true}];FilterDataKey[STK_ROMANEIO.PRD_TABELA_PRECO.ID_TAB_PRECO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdTabPreco#true##12:0##Id Tab Preco#2#true##::LookUpPrdTabelaPreco##false#false#PRD_TABELA_PRECO#PRD_TABELA_PRECO#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjuste#IQueryable###true#false", EdmKey = "STK_ROMANEIO.PRD_TABELA_PRECO.ID_TAB_PRECO")]
		public int? IdTabPreco
		{
			get
			{
				return this._IdTabPreco;
			}
			set
			{
				if((this._IdTabPreco != value))
				{
					ValidateProperty("IdTabPreco", value);
                    RaiseDataMemberChanging("IdTabPreco");
					this._IdTabPreco = value;
                    RaiseDataMemberChanged("IdTabPreco");
				}
			}
		}
		// Three-state value mapped to INDICA_AJUSTADO of the adjustment entry; null is distinct
		// from false.
		[DataMember(Name="IndicaAjustado", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Indica Ajustado", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneioAjuste1];LookUpTitle[Seleção de (Indica Ajustado)];LookUpQuery[executeLookUpStkRomaneioAjuste1];LookUpFinalize[finalizeLookUpStkRomaneioAjuste1];LookUpDisplayColumns[{\"NumeroRomaneio\" : \"Número de Inventário\", \"DescInventario\" : \"Inventário\", \"IdStkRomaneio\" : \"Id Stk Romaneio\", \"IndicaAjustado\" : \"Indica Ajustado\", \"LxMetodoRecontagem\" : \"Lx Metodo Recontagem\", \"LxStatusInventario\" : \"Lx Status Inventario\", \"LxTipoAjuste\" : \"Lx Tipo Ajuste\", \"NomeResponsavel\" : \"Nome Responsavel\", \"NumeroContagens\" : \"Numero Contagens\", \"ObsInventario\" : \"Obs Inventario\"}];LookUpColumns[{\"NumeroRomaneio\" : true, \"DescInventario\" : true, \"IdStkRomaneio\" : false, \"IndicaAjustado\" : false, \"LxMetodoRecontagem\" : false, \"LxStatusInventario\" : false, \"LxTipoAjuste\" : false, \"NomeResponsavel\" : false, \"NumeroContagens\" : false, \"ObsInventario\" : false}];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.INDICA_AJUSTADO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Boolean#IndicaAjustado#false##0##Indica Ajustado#3#false##::LookUpStkRomaneioAjuste1##false#false##STK_ROMANEIO_AJUSTE#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjuste#IQueryable#NumeroRomaneio[NumeroRomaneio,DescInventario,IdStkRomaneio,IndicaAjustado,LxMetodoRecontagem,LxStatusInventario,LxTipoAjuste,NomeResponsavel,NumeroContagens,ObsInventario,IdLoja];IdLoja[IdLoja]#DescInventario[NumeroRomaneio=NumeroRomaneio];IdStkRomaneio[NumeroRomaneio=NumeroRomaneio];IndicaAjustado[NumeroRomaneio=NumeroRomaneio];LxMetodoRecontagem[NumeroRomaneio=NumeroRomaneio];LxStatusInventario[NumeroRomaneio=NumeroRomaneio];LxTipoAjuste[NumeroRomaneio=NumeroRomaneio];NomeResponsavel[NumeroRomaneio=NumeroRomaneio];NumeroContagens[NumeroRomaneio=NumeroRomaneio];ObsInventario[NumeroRomaneio=NumeroRomaneio]#true#false", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.INDICA_AJUSTADO")]
		public bool? IndicaAjustado
		{
			get
			{
				return this._IndicaAjustado;
			}
			set
			{
				if((this._IndicaAjustado != value))
				{
					ValidateProperty("IndicaAjustado", value);
                    RaiseDataMemberChanging("IndicaAjustado");
					this._IndicaAjustado = value;
                    RaiseDataMemberChanged("IndicaAjustado");
				}
			}
		}
		// Quantity factor copied into LX_FATOR_STK_MOV_QTDE of each generated item whose counted
		// minus balance difference is zero or positive. Negative differences get -1 instead of
		// this value. It has no column map on the romaneio itself.
		[DataMember(IsRequired = true, Name="LxFatorStkMovQtde", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Lx Fator Stk Mov Qtde", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_FATOR_STK_MOV];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidade];LookUpTitle[Seleção de (Lx Fator Stk Mov Qtde)];LookUpQuery[executeLookUpLcfOperacaoFinalidade];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidade];LookUpDisplayColumns[{\"DescOperacaoFinalidade\" : \"Operação Finalidade\", \"IdOperacaoFinalidade\" : \"Id Operacao Finalidade\", \"LxTipoOperacao\" : \"Lx Tipo Operacao\", \"LxFatorStkMovQtde\" : \"Lx Fator Stk Mov Qtde\", \"LxFatorStkMovValor\" : \"Lx Fator Stk Mov Valor\"}];LookUpColumns[{\"DescOperacaoFinalidade\" : true, \"IdOperacaoFinalidade\" : false, \"LxTipoOperacao\" : false, \"LxFatorStkMovQtde\" : false, \"LxFatorStkMovValor\" : false}];FilterDataKey[STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_QTDE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int16#LxFatorStkMovQtde#false##6:0##Lx Fator Stk Mov Qtde#3#false##::LookUpLcfOperacaoFinalidade##false#false#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjuste#IQueryable###true#false", EdmKey = "STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_QTDE")]
		public short LxFatorStkMovQtde
		{
			get
			{
				return this._LxFatorStkMovQtde;
			}
			set
			{
				if((this._LxFatorStkMovQtde != value))
				{
					ValidateProperty("LxFatorStkMovQtde", value);
                    RaiseDataMemberChanging("LxFatorStkMovQtde");
					this._LxFatorStkMovQtde = value;
                    RaiseDataMemberChanged("LxFatorStkMovQtde");
				}
			}
		}
		// Value factor used like LxFatorStkMovQtde: copied into LX_FATOR_STK_MOV_VALOR of
		// generated items when the difference is not negative, and replaced by -1 otherwise.
		[DataMember(IsRequired = true, Name="LxFatorStkMovValor", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Lx Fator Stk Mov Valor", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_FATOR_STK_MOV];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidade];LookUpTitle[Seleção de (Lx Fator Stk Mov Valor)];LookUpQuery[executeLookUpLcfOperacaoFinalidade];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidade];LookUpDisplayColumns[{\"DescOperacaoFinalidade\" : \"Operação Finalidade\", \"IdOperacaoFinalidade\" : \"Id Operacao Finalidade\", \"LxTipoOperacao\" : \"Lx Tipo Operacao\", \"LxFatorStkMovQtde\" : \"Lx Fator Stk Mov Qtde\", \"LxFatorStkMovValor\" : \"Lx Fator Stk Mov Valor\"}];LookUpColumns[{\"DescOperacaoFinalidade\" : true, \"IdOperacaoFinalidade\" : false, \"LxTipoOperacao\" : false, \"LxFatorStkMovQtde\" : false, \"LxFatorStkMovValor\" : false}];FilterDataKey[STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_VALOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int16#LxFatorStkMovValor#false##6:0##Lx Fator Stk Mov Valor#4#false##::LookUpLcfOperacaoFinalidade##false#false#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjuste#IQueryable###true#false", EdmKey = "STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_VALOR")]
		public short LxFatorStkMovValor
		{
			get
			{
				return this._LxFatorStkMovValor;
			}
			set
			{
				if((this._LxFatorStkMovValor != value))
				{
					ValidateProperty("LxFatorStkMovValor", value);
                    RaiseDataMemberChanging("LxFatorStkMovValor");
					this._LxFatorStkMovValor = value;
                    RaiseDataMemberChanged("LxFatorStkMovValor");
				}
			}
		}
		// Nullable code mapped to LX_METODO_RECONTAGEM of the adjustment entry.
		// LxMetodoRecontagemName turns it into text through the LX_METODO_RECONTAGEM domain.
		[DataMember(Name="LxMetodoRecontagem", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Método de Recontagem", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_TIPO_AJUSTE];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneioAjuste1];LookUpTitle[Seleção de (Método de Recontagem)];LookUpQuery[executeLookUpStkRomaneioAjuste1];LookUpFinalize[finalizeLookUpStkRomaneioAjuste1];LookUpDisplayColumns[{\"NumeroRomaneio\" : \"Número de Inventário\", \"DescInventario\" : \"Inventário\", \"IdStkRomaneio\" : \"Id Stk Romaneio\", \"IndicaAjustado\" : \"Indica Ajustado\", \"LxMetodoRecontagem\" : \"Lx Metodo Recontagem\", \"LxStatusInventario\" : \"Lx Status Inventario\", \"LxTipoAjuste\" : \"Lx Tipo Ajuste\", \"NomeResponsavel\" : \"Nome Responsavel\", \"NumeroContagens\" : \"Numero Contagens\", \"ObsInventario\" : \"Obs Inventario\"}];LookUpColumns[{\"NumeroRomaneio\" : true, \"DescInventario\" : true, \"IdStkRomaneio\" : false, \"IndicaAjustado\" : false, \"LxMetodoRecontagem\" : false, \"LxStatusInventario\" : false, \"LxTipoAjuste\" : false, \"NomeResponsavel\" : false, \"NumeroContagens\" : false, \"ObsInventario\" : false}];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.LX_METODO_RECONTAGEM];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int16#LxMetodoRecontagem#false##60#LX_TIPO_AJUSTE#Lx Metodo Recontagem#4#false##::LookUpStkRomaneioAjuste1##false#false##STK_ROMANEIO_AJUSTE#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjuste#IQueryable#NumeroRomaneio[NumeroRomaneio,DescInventario,IdStkRomaneio,IndicaAjustado,LxMetodoRecontagem,LxStatusInventario,LxTipoAjuste,NomeResponsavel,NumeroContagens,ObsInventario,IdLoja];IdLoja[IdLoja]#DescInventario[NumeroRomaneio=NumeroRomaneio];IdStkRomaneio[NumeroRomaneio=NumeroRomaneio];IndicaAjustado[NumeroRomaneio=NumeroRomaneio];LxMetodoRecontagem[NumeroRomaneio=NumeroRomaneio];LxStatusInventario[NumeroRomaneio=NumeroRomaneio];LxTipoAjuste[NumeroRomaneio=NumeroRomaneio];NomeResponsavel[NumeroRomaneio=NumeroRomaneio];NumeroContagens[NumeroRomaneio=NumeroRomaneio];ObsInventario[NumeroRomaneio=NumeroRomaneio]#true#false", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.LX_METODO_RECONTAGEM")]
		public short? LxMetodoRecontagem
		{
			get
			{
				return this._LxMetodoRecontagem;
			}
			set
			{
				if((this._LxMetodoRecontagem != value))
				{
					ValidateProperty("LxMetodoRecontagem", value);
                    RaiseDataMemberChanging("LxMetodoRecontagem");
					this._LxMetodoRecontagem = value;
                    RaiseDataMemberChanged("LxMetodoRecontagem");
				}
			}
		}
		// Nullable code mapped to LX_STATUS_INVENTARIO of the adjustment entry and named through
		// the LX_STATUS_INVENTARIO domain.
		[DataMember(Name="LxStatusInventario", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Status do Inventário", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_STATUS_INVENTARIO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneioAjuste1];LookUpTitle[Seleção de (Status do Inventário)];LookUpQuery[executeLookUpStkRomaneioAjuste1];LookUpFinalize[finalizeLookUpStkRomaneioAjuste1];LookUpDisplayColumns[{\"NumeroRomaneio\" : \"Número de Inventário\", \"DescInventario\" : \"Inventário\", \"IdStkRomaneio\" : \"Id Stk Romaneio\", \"IndicaAjustado\" : \"Indica Ajustado\", \"LxMetodoRecontagem\" : \"Lx Metodo Recontagem\", \"LxStatusInventario\" : \"Lx Status Inventario\", \"LxTipoAjuste\" : \"Lx Tipo Ajuste\", \"NomeResponsavel\" : \"Nome Responsavel\", \"NumeroContagens\" : \"Numero Contagens\", \"ObsInventario\" : \"Obs Inventario\"}];LookUpColumns[{\"NumeroRomaneio\" : true, \"DescInventario\" : true, \"IdStkRomaneio\" : false, \"IndicaAjustado\" : false, \"LxMetodoRecontagem\" : false, \"LxStatusInventario\" : false, \"LxTipoAjuste\" : false, \"NomeResponsavel\" : false, \"NumeroContagens\" : false, \"ObsInventario\" : false}];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.LX_STATUS_INVENTARIO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int16#LxStatusInventario#false##60##Lx Status Inventario#5#false##::LookUpStkRomaneioAjuste1##false#false##STK_ROMANEIO_AJUSTE#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjuste#IQueryable#NumeroRomaneio[NumeroRomaneio,DescInventario,IdStkRomaneio,IndicaAjustado,LxMetodoRecontagem,LxStatusInventario,LxTipoAjuste,NomeResponsavel,NumeroContagens,ObsInventario,IdLoja];IdLoja[IdLoja]#DescInventario[NumeroRomaneio=NumeroRomaneio];IdStkRomaneio[NumeroRomaneio=NumeroRomaneio];IndicaAjustado[NumeroRomaneio=NumeroRomaneio];LxMetodoRecontagem[NumeroRomaneio=NumeroRomaneio];LxStatusInventario[NumeroRomaneio=NumeroRomaneio];LxTipoAjuste[NumeroRomaneio=NumeroRomaneio];NomeResponsavel[NumeroRomaneio=NumeroRomaneio];NumeroContagens[NumeroRomaneio=NumeroRomaneio];ObsInventario[NumeroRomaneio=NumeroRomaneio]#true#false", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.LX_STATUS_INVENTARIO")]
		public short? LxStatusInventario
		{
			get
			{
				return this._LxStatusInventario;
			}
			set
			{
				if((this._LxStatusInventario != value))
				{
					ValidateProperty("LxStatusInventario", value);
                    RaiseDataMemberChanging("LxStatusInventario");
					this._LxStatusInventario = value;
                    RaiseDataMemberChanged("LxStatusInventario");
				}
			}
		}
		// Non-nullable code mapped to LX_STATUS_ROMANEIO of STK_ROMANEIO and hidden from generated
		// forms; its name comes from the LX_STATUS_ROMANEIO domain.
		[DataMember(IsRequired = true, Name="LxStatusRomaneio", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Lx Status Romaneio", Description = "", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_STATUS_ROMANEIO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.LX_STATUS_ROMANEIO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.LX_STATUS_ROMANEIO")]
		public int LxStatusRomaneio
		{
			get
			{
				return this._LxStatusRomaneio;
			}
			set
			{
				if((this._LxStatusRomaneio != value))
				{
					ValidateProperty("LxStatusRomaneio", value);
                    RaiseDataMemberChanging("LxStatusRomaneio");
					this._LxStatusRomaneio = value;
                    RaiseDataMemberChanged("LxStatusRomaneio");
				}
			}
		}
		// Nullable int code mapped to LX_TIPO_AJUSTE of the adjustment entry and named through the
		// LX_TIPO_AJUSTE domain.
		[DataMember(Name="LxTipoAjuste", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Tipo de Ajuste", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_TIPO_AJUSTE];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneioAjuste1];LookUpTitle[Seleção de (Tipo de Ajuste)];LookUpQuery[executeLookUpStkRomaneioAjuste1];LookUpFinalize[finalizeLookUpStkRomaneioAjuste1];LookUpDisplayColumns[{\"NumeroRomaneio\" : \"Número de Inventário\", \"DescInventario\" : \"Inventário\", \"IdStkRomaneio\" : \"Id Stk Romaneio\", \"IndicaAjustado\" : \"Indica Ajustado\", \"LxMetodoRecontagem\" : \"Lx Metodo Recontagem\", \"LxStatusInventario\" : \"Lx Status Inventario\", \"LxTipoAjuste\" : \"Lx Tipo Ajuste\", \"NomeResponsavel\" : \"Nome Responsavel\", \"NumeroContagens\" : \"Numero Contagens\", \"ObsInventario\" : \"Obs Inventario\"}];LookUpColumns[{\"NumeroRomaneio\" : true, \"DescInventario\" : true, \"IdStkRomaneio\" : false, \"IndicaAjustado\" : false, \"LxMetodoRecontagem\" : false, \"LxStatusInventario\" : false, \"LxTipoAjuste\" : false, \"NomeResponsavel\" : false, \"NumeroContagens\" : false, \"ObsInventario\" : false}];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.LX_TIPO_AJUSTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#LxTipoAjuste#false##12:0#LX_TIPO_AJUSTE#Lx Tipo Ajuste#6#false##::LookUpStkRomaneioAjuste1##false#false##STK_ROMANEIO_AJUSTE#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjuste#IQueryable#NumeroRomaneio[NumeroRomaneio,DescInventario,IdStkRomaneio,IndicaAjustado,LxMetodoRecontagem,LxStatusInventario,LxTipoAjuste,NomeResponsavel,NumeroContagens,ObsInventario,IdLoja];IdLoja[IdLoja]#DescInventario[NumeroRomaneio=NumeroRomaneio];IdStkRomaneio[NumeroRomaneio=NumeroRomaneio];IndicaAjustado[NumeroRomaneio=NumeroRomaneio];LxMetodoRecontagem[NumeroRomaneio=NumeroRomaneio];LxStatusInventario[NumeroRomaneio=NumeroRomaneio];LxTipoAjuste[NumeroRomaneio=NumeroRomaneio];NomeResponsavel[NumeroRomaneio=NumeroRomaneio];NumeroContagens[NumeroRomaneio=NumeroRomaneio];ObsInventario[NumeroRomaneio=NumeroRomaneio]#true#false", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.LX_TIPO_AJUSTE")]
		public int? LxTipoAjuste
		{
			get
			{
				return this._LxTipoAjuste;
			}
			set
			{
				if((this._LxTipoAjuste != value))
				{
					ValidateProperty("LxTipoAjuste", value);
                    RaiseDataMemberChanging("LxTipoAjuste");
					this._LxTipoAjuste = value;
                    RaiseDataMemberChanged("LxTipoAjuste");
				}
			}
		}
		// Required in payloads and named through the LX_TIPO_OPERACAO domain, but given no column
		// map here.
		[DataMember(IsRequired = true, Name="LxTipoOperacao", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Lx Tipo Operacao", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_TIPO_OPERACAO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidade];LookUpTitle[Seleção de (Lx Tipo Operacao)];LookUpQuery[executeLookUpLcfOperacaoFinalidade];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidade];LookUpDisplayColumns[{\"DescOperacaoFinalidade\" : \"Operação Finalidade\", \"IdOperacaoFinalidade\" : \"Id Operacao Finalidade\", \"LxTipoOperacao\" : \"Lx Tipo Operacao\", \"LxFatorStkMovQtde\" : \"Lx Fator Stk Mov Qtde\", \"LxFatorStkMovValor\" : \"Lx Fator Stk Mov Valor\"}];LookUpColumns[{\"DescOperacaoFinalidade\" : true, \"IdOperacaoFinalidade\" : false, \"LxTipoOperacao\" : false, \"LxFatorStkMovQtde\" : false, \"LxFatorStkMovValor\" : false}];FilterDataKey[STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Byte#LxTipoOperacao#false##3:0##Lx Tipo Operacao#2#false##::LookUpLcfOperacaoFinalidade##false#false#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjuste#IQueryable###true#false", EdmKey = "STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO")]
		public byte LxTipoOperacao
		{
			get
			{
				return this._LxTipoOperacao;
			}
			set
			{
				if((this._LxTipoOperacao != value))
				{
					ValidateProperty("LxTipoOperacao", value);
                    RaiseDataMemberChanging("LxTipoOperacao");
					this._LxTipoOperacao = value;
                    RaiseDataMemberChanged("LxTipoOperacao");
				}
			}
		}
		// Name text from the adjustment entry, mapped to NOME_RESPONSAVEL, up to 60 characters.
		[DataMember(Name="NomeResponsavel", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Nome do Responsável", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(60)]
		[Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneioAjuste1];LookUpTitle[Seleção de (Nome do Responsável)];LookUpQuery[executeLookUpStkRomaneioAjuste1];LookUpFinalize[finalizeLookUpStkRomaneioAjuste1];LookUpDisplayColumns[{\"NumeroRomaneio\" : \"Número de Inventário\", \"DescInventario\" : \"Inventário\", \"IdStkRomaneio\" : \"Id Stk Romaneio\", \"IndicaAjustado\" : \"Indica Ajustado\", \"LxMetodoRecontagem\" : \"Lx Metodo Recontagem\", \"LxStatusInventario\" : \"Lx Status Inventario\", \"LxTipoAjuste\" : \"Lx Tipo Ajuste\", \"NomeResponsavel\" : \"Nome Responsavel\", \"NumeroContagens\" : \"Numero Contagens\", \"ObsInventario\" : \"Obs Inventario\"}];LookUpColumns[{\"NumeroRomaneio\" : true, \"DescInventario\" : true, \"IdStkRomaneio\" : false, \"IndicaAjustado\" : false, \"LxMetodoRecontagem\" : false, \"LxStatusInventario\" : false, \"LxTipoAjuste\" : false, \"NomeResponsavel\" : false, \"NumeroContagens\" : false, \"ObsInventario\" : false}];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.NOME_RESPONSAVEL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#NomeResponsavel#false##600##Nome Responsavel#7#false##::LookUpStkRomaneioAjuste1##false#false##STK_ROMANEIO_AJUSTE#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjuste#IQueryable#NumeroRomaneio[NumeroRomaneio,DescInventario,IdStkRomaneio,IndicaAjustado,LxMetodoRecontagem,LxStatusInventario,LxTipoAjuste,NomeResponsavel,NumeroContagens,ObsInventario,IdLoja];IdLoja[IdLoja]#DescInventario[NumeroRomaneio=NumeroRomaneio];IdStkRomaneio[NumeroRomaneio=NumeroRomaneio];IndicaAjustado[NumeroRomaneio=NumeroRomaneio];LxMetodoRecontagem[NumeroRomaneio=NumeroRomaneio];LxStatusInventario[NumeroRomaneio=NumeroRomaneio];LxTipoAjuste[NumeroRomaneio=NumeroRomaneio];NomeResponsavel[NumeroRomaneio=NumeroRomaneio];NumeroContagens[NumeroRomaneio=NumeroRomaneio];ObsInventario[NumeroRomaneio=NumeroRomaneio]#true#false", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.NOME_RESPONSAVEL")]
		public string NomeResponsavel
		{
			get
			{
				return this._NomeResponsavel;
			}
			set
			{
				if((this._NomeResponsavel != value))
				{
					ValidateProperty("NomeResponsavel", value);
                    RaiseDataMemberChanging("NomeResponsavel");
					this._NomeResponsavel = value;
                    RaiseDataMemberChanged("NomeResponsavel");
				}
			}
		}
		// Nullable short mapped to NUMERO_CONTAGENS. Its display name, and the domain
		// NumeroContagensName uses, are TIPO_CONTAGEM rather than a name matching the property.
		[DataMember(Name="NumeroContagens", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Tipo de Contagem", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[TIPO_CONTAGEM];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneioAjuste1];LookUpTitle[Seleção de (Tipo de Contagem)];LookUpQuery[executeLookUpStkRomaneioAjuste1];LookUpFinalize[finalizeLookUpStkRomaneioAjuste1];LookUpDisplayColumns[{\"NumeroRomaneio\" : \"Número de Inventário\", \"DescInventario\" : \"Inventário\", \"IdStkRomaneio\" : \"Id Stk Romaneio\", \"IndicaAjustado\" : \"Indica Ajustado\", \"LxMetodoRecontagem\" : \"Lx Metodo Recontagem\", \"LxStatusInventario\" : \"Lx Status Inventario\", \"LxTipoAjuste\" : \"Lx Tipo Ajuste\", \"NomeResponsavel\" : \"Nome Responsavel\", \"NumeroContagens\" : \"Numero Contagens\", \"ObsInventario\" : \"Obs Inventario\"}];LookUpColumns[{\"NumeroRomaneio\" : true, \"DescInventario\" : true, \"IdStkRomaneio\" : false, \"IndicaAjustado\" : false, \"LxMetodoRecontagem\" : false, \"LxStatusInventario\" : false, \"LxTipoAjuste\" : false, \"NomeResponsavel\" : false, \"NumeroContagens\" : false, \"ObsInventario\" : false}];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.NUMERO_CONTAGENS];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<System.Int16>#NumeroContagens#false##60##Numero Contagens#8#false##::LookUpStkRomaneioAjuste1##false#false##STK_ROMANEIO_AJUSTE#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjuste#IQueryable#NumeroRomaneio[NumeroRomaneio,DescInventario,IdStkRomaneio,IndicaAjustado,LxMetodoRecontagem,LxStatusInventario,LxTipoAjuste,NomeResponsavel,NumeroContagens,ObsInventario,IdLoja];IdLoja[IdLoja]#DescInventario[NumeroRomaneio=NumeroRomaneio];IdStkRomaneio[NumeroRomaneio=NumeroRomaneio];IndicaAjustado[NumeroRomaneio=NumeroRomaneio];LxMetodoRecontagem[NumeroRomaneio=NumeroRomaneio];LxStatusInventario[NumeroRomaneio=NumeroRomaneio];LxTipoAjuste[NumeroRomaneio=NumeroRomaneio];NomeResponsavel[NumeroRomaneio=NumeroRomaneio];NumeroContagens[NumeroRomaneio=NumeroRomaneio];ObsInventario[NumeroRomaneio=NumeroRomaneio]#true#false", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.NUMERO_CONTAGENS")]
		public short? NumeroContagens
		{
			get
			{
				return this._NumeroContagens;
			}
			set
			{
				if((this._NumeroContagens != value))
				{
					ValidateProperty("NumeroContagens", value);
                    RaiseDataMemberChanging("NumeroContagens");
					this._NumeroContagens = value;
                    RaiseDataMemberChanged("NumeroContagens");
				}
			}
		}
		// Romaneio number, mapped to NUMERO_ROMANEIO. It is a separate value from the
		// IdStkRomaneio key.
		[DataMember(IsRequired = true, Name="NumeroRomaneio", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Nº  de Inventário", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneioAjuste1];LookUpTitle[Seleção de (Nº  de Inventário)];LookUpQuery[executeLookUpStkRomaneioAjuste1];LookUpFinalize[finalizeLookUpStkRomaneioAjuste1];LookUpDisplayColumns[{\"NumeroRomaneio\" : \"Número de Inventário\", \"DescInventario\" : \"Inventário\", \"IdStkRomaneio\" : \"Id Stk Romaneio\", \"IndicaAjustado\" : \"Indica Ajustado\", \"LxMetodoRecontagem\" : \"Lx Metodo Recontagem\", \"LxStatusInventario\" : \"Lx Status Inventario\", \"LxTipoAjuste\" : \"Lx Tipo Ajuste\", \"NomeResponsavel\" : \"Nome Responsavel\", \"NumeroContagens\" : \"Numero Contagens\", \"ObsInventario\" : \"Obs Inventario\"}];LookUpColumns[{\"NumeroRomaneio\" : true, \"DescInventario\" : true, \"IdStkRomaneio\" : false, \"IndicaAjustado\" : false, \"LxMetodoRecontagem\" : false, \"LxStatusInventario\" : false, \"LxTipoAjuste\" : false, \"NomeResponsavel\" : false, \"NumeroContagens\" : false, \"ObsInventario\" : false}];FilterDataKey[STK_ROMANEIO.NUMERO_ROMANEIO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#NumeroRomaneio#false##12:0##Número de Inventário#0#true##::LookUpStkRomaneioAjuste1##false#false##STK_ROMANEIO_AJUSTE#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjuste#IQueryable#NumeroRomaneio[NumeroRomaneio,DescInventario,IdStkRomaneio,IndicaAjustado,LxMetodoRecontagem,LxStatusInventario,LxTipoAjuste,NomeResponsavel,NumeroContagens,ObsInventario,IdLoja];IdLoja[IdLoja]#DescInventario[NumeroRomaneio=NumeroRomaneio];IdStkRomaneio[NumeroRomaneio=NumeroRomaneio];IndicaAjustado[NumeroRomaneio=NumeroRomaneio];LxMetodoRecontagem[NumeroRomaneio=NumeroRomaneio];LxStatusInventario[NumeroRomaneio=NumeroRomaneio];LxTipoAjuste[NumeroRomaneio=NumeroRomaneio];NomeResponsavel[NumeroRomaneio=NumeroRomaneio];NumeroContagens[NumeroRomaneio=NumeroRomaneio];ObsInventario[NumeroRomaneio=NumeroRomaneio]#true#false", EdmKey = "STK_ROMANEIO.NUMERO_ROMANEIO")]
		public int NumeroRomaneio
		{
			get
			{
				return this._NumeroRomaneio;
			}
			set
			{
				if((this._NumeroRomaneio != value))
				{
					ValidateProperty("NumeroRomaneio", value);
                    RaiseDataMemberChanging("NumeroRomaneio");
					this._NumeroRomaneio = value;
                    RaiseDataMemberChanged("NumeroRomaneio");
				}
			}
		}
		// Free-text notes mapped to OBS_INVENTARIO. Unlike the other text properties it carries no
		// BeltaroStringLength limit.
		[DataMember(Name="ObsInventario", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Observações", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneioAjuste1];LookUpTitle[Seleção de (Observações)];LookUpQuery[executeLookUpStkRomaneioAjuste1];LookUpFinalize[finalizeLookUpStkRomaneioAjuste1];LookUpDisplayColumns[{\"NumeroRomaneio\" : \"Número de Inventário\", \"DescInventario\" : \"Inventário\", \"IdStkRomaneio\" : \"Id Stk Romaneio\", \"IndicaAjustado\" : \"Indica Ajustado\", \"LxMetodoRecontagem\" : \"Lx Metodo Recontagem\", \"LxStatusInventario\" : \"Lx Status Inventario\", \"LxTipoAjuste\" : \"Lx Tipo Ajuste\", \"NomeResponsavel\" : \"Nome Responsavel\", \"NumeroContagens\" : \"Numero Contagens\", \"ObsInventario\" : \"Obs Inventario\"}];LookUpColumns[{\"NumeroRomaneio\" : true, \"DescInventario\" : true, \"IdStkRomaneio\" : false, \"IndicaAjustado\" : false, \"LxMetodoRecontagem\" : false, \"LxStatusInventario\" : false, \"LxTipoAjuste\" : false, \"NomeResponsavel\" : false, \"NumeroContagens\" : false, \"ObsInventario\" : false}];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.OBS_INVENTARIO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#ObsInventario#false##0##Obs Inventario#9#false##::LookUpStkRomaneioAjuste1##false#false##STK_ROMANEIO_AJUSTE#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjuste#IQueryable#NumeroRomaneio[NumeroRomaneio,DescInventario,IdStkRomaneio,IndicaAjustado,LxMetodoRecontagem,LxStatusInventario,LxTipoAjuste,NomeResponsavel,NumeroContagens,ObsInventario,IdLoja];IdLoja[IdLoja]#DescInventario[NumeroRomaneio=NumeroRomaneio];IdStkRomaneio[NumeroRomaneio=NumeroRomaneio];IndicaAjustado[NumeroRomaneio=NumeroRomaneio];LxMetodoRecontagem[NumeroRomaneio=NumeroRomaneio];LxStatusInventario[NumeroRomaneio=NumeroRomaneio];LxTipoAjuste[NumeroRomaneio=NumeroRomaneio];NomeResponsavel[NumeroRomaneio=NumeroRomaneio];NumeroContagens[NumeroRomaneio=NumeroRomaneio];ObsInventario[NumeroRomaneio=NumeroRomaneio]#true#false", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.OBS_INVENTARIO")]
		public string ObsInventario
		{
			get
			{
				return this._ObsInventario;
			}
			set
			{
				if((this._ObsInventario != value))
				{
					ValidateProperty("ObsInventario", value);
                    RaiseDataMemberChanging("ObsInventario");
					this._ObsInventario = value;
                    RaiseDataMemberChanged("ObsInventario");
				}
			}
		}
		// Flag that makes OnSavingChanges call the balance rule and then insert romaneio items for
		// adjustment SKUs that have none yet. Nothing here resets it after saving, and it has no
		// column map.
		[DataMember(IsRequired = true, Name="RealizarAjuste", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Realizar Ajuste", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[false];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "false")]
		public bool RealizarAjuste
		{
			get
			{
				return this._RealizarAjuste;
			}
			set
			{
				if((this._RealizarAjuste != value))
				{
					ValidateProperty("RealizarAjuste", value);
                    RaiseDataMemberChanging("RealizarAjuste");
					this._RealizarAjuste = value;
                    RaiseDataMemberChanged("RealizarAjuste");
				}
			}
		}
		// Document-type abbreviation, up to 10 characters, required in payloads and unmapped.
		[DataMember(IsRequired = true, Name="SiglaDocumentoTipo", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Sigla de Tipo de Documento", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(10)]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpMvdDocumentoTipo];LookUpTitle[Seleção de (Sigla de Tipo de Documento)];LookUpQuery[executeLookUpMvdDocumentoTipo];LookUpFinalize[finalizeLookUpMvdDocumentoTipo];LookUpDisplayColumns[{\"SiglaDocumentoTipo\" : \"Sigla de Tipo de Documento\", \"DescDocumentoTipo\" : \"Tipo de Documento\", \"IdDocumentoTipo\" : \"Id Documento Tipo\"}];LookUpColumns[{\"SiglaDocumentoTipo\" : true, \"DescDocumentoTipo\" : true, \"IdDocumentoTipo\" : false}];FilterDataKey[STK_ROMANEIO.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#SiglaDocumentoTipo#false##10:0##Sigla de Tipo de Documento#0#true##::LookUpMvdDocumentoTipo##false#false#MVD_DOCUMENTO_TIPO#MVD_DOCUMENTO_TIPO#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjuste#IQueryable###true#false", EdmKey = "STK_ROMANEIO.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO")]
		public string SiglaDocumentoTipo
		{
			get
			{
				return this._SiglaDocumentoTipo;
			}
			set
			{
				if((this._SiglaDocumentoTipo != value))
				{
					ValidateProperty("SiglaDocumentoTipo", value);
                    RaiseDataMemberChanging("SiglaDocumentoTipo");
					this._SiglaDocumentoTipo = value;
                    RaiseDataMemberChanged("SiglaDocumentoTipo");
				}
			}
		}
		// Carries none of the Beltaro attributes and no column map. It exists only as a
		// serialized, hidden copy of the key that survives even if IdStkRomaneio changes
		// afterwards.
		[DataMember(Name="TemporaryIdStkRomaneio", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Stk Romaneio (Tmp)", Description = "Temporary Key", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		public long TemporaryIdStkRomaneio
		{
			get
			{
				// While the extension IsNullOrEmpty reports the stored value as empty, each read
				// copies the current _IdStkRomaneio into it and keeps it. Once a non-empty value
				// is stored, later key changes no longer reach it. Example: IdStkRomaneio 0 is
				// read, then the key becomes 42; what the next read returns depends on how
				// IsNullOrEmpty treats the stored 0.
				if(this._TemporaryIdStkRomaneio.IsNullOrEmpty()) this._TemporaryIdStkRomaneio = this._IdStkRomaneio;
				return this._TemporaryIdStkRomaneio;
			}
			set
			{
				// Unlike every other setter, this one runs no validation and raises no
				// notifications, so bound views do not see the change.
				if((this._TemporaryIdStkRomaneio != value)) this._TemporaryIdStkRomaneio = value;
			}
		}
		
		#endregion		
		
		
		
		#region Metadata

		// Starts from the maps the base class supplies and makes sure entries exist for the
		// STK_ROMANEIO and STK_ROMANEIO_AJUSTE sets. It then appends one property map per mapped
		// property to each entry. Properties with no map here (flags, codes, descriptions,
		// factors, LxTipoOperacao, the temporary key) are left out of both entries. The returned
		// list is the same instance the base call produced.
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			List<EdmEntityMetaData> metaDataMapList = base.CreateMetaDataMaps();

			// Reuses an entry the base list may already contain; FirstOrDefault yields null when
			// none matches, which sends control into the creation block.
			EdmEntityMetaData edmEntityMetaData = metaDataMapList.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_ROMANEIO").FirstOrDefault();
			if (edmEntityMetaData == null)
			{
				// A new entry is bound to the STK_ROMANEIO model type and added to the list before
				// any map is attached. Later lookups by the same set name therefore find it.
				edmEntityMetaData = new EdmEntityMetaData();
				edmEntityMetaData.CheckExistence = false;
				edmEntityMetaData.EdmEntityType = typeof(Beltaro.Operacional.BM.STK_ROMANEIO);
				edmEntityMetaData.QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO";
				metaDataMapList.Add(edmEntityMetaData);
			}



			#region - Entity EdmPropertyMaps - STK_ROMANEIO

			// Each map pairs a Source property with a Target column. Its EdmKey equals the EdmKey
			// on that property's BeltaroPublicationField attribute, and QualifiedEntitySetName and
			// RelationPropertyName name the set and relation that own the column. The STK_ROMANEIO
			// entry gets 12 maps, all with NoUpdatable false.
			edmEntityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap() { EdmKey= "STK_ROMANEIO.DATA_STK_MOV", Source = "DataStkMov", Target = "DATA_STK_MOV", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO", RelationPropertyName = "STK_ROMANEIO"});
			edmEntityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap() { EdmKey= "STK_ROMANEIO.DATA_ROMANEIO", Source = "DataRomaneio", Target = "DATA_ROMANEIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO", RelationPropertyName = "STK_ROMANEIO"});
			// The only map in this entry with IsKey true; it ties IdStkRomaneio to
			// ID_STK_ROMANEIO.
			edmEntityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap() { EdmKey= "STK_ROMANEIO.ID_STK_ROMANEIO", Source = "IdStkRomaneio", Target = "ID_STK_ROMANEIO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO", RelationPropertyName = "STK_ROMANEIO"});
			edmEntityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap() { EdmKey= "STK_ROMANEIO.NUMERO_ROMANEIO", Source = "NumeroRomaneio", Target = "NUMERO_ROMANEIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO", RelationPropertyName = "STK_ROMANEIO"});
			// Foreign-key maps such as this one set IsFK true and name the related set, here
			// LJV_LOJA, even though they are stored in the STK_ROMANEIO entry's list.
			edmEntityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap() { EdmKey= "STK_ROMANEIO.LJV_LOJA.ID_LOJA", Source = "IdLoja", Target = "ID_LOJA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", RelationPropertyName = "LJV_LOJA"});
			edmEntityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap() { EdmKey= "STK_ROMANEIO.LX_STATUS_ROMANEIO", Source = "LxStatusRomaneio", Target = "LX_STATUS_ROMANEIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO", RelationPropertyName = "STK_ROMANEIO"});
			edmEntityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap() { EdmKey= "STK_ROMANEIO.TBC_FILIAL.ID_FILIAL_PFJ", Source = "IdFilialPfj", Target = "ID_FILIAL_PFJ", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.TBC_FILIAL", RelationPropertyName = "TBC_FILIAL"});
			edmEntityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap() { EdmKey= "STK_ROMANEIO.TBC_GRUPO_ECONOMICO.ID_GPECON", Source = "IdGpecon", Target = "ID_GPECON", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.TBC_GRUPO_ECONOMICO", RelationPropertyName = "TBC_GRUPO_ECONOMICO"});
			edmEntityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap() { EdmKey= "STK_ROMANEIO.PRD_TABELA_PRECO.ID_TAB_PRECO", Source = "IdTabPreco", Target = "ID_TAB_PRECO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.PRD_TABELA_PRECO", RelationPropertyName = "PRD_TABELA_PRECO"});
			edmEntityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap() { EdmKey= "STK_ROMANEIO.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO", Source = "IdDocumentoTipo", Target = "ID_DOCUMENTO_TIPO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.MVD_DOCUMENTO_TIPO", RelationPropertyName = "MVD_DOCUMENTO_TIPO"});
			// This foreign key is the one map here with a non-empty TargetKeyName,
			// ID_STK_ROMANEIO, linking the romaneio to its adjustment row through the
			// STK_ROMANEIO_AJUSTE_LISTA relation.
			edmEntityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap() { EdmKey= "STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.ID_STK_ROMANEIO", Source = "IdStkRomaneioAjuste", Target = "ID_STK_ROMANEIO", TargetKeyName = "ID_STK_ROMANEIO", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_AJUSTE", RelationPropertyName = "STK_ROMANEIO_AJUSTE_LISTA"});
			edmEntityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap() { EdmKey= "STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE", Source = "IdOperacaoFinalidade", Target = "ID_OPERACAO_FINALIDADE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LCF_OPERACAO_FINALIDADE", RelationPropertyName = "LCF_OPERACAO_FINALIDADE"});

            #endregion - Entity EdmPropertyMaps - STK_ROMANEIO

			

			#region - Entity EdmPropertyMaps - STK_ROMANEIO_AJUSTE

			// The same variable is reused for the second entry, so every map added below goes to
			// STK_ROMANEIO_AJUSTE, not to STK_ROMANEIO.
			edmEntityMetaData = metaDataMapList.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_ROMANEIO_AJUSTE").FirstOrDefault();
			if (edmEntityMetaData == null)
			{
				// Created only when the base list lacks an entry for STK_ROMANEIO_AJUSTE, bound to
				// that model type, and added before its maps.
				edmEntityMetaData = new EdmEntityMetaData();
				edmEntityMetaData.CheckExistence = false;
				edmEntityMetaData.EdmEntityType = typeof(Beltaro.Operacional.BM.STK_ROMANEIO_AJUSTE);
				edmEntityMetaData.QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_AJUSTE";
				metaDataMapList.Add(edmEntityMetaData);
			}

			// The adjustment entry receives 10 maps, all under the STK_ROMANEIO_AJUSTE_LISTA
			// relation except the deposit key at the end.
			edmEntityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap() { EdmKey= "STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.LX_TIPO_AJUSTE", Source = "LxTipoAjuste", Target = "LX_TIPO_AJUSTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_AJUSTE", RelationPropertyName = "STK_ROMANEIO_AJUSTE_LISTA"});
			edmEntityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap() { EdmKey= "STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.OBS_INVENTARIO", Source = "ObsInventario", Target = "OBS_INVENTARIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_AJUSTE", RelationPropertyName = "STK_ROMANEIO_AJUSTE_LISTA"});
			edmEntityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap() { EdmKey= "STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.DESC_INVENTARIO", Source = "DescInventario", Target = "DESC_INVENTARIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_AJUSTE", RelationPropertyName = "STK_ROMANEIO_AJUSTE_LISTA"});
			// Marks IdStkRomaneioAjuste as the key of STK_ROMANEIO_AJUSTE; the same property was
			// added above as a foreign key of STK_ROMANEIO.
			edmEntityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap() { EdmKey= "STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.ID_STK_ROMANEIO", Source = "IdStkRomaneioAjuste", Target = "ID_STK_ROMANEIO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_AJUSTE", RelationPropertyName = "STK_ROMANEIO_AJUSTE_LISTA"});
			edmEntityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap() { EdmKey= "STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.INDICA_AJUSTADO", Source = "IndicaAjustado", Target = "INDICA_AJUSTADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_AJUSTE", RelationPropertyName = "STK_ROMANEIO_AJUSTE_LISTA"});
			edmEntityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap() { EdmKey= "STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.NOME_RESPONSAVEL", Source = "NomeResponsavel", Target = "NOME_RESPONSAVEL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_AJUSTE", RelationPropertyName = "STK_ROMANEIO_AJUSTE_LISTA"});
			edmEntityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap() { EdmKey= "STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.NUMERO_CONTAGENS", Source = "NumeroContagens", Target = "NUMERO_CONTAGENS", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_AJUSTE", RelationPropertyName = "STK_ROMANEIO_AJUSTE_LISTA"});
			edmEntityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap() { EdmKey= "STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.LX_METODO_RECONTAGEM", Source = "LxMetodoRecontagem", Target = "LX_METODO_RECONTAGEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_AJUSTE", RelationPropertyName = "STK_ROMANEIO_AJUSTE_LISTA"});
			edmEntityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap() { EdmKey= "STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.LX_STATUS_INVENTARIO", Source = "LxStatusInventario", Target = "LX_STATUS_INVENTARIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_AJUSTE", RelationPropertyName = "STK_ROMANEIO_AJUSTE_LISTA"});
			// Stored in the adjustment entry's list, but its set and relation are STK_DEPOSITO,
			// marking the deposit as a foreign key reached from the adjustment row.
			edmEntityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap() { EdmKey= "STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.STK_DEPOSITO.ID_STK_DEPOSITO", Source = "IdStkDeposito", Target = "ID_STK_DEPOSITO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.STK_DEPOSITO", RelationPropertyName = "STK_DEPOSITO"});

            #endregion - Entity EdmPropertyMaps - STK_ROMANEIO_AJUSTE

			
			// Returns the base list with both entries filled; maps already present in base entries
			// are kept and the new ones are appended after them.
			return metaDataMapList;
		}
		#endregion
		
		#region - Extended Properties
		
		// Hands back the LX_FATOR_STK_MOV domain dictionary. The matching name getter calls it on
		// every read.
		public Dictionary<string, string> GetLxFatorStkMovQtdeValues()
		{
			return Domains.LX_FATOR_STK_MOV.GetValues();
		}
		
		// Read-only for generated forms via Editable(false). The value is recomputed from
		// LxFatorStkMovQtde whenever it is read.
		[DataMember(IsRequired = false, Name="LxFatorStkMovQtdeName", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(false)]
		[Display(Name = "Lx Fator Stk Mov Qtde", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxFatorStkMovQtdeName
		{
			get
			{
				// When the extension IsNull reports the code as absent, the cached name is cleared
				// to an empty string.
				if(this.LxFatorStkMovQtde.IsNull())
				{
					this._lxFatorStkMovQtdeName = string.Empty;
				}
				else
				{
					// The dictionary is keyed by the code's decimal text, so a code of 1 is looked
					// up under the key "1".
					string idString = this.LxFatorStkMovQtde.ToString();
					Dictionary<string,string> edmValues = GetLxFatorStkMovQtdeValues();
					// A code missing from the domain yields an empty string instead of a
					// KeyNotFoundException.
					string newName = edmValues.ContainsKey(idString) ? edmValues[idString] : string.Empty;
					// Writing only on difference leaves the same result as an unconditional
					// assignment; the cache always ends equal to newName.
					if(newName != this._lxFatorStkMovQtdeName) this._lxFatorStkMovQtdeName = newName;
				}
				return this._lxFatorStkMovQtdeName;
			}
			set
			{
				// A value assigned here does not last: the next read replaces it with text
				// computed from LxFatorStkMovQtde.
				this._lxFatorStkMovQtdeName = value;
			}
		}
		// Uses the same LX_FATOR_STK_MOV domain as the quantity factor, so equal quantity and
		// value codes always show the same name.
		public Dictionary<string, string> GetLxFatorStkMovValorValues()
		{
			return Domains.LX_FATOR_STK_MOV.GetValues();
		}
		
		[DataMember(IsRequired = false, Name="LxFatorStkMovValorName", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(false)]
		[Display(Name = "Lx Fator Stk Mov Valor", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxFatorStkMovValorName
		{
			// Same computation as LxFatorStkMovQtdeName, applied to LxFatorStkMovValor. For
			// example, a value code of 1 shows whatever the domain holds under key "1", or an
			// empty string if that key is absent.
			get
			{
				if(this.LxFatorStkMovValor.IsNull())
				{
					this._lxFatorStkMovValorName = string.Empty;
				}
				else
				{
					string idString = this.LxFatorStkMovValor.ToString();
					Dictionary<string,string> edmValues = GetLxFatorStkMovValorValues();
					string newName = edmValues.ContainsKey(idString) ? edmValues[idString] : string.Empty;
					if(newName != this._lxFatorStkMovValorName) this._lxFatorStkMovValorName = newName;
				}
				return this._lxFatorStkMovValorName;
			}
			set
			{
				this._lxFatorStkMovValorName = value;
			}
		}
		// Reads the LX_METODO_RECONTAGEM domain, although the property's own metadata names
		// LX_TIPO_AJUSTE. Display text follows this method, not the attribute.
		public Dictionary<string, string> GetLxMetodoRecontagemValues()
		{
			return Domains.LX_METODO_RECONTAGEM.GetValues();
		}
		
		[DataMember(IsRequired = false, Name="LxMetodoRecontagemName", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(false)]
		[Display(Name = "Método de Recontagem", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxMetodoRecontagemName
		{
			get
			{
				// For this nullable code IsNull decides the empty-name branch; a present code goes
				// through the decimal-text lookup below.
				if(this.LxMetodoRecontagem.IsNull())
				{
					this._lxMetodoRecontagemName = string.Empty;
				}
				else
				{
					string idString = this.LxMetodoRecontagem.ToString();
					Dictionary<string,string> edmValues = GetLxMetodoRecontagemValues();
					string newName = edmValues.ContainsKey(idString) ? edmValues[idString] : string.Empty;
					if(newName != this._lxMetodoRecontagemName) this._lxMetodoRecontagemName = newName;
				}
				return this._lxMetodoRecontagemName;
			}
			set
			{
				this._lxMetodoRecontagemName = value;
			}
		}
		// Supplies the LX_STATUS_INVENTARIO domain for LxStatusInventarioName.
		public Dictionary<string, string> GetLxStatusInventarioValues()
		{
			return Domains.LX_STATUS_INVENTARIO.GetValues();
		}
		
		[DataMember(IsRequired = false, Name="LxStatusInventarioName", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(false)]
		[Display(Name = "Status do Inventário", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxStatusInventarioName
		{
			get
			{
				if(this.LxStatusInventario.IsNull())
				{
					this._lxStatusInventarioName = string.Empty;
				}
				else
				{
					// A present status code such as 3 is looked up under the key "3"; an absent
					// key gives an empty name.
					string idString = this.LxStatusInventario.ToString();
					Dictionary<string,string> edmValues = GetLxStatusInventarioValues();
					string newName = edmValues.ContainsKey(idString) ? edmValues[idString] : string.Empty;
					if(newName != this._lxStatusInventarioName) this._lxStatusInventarioName = newName;
				}
				return this._lxStatusInventarioName;
			}
			set
			{
				this._lxStatusInventarioName = value;
			}
		}
		// Supplies the LX_STATUS_ROMANEIO domain for LxStatusRomaneioName.
		public Dictionary<string, string> GetLxStatusRomaneioValues()
		{
			return Domains.LX_STATUS_ROMANEIO.GetValues();
		}
		
		[DataMember(IsRequired = false, Name="LxStatusRomaneioName", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(false)]
		[Display(Name = "Lx Status Romaneio", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxStatusRomaneioName
		{
			get
			{
				// LxStatusRomaneio is a non-nullable int, so only the IsNull extension decides
				// whether the empty-name branch is taken; 0 is otherwise looked up under the key
				// "0".
				if(this.LxStatusRomaneio.IsNull())
				{
					this._lxStatusRomaneioName = string.Empty;
				}
				else
				{
					string idString = this.LxStatusRomaneio.ToString();
					Dictionary<string,string> edmValues = GetLxStatusRomaneioValues();
					string newName = edmValues.ContainsKey(idString) ? edmValues[idString] : string.Empty;
					if(newName != this._lxStatusRomaneioName) this._lxStatusRomaneioName = newName;
				}
				return this._lxStatusRomaneioName;
			}
			set
			{
				this._lxStatusRomaneioName = value;
			}
		}
		// Supplies the LX_TIPO_AJUSTE domain for LxTipoAjusteName.
		public Dictionary<string, string> GetLxTipoAjusteValues()
		{
			return Domains.LX_TIPO_AJUSTE.GetValues();
		}
		
		[DataMember(IsRequired = false, Name="LxTipoAjusteName", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(false)]
		[Display(Name = "Tipo de Ajuste", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxTipoAjusteName
		{
			get
			{
				if(this.LxTipoAjuste.IsNull())
				{
					this._lxTipoAjusteName = string.Empty;
				}
				else
				{
					// The nullable int code is rendered as decimal text for the lookup, so code 12
					// uses the key "12".
					string idString = this.LxTipoAjuste.ToString();
					Dictionary<string,string> edmValues = GetLxTipoAjusteValues();
					string newName = edmValues.ContainsKey(idString) ? edmValues[idString] : string.Empty;
					if(newName != this._lxTipoAjusteName) this._lxTipoAjusteName = newName;
				}
				return this._lxTipoAjusteName;
			}
			set
			{
				this._lxTipoAjusteName = value;
			}
		}
		// Supplies the LX_TIPO_OPERACAO domain for LxTipoOperacaoName.
		public Dictionary<string, string> GetLxTipoOperacaoValues()
		{
			return Domains.LX_TIPO_OPERACAO.GetValues();
		}
		
		[DataMember(IsRequired = false, Name="LxTipoOperacaoName", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(false)]
		[Display(Name = "Lx Tipo Operacao", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxTipoOperacaoName
		{
			get
			{
				if(this.LxTipoOperacao.IsNull())
				{
					this._lxTipoOperacaoName = string.Empty;
				}
				else
				{
					// A byte renders as "0" to "255", so only domain keys in that range can ever
					// match.
					string idString = this.LxTipoOperacao.ToString();
					Dictionary<string,string> edmValues = GetLxTipoOperacaoValues();
					string newName = edmValues.ContainsKey(idString) ? edmValues[idString] : string.Empty;
					if(newName != this._lxTipoOperacaoName) this._lxTipoOperacaoName = newName;
				}
				return this._lxTipoOperacaoName;
			}
			set
			{
				this._lxTipoOperacaoName = value;
			}
		}
		// Supplies the TIPO_CONTAGEM domain to NumeroContagensName; the domain's name differs from
		// the property's.
		public Dictionary<string, string> GetNumeroContagensValues()
		{
			return Domains.TIPO_CONTAGEM.GetValues();
		}
		
		[DataMember(IsRequired = false, Name="NumeroContagensName", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(false)]
		[Display(Name = "Tipo de Contagem", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string NumeroContagensName
		{
			get
			{
				if(this.NumeroContagens.IsNull())
				{
					this._numeroContagensName = string.Empty;
				}
				else
				{
					// A present NumeroContagens value such as 2 is looked up under the key "2"; an
					// unknown value shows as an empty name.
					string idString = this.NumeroContagens.ToString();
					Dictionary<string,string> edmValues = GetNumeroContagensValues();
					string newName = edmValues.ContainsKey(idString) ? edmValues[idString] : string.Empty;
					if(newName != this._numeroContagensName) this._numeroContagensName = newName;
				}
				return this._numeroContagensName;
			}
			set
			{
				this._numeroContagensName = value;
			}
		}
		#endregion
		
		#region - Template Methods
		
		// Runs the save-time side effects of this entity, driven only by the three flags. The
		// balance step goes through the EDM obtained from context. The item insert and delete
		// steps use a separate BeltaroOperacional instance and commit through that instance's own
		// SaveChanges calls, not through context. The order is fixed: balance, then insert, then
		// delete. With both RealizarAjuste and DesfazerAjuste set, the freshly inserted items are
		// deleted again in the same call.
		public void OnSavingChanges(InventarioAjusteDomainService context, ChangeOperation changeOperation)
		{
			// Either flag triggers the balance call; with both false the method goes straight to
			// the item steps, which then also do nothing unless DesfazerAjuste is set.
			if (CarregarSaldo || RealizarAjuste)
			{
				// A new rule object is created per save. It receives the date, the deposit and the
				// romaneio key. IdStkDeposito.Value throws here when the deposit is null, before
				// any item is touched. This call runs before the item query below reads
				// QTDE_SALDO.
				new Beltaro.Operacional.BM.Rules.Estoque.InventarioAjusteRegra().AtualizarSaldoItemRomaneioAjuste(context.GetEDM(), DataStkMov, IdStkDeposito.Value, IdStkRomaneio);
			}
				
			// The using block disposes this instance when the method leaves, whether normally or
			// by an exception, so nothing it tracks outlives the call.
			using (Beltaro.Operacional.BM.BeltaroOperacional beltaroOperacional = new Beltaro.Operacional.BM.BeltaroOperacional())
            {
                if (RealizarAjuste)
                {
                    // Builds a deferred query over adjustment items whose ID_STK_ROMANEIO_AJUSTE
                    // equals this romaneio's key, projected to SKU, key, counted quantity and
                    // balance. Nothing executes until ToList below.
                    var consultaAjusteItens =
                            beltaroOperacional.STK_ROMANEIO_AJUSTE_ITEM.Where(stkRomaneioAjusteItem => stkRomaneioAjusteItem.ID_STK_ROMANEIO_AJUSTE == IdStkRomaneio)
                                                                      .Select(stkRomaneioAjusteItem => new StkRomaneioAjusteItemAux()
                                                                                                            {
                                                                                                                IdSku = stkRomaneioAjusteItem.ID_SKU,
                                                                                                                IdStkRomaneio = stkRomaneioAjusteItem.ID_STK_ROMANEIO_AJUSTE,
                                                                                                                QtdeContagem = stkRomaneioAjusteItem.QTDE_CONTAGEM,
                                                                                                                QtdeSaldo = stkRomaneioAjusteItem.QTDE_SALDO
                                                                                                            });
					// Deferred query of the SKUs that already have a romaneio item under this key,
					// used only as the exclusion set for the filter below.
					var consultaRomaneioItem = beltaroOperacional.STK_ROMANEIO_ITEM.Where(stkRomaneioItem => stkRomaneioItem.ID_STK_ROMANEIO == IdStkRomaneio)
                                                                 .Select(stkRomaneioItem => new StkRomaneioItem() { IdSku = stkRomaneioItem.ID_SKU });
	
                    // Keeps only adjustment items whose SKU has no romaneio item yet, and runs
                    // both queries as one at ToList. Existing items are never updated, and
                    // repeating RealizarAjuste does not duplicate rows. Example: adjustment SKUs
                    // 10, 11 and 12 with item SKU 11 already present give a list with SKUs 10 and
                    // 12.
                    List<StkRomaneioAjusteItemAux> listaAjusteItens = consultaAjusteItens.Where(p => consultaRomaneioItem.Where(ri => ri.IdSku == p.IdSku).Count() == 0).ToList();
                    foreach (var ajusteItem in listaAjusteItens)
                    {
                        // The difference counted minus balance sets sign and size. Counted 8 and
                        // balance 10 give -2, so both factors become -1 and the quantity 2.
                        // Counted 12 and balance 10 give 2, so the entity's factors are copied and
                        // the quantity is 2. Equal values still create a row with quantity 0 and
                        // the entity's factors. ID_STK_ROMANEIO comes from the adjustment item's
                        // key, which equals IdStkRomaneio because of the filter.
                        Beltaro.Operacional.BM.STK_ROMANEIO_ITEM stkRomaneioItem = new Beltaro.Operacional.BM.STK_ROMANEIO_ITEM()
                            {
                                ID_STK_DEPOSITO = this.IdStkDeposito.Value,
                                LX_FATOR_STK_MOV_QTDE = ajusteItem.QtdeContagem - ajusteItem.QtdeSaldo < 0 ? -1 : this.LxFatorStkMovQtde,
                                LX_FATOR_STK_MOV_VALOR = ajusteItem.QtdeContagem - ajusteItem.QtdeSaldo < 0 ? -1 : this.LxFatorStkMovValor,
                                ID_BELTARO = 1,
                                ID_SKU = ajusteItem.IdSku,
                                ID_STK_ROMANEIO = ajusteItem.IdStkRomaneio,
                                QTDE_ROMANEIO_ITEM = ajusteItem.QtdeContagem - ajusteItem.QtdeSaldo < 0 ? (ajusteItem.QtdeContagem - ajusteItem.QtdeSaldo) * -1 : ajusteItem.QtdeContagem - ajusteItem.QtdeSaldo
                            };

                        // Only queues the row in this instance; nothing reaches the store until
                        // SaveChanges below.
                        beltaroOperacional.STK_ROMANEIO_ITEM.Add(stkRomaneioItem);
                    }

                    // One SaveChanges commits all queued rows together. It is called even when the
                    // list is empty, in which case there is nothing to write.
                    beltaroOperacional.SaveChanges();
                }

                if (DesfazerAjuste)
                {
                    // Selects every romaneio item under this key, regardless of whether
                    // RealizarAjuste created it. Because this runs after the insert's SaveChanges,
                    // the rows just inserted are included.
                    var consultaRomaneio = beltaroOperacional.STK_ROMANEIO_ITEM.Where(ri => ri.ID_STK_ROMANEIO == IdStkRomaneio);
                    foreach (var romaneioItem in consultaRomaneio)
                    {
                        // Each item is marked for removal; the deletes reach the store only at the
                        // SaveChanges below.
                        beltaroOperacional.STK_ROMANEIO_ITEM.Remove(romaneioItem);
                    }
                    // The flag is cleared through its setter, raising the change notifications,
                    // before the delete is committed. If SaveChanges then throws, the flag already
                    // reads false.
                    DesfazerAjuste = false;
                    // Commits all the queued deletions in one call.
                    beltaroOperacional.SaveChanges();
                }
            }
        }
        #endregion
        
    }
	#endregion
	
}
