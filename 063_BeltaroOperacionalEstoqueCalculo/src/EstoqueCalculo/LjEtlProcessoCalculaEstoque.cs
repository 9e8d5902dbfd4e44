// The stock calculation run (LJ_ETL_PROCESSO_CALCULA_ESTOQUE) as EstoqueCalculoDomainService publishes it: the same
// view as EstoqueView.LjEtlProcessoCalculaEstoque, in this service's namespace.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Estoque.Calculo.BV.Domains;
using System.ComponentModel.Composition;

namespace Beltaro.Operacional.Estoque.Calculo.BV.EstoqueCalculo {
	///<sumamry>
	/// There are no comments for LjEtlProcessoCalculaEstoque in the schema.
	///<sumamry>
	[DataContract(IsReference = false, Name = "LjEtlProcessoCalculaEstoque")]
	[Serializable()]
	[Export(typeof(object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Estoque.Calculo.BV.EstoqueCalculo.LjEtlProcessoCalculaEstoque")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjEtlProcessoCalculaEstoque];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LJ_ETL_PROCESSO_CALCULA_ESTOQUE];EntityRelations[LJV_LOJA(LJV_LOJA)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)];EdmParentEntityName[];IsIQueryable[true]")]
	[BeltaroPublicationView(PrimaryKeys = "LJ_ETL_PROCESSO_CALCULA_ESTOQUE.ID_ETL_PROCESSO_CALCULA_ESTOQUE", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	public class LjEtlProcessoCalculaEstoque : Beltaro.Data.Entity {
		// Delegates to the bool constructor with true, so an instance created with no arguments
		// always starts with the run defaults set below.
		public LjEtlProcessoCalculaEstoque() : this(true) {
		}
		// With setDefaults false, every field keeps its CLR default: DataHoraProcesso is
		// DateTime.MinValue, the status, time and counters are 0, the flag is false, and the
		// strings and nullable values are null. Passing false skips the setter calls below
		// entirely.
		public LjEtlProcessoCalculaEstoque(bool setDefaults) {
			if (setDefaults) {
				// The defaults go through the property setters, not the fields. On a fresh
				// instance only this line changes a value, from DateTime.MinValue to the local
				// clock time given by DateTime.Now, so only it runs ValidateProperty and the
				// changing and changed calls. The five lines after it write 0 or false into fields
				// that already hold 0 or false, and each setter's inequality check returns at
				// once.
				DataHoraProcesso = DateTime.Now;
				// The 0 written here agrees with the DefaultValue[0] in the StatusProcesso
				// FunctionalPoint. StatusProcessoName turns this code into its label through
				// dmStatusProcessoCalculaEstoque.
				StatusProcesso = 0;
				TempoProcesso = 0;
				TotalAtendimentos = 0;
				TotalAtendimentosCancelados = 0;
				CorrigirRomaneiosDivergentes = false;
			}
		}
		// Returns a new one-item list holding only this instance, because the entity carries no
		// child collections to flatten. A fresh list is built on each call, so a caller may add to
		// it without touching the entity.
		public virtual List<object> GetFlatEntities() {
			var result = new List<object>();
			result.Add(this);
			return result;
		}
		// Has an empty body because the class holds no detail collections to clear. It stays
		// virtual, so a derived type may override it.
		public virtual void ResetDetails() {
		}

		// Backing field for the branch code. Its EdmKey runs through the related TBC_FILIAL row,
		// and CreateMetaDataMaps gives it no property map on the run table.
		// BeltaroStringLength(18) caps it at 18 characters. The same LookUpTbcFilial lookup is
		// declared on IdFilialPfj and NomeFilial, so the three share one selection dialog.
		private string _CodigoFilial;
		///<summary>
		/// Não há comentários para CodigoFilial no schema.
		///<summary>
		[BeltaroStringLength(18)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#CodigoFilial#false##18:0##Código Filial#1#true##::LookUpTbcFilial##false#false#TBC_FILIAL#TBC_FILIAL#Beltaro.Operacional.Estoque.Calculo.BV.EstoqueView#IQueryable###true#false", EdmKey = "LJ_ETL_PROCESSO_CALCULA_ESTOQUE.TBC_FILIAL.CODIGO_FILIAL")]
		[FunctionalPoint("Precision[18:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Código Filial)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{\"IdFilialPfj\" : \"Id Filial\", \"CodigoFilial\" : \"Código Filial\", \"NomeFilial\" : \"Nome Filial\"}];LookUpColumns[{\"IdFilialPfj\" : true, \"CodigoFilial\" : true, \"NomeFilial\" : true}];FilterDataKey[LJ_ETL_PROCESSO_CALCULA_ESTOQUE.TBC_FILIAL.CODIGO_FILIAL];IsMeasure[false]")]
		[DataMember(Name = "CodigoFilial", EmitDefaultValue = true)]
		[Display(Name = "Código Filial", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
		[EditableAttribute(true)]
		[XmlAttribute]
		public string CodigoFilial {
			get {
				return _CodigoFilial;
			}
			// Every setter in the class keeps the same order: compare, then validate, then raise
			// changing, then store, then raise changed. The string passed to each call is a
			// literal that has to stay equal to the property name, because nothing ties the two
			// together.
			set {
				// String != compares values, so assigning an equal string does nothing. Null and
				// an empty string count as different values, so going from one to the other does
				// fire the full sequence.
				if (_CodigoFilial != value) {
					ValidateProperty("CodigoFilial", value);
					RaiseDataMemberChanging("CodigoFilial");
					_CodigoFilial = value;
					RaiseDataMemberChanged("CodigoFilial");
				}
			}
		}
		// Store code, at most 20 characters, read through the related LJV_LOJA row (EdmKey ending
		// in LJV_LOJA.COD_LOJA). It shares the LookUpLjvLoja lookup with IdLoja and DescLoja. Like
		// CodigoFilial, it has no map in CreateMetaDataMaps; IdLoja is the mapped foreign key for
		// that relation.
		private string _CodLoja;
		///<summary>
		/// Não há comentários para CodLoja no schema.
		///<summary>
		[BeltaroStringLength(20)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#CodLoja#false##20:0##Código Loja#1#true##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Estoque.Calculo.BV.EstoqueView#IQueryable###true#false", EdmKey = "LJ_ETL_PROCESSO_CALCULA_ESTOQUE.LJV_LOJA.COD_LOJA")]
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Código Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"IdLoja\" : \"Id Loja\", \"CodLoja\" : \"Código Loja\", \"DescLoja\" : \"Descrição Loja\"}];LookUpColumns[{\"IdLoja\" : true, \"CodLoja\" : true, \"DescLoja\" : true}];FilterDataKey[LJ_ETL_PROCESSO_CALCULA_ESTOQUE.LJV_LOJA.COD_LOJA];IsMeasure[false]")]
		[DataMember(Name = "CodLoja", EmitDefaultValue = true)]
		[Display(Name = "Código Loja", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
		[EditableAttribute(true)]
		[XmlAttribute]
		public string CodLoja {
			get {
				return _CodLoja;
			}
			set {
				if (_CodLoja != value) {
					ValidateProperty("CodLoja", value);
					RaiseDataMemberChanging("CodLoja");
					_CodLoja = value;
					RaiseDataMemberChanged("CodLoja");
				}
			}
		}
		// Start time of the run, non-nullable and marked IsNull[false] and IsEditable[false] in
		// its FunctionalPoint. The defaulting constructor fills it with the current local time.
		// Because it is a plain DateTime, it can be an XmlAttribute, unlike the nullable dates
		// below.
		private DateTime _DataHoraProcesso;
		///<summary>
		/// Não há comentários para DataHoraProcesso no schema.
		///<summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_PROCESSO_CALCULA_ESTOQUE.DATA_HORA_PROCESSO")]
		[FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[DateTime.Now];DataFormatString[dd/MM/yyyy HH:mm:ss];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_PROCESSO_CALCULA_ESTOQUE.DATA_HORA_PROCESSO];IsMeasure[false]")]
		[DataMember(IsRequired = true, Name = "DataHoraProcesso", EmitDefaultValue = true)]
		[Display(Name = "Data Hora Processo", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
		[EditableAttribute(true)]
		[XmlAttribute]
		public DateTime DataHoraProcesso {
			get {
				return _DataHoraProcesso;
			}
			set {
				// DateTime equality compares ticks only. Assigning the same instant with a
				// different Kind counts as no change and raises nothing.
				if (_DataHoraProcesso != value) {
					ValidateProperty("DataHoraProcesso", value);
					RaiseDataMemberChanging("DataHoraProcesso");
					_DataHoraProcesso = value;
					RaiseDataMemberChanged("DataHoraProcesso");
				}
			}
		}
		// Nullable end date and time, shown as dd/MM/yyyy HH:mm:ss. It carries XmlElement rather
		// than XmlAttribute because XmlSerializer cannot write a Nullable<T> as an attribute.
		// Every nullable property here (both romaneio dates, IdFilialPfj and IdLoja) follows that
		// rule.
		private DateTime? _DataHoraRomaneioFim;
		///<summary>
		/// Não há comentários para DataHoraRomaneioFim no schema.
		///<summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_PROCESSO_CALCULA_ESTOQUE.DATA_HORA_ROMANEIO_FIM")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy HH:mm:ss];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_PROCESSO_CALCULA_ESTOQUE.DATA_HORA_ROMANEIO_FIM];IsMeasure[false]")]
		[DataMember(Name = "DataHoraRomaneioFim", EmitDefaultValue = true)]
		[Display(Name = "Data Hora Romaneio Fim", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
		[EditableAttribute(true)]
		[XmlElement]
		public DateTime? DataHoraRomaneioFim {
			get {
				return _DataHoraRomaneioFim;
			}
			set {
				// The lifted != treats two nulls as equal and a null against a value as different.
				// Clearing an already null date therefore fires nothing, while moving from null to
				// a date fires the full sequence.
				if (_DataHoraRomaneioFim != value) {
					ValidateProperty("DataHoraRomaneioFim", value);
					RaiseDataMemberChanging("DataHoraRomaneioFim");
					_DataHoraRomaneioFim = value;
					RaiseDataMemberChanged("DataHoraRomaneioFim");
				}
			}
		}
		// Nullable start date and time that pairs with DataHoraRomaneioFim. The class does not
		// compare the two values; each setter passes only its own value to ValidateProperty.
		private DateTime? _DataHoraRomaneioInicio;
		///<summary>
		/// Não há comentários para DataHoraRomaneioInicio no schema.
		///<summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_PROCESSO_CALCULA_ESTOQUE.DATA_HORA_ROMANEIO_INICIO")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy HH:mm:ss];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_PROCESSO_CALCULA_ESTOQUE.DATA_HORA_ROMANEIO_INICIO];IsMeasure[false]")]
		[DataMember(Name = "DataHoraRomaneioInicio", EmitDefaultValue = true)]
		[Display(Name = "Data Hora Romaneio Início", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
		[EditableAttribute(true)]
		[XmlElement]
		public DateTime? DataHoraRomaneioInicio {
			get {
				return _DataHoraRomaneioInicio;
			}
			set {
				if (_DataHoraRomaneioInicio != value) {
					ValidateProperty("DataHoraRomaneioInicio", value);
					RaiseDataMemberChanging("DataHoraRomaneioInicio");
					_DataHoraRomaneioInicio = value;
					RaiseDataMemberChanged("DataHoraRomaneioInicio");
				}
			}
		}
		// Store description, read through LJV_LOJA.DESC_LOJA and shown at display order 14. Its
		// LookUpInfo gives a size of 60, but the property has no BeltaroStringLength attribute, so
		// that metadata string is the only place the size appears.
		private string _DescLoja;
		///<summary>
		/// Não há comentários para DescLoja no schema.
		///<summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#DescLoja#false##60:0##Descrição Loja#2#true##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Estoque.Calculo.BV.EstoqueView#IQueryable###true#false", EdmKey = "LJ_ETL_PROCESSO_CALCULA_ESTOQUE.LJV_LOJA.DESC_LOJA")]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Descrição Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"IdLoja\" : \"Id Loja\", \"CodLoja\" : \"Código Loja\", \"DescLoja\" : \"Descrição Loja\"}];LookUpColumns[{\"IdLoja\" : true, \"CodLoja\" : true, \"DescLoja\" : true}];FilterDataKey[LJ_ETL_PROCESSO_CALCULA_ESTOQUE.LJV_LOJA.DESC_LOJA];IsMeasure[false]")]
		[DataMember(Name = "DescLoja", EmitDefaultValue = true)]
		[Display(Name = "Descrição Loja", Description = "", Order = 14, AutoGenerateField = true, GroupName = "")]
		[EditableAttribute(true)]
		[XmlAttribute]
		public string DescLoja {
			get {
				return _DescLoja;
			}
			set {
				if (_DescLoja != value) {
					ValidateProperty("DescLoja", value);
					RaiseDataMemberChanging("DescLoja");
					_DescLoja = value;
					RaiseDataMemberChanged("DescLoja");
				}
			}
		}
		// Key of the run row. It carries [Key], it is named in the class PrimaryKeys, and it is
		// the only property map with IsKey true in CreateMetaDataMaps. IsAutomaticSequency[true]
		// marks it as a generated value. Neither constructor sets it, so a new instance holds 0
		// until a value is assigned.
		private long _IdEtlProcessoCalculaEstoque;
		///<summary>
		/// Não há comentários para IdEtlProcessoCalculaEstoque no schema.
		///<summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_PROCESSO_CALCULA_ESTOQUE.ID_ETL_PROCESSO_CALCULA_ESTOQUE")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_PROCESSO_CALCULA_ESTOQUE.ID_ETL_PROCESSO_CALCULA_ESTOQUE];IsMeasure[false]")]
		[DataMember(IsRequired = true, Name = "IdEtlProcessoCalculaEstoque", EmitDefaultValue = true)]
		[Display(Name = "Id Processo", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
		[Key]
		[EditableAttribute(true)]
		[XmlAttribute]
		public long IdEtlProcessoCalculaEstoque {
			get {
				return _IdEtlProcessoCalculaEstoque;
			}
			set {
				if (_IdEtlProcessoCalculaEstoque != value) {
					ValidateProperty("IdEtlProcessoCalculaEstoque", value);
					RaiseDataMemberChanging("IdEtlProcessoCalculaEstoque");
					_IdEtlProcessoCalculaEstoque = value;
					RaiseDataMemberChanged("IdEtlProcessoCalculaEstoque");
				}
			}
		}
		// Nullable branch id. CreateMetaDataMaps maps it as the foreign key into
		// BeltaroOperacional.TBC_FILIAL, with IsFK true and RelationPropertyName TBC_FILIAL. That
		// is the relation the TBC_FILIAL segment in the EdmKeys of CodigoFilial and NomeFilial
		// names.
		private int? _IdFilialPfj;
		///<summary>
		/// Não há comentários para IdFilialPfj no schema.
		///<summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<int>#IdFilialPfj#true##10:0##Id Filial#0#true##::LookUpTbcFilial##false#false#TBC_FILIAL#TBC_FILIAL#Beltaro.Operacional.Estoque.Calculo.BV.EstoqueView#IQueryable###true#false", EdmKey = "LJ_ETL_PROCESSO_CALCULA_ESTOQUE.TBC_FILIAL.ID_FILIAL_PFJ")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Id Filial Pfj)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{\"IdFilialPfj\" : \"Id Filial\", \"CodigoFilial\" : \"Código Filial\", \"NomeFilial\" : \"Nome Filial\"}];LookUpColumns[{\"IdFilialPfj\" : true, \"CodigoFilial\" : true, \"NomeFilial\" : true}];FilterDataKey[LJ_ETL_PROCESSO_CALCULA_ESTOQUE.TBC_FILIAL.ID_FILIAL_PFJ];IsMeasure[false]")]
		[DataMember(Name = "IdFilialPfj", EmitDefaultValue = true)]
		[Display(Name = "Id Filial Pfj", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
		[EditableAttribute(true)]
		[XmlElement]
		public int? IdFilialPfj {
			get {
				return _IdFilialPfj;
			}
			set {
				if (_IdFilialPfj != value) {
					ValidateProperty("IdFilialPfj", value);
					RaiseDataMemberChanging("IdFilialPfj");
					_IdFilialPfj = value;
					RaiseDataMemberChanged("IdFilialPfj");
				}
			}
		}
		// Nullable store id and the mapped foreign key into BeltaroOperacional.LJV_LOJA. It is the
		// relation that the LJV_LOJA segment in the EdmKeys of CodLoja and DescLoja names. It sits
		// at display order 24, after every other column.
		private int? _IdLoja;
		///<summary>
		/// Não há comentários para IdLoja no schema.
		///<summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<int>#IdLoja#true##0:0##Id Loja#0#true##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Estoque.Calculo.BV.EstoqueView#IQueryable###true#false", EdmKey = "LJ_ETL_PROCESSO_CALCULA_ESTOQUE.LJV_LOJA.ID_LOJA")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Id Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"IdLoja\" : \"Id Loja\", \"CodLoja\" : \"Código Loja\", \"DescLoja\" : \"Descrição Loja\"}];LookUpColumns[{\"IdLoja\" : true, \"CodLoja\" : true, \"DescLoja\" : true}];FilterDataKey[LJ_ETL_PROCESSO_CALCULA_ESTOQUE.LJV_LOJA.ID_LOJA];IsMeasure[false]")]
		[DataMember(Name = "IdLoja", EmitDefaultValue = true)]
		[Display(Name = "Id Loja", Description = "", Order = 24, AutoGenerateField = true, GroupName = "")]
		[EditableAttribute(true)]
		[XmlElement]
		public int? IdLoja {
			get {
				return _IdLoja;
			}
			set {
				if (_IdLoja != value) {
					ValidateProperty("IdLoja", value);
					RaiseDataMemberChanging("IdLoja");
					_IdLoja = value;
					RaiseDataMemberChanged("IdLoja");
				}
			}
		}
		// Branch name, read through TBC_FILIAL.NOME_FILIAL, with a size of 60 given only in its
		// LookUpInfo. It has no property map in CreateMetaDataMaps, like the other text columns
		// that come from related rows.
		private string _NomeFilial;
		///<summary>
		/// Não há comentários para NomeFilial no schema.
		///<summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#NomeFilial#false##60:0##Nome Filial#2#true##::LookUpTbcFilial##false#false#TBC_FILIAL#TBC_FILIAL#Beltaro.Operacional.Estoque.Calculo.BV.EstoqueView#IQueryable###true#false", EdmKey = "LJ_ETL_PROCESSO_CALCULA_ESTOQUE.TBC_FILIAL.NOME_FILIAL")]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Nome Filial)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{\"IdFilialPfj\" : \"Id Filial\", \"CodigoFilial\" : \"Código Filial\", \"NomeFilial\" : \"Nome Filial\"}];LookUpColumns[{\"IdFilialPfj\" : true, \"CodigoFilial\" : true, \"NomeFilial\" : true}];FilterDataKey[LJ_ETL_PROCESSO_CALCULA_ESTOQUE.TBC_FILIAL.NOME_FILIAL];IsMeasure[false]")]
		[DataMember(Name = "NomeFilial", EmitDefaultValue = true)]
		[Display(Name = "Nome Filial", Description = "", Order = 9, AutoGenerateField = true, GroupName = "")]
		[EditableAttribute(true)]
		[XmlAttribute]
		public string NomeFilial {
			get {
				return _NomeFilial;
			}
			set {
				if (_NomeFilial != value) {
					ValidateProperty("NomeFilial", value);
					RaiseDataMemberChanging("NomeFilial");
					_NomeFilial = value;
					RaiseDataMemberChanged("NomeFilial");
				}
			}
		}
		// Free-text result of the run, edited in an EditBox and carrying no length attribute.
		// CreateMetaDataMaps maps it straight to RESULTADO_PROCESSO on the run table.
		private string _ResultadoProcesso;
		///<summary>
		/// Não há comentários para ResultadoProcesso no schema.
		///<summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_PROCESSO_CALCULA_ESTOQUE.RESULTADO_PROCESSO")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_PROCESSO_CALCULA_ESTOQUE.RESULTADO_PROCESSO];IsMeasure[false]")]
		[DataMember(Name = "ResultadoProcesso", EmitDefaultValue = true)]
		[Display(Name = "Resultado Processo", Description = "", Order = 9, AutoGenerateField = true, GroupName = "")]
		[EditableAttribute(true)]
		[XmlAttribute]
		public string ResultadoProcesso {
			get {
				return _ResultadoProcesso;
			}
			set {
				if (_ResultadoProcesso != value) {
					ValidateProperty("ResultadoProcesso", value);
					RaiseDataMemberChanging("ResultadoProcesso");
					_ResultadoProcesso = value;
					RaiseDataMemberChanged("ResultadoProcesso");
				}
			}
		}
		// Status code held as a byte (Precision[3:0], values 0 to 255) and tied to the
		// dmStatusProcessoCalculaEstoque list, which DomainHelper also serves under that name. The
		// screen edits it as a ComboBox fed by GetStatusProcessoValues. StatusProcessoName shows
		// the label that matches the stored code.
		private byte _StatusProcesso;
		///<summary>
		/// Não há comentários para StatusProcesso no schema.
		///<summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_PROCESSO_CALCULA_ESTOQUE.STATUS_PROCESSO")]
		[FunctionalPoint("Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[dmStatusProcessoCalculaEstoque];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_PROCESSO_CALCULA_ESTOQUE.STATUS_PROCESSO];IsMeasure[false]")]
		[DataMember(Name = "StatusProcesso", EmitDefaultValue = true)]
		[Display(Name = "Status Processo", Description = "", Order = 10, AutoGenerateField = true, GroupName = "")]
		[EditableAttribute(true)]
		[XmlAttribute]
		public byte StatusProcesso {
			get {
				return _StatusProcesso;
			}
			set {
				// Any byte passes this check and reaches ValidateProperty, whether or not the
				// status list holds that code. For a code the list lacks, StatusProcessoName
				// returns an empty label.
				if (_StatusProcesso != value) {
					ValidateProperty("StatusProcesso", value);
					RaiseDataMemberChanging("StatusProcesso");
					_StatusProcesso = value;
					RaiseDataMemberChanged("StatusProcesso");
				}
			}
		}
		// Elapsed time of the run as a long; its display label names milliseconds. It defaults to
		// 0 and is not editable per its FunctionalPoint. CreateMetaDataMaps maps it to
		// TEMPO_PROCESSO.
		private long _TempoProcesso;
		///<summary>
		/// Não há comentários para TempoProcesso no schema.
		///<summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_PROCESSO_CALCULA_ESTOQUE.TEMPO_PROCESSO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_PROCESSO_CALCULA_ESTOQUE.TEMPO_PROCESSO];IsMeasure[false]")]
		[DataMember(Name = "TempoProcesso", EmitDefaultValue = true)]
		[Display(Name = "Tempo (Milisegundos)", Description = "", Order = 10, AutoGenerateField = true, GroupName = "")]
		[EditableAttribute(true)]
		[XmlAttribute]
		public long TempoProcesso {
			get {
				return _TempoProcesso;
			}
			set {
				if (_TempoProcesso != value) {
					ValidateProperty("TempoProcesso", value);
					RaiseDataMemberChanging("TempoProcesso");
					_TempoProcesso = value;
					RaiseDataMemberChanged("TempoProcesso");
				}
			}
		}
		// Run counter kept as an int with default 0. It is one of the three counters (with
		// TotalAtendimentosCancelados and TotalRomaneiosCorrigidos) that their FunctionalPoints
		// mark as not editable. Each counter has its own property map on the run table.
		private int _TotalAtendimentos;
		///<summary>
		/// Não há comentários para TotalAtendimentos no schema.
		///<summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_PROCESSO_CALCULA_ESTOQUE.TOTAL_ATENDIMENTOS")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_PROCESSO_CALCULA_ESTOQUE.TOTAL_ATENDIMENTOS];IsMeasure[false]")]
		[DataMember(Name = "TotalAtendimentos", EmitDefaultValue = true)]
		[Display(Name = "Total Atendimento", Description = "", Order = 10, AutoGenerateField = true, GroupName = "")]
		[EditableAttribute(true)]
		[XmlAttribute]
		public int TotalAtendimentos {
			get {
				return _TotalAtendimentos;
			}
			set {
				if (_TotalAtendimentos != value) {
					ValidateProperty("TotalAtendimentos", value);
					RaiseDataMemberChanging("TotalAtendimentos");
					_TotalAtendimentos = value;
					RaiseDataMemberChanged("TotalAtendimentos");
				}
			}
		}
		// Counter with the same rules as TotalAtendimentos: an int, default 0 from the
		// constructor, not editable, mapped to TOTAL_ATENDIMENTOS_CANCELADOS.
		private int _TotalAtendimentosCancelados;
		///<summary>
		/// Não há comentários para TotalAtendimentosCancelados no schema.
		///<summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_PROCESSO_CALCULA_ESTOQUE.TOTAL_ATENDIMENTOS_CANCELADOS")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_PROCESSO_CALCULA_ESTOQUE.TOTAL_ATENDIMENTOS_CANCELADOS];IsMeasure[false]")]
		[DataMember(Name = "TotalAtendimentosCancelados", EmitDefaultValue = true)]
		[Display(Name = "Total Atendimentos Cancelados", Description = "", Order = 11, AutoGenerateField = true, GroupName = "")]
		[EditableAttribute(true)]
		[XmlAttribute]
		public int TotalAtendimentosCancelados {
			get {
				return _TotalAtendimentosCancelados;
			}
			set {
				if (_TotalAtendimentosCancelados != value) {
					ValidateProperty("TotalAtendimentosCancelados", value);
					RaiseDataMemberChanging("TotalAtendimentosCancelados");
					_TotalAtendimentosCancelados = value;
					RaiseDataMemberChanged("TotalAtendimentosCancelados");
				}
			}
		}
		// The defaulting constructor does not assign this counter, but it still starts at 0 as the
		// int default. Its DataMember has IsRequired true, so a DataContractSerializer payload
		// that omits this member fails to deserialize. The same holds for DataHoraProcesso,
		// IdEtlProcessoCalculaEstoque and CorrigirRomaneiosDivergentes.
		private int _TotalRomaneiosCorrigidos;
		///<summary>
		/// Não há comentários para TotalRomaneiosCorrigidos no schema.
		///<summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_PROCESSO_CALCULA_ESTOQUE.TOTAL_ROMANEIOS_CORRIGIDOS")]
		[FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_PROCESSO_CALCULA_ESTOQUE.TOTAL_ROMANEIOS_CORRIGIDOS];IsMeasure[false]")]
		[DataMember(IsRequired = true, Name = "TotalRomaneiosCorrigidos", EmitDefaultValue = true)]
		[Display(Name = "Total Romaneios Corrigidos", Description = "", Order = 10, AutoGenerateField = true, GroupName = "")]
		[EditableAttribute(true)]
		[XmlAttribute]
		public int TotalRomaneiosCorrigidos {
			get {
				return _TotalRomaneiosCorrigidos;
			}
			set {
				if (_TotalRomaneiosCorrigidos != value) {
					ValidateProperty("TotalRomaneiosCorrigidos", value);
					RaiseDataMemberChanging("TotalRomaneiosCorrigidos");
					_TotalRomaneiosCorrigidos = value;
					RaiseDataMemberChanged("TotalRomaneiosCorrigidos");
				}
			}
		}
		// Option flag shown as a CheckBox, default false. It names no table column: its EdmKey and
		// FilterDataKey are the literal "false", ExcludedAsFilter is true, and CreateMetaDataMaps
		// gives it no map. It therefore moves only with the serialized object, where its
		// DataMember is required.
		private bool _CorrigirRomaneiosDivergentes;
		///<summary>
		/// Não há comentários para CorrigirRomaneiosDivergentes no schema.
		///<summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "false")]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[false];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
		[DataMember(IsRequired = true, Name = "CorrigirRomaneiosDivergentes", EmitDefaultValue = true)]
		[Display(Name = "Corrigir Romaneios Divergentes", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[EditableAttribute(true)]
		[XmlAttribute]
		public bool CorrigirRomaneiosDivergentes {
			get {
				return _CorrigirRomaneiosDivergentes;
			}
			set {
				if (_CorrigirRomaneiosDivergentes != value) {
					ValidateProperty("CorrigirRomaneiosDivergentes", value);
					RaiseDataMemberChanging("CorrigirRomaneiosDivergentes");
					_CorrigirRomaneiosDivergentes = value;
					RaiseDataMemberChanged("CorrigirRomaneiosDivergentes");
				}
			}
		}

		// Adds this view's column mapping to the base maps. It finds or creates the entry for the
		// run table's entity set, then appends twelve property maps, one per property stored on
		// the run table itself. Source is the property name and Target the column name. The text
		// properties read through related rows, CorrigirRomaneiosDivergentes and
		// StatusProcessoName get no map.
		public override List<EdmEntityMetaData> CreateMetaDataMaps() {
			// Starts from the base class result, so any entries the base produces stay in the
			// returned list.
			var maps = base.CreateMetaDataMaps();
			// The BeltaroOperacional prefix matches every QualifiedEntitySetName below and the
			// EdmName on the class publication attribute.
			var qualifiedEntitySetName = "BeltaroOperacional.LJ_ETL_PROCESSO_CALCULA_ESTOQUE";
			// FirstOrDefault yields null when the base has no entry for this set, and the check
			// below handles that case. If the base has several entries for the set, the first one
			// receives the property maps.
			var entityMetaData = maps.Where(e => e.QualifiedEntitySetName == qualifiedEntitySetName).FirstOrDefault();
			if(entityMetaData== null){
				// The new entry binds the set name to the LJ_ETL_PROCESSO_CALCULA_ESTOQUE type
				// from Beltaro.Operacional.BM, with CheckExistence true. It goes into the list
				// that is returned, so the property maps added below travel with it.
				entityMetaData = new EdmEntityMetaData() { CheckExistence = true, EdmEntityType = typeof(Beltaro.Operacional.BM.LJ_ETL_PROCESSO_CALCULA_ESTOQUE), QualifiedEntitySetName = "BeltaroOperacional.LJ_ETL_PROCESSO_CALCULA_ESTOQUE" };
				maps.Add(entityMetaData);
			}
			// The maps for plain columns have IsKey and IsFK false and NoUpdatable false. Both
			// QualifiedEntitySetName and RelationPropertyName point at the run table itself.
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJ_ETL_PROCESSO_CALCULA_ESTOQUE.TEMPO_PROCESSO", Source = "TempoProcesso", Target = "TEMPO_PROCESSO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJ_ETL_PROCESSO_CALCULA_ESTOQUE", RelationPropertyName = "LJ_ETL_PROCESSO_CALCULA_ESTOQUE" });
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJ_ETL_PROCESSO_CALCULA_ESTOQUE.STATUS_PROCESSO", Source = "StatusProcesso", Target = "STATUS_PROCESSO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJ_ETL_PROCESSO_CALCULA_ESTOQUE", RelationPropertyName = "LJ_ETL_PROCESSO_CALCULA_ESTOQUE" });
			// A foreign-key map has IsFK true, an empty TargetKeyName, and QualifiedEntitySetName
			// and RelationPropertyName naming the related set (here LJV_LOJA). The IdFilialPfj map
			// below follows the same pattern toward TBC_FILIAL.
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJ_ETL_PROCESSO_CALCULA_ESTOQUE.LJV_LOJA.ID_LOJA", Source = "IdLoja", Target = "ID_LOJA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", RelationPropertyName = "LJV_LOJA" });
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJ_ETL_PROCESSO_CALCULA_ESTOQUE.DATA_HORA_PROCESSO", Source = "DataHoraProcesso", Target = "DATA_HORA_PROCESSO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJ_ETL_PROCESSO_CALCULA_ESTOQUE", RelationPropertyName = "LJ_ETL_PROCESSO_CALCULA_ESTOQUE" });
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJ_ETL_PROCESSO_CALCULA_ESTOQUE.RESULTADO_PROCESSO", Source = "ResultadoProcesso", Target = "RESULTADO_PROCESSO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJ_ETL_PROCESSO_CALCULA_ESTOQUE", RelationPropertyName = "LJ_ETL_PROCESSO_CALCULA_ESTOQUE" });
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJ_ETL_PROCESSO_CALCULA_ESTOQUE.TOTAL_ATENDIMENTOS", Source = "TotalAtendimentos", Target = "TOTAL_ATENDIMENTOS", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJ_ETL_PROCESSO_CALCULA_ESTOQUE", RelationPropertyName = "LJ_ETL_PROCESSO_CALCULA_ESTOQUE" });
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJ_ETL_PROCESSO_CALCULA_ESTOQUE.DATA_HORA_ROMANEIO_FIM", Source = "DataHoraRomaneioFim", Target = "DATA_HORA_ROMANEIO_FIM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJ_ETL_PROCESSO_CALCULA_ESTOQUE", RelationPropertyName = "LJ_ETL_PROCESSO_CALCULA_ESTOQUE" });
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJ_ETL_PROCESSO_CALCULA_ESTOQUE.TBC_FILIAL.ID_FILIAL_PFJ", Source = "IdFilialPfj", Target = "ID_FILIAL_PFJ", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.TBC_FILIAL", RelationPropertyName = "TBC_FILIAL" });
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJ_ETL_PROCESSO_CALCULA_ESTOQUE.DATA_HORA_ROMANEIO_INICIO", Source = "DataHoraRomaneioInicio", Target = "DATA_HORA_ROMANEIO_INICIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJ_ETL_PROCESSO_CALCULA_ESTOQUE", RelationPropertyName = "LJ_ETL_PROCESSO_CALCULA_ESTOQUE" });
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJ_ETL_PROCESSO_CALCULA_ESTOQUE.TOTAL_ROMANEIOS_CORRIGIDOS", Source = "TotalRomaneiosCorrigidos", Target = "TOTAL_ROMANEIOS_CORRIGIDOS", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJ_ETL_PROCESSO_CALCULA_ESTOQUE", RelationPropertyName = "LJ_ETL_PROCESSO_CALCULA_ESTOQUE" });
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJ_ETL_PROCESSO_CALCULA_ESTOQUE.TOTAL_ATENDIMENTOS_CANCELADOS", Source = "TotalAtendimentosCancelados", Target = "TOTAL_ATENDIMENTOS_CANCELADOS", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJ_ETL_PROCESSO_CALCULA_ESTOQUE", RelationPropertyName = "LJ_ETL_PROCESSO_CALCULA_ESTOQUE" });
			// The key map is the only one with IsKey true. Its EdmKey equals the PrimaryKeys value
			// on the class publication attribute.
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJ_ETL_PROCESSO_CALCULA_ESTOQUE.ID_ETL_PROCESSO_CALCULA_ESTOQUE", Source = "IdEtlProcessoCalculaEstoque", Target = "ID_ETL_PROCESSO_CALCULA_ESTOQUE", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJ_ETL_PROCESSO_CALCULA_ESTOQUE", RelationPropertyName = "LJ_ETL_PROCESSO_CALCULA_ESTOQUE" });
			// Returns the list the base produced, now holding the run entry with its added maps.
			// Every other entry passes through unchanged.
			return maps;
		}

		// Returns the whole code-to-label dictionary of the status list, the same source that
		// StatusProcessoName reads. Its keys are the codes written as strings.
		public Dictionary<string, string> GetStatusProcessoValues() {
			return dmStatusProcessoCalculaEstoque.GetValues();
		}
		// Holds the last label the getter computed. The getter rewrites it on every read, so it
		// never outlives a change to StatusProcesso.
		private string _statusProcessoName;
		///<summary>
		/// Não há comentários para StatusProcessoName no schema.
		///<summary>
		[DataMember(IsRequired = false, Name = "StatusProcessoName", EmitDefaultValue = true)]
		[Display(Name = "Status Processo", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[EditableAttribute(false)]
		[XmlAttribute]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string StatusProcessoName {
			get {
				// Builds the label from StatusProcesso. The byte is turned into its decimal text
				// (status 3 becomes "3") and looked up in the dmStatusProcessoCalculaEstoque
				// values. If the key exists, its label is returned; a code the list lacks yields
				// an empty string, not an exception. On a hit, GetValues is called twice, once for
				// ContainsKey and once for the indexer.
				_statusProcessoName = this.StatusProcesso.IsNull() ? string.Empty : dmStatusProcessoCalculaEstoque.GetValues().ContainsKey(this.StatusProcesso.ToString()) ? dmStatusProcessoCalculaEstoque.GetValues()[this.StatusProcesso.ToString()] : string.Empty;
				return _statusProcessoName; 
			}

			// An assigned value is stored, but the next read replaces it with the label derived
			// from StatusProcesso, so callers always see the derived label. The public setter lets
			// serializers that need a writable property, such as XmlSerializer, include the
			// member.
			set {
				_statusProcessoName = value; 
			}
		}
	}
}
