/*
 * Defines a data-contract entity for one row of LJV_LANCAMENTO_TIPO, with a child collection of
 * LjvLancamentoTipoLoja rows joined on IdLancamentoTipo. Each scalar setter ignores an unchanged
 * value; otherwise it validates, raises the changing notification, stores the value and raises the
 * changed notification. CreateMetaDataMaps tells the data layer which property goes to which
 * column. FillDetails loads the children through TipoLancamentoCaixaDomainService, filtered by
 * this row's key. AdjustHierarchyForSaving links loose child entries in a change set back to this
 * parent, and GetFlatEntities and ResetDetails walk the child list recursively.
 */
namespace Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.ServiceModel.DomainServices.Server;
	using Beltaro.Data;
	using System.Collections.Generic;
	using System.ComponentModel.Composition;
	using System.ComponentModel.DataAnnotations;
	using System.Data;
	using System.Data.Objects.DataClasses;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.ServiceModel.DomainServices;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.Transactions;
	using System.Xml.Serialization;
	using Beltaro.Tools;
	using System.Data.Objects.DataClasses;

	/// <summary>
	/// The class attributes name ID_LANCAMENTO_TIPO as the primary key and declare a composition
	/// with LjvLancamentoTipoLoja. The publication view is marked IsUpdatable = false.
	/// Export(typeof(object)) plus the ImplementationName metadata let MEF find this type by its
	/// full name rather than by its own type.
	/// </summary>
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "LJV_LANCAMENTO_TIPO.ID_LANCAMENTO_TIPO", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvLancamentoTipo,LjvLancamentoTipo.LjvLancamentoTipoLoja];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LJV_LANCAMENTO_TIPO];EntityRelations[LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)];EdmParentEntityName[];IsIQueryable[true]")]
	[DataContract(IsReference = false, Name = "LjvLancamentoTipo")]
	[Export(typeof(object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa.LjvLancamentoTipo")]
	public class LjvLancamentoTipo : Beltaro.Data.Entity
	{
		#region Fields

		/// <summary>
		/// Backing fields are written only through their property setters, so every change passes
		/// through ValidateProperty and the change notifications; assigning a field directly would
		/// skip both.
		/// </summary>
		private string _DescLancamento;
		private string _DescNaoFiscal;
		private string _DescOperacaoFinalidade;
		private bool _ExibeConferenciaCaixa;
		private string _IdIntegracaoExterno;
		private short _IdLancamentoTipo;
		/// <summary>
		/// Nullable because the operation-purpose lookup column is declared IsNull[true]; null
		/// means no operation purpose is linked.
		/// </summary>
		private int? _IdOperacaoFinalidade;
		private bool _Inativo;
		private bool _IndicaSaida;
		/// <summary>
		/// Stays null until the list property is first read, which replaces it with an empty List;
		/// ResetDetails sets it back to null.
		/// </summary>
		private IEnumerable<LjvLancamentoTipoLoja> _LjvLancamentoTipoLojaList;

		#endregion

		#region Properties

		[DataMember(IsRequired = true, Name = "DescLancamento", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Tipo de Lançamento", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LANCAMENTO_TIPO.DESC_LANCAMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LANCAMENTO_TIPO.DESC_LANCAMENTO")]
		public string DescLancamento
		{
			get { return _DescLancamento; }
			set
			{
				// Skips validation and both notifications when the new value equals the current
				// one; for strings this compares contents, so assigning an equal but distinct
				// string is a no-op.
				if (_DescLancamento != value)
				{
					// ValidateProperty receives the incoming value before anything changes, and
					// RaiseDataMemberChanging fires while the field still holds the old value. The
					// same four-step order repeats in every scalar setter below.
					ValidateProperty("DescLancamento", value);
					RaiseDataMemberChanging("DescLancamento");
					_DescLancamento = value;
					RaiseDataMemberChanged("DescLancamento");
				}
			}
		}

		[DataMember(IsRequired = true, Name = "DescNaoFiscal", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Legenda Não Fiscal", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LANCAMENTO_TIPO.DESC_NAO_FISCAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LANCAMENTO_TIPO.DESC_NAO_FISCAL")]
		public string DescNaoFiscal
		{
			get { return _DescNaoFiscal; }
			set
			{
				if (_DescNaoFiscal != value)
				{
					ValidateProperty("DescNaoFiscal", value);
					RaiseDataMemberChanging("DescNaoFiscal");
					_DescNaoFiscal = value;
					RaiseDataMemberChanged("DescNaoFiscal");
				}
			}
		}

		/// <summary>
		/// Its FilterDataKey and EdmKey go through LCF_OPERACAO_FINALIDADE, so the text comes from
		/// the related operation-purpose row picked by the LookUpLcfOperacaoFinalidade lookup, not
		/// from a column of this table. The property map built in CreateMetaDataMaps has no entry
		/// for it.
		/// </summary>
		[DataMember(Name = "DescOperacaoFinalidade", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Operação Finalidade", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidade];LookUpTitle[Seleção de (Operação Finalidade)];LookUpQuery[executeLookUpLcfOperacaoFinalidade];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidade];LookUpDisplayColumns[{\"IdOperacaoFinalidade\" : \"Código Operação Finalidade\", \"DescOperacaoFinalidade\" : \"Desc Operação Finalidade\"}];LookUpColumns[{\"IdOperacaoFinalidade\" : true, \"DescOperacaoFinalidade\" : true}];FilterDataKey[LJV_LANCAMENTO_TIPO.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#DescOperacaoFinalidade#false##60:0##Desc Operação Finalidade#1#true##::LookUpLcfOperacaoFinalidade##false#false#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa#IQueryable###true#false", EdmKey = "LJV_LANCAMENTO_TIPO.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE")]
		public string DescOperacaoFinalidade
		{
			get { return _DescOperacaoFinalidade; }
			set
			{
				if (_DescOperacaoFinalidade != value)
				{
					ValidateProperty("DescOperacaoFinalidade", value);
					RaiseDataMemberChanging("DescOperacaoFinalidade");
					_DescOperacaoFinalidade = value;
					RaiseDataMemberChanged("DescOperacaoFinalidade");
				}
			}
		}

		[DataMember(IsRequired = true, Name = "ExibeConferenciaCaixa", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Conferência de Caixa", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LANCAMENTO_TIPO.EXIBE_CONFERENCIA_CAIXA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LANCAMENTO_TIPO.EXIBE_CONFERENCIA_CAIXA")]
		public bool ExibeConferenciaCaixa
		{
			get { return _ExibeConferenciaCaixa; }
			set
			{
				if (_ExibeConferenciaCaixa != value)
				{
					ValidateProperty("ExibeConferenciaCaixa", value);
					RaiseDataMemberChanging("ExibeConferenciaCaixa");
					_ExibeConferenciaCaixa = value;
					RaiseDataMemberChanged("ExibeConferenciaCaixa");
				}
			}
		}

		/// <summary>
		/// BeltaroStringLength(3) limits it to three characters, and it may be null (IsNull[true]).
		/// </summary>
		[DataMember(Name = "IdIntegracaoExterno", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Código Integração Externo", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(3)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LANCAMENTO_TIPO.ID_INTEGRACAO_EXTERNO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LANCAMENTO_TIPO.ID_INTEGRACAO_EXTERNO")]
		public string IdIntegracaoExterno
		{
			get { return _IdIntegracaoExterno; }
			set
			{
				if (_IdIntegracaoExterno != value)
				{
					ValidateProperty("IdIntegracaoExterno", value);
					RaiseDataMemberChanging("IdIntegracaoExterno");
					_IdIntegracaoExterno = value;
					RaiseDataMemberChanged("IdIntegracaoExterno");
				}
			}
		}

		/// <summary>
		/// Primary key, typed short, so values lie between -32768 and 32767. The metadata marks it
		/// automatically sequenced and not editable. FillDetails and AdjustHierarchyForSaving both
		/// use this value to match child rows.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdLancamentoTipo", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Código do Tipo de Lançamento", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Key]
		[FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LANCAMENTO_TIPO.ID_LANCAMENTO_TIPO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LANCAMENTO_TIPO.ID_LANCAMENTO_TIPO")]
		public short IdLancamentoTipo
		{
			get { return _IdLancamentoTipo; }
			set
			{
				// For a short this is a plain value comparison, so setting the same number again
				// raises nothing.
				if (_IdLancamentoTipo != value)
				{
					ValidateProperty("IdLancamentoTipo", value);
					RaiseDataMemberChanging("IdLancamentoTipo");
					_IdLancamentoTipo = value;
					RaiseDataMemberChanged("IdLancamentoTipo");
				}
			}
		}

		/// <summary>
		/// Foreign key to LCF_OPERACAO_FINALIDADE, filled through the same lookup as
		/// DescOperacaoFinalidade. Null means no operation purpose is linked.
		/// </summary>
		[DataMember(Name = "IdOperacaoFinalidade", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Código Operação Finalidade", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidade];LookUpTitle[Seleção de (Código Operação Finalidade)];LookUpQuery[executeLookUpLcfOperacaoFinalidade];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidade];LookUpDisplayColumns[{\"IdOperacaoFinalidade\" : \"Código Operação Finalidade\", \"DescOperacaoFinalidade\" : \"Desc Operação Finalidade\"}];LookUpColumns[{\"IdOperacaoFinalidade\" : true, \"DescOperacaoFinalidade\" : true}];FilterDataKey[LJV_LANCAMENTO_TIPO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<int>#IdOperacaoFinalidade#true##0:0##Código Operação Finalidade#0#true##::LookUpLcfOperacaoFinalidade##false#false#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa#IQueryable###true#false", EdmKey = "LJV_LANCAMENTO_TIPO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE")]
		public int? IdOperacaoFinalidade
		{
			get { return _IdOperacaoFinalidade; }
			set
			{
				// Lifted nullable comparison: null to 5 counts as a change, and null to null does
				// not, so clearing an already empty value raises no events.
				if (_IdOperacaoFinalidade != value)
				{
					ValidateProperty("IdOperacaoFinalidade", value);
					RaiseDataMemberChanging("IdOperacaoFinalidade");
					_IdOperacaoFinalidade = value;
					RaiseDataMemberChanged("IdOperacaoFinalidade");
				}
			}
		}

		[DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Inativo", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LANCAMENTO_TIPO.INATIVO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LANCAMENTO_TIPO.INATIVO")]
		public bool Inativo
		{
			get { return _Inativo; }
			set
			{
				if (_Inativo != value)
				{
					ValidateProperty("Inativo", value);
					RaiseDataMemberChanging("Inativo");
					_Inativo = value;
					RaiseDataMemberChanged("Inativo");
				}
			}
		}

		[DataMember(IsRequired = true, Name = "IndicaSaida", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Indica Saída", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LANCAMENTO_TIPO.INDICA_SAIDA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LANCAMENTO_TIPO.INDICA_SAIDA")]
		public bool IndicaSaida
		{
			get { return _IndicaSaida; }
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

		/// <summary>
		/// Composition makes the child rows part of this entity when it is sent and saved.
		/// Association joins IdLancamentoTipo on both sides. XmlIgnore keeps the list out of XML
		/// serialization, while DataMember still includes it in the data contract.
		/// </summary>
		[XmlIgnore]
		[XmlAttribute]
		[Include]
		[Composition]
		[Display(AutoGenerateField = false)]
		[SoapIgnore]
		[Association("FK_LjvLancamentoTipo_LjvLancamentoTipoLoja", "IdLancamentoTipo", "IdLancamentoTipo", IsForeignKey = false)]
		[DataMember(Name = "LjvLancamentoTipoLojaList", EmitDefaultValue = true)]
		public IEnumerable<LjvLancamentoTipoLoja> LjvLancamentoTipoLojaList
		{
			get
			{
				// Lazily creates an empty list, so reads through this getter never return null,
				// even right after ResetDetails.
				if (_LjvLancamentoTipoLojaList == null)
					_LjvLancamentoTipoLojaList = new List<LjvLancamentoTipoLoja>();
				return _LjvLancamentoTipoLojaList;
			}
			set
			{
				// Compares by reference, so assigning a different collection with the same items
				// still raises the event. Unlike the scalar setters, it raises only
				// RaisePropertyChanged and does not call ValidateProperty.
				if (!ReferenceEquals(_LjvLancamentoTipoLojaList, value))
				{
					_LjvLancamentoTipoLojaList = value;
					RaisePropertyChanged("LjvLancamentoTipoLojaList");
				}
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Starts from the base class's metadata list and finds, or creates, the entry for the
		/// BeltaroOperacional.LJV_LANCAMENTO_TIPO entity set. It then appends one property map per
		/// persisted property and returns the same list.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			var entity = base.CreateMetaDataMaps();
			var baseMap = entity.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_LANCAMENTO_TIPO").FirstOrDefault();
			// A newly created entry gets CheckExistence = false and the EDM type
			// LJV_LANCAMENTO_TIPO, so the maps below always have an entry to attach to.
			if (baseMap == null)
			{
				baseMap = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_LANCAMENTO_TIPO), QualifiedEntitySetName = "BeltaroOperacional.LJV_LANCAMENTO_TIPO" };
				entity.Add(baseMap);
			}
			// Each map pairs a Source property name with a Target column name under its EdmKey.
			// All maps are updatable and, apart from those noted below, neither key nor foreign
			// key.
			baseMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LANCAMENTO_TIPO.INATIVO", Source = "Inativo", Target = "INATIVO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LANCAMENTO_TIPO", RelationPropertyName = "LJV_LANCAMENTO_TIPO" });
			baseMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LANCAMENTO_TIPO.INDICA_SAIDA", Source = "IndicaSaida", Target = "INDICA_SAIDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LANCAMENTO_TIPO", RelationPropertyName = "LJV_LANCAMENTO_TIPO" });
			baseMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LANCAMENTO_TIPO.DESC_LANCAMENTO", Source = "DescLancamento", Target = "DESC_LANCAMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LANCAMENTO_TIPO", RelationPropertyName = "LJV_LANCAMENTO_TIPO" });
			baseMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LANCAMENTO_TIPO.DESC_NAO_FISCAL", Source = "DescNaoFiscal", Target = "DESC_NAO_FISCAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LANCAMENTO_TIPO", RelationPropertyName = "LJV_LANCAMENTO_TIPO" });
			// The only map with IsKey = true; it ties IdLancamentoTipo to ID_LANCAMENTO_TIPO.
			baseMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LANCAMENTO_TIPO.ID_LANCAMENTO_TIPO", Source = "IdLancamentoTipo", Target = "ID_LANCAMENTO_TIPO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LANCAMENTO_TIPO", RelationPropertyName = "LJV_LANCAMENTO_TIPO" });
			baseMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LANCAMENTO_TIPO.ID_INTEGRACAO_EXTERNO", Source = "IdIntegracaoExterno", Target = "ID_INTEGRACAO_EXTERNO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LANCAMENTO_TIPO", RelationPropertyName = "LJV_LANCAMENTO_TIPO" });
			baseMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LANCAMENTO_TIPO.EXIBE_CONFERENCIA_CAIXA", Source = "ExibeConferenciaCaixa", Target = "EXIBE_CONFERENCIA_CAIXA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LANCAMENTO_TIPO", RelationPropertyName = "LJV_LANCAMENTO_TIPO" });
			// The foreign-key map is the only one qualified with the LCF_OPERACAO_FINALIDADE
			// entity set and relation name, linking IdOperacaoFinalidade to that table's
			// ID_OPERACAO_FINALIDADE.
			baseMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LANCAMENTO_TIPO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE", Source = "IdOperacaoFinalidade", Target = "ID_OPERACAO_FINALIDADE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LCF_OPERACAO_FINALIDADE", RelationPropertyName = "LCF_OPERACAO_FINALIDADE" });

			return entity;
		}

		/// <summary>
		/// Carrega as informações dependentes da entidade.
		/// </summary>
		public virtual void FillDetails(TipoLancamentoCaixaDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
		{
			// A null viewNames means load every detail. Otherwise the children load only when
			// "LjvLancamentoTipoLoja" is named.
			if (viewNames == null || viewNames.Contains("LjvLancamentoTipoLoja"))
			{
				// Any filters passed by the caller are deserialized and kept. An empty or missing
				// string starts an empty filter list.
				var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
				var searchBase = new EntitySearch("LjvLancamentoTipoLoja");
				// Three expressions together form the criterion IdLancamentoTipo == this key. For
				// key 7, the filter IdLancamentoTipo == 7 is appended after the caller's filters,
				// so both apply.
				searchBase.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.CriterionName, "IdLancamentoTipo"));
				searchBase.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
				searchBase.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdLancamentoTipo));
				entitySearch.Add(searchBase);
				// Serialized back to a string because the domain-service query methods take the
				// search as text.
				string search = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
				// Only an empty list is loaded, so children already present, for example placed
				// there by AdjustHierarchyForSaving, are never replaced.
				if (this.LjvLancamentoTipoLojaList == null || this.LjvLancamentoTipoLojaList.Count() == 0)
				{
					// With take > 0 the paged query returns the first page, starting at 0 and
					// holding at most take rows. Otherwise every match is fetched without
					// associations. ToArray in both branches materializes the rows so that later
					// enumerations do not query again.
					if (take > 0)
						this.LjvLancamentoTipoLojaList = context.GetPagedLjvLancamentoTipoLoja(search, 0, take, jEntitySearch).ToArray();
					else
						this.LjvLancamentoTipoLojaList = context.GetLjvLancamentoTipoLojaByEntitySearchNoAssociations(search, jEntitySearch).Select(r => r).ToArray();
				}
			}
		}

		/// <summary>
		/// Implementa a forma como os detalhes dessa entidade serão carregados enquanto seus registros estiverem na fila para serem alterados.
		/// </summary>
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{
			// Finds child entries in the change set that arrived without any link to their parent
			// and attaches them to this entity. Returns true only when it made such links.
			var result = false;
			// A child qualifies when it is a LjvLancamentoTipoLoja, has no LjvLancamentoTipo
			// reference, has neither Associations nor OriginalAssociations, and carries this
			// entity's IdLancamentoTipo.
			var itemList = changeSet.ChangeSetEntries.Where(e => e.Entity is Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa.LjvLancamentoTipoLoja && ((LjvLancamentoTipoLoja)e.Entity).LjvLancamentoTipo == null && e.Associations == null && e.OriginalAssociations == null && ((LjvLancamentoTipoLoja)e.Entity).IdLancamentoTipo == this.IdLancamentoTipo).ToList();
			// Runs only when such children exist and this entity's list is still empty. Once the
			// list is filled, a second call does nothing.
			if (itemList.Count > 0 && LjvLancamentoTipoLojaList.Count() == 0)
			{
				// The matched child entities become this entity's detail list, in change-set
				// order.
				LjvLancamentoTipoLojaList = itemList.Select(e => (LjvLancamentoTipoLoja)e.Entity).ToList();
				var indices = new List<int>();
				// thisIndex is the parent's position in ChangeSetEntries; it is written into every
				// child's association so the child can point back to it.
				var thisIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (var item in itemList)
				{
					// Example: parent at index 0 and children at 2 and 5 give each child
					// {"LjvLancamentoTipo": [0]} and give the parent {"LjvLancamentoTipoLojaList":
					// [2, 5]}.
					indices.Add(changeSet.ChangeSetEntries.IndexOf(item));
					((LjvLancamentoTipoLoja)item.Entity).LjvLancamentoTipo = this;
					// Every matched child had null Associations, so a fresh dictionary is created
					// here; the cast on the next line depends on this concrete type.
					item.Associations = new Dictionary<string, int[]>();
					((Dictionary<string, int[]>)item.Associations).Add("LjvLancamentoTipo", new int[] { thisIndex });
				}
				result = true;
				// An existing Associations object is reused and cast to Dictionary<string, int[]>.
				// Dictionary.Add throws if the key LjvLancamentoTipoLojaList is already present.
				if (entity.Associations == null)
					entity.Associations = new Dictionary<string, int[]>();
				((Dictionary<string, int[]>)entity.Associations).Add("LjvLancamentoTipoLojaList", indices.ToArray());
			}
			return result;
		}

		/// <summary>
		/// Returns this entity followed by each child's own flattened list, depth first, so the
		/// parent always comes before its descendants.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			var result = new List<object>() { this };

			// An empty list adds nothing, so an entity without children returns a one-item list
			// holding only itself.
			if (LjvLancamentoTipoLojaList != null && LjvLancamentoTipoLojaList.Count() > 0)
			{
				foreach (var item in LjvLancamentoTipoLojaList)
				{
					result.AddRange(item.GetFlatEntities());
				}
			}

			return result;
		}

		/// <summary>
		/// Clears each child's details recursively and then drops the list. The next read of the
		/// property yields an empty list, which lets FillDetails load the children again.
		/// </summary>
		public virtual void ResetDetails()
		{
			if (LjvLancamentoTipoLojaList != null)
			{
				foreach (var item in LjvLancamentoTipoLojaList)
				{
					item.ResetDetails();
				}
				LjvLancamentoTipoLojaList = null;
			}
		}
		#endregion
	}
}
