/*
 * Holds one row of the LNF_NOTA_FISCAL_RATEIO table: a date, a percentage and a value, tied to a
 * result center, a financial account and a branch, each stored as id, code and description or
 * name, plus an optional link to a parent LnfNotaFiscalEntrada. Every data property setter runs
 * validation and raises a changing/changed pair only when the value really differs. LoadParent
 * fills the navigation property by running a serialized search through
 * NotaFiscalEntradaDomainService. CreateMetaDataMaps tells the data layer which properties map to
 * which table columns. Only the date, percentage, value, own key and four foreign keys are mapped.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using System.ComponentModel.DataAnnotations;
	using Beltaro.Data;
	using System.ServiceModel.DomainServices.Server;
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using Beltaro.Tools;

	/// <summary>
	/// The 'LnfNotaFiscalRateio' entity class.
	/// </summary>
	[Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys="LNF_NOTA_FISCAL_RATEIO.ID_NOTA_FISCAL_RATEIO", IsUpdatable=false, EdmName="Beltaro.Administrativo.BM.BeltaroAdministrativo")]
	[Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[Rateio da Nota];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdNotaFiscalRateio];ReadOnly[false];Entities[LNF_NOTA_FISCAL_RATEIO:IdNotaFiscalRateio|CTB_CENTRO_RESULTADO:IdCentroResultado|FIN_CONTA:IdContaFinanceira|TBC_FILIAL:IdFilialPfj];SubQueryInfo[Select 1 From #ParentAlias#.LNF_NOTA_FISCAL_RATEIO_LISTA as #Alias#];EdmEntityName[LNF_NOTA_FISCAL_RATEIO];EntityRelations[CTB_CENTRO_RESULTADO(CTB_CENTRO_RESULTADO)#CTB_CENTRO_RESULTADO1(CTB_CENTRO_RESULTADO)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_PFJ(TBC_PFJ)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GEO_CEP(GEO_CEP)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#LNF_NOTA_FISCAL_SAIDA(LNF_NOTA_FISCAL_SAIDA)#TRANSPORTADORA(TBC_TRANSPORTADORA)#REDESPACHO(TBC_TRANSPORTADORA)#EMISSOR(TBC_PFJ)#DESTINATARIO(TBC_PFJ)#TBC_PFJ1(TBC_PFJ)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#MVD_DOCUMENTO_SERIE(MVD_DOCUMENTO_SERIE)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#LNF_REGISTRO_EXPORTACAO(LNF_REGISTRO_EXPORTACAO)#LNF_DECLARACAO_EXPORTACAO(LNF_DECLARACAO_EXPORTACAO)#LNF_NOTA_FISCAL_ENTRADA(LNF_NOTA_FISCAL_ENTRADA)#FIN_CONTA(FIN_CONTA)];EdmParentEntityName[LNF_NOTA_FISCAL_ENTRADA];IsIQueryable[true]")]
	[Serializable]
	[DataContract(IsReference=false, Name="LnfNotaFiscalRateio")]
	public class LnfNotaFiscalRateio : Beltaro.Data.Entity
	{
		// Cache for the parent record, filled by LoadParent or by direct assignment. It is not
		// among the metadata maps, so it is not persisted through them, and nothing here refreshes
		// it when IdNotaFiscalEntrada changes.
		private LnfNotaFiscalEntrada _LnfNotaFiscalEntrada;
		private string _CodCentroResultado;
		private string _CodigoFilial;
		private string _ContaFinanceira;
		private DateTime _DataCompetencia;
		private string _DescCentroResultado;
		private string _DescContaFinanceira;
		private int _IdCentroResultado;
		private int _IdContaFinanceira;
		private int _IdFilialPfj;
		// Nullable, unlike the other ids, so a row can exist with no parent link; LoadParent then
		// searches with a null right-hand value.
		private long? _IdNotaFiscalEntrada;
		private long _IdNotaFiscalRateio;
		private string _NomeFilial;
		private decimal _PercentualRateio;
		private decimal _ValorRateio;
		// Backing field for the temporary key. It is filled lazily from _IdNotaFiscalRateio by the
		// getter, not by the constructor.
		private long _TemporaryIdNotaFiscalRateio;
		

		/// <summary>
		/// The default constructor of 'LnfNotaFiscalRateio' entity.
		/// </summary>
		public LnfNotaFiscalRateio(): this(true)
		{
		}
		
		/// <summary>
		/// The partial constructor of 'LnfNotaFiscalRateio' entity.
		/// </summary>
		public LnfNotaFiscalRateio(bool setDefaults)
		{
			// With setDefaults false both fields keep their CLR defaults: DateTime.MinValue for
			// the date and 0 for the value.
			if (setDefaults)
			{
				// Goes through the property setter, so it is validated and raises change
				// notifications, because DateTime.Now always differs from the MinValue the field
				// starts with. The value carries the local time of day, although the display
				// format attribute shows only the date.
				this.DataCompetencia = DateTime.Now;
				// The field already holds 0m, so the setter's inequality check makes this a no-op:
				// no validation and no notification fire for ValorRateio here.
				this.ValorRateio = 0m;
			}
		}
		
		
		// Replaces LnfNotaFiscalEntrada with the first parent row whose IdNotaFiscalEntrada equals
		// this row's. The domain service receives the criteria as a serialized string and returns
		// rows without associations.
		public void LoadParent(NotaFiscalEntradaDomainService context)
		{
			// The service expects a list of EntitySearch objects. Each one names the entity it
			// filters and holds an ordered set of expressions.
			var search = new List<Beltaro.Tools.EntitySearch>();
			var expression1 = new Beltaro.Tools.EntitySearch("LnfNotaFiscalEntrada");
			// These three expressions are added in order as left-side variable, comparison
			// operator and right-side value, which together form one equality condition.
			expression1.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.LeftSideVariable, "IdNotaFiscalEntrada"));
			expression1.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.ComparisionOperator, "=="));
			// Passes the current nullable id, so a row not yet linked sends null as the value to
			// compare against.
			expression1.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.RightSideVariable, this.IdNotaFiscalEntrada));
			search.Add(expression1);
			// The list is turned into a string because the service method takes its criteria as a
			// string, not as objects.
			string searchString = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(search);
			// The identity Select adds nothing. FirstOrDefault yields null when no row matches,
			// and that null overwrites any parent loaded earlier. When several rows match, only
			// the first one returned is kept.
			this.LnfNotaFiscalEntrada = context.GetLnfNotaFiscalEntradaByEntitySearchNoAssociations(searchString, "").Select(r => r).FirstOrDefault();
		}

		#region Flat Children Management
		
		// Returns a list with this entity as its only element, because this class has no child
		// collections to flatten. Overrides can append children after it.
		public virtual List<Object> GetFlatEntities()
		{
			List<Object> flatEntities = new List<Object>();
			flatEntities.Add(this);
			return flatEntities;
		}

		// Left empty because this entity has no detail collections to clear. It is virtual so
		// derived types can supply their own reset.
		public virtual void ResetDetails()
		{
		}
		#endregion
		
		#region Properties

		/// <summary>
		/// The 'CodCentroResultado' Property
		/// </summary>
		[XmlAttribute]
		[DataMember(IsRequired = true, Name="CodCentroResultado", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="Cod Centro Resultado", Description="", Order=1, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[BeltaroStringLength(25)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="LNF_NOTA_FISCAL_RATEIO.CTB_CENTRO_RESULTADO.COD_CENTRO_RESULTADO", IsSuggestion=false, LookUpInfo="System.String#CodCentroResultado#false##25:0##Cód. Centro de Resultado#0#true##::LookUpCtbCentroResultadoNota##false#false#CTB_CENTRO_RESULTADO#CTB_CENTRO_RESULTADO#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable###true#false")]
		[Beltaro.Tools.FunctionalPoint("Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpCtbCentroResultadoNota];LookUpTitle[Seleção de (Cod Centro Resultado)];LookUpQuery[executeLookUpCtbCentroResultadoNota];LookUpFinalize[finalizeLookUpCtbCentroResultadoNota];LookUpDisplayColumns[{\"CodCentroResultado\" : \"Cód. Centro de Resultado\", \"DescCentroResultado\" : \"Centro de Resultado\", \"IdCentroResultado\" : \"Centro de Resultado\"}];LookUpColumns[{\"CodCentroResultado\" : true, \"DescCentroResultado\" : true, \"IdCentroResultado\" : false}];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.CTB_CENTRO_RESULTADO.COD_CENTRO_RESULTADO];IsMeasure[false]")]
		public string CodCentroResultado
		{
			get
			{
				return _CodCentroResultado;
			}
			set
			{
				// Every data property below follows this pattern. Assigning an equal value skips
				// validation and both notifications; for strings the comparison is by content,
				// ordinal. ValidateProperty runs while the old value is still stored, and the
				// changing notification also fires before the field is overwritten, so listeners
				// on it still read the previous value.
				if (_CodCentroResultado != value)
				{
					// Validation uses the name string, so it must match the property name exactly
					// for the attribute rules declared above, such as the 25-character length, to
					// apply.
					ValidateProperty("CodCentroResultado", value);
					RaiseDataMemberChanging("CodCentroResultado");
					_CodCentroResultado = value;
					RaiseDataMemberChanged("CodCentroResultado");
				}
			}
		}

		/// <summary>
		/// The 'CodigoFilial' Property
		/// </summary>
		[XmlAttribute]
		[DataMember(IsRequired = false, Name="CodigoFilial", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="Codigo Filial", Description="", Order=1, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[BeltaroStringLength(18)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="LNF_NOTA_FISCAL_RATEIO.TBC_FILIAL.CODIGO_FILIAL", IsSuggestion=false, LookUpInfo="System.String#CodigoFilial#false##18:0##Código da Filial#0#true##::LookUpTbcFilialRateioNota##false#false#TBC_FILIAL#TBC_FILIAL#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#IdFilialPfjMatrizContabil[IdFilialPfjMatrizContabil]##true#false")]
		[Beltaro.Tools.FunctionalPoint("Precision[18:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilialRateioNota];LookUpTitle[Seleção de (Codigo Filial)];LookUpQuery[executeLookUpTbcFilialRateioNota];LookUpFinalize[finalizeLookUpTbcFilialRateioNota];LookUpDisplayColumns[{\"CodigoFilial\" : \"Código da Filial\", \"NomeFilial\" : \"Filial\", \"IdFilialPfj\" : \"Filial\"}];LookUpColumns[{\"CodigoFilial\" : true, \"NomeFilial\" : true, \"IdFilialPfj\" : false}];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.TBC_FILIAL.CODIGO_FILIAL];IsMeasure[false]")]
		public string CodigoFilial
		{
			get
			{
				return _CodigoFilial;
			}
			set
			{
				// Unlike CodCentroResultado, this member is not marked required in the data
				// contract and the functional point allows null, so null is an expected value
				// here.
				if (_CodigoFilial != value)
				{
					// The length attribute above limits this code to 18 characters, which differs
					// from the 25 allowed for the result center and account codes.
					ValidateProperty("CodigoFilial", value);
					RaiseDataMemberChanging("CodigoFilial");
					_CodigoFilial = value;
					RaiseDataMemberChanged("CodigoFilial");
				}
			}
		}

		/// <summary>
		/// The 'ContaFinanceira' Property
		/// </summary>
		[XmlAttribute]
		[DataMember(IsRequired = true, Name="ContaFinanceira", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="Conta Financeira", Description="", Order=1, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[BeltaroStringLength(25)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="LNF_NOTA_FISCAL_RATEIO.FIN_CONTA.CONTA_FINANCEIRA", IsSuggestion=false, LookUpInfo="System.String#ContaFinanceira#true##25:0##Cód. Conta Despesa#0#true##::LookUpFinContaNota##false#false#FIN_CONTA#FIN_CONTA#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#LxContaTipo[LxContaTipo]##true#false")]
		[Beltaro.Tools.FunctionalPoint("Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpFinContaNota];LookUpTitle[Seleção de (Conta Financeira)];LookUpQuery[executeLookUpFinContaNota];LookUpFinalize[finalizeLookUpFinContaNota];LookUpDisplayColumns[{\"ContaFinanceira\" : \"Cód. Conta Despesa\", \"DescContaFinanceira\" : \"Conta Despesa\", \"IdContaFinanceira\" : \"Conta Despesa\"}];LookUpColumns[{\"ContaFinanceira\" : true, \"DescContaFinanceira\" : true, \"IdContaFinanceira\" : false}];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.FIN_CONTA.CONTA_FINANCEIRA];IsMeasure[false]")]
		public string ContaFinanceira
		{
			get
			{
				return _ContaFinanceira;
			}
			set
			{
				// This code is not among the metadata maps built at the end of the class. Changing
				// it alone does not change IdContaFinanceira, so the id and the code must be kept
				// in step by whoever sets them.
				if (_ContaFinanceira != value)
				{
					ValidateProperty("ContaFinanceira", value);
					RaiseDataMemberChanging("ContaFinanceira");
					_ContaFinanceira = value;
					RaiseDataMemberChanged("ContaFinanceira");
				}
			}
		}

		/// <summary>
		/// The 'DataCompetencia' Property
		/// </summary>
		[XmlAttribute]
		[DataMember(IsRequired = true, Name="DataCompetencia", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="Data de Competência", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="LNF_NOTA_FISCAL_RATEIO.DATA_COMPETENCIA", IsSuggestion=false, LookUpInfo="System.DateTime#DataCompetencia#false##10:0##Data Competência#9#true##::LookUpLnfNotaFiscalRateio#Beltaro.Adm.Fin.Apoio.BV.SPA/GeraRateio#true#false##LNF_NOTA_FISCAL_RATEIO#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#CodigoFilial,IdFilialPfj,NomeFilial[CodigoFilial,IdFilialPfj,NomeFilial]##true#false")]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[System.DateTime.Now];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfNotaFiscalRateio];LookUpTitle[Seleção de (Data de Competência)];LookUpQuery[executeLookUpLnfNotaFiscalRateio];LookUpFinalize[finalizeLookUpLnfNotaFiscalRateio];LookUpDisplayColumns[{\"DataCompetencia\" : \"Data Competência\", \"PercRateio\" : \"Percentual\", \"ValorRateio\" : \"\"}];LookUpColumns[{\"DataCompetencia\" : true, \"PercRateio\" : true, \"ValorRateio\" : true}];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.DATA_COMPETENCIA];IsMeasure[false]")]
		public DateTime DataCompetencia
		{
			get
			{
				return _DataCompetencia;
			}
			set
			{
				// DateTime equality compares ticks only, so assigning the same instant with a
				// different DateTimeKind counts as no change and the stored Kind is kept.
				if (_DataCompetencia != value)
				{
					ValidateProperty("DataCompetencia", value);
					RaiseDataMemberChanging("DataCompetencia");
					_DataCompetencia = value;
					RaiseDataMemberChanged("DataCompetencia");
				}
			}
		}

		/// <summary>
		/// The 'DescCentroResultado' Property
		/// </summary>
		[XmlAttribute]
		[DataMember(IsRequired = true, Name="DescCentroResultado", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="Centro de Resultado", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(90)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="LNF_NOTA_FISCAL_RATEIO.CTB_CENTRO_RESULTADO.DESC_CENTRO_RESULTADO", IsSuggestion=false, LookUpInfo="System.String#DescCentroResultado#false##90:0##Centro de Resultado#1#true##::LookUpCtbCentroResultadoNota##false#false#CTB_CENTRO_RESULTADO#CTB_CENTRO_RESULTADO#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable###true#false")]
		[Beltaro.Tools.FunctionalPoint("Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpCtbCentroResultadoNota];LookUpTitle[Seleção de (Centro de Resultado)];LookUpQuery[executeLookUpCtbCentroResultadoNota];LookUpFinalize[finalizeLookUpCtbCentroResultadoNota];LookUpDisplayColumns[{\"CodCentroResultado\" : \"Cód. Centro de Resultado\", \"DescCentroResultado\" : \"Centro de Resultado\", \"IdCentroResultado\" : \"Centro de Resultado\"}];LookUpColumns[{\"CodCentroResultado\" : true, \"DescCentroResultado\" : true, \"IdCentroResultado\" : false}];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.CTB_CENTRO_RESULTADO.DESC_CENTRO_RESULTADO];IsMeasure[false]")]
		public string DescCentroResultado
		{
			get
			{
				return _DescCentroResultado;
			}
			set
			{
				// Description text up to 90 characters. It is shown by the lookup but not mapped
				// to a column, so it is carried with the row only as display data.
				if (_DescCentroResultado != value)
				{
					ValidateProperty("DescCentroResultado", value);
					RaiseDataMemberChanging("DescCentroResultado");
					_DescCentroResultado = value;
					RaiseDataMemberChanged("DescCentroResultado");
				}
			}
		}

		/// <summary>
		/// The 'DescContaFinanceira' Property
		/// </summary>
		[XmlAttribute]
		[DataMember(IsRequired = true, Name="DescContaFinanceira", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="Conta Despesa", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(90)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="LNF_NOTA_FISCAL_RATEIO.FIN_CONTA.DESC_CONTA_FINANCEIRA", IsSuggestion=false, LookUpInfo="System.String#DescContaFinanceira#false##90:0##Conta Despesa#1#true##::LookUpFinContaNota##false#false#FIN_CONTA#FIN_CONTA#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#LxContaTipo[LxContaTipo]##true#false")]
		[Beltaro.Tools.FunctionalPoint("Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpFinContaNota];LookUpTitle[Seleção de (Conta Despesa)];LookUpQuery[executeLookUpFinContaNota];LookUpFinalize[finalizeLookUpFinContaNota];LookUpDisplayColumns[{\"ContaFinanceira\" : \"Cód. Conta Despesa\", \"DescContaFinanceira\" : \"Conta Despesa\", \"IdContaFinanceira\" : \"Conta Despesa\"}];LookUpColumns[{\"ContaFinanceira\" : true, \"DescContaFinanceira\" : true, \"IdContaFinanceira\" : false}];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.FIN_CONTA.DESC_CONTA_FINANCEIRA];IsMeasure[false]")]
		public string DescContaFinanceira
		{
			get
			{
				return _DescContaFinanceira;
			}
			set
			{
				// Like the other description fields, a change here does not touch
				// IdContaFinanceira or ContaFinanceira.
				if (_DescContaFinanceira != value)
				{
					ValidateProperty("DescContaFinanceira", value);
					RaiseDataMemberChanging("DescContaFinanceira");
					_DescContaFinanceira = value;
					RaiseDataMemberChanged("DescContaFinanceira");
				}
			}
		}

		/// <summary>
		/// The 'IdCentroResultado' Property
		/// </summary>
		[XmlAttribute]
		[DataMember(IsRequired = true, Name="IdCentroResultado", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="Id Centro Resultado", Description="", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="LNF_NOTA_FISCAL_RATEIO.CTB_CENTRO_RESULTADO.ID_CENTRO_RESULTADO", IsSuggestion=false, LookUpInfo="Int32#IdCentroResultado#true##12:0##Centro de Resultado#2#false##::LookUpCtbCentroResultadoNota##false#false#CTB_CENTRO_RESULTADO#CTB_CENTRO_RESULTADO#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable###true#false")]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpCtbCentroResultadoNota];LookUpTitle[Seleção de (Id Centro Resultado)];LookUpQuery[executeLookUpCtbCentroResultadoNota];LookUpFinalize[finalizeLookUpCtbCentroResultadoNota];LookUpDisplayColumns[{\"CodCentroResultado\" : \"Cód. Centro de Resultado\", \"DescCentroResultado\" : \"Centro de Resultado\", \"IdCentroResultado\" : \"Centro de Resultado\"}];LookUpColumns[{\"CodCentroResultado\" : true, \"DescCentroResultado\" : true, \"IdCentroResultado\" : false}];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.CTB_CENTRO_RESULTADO.ID_CENTRO_RESULTADO];IsMeasure[false]")]
		public int IdCentroResultado
		{
			get
			{
				return _IdCentroResultado;
			}
			set
			{
				// The field starts at 0, so assigning 0 to a new instance raises nothing. A row
				// whose id was never set still reports 0 and maps 0 into the foreign key column.
				if (_IdCentroResultado != value)
				{
					ValidateProperty("IdCentroResultado", value);
					RaiseDataMemberChanging("IdCentroResultado");
					_IdCentroResultado = value;
					RaiseDataMemberChanged("IdCentroResultado");
				}
			}
		}

		/// <summary>
		/// The 'IdContaFinanceira' Property
		/// </summary>
		[XmlAttribute]
		[DataMember(IsRequired = true, Name="IdContaFinanceira", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="Id Conta Financeira", Description="", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="LNF_NOTA_FISCAL_RATEIO.FIN_CONTA.ID_CONTA_FINANCEIRA", IsSuggestion=false, LookUpInfo="Int32#IdContaFinanceira#true##12:0##Conta Despesa#2#false##::LookUpFinContaNota##false#false#FIN_CONTA#FIN_CONTA#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#LxContaTipo[LxContaTipo]##true#false")]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpFinContaNota];LookUpTitle[Seleção de (Id Conta Financeira)];LookUpQuery[executeLookUpFinContaNota];LookUpFinalize[finalizeLookUpFinContaNota];LookUpDisplayColumns[{\"ContaFinanceira\" : \"Cód. Conta Despesa\", \"DescContaFinanceira\" : \"Conta Despesa\", \"IdContaFinanceira\" : \"Conta Despesa\"}];LookUpColumns[{\"ContaFinanceira\" : true, \"DescContaFinanceira\" : true, \"IdContaFinanceira\" : false}];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.FIN_CONTA.ID_CONTA_FINANCEIRA];IsMeasure[false]")]
		public int IdContaFinanceira
		{
			get
			{
				return _IdContaFinanceira;
			}
			set
			{
				// This id is the value written to ID_CONTA_FINANCEIRA by the metadata map. The
				// code and description beside it are not written.
				if (_IdContaFinanceira != value)
				{
					ValidateProperty("IdContaFinanceira", value);
					RaiseDataMemberChanging("IdContaFinanceira");
					_IdContaFinanceira = value;
					RaiseDataMemberChanged("IdContaFinanceira");
				}
			}
		}

		/// <summary>
		/// The 'IdFilialPfj' Property
		/// </summary>
		[XmlAttribute]
		[DataMember(IsRequired = true, Name="IdFilialPfj", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="Id Filial Pfj", Description="", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="LNF_NOTA_FISCAL_RATEIO.TBC_FILIAL.ID_FILIAL_PFJ", IsSuggestion=false, LookUpInfo="Int32#IdFilialPfj#true##12:0##Filial#3#false##::LookUpTbcFilialRateioNota##false#false#TBC_FILIAL#TBC_FILIAL#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#IdFilialPfjMatrizContabil[IdFilialPfjMatrizContabil]##true#false")]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilialRateioNota];LookUpTitle[Seleção de (Id Filial Pfj)];LookUpQuery[executeLookUpTbcFilialRateioNota];LookUpFinalize[finalizeLookUpTbcFilialRateioNota];LookUpDisplayColumns[{\"CodigoFilial\" : \"Código da Filial\", \"NomeFilial\" : \"Filial\", \"IdFilialPfj\" : \"Filial\"}];LookUpColumns[{\"CodigoFilial\" : true, \"NomeFilial\" : true, \"IdFilialPfj\" : false}];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.TBC_FILIAL.ID_FILIAL_PFJ];IsMeasure[false]")]
		public int IdFilialPfj
		{
			get
			{
				return _IdFilialPfj;
			}
			set
			{
				// Maps to ID_FILIAL_PFJ as a foreign key. CodigoFilial and NomeFilial describe the
				// same branch but are set independently.
				if (_IdFilialPfj != value)
				{
					ValidateProperty("IdFilialPfj", value);
					RaiseDataMemberChanging("IdFilialPfj");
					_IdFilialPfj = value;
					RaiseDataMemberChanged("IdFilialPfj");
				}
			}
		}

		/// <summary>
		/// The 'IdNotaFiscalEntrada' Property
		/// </summary>
		[XmlAttribute]
		[DataMember(IsRequired = false, Name="IdNotaFiscalEntrada", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="Id Nota Fiscal Entrada", Description="", Order=14, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA];IsMeasure[false]")]
		public long? IdNotaFiscalEntrada
		{
			get
			{
				return _IdNotaFiscalEntrada;
			}
			set
			{
				// Nullable comparison treats two nulls as equal and null versus a number as
				// different. Changing this id leaves LnfNotaFiscalEntrada pointing at the old
				// parent until LoadParent is called again.
				if (_IdNotaFiscalEntrada != value)
				{
					ValidateProperty("IdNotaFiscalEntrada", value);
					RaiseDataMemberChanging("IdNotaFiscalEntrada");
					_IdNotaFiscalEntrada = value;
					RaiseDataMemberChanged("IdNotaFiscalEntrada");
				}
			}
		}

		/// <summary>
		/// The 'IdNotaFiscalRateio' Property
		/// </summary>
		[XmlAttribute]
		[DataMember(IsRequired = true, Name="IdNotaFiscalRateio", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="Id Nota Fiscal Rateio", Description="", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[Key]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="LNF_NOTA_FISCAL_RATEIO.ID_NOTA_FISCAL_RATEIO", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.ID_NOTA_FISCAL_RATEIO];IsMeasure[false]")]
		public long IdNotaFiscalRateio
		{
			get
			{
				return _IdNotaFiscalRateio;
			}
			set
			{
				// This is the [Key] property and the IsKey entry in the metadata map. If the
				// temporary key has already captured a value, later changes here are not copied
				// into it.
				if (_IdNotaFiscalRateio != value)
				{
					ValidateProperty("IdNotaFiscalRateio", value);
					RaiseDataMemberChanging("IdNotaFiscalRateio");
					_IdNotaFiscalRateio = value;
					RaiseDataMemberChanged("IdNotaFiscalRateio");
				}
			}
		}

		/// <summary>
		/// The 'NomeFilial' Property
		/// </summary>
		[XmlAttribute]
		[DataMember(IsRequired = false, Name="NomeFilial", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="Filial", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(60)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="LNF_NOTA_FISCAL_RATEIO.TBC_FILIAL.NOME_FILIAL", IsSuggestion=false, LookUpInfo="System.String#NomeFilial#false##60:0##Filial#2#true##::LookUpTbcFilialRateioNota##false#false#TBC_FILIAL#TBC_FILIAL#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#IdFilialPfjMatrizContabil[IdFilialPfjMatrizContabil]##true#false")]
		[Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilialRateioNota];LookUpTitle[Seleção de (Filial)];LookUpQuery[executeLookUpTbcFilialRateioNota];LookUpFinalize[finalizeLookUpTbcFilialRateioNota];LookUpDisplayColumns[{\"CodigoFilial\" : \"Código da Filial\", \"NomeFilial\" : \"Filial\", \"IdFilialPfj\" : \"Filial\"}];LookUpColumns[{\"CodigoFilial\" : true, \"NomeFilial\" : true, \"IdFilialPfj\" : false}];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.TBC_FILIAL.NOME_FILIAL];IsMeasure[false]")]
		public string NomeFilial
		{
			get
			{
				return _NomeFilial;
			}
			set
			{
				// Branch name up to 60 characters, nullable per its attributes. It is display data
				// only and absent from the column maps.
				if (_NomeFilial != value)
				{
					ValidateProperty("NomeFilial", value);
					RaiseDataMemberChanging("NomeFilial");
					_NomeFilial = value;
					RaiseDataMemberChanged("NomeFilial");
				}
			}
		}

		/// <summary>
		/// The 'PercentualRateio' Property
		/// </summary>
		[XmlAttribute]
		[DataMember(IsRequired = true, Name="PercentualRateio", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="% de Rateio", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="LNF_NOTA_FISCAL_RATEIO.PERCENTUAL_RATEIO", IsSuggestion=false, LookUpInfo="System.Decimal#PercRateio#false##15:2##Percentual#11#true##::LookUpLnfNotaFiscalRateio#Beltaro.Adm.Fin.Apoio.BV.SPA/GeraRateio#true#false##LNF_NOTA_FISCAL_RATEIO#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#CodigoFilial,IdFilialPfj,NomeFilial[CodigoFilial,IdFilialPfj,NomeFilial]##true#false")]
		[Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfNotaFiscalRateio];LookUpTitle[Seleção de (% de Rateio)];LookUpQuery[executeLookUpLnfNotaFiscalRateio];LookUpFinalize[finalizeLookUpLnfNotaFiscalRateio];LookUpDisplayColumns[{\"DataCompetencia\" : \"Data Competência\", \"PercRateio\" : \"Percentual\", \"ValorRateio\" : \"\"}];LookUpColumns[{\"DataCompetencia\" : true, \"PercRateio\" : true, \"ValorRateio\" : true}];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.PERCENTUAL_RATEIO];IsMeasure[false]")]
		public decimal PercentualRateio
		{
			get
			{
				return _PercentualRateio;
			}
			set
			{
				// No code here keeps the percentage and ValorRateio consistent. Setting one never
				// recomputes the other, so callers must keep both in step.
				if (_PercentualRateio != value)
				{
					ValidateProperty("PercentualRateio", value);
					RaiseDataMemberChanging("PercentualRateio");
					_PercentualRateio = value;
					RaiseDataMemberChanged("PercentualRateio");
				}
			}
		}

		/// <summary>
		/// The 'ValorRateio' Property
		/// </summary>
		[XmlAttribute]
		[DataMember(IsRequired = true, Name="ValorRateio", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="Valor do Rateio", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="LNF_NOTA_FISCAL_RATEIO.VALOR_RATEIO", IsSuggestion=false, LookUpInfo="System.Decimal#ValorRateio#false##15:2###12#true##::LookUpLnfNotaFiscalRateio#Beltaro.Adm.Fin.Apoio.BV.SPA/GeraRateio#true#false##LNF_NOTA_FISCAL_RATEIO#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#CodigoFilial,IdFilialPfj,NomeFilial[CodigoFilial,IdFilialPfj,NomeFilial]##true#false")]
		[Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfNotaFiscalRateio];LookUpTitle[Seleção de (Valor do Rateio)];LookUpQuery[executeLookUpLnfNotaFiscalRateio];LookUpFinalize[finalizeLookUpLnfNotaFiscalRateio];LookUpDisplayColumns[{\"DataCompetencia\" : \"Data Competência\", \"PercRateio\" : \"Percentual\", \"ValorRateio\" : \"\"}];LookUpColumns[{\"DataCompetencia\" : true, \"PercRateio\" : true, \"ValorRateio\" : true}];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.VALOR_RATEIO];IsMeasure[false]")]
		public decimal ValorRateio
		{
			get
			{
				return _ValorRateio;
			}
			set
			{
				// Compared with decimal equality, so 10.0m and 10.00m count as equal. Assigning
				// the other scale keeps the old scale in the field and raises no notification.
				if (_ValorRateio != value)
				{
					ValidateProperty("ValorRateio", value);
					RaiseDataMemberChanging("ValorRateio");
					_ValorRateio = value;
					RaiseDataMemberChanged("ValorRateio");
				}
			}
		}		
		#endregion
		
		#region Temporary Keys
		
		/// <summary>
		/// The 'TemporaryIdNotaFiscalRateio' Property
		/// </summary>
		[XmlAttribute]
		[DataMember(IsRequired = false, Name="TemporaryIdNotaFiscalRateio", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="Id Nota Fiscal Rateio (Tmp)", Description="Temporary Key", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
		public long TemporaryIdNotaFiscalRateio
		{
			get
			{
				// Reading this property can change state. While the extension reports the field as
				// empty, each read copies the current IdNotaFiscalRateio into it. Once a non-empty
				// value is stored, it is kept regardless of later key changes.
				if (this._TemporaryIdNotaFiscalRateio.IsNullOrEmpty())
					this._TemporaryIdNotaFiscalRateio = this._IdNotaFiscalRateio;
				return _TemporaryIdNotaFiscalRateio;
			}
			set
			{
				// Unlike the data properties, this setter skips validation and raises no
				// notification. The inequality check is redundant with a plain assignment.
				if (_TemporaryIdNotaFiscalRateio != value)
					_TemporaryIdNotaFiscalRateio = value;
			}
		}		
		#endregion	
		
		#region Nav
		
		/// <summary>
		/// The 'LnfNotaFiscalEntrada' Property is a navigation property.
		/// </summary>
		[XmlAttribute]
		[Include]
		[DataMember(IsRequired = false, Name="LnfNotaFiscalEntrada", EmitDefaultValue=true)]
		[Display(AutoGenerateField=false)]
		[XmlIgnore()]
		[SoapIgnore()]
		[Association("FK_LnfNotaFiscalEntrada_LnfNotaFiscalRateio", "IdNotaFiscalEntrada", "IdNotaFiscalEntrada", IsForeignKey=true)]
		public LnfNotaFiscalEntrada LnfNotaFiscalEntrada		
		{
			get
			{
				return _LnfNotaFiscalEntrada;
			}
			set
			{
				// The nav setter raises RaisePropertyChanged instead of the changing/changed pair,
				// and skips ValidateProperty. It does not copy the assigned object's key into
				// IdNotaFiscalEntrada, so the association and the id can diverge if only one is
				// set.
				if (_LnfNotaFiscalEntrada != value)
				{
					_LnfNotaFiscalEntrada = value;
					base.RaisePropertyChanged("LnfNotaFiscalEntrada");
				}
			}
		}
		#endregion

		#region Code Generated By Context - DO NOT CHANGE!
		
		// Extends the base class's maps with the one for the LNF_NOTA_FISCAL_RATEIO entity set. It
		// reuses an existing map found by qualified name, or creates and registers one, then
		// appends one property map per persisted column.
		public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
		{
			List<Beltaro.Data.EdmEntityMetaData> metaDataMaps = base.CreateMetaDataMaps();
			Beltaro.Data.EdmEntityMetaData dataMap1;
			// Matches on the qualified entity set name. If the base list held more than one map
			// with this name, only the first would receive the properties.
			dataMap1 = metaDataMaps.Where(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_NOTA_FISCAL_RATEIO").FirstOrDefault();
			if (dataMap1 == null)
			{
				Beltaro.Data.EdmEntityMetaData newDataMap = new Beltaro.Data.EdmEntityMetaData();
				// A newly created map sets CheckExistence to false. An existing map found in the
				// base list keeps whatever setting it already had.
				newDataMap.CheckExistence = false;
				newDataMap.EdmEntityType = typeof(Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_RATEIO);
				newDataMap.QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_RATEIO";
				dataMap1 = newDataMap;
				metaDataMaps.Add(dataMap1);
			}
			// Eight entries are added below. Three are plain columns, one is the key and four are
			// foreign keys; the code, description and name properties and the temporary key have
			// no entry.
			dataMap1.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {EdmKey="LNF_NOTA_FISCAL_RATEIO.VALOR_RATEIO", Source="ValorRateio", Target="VALOR_RATEIO", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroAdministrativo.LNF_NOTA_FISCAL_RATEIO", RelationPropertyName="LNF_NOTA_FISCAL_RATEIO"});
			dataMap1.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {EdmKey="LNF_NOTA_FISCAL_RATEIO.DATA_COMPETENCIA", Source="DataCompetencia", Target="DATA_COMPETENCIA", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroAdministrativo.LNF_NOTA_FISCAL_RATEIO", RelationPropertyName="LNF_NOTA_FISCAL_RATEIO"});
			dataMap1.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {EdmKey="LNF_NOTA_FISCAL_RATEIO.PERCENTUAL_RATEIO", Source="PercentualRateio", Target="PERCENTUAL_RATEIO", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroAdministrativo.LNF_NOTA_FISCAL_RATEIO", RelationPropertyName="LNF_NOTA_FISCAL_RATEIO"});
			// The only entry with IsKey true. It ties IdNotaFiscalRateio to ID_NOTA_FISCAL_RATEIO.
			dataMap1.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {EdmKey="LNF_NOTA_FISCAL_RATEIO.ID_NOTA_FISCAL_RATEIO", Source="IdNotaFiscalRateio", Target="ID_NOTA_FISCAL_RATEIO", TargetKeyName="", NoUpdatable=false, IsKey=true, IsFK=false, QualifiedEntitySetName="BeltaroAdministrativo.LNF_NOTA_FISCAL_RATEIO", RelationPropertyName="LNF_NOTA_FISCAL_RATEIO"});
			// Foreign-key entries carry the related entity set as QualifiedEntitySetName and set
			// IsFK true, while the column name is still the one on this table.
			dataMap1.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {EdmKey="LNF_NOTA_FISCAL_RATEIO.TBC_FILIAL.ID_FILIAL_PFJ", Source="IdFilialPfj", Target="ID_FILIAL_PFJ", TargetKeyName="", NoUpdatable=false, IsKey=false, IsFK=true, QualifiedEntitySetName="BeltaroAdministrativo.TBC_FILIAL", RelationPropertyName="TBC_FILIAL"});
			dataMap1.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {EdmKey="LNF_NOTA_FISCAL_RATEIO.FIN_CONTA.ID_CONTA_FINANCEIRA", Source="IdContaFinanceira", Target="ID_CONTA_FINANCEIRA", TargetKeyName="", NoUpdatable=false, IsKey=false, IsFK=true, QualifiedEntitySetName="BeltaroAdministrativo.FIN_CONTA", RelationPropertyName="FIN_CONTA"});
			dataMap1.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {EdmKey="LNF_NOTA_FISCAL_RATEIO.CTB_CENTRO_RESULTADO.ID_CENTRO_RESULTADO", Source="IdCentroResultado", Target="ID_CENTRO_RESULTADO", TargetKeyName="", NoUpdatable=false, IsKey=false, IsFK=true, QualifiedEntitySetName="BeltaroAdministrativo.CTB_CENTRO_RESULTADO", RelationPropertyName="CTB_CENTRO_RESULTADO"});
			// The parent link is mapped like the other foreign keys, so a null IdNotaFiscalEntrada
			// flows into this column as is.
			dataMap1.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {EdmKey="LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA", Source="IdNotaFiscalEntrada", Target="ID_NOTA_FISCAL_ENTRADA", TargetKeyName="", NoUpdatable=false, IsKey=false, IsFK=true, QualifiedEntitySetName="BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA", RelationPropertyName="LNF_NOTA_FISCAL_ENTRADA"});
			// Returns the same list instance obtained from the base call, now holding this
			// entity's map with its added property entries.
			return metaDataMaps;
		}

		#endregion
	}
}
