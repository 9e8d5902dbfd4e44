/*
 * Defines a serializable record of one share of an outgoing invoice, with a date, a percentage, an
 * amount, display texts for the result centre, the financial account and the branch, a long key
 * and a nullable link to its parent invoice. Every data setter follows the same steps: compare,
 * validate, announce the change, assign, announce it done, and only when the value really differs.
 * LoadParent needs IdNotaFiscalSaida set first. It builds an equality search on that id,
 * serializes it to a string and asks the domain service for the parent, which it stores in the
 * navigation property. CreateMetaDataMaps extends the base metadata list so that five of the
 * properties map onto their database columns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Data.SqlClient;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.LinqExtensions;
using Beltaro.Data;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.RateioNotaFiscalSaida
{
	#region ENTITY
	// The attributes declare ID_NOTA_FISCAL_RATEIO as the key and mark the view as not updatable.
	// They name IdNotaFiscalRateio as the temporary key and LNF_NOTA_FISCAL_SAIDA as the parent
	// entity.
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = @"LNF_NOTA_FISCAL_RATEIO.ID_NOTA_FISCAL_RATEIO", IsUpdatable=false, EdmName = @"Beltaro.Administrativo.BM.BeltaroAdministrativo")]
	[FunctionalPoint(@"ClassDescription[ ];DisplayName[Rateio];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdNotaFiscalRateio];ReadOnly[false];Entities[LNF_NOTA_FISCAL_RATEIO:IdNotaFiscalRateio];SubQueryInfo[Select 1 From #ParentAlias#.LNF_NOTA_FISCAL_RATEIO_LISTA as #Alias#];EdmEntityName[LNF_NOTA_FISCAL_RATEIO];EntityRelations[TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_PFJ(TBC_PFJ)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GEO_CEP(GEO_CEP)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#CTB_CENTRO_RESULTADO(CTB_CENTRO_RESULTADO)#CTB_CENTRO_RESULTADO1(CTB_CENTRO_RESULTADO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#LNF_NOTA_FISCAL_ENTRADA(LNF_NOTA_FISCAL_ENTRADA)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#EMISSOR(TBC_PFJ)#DESTINATARIO(TBC_PFJ)#TBC_PFJ1(TBC_PFJ)#MVD_DOCUMENTO_SERIE(MVD_DOCUMENTO_SERIE)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TRANSPORTADORA(TBC_TRANSPORTADORA)#REDESPACHO(TBC_TRANSPORTADORA)#LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FISCAL_LISTA(LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FISCAL)#LNF_NOTA_FISCAL_SAIDA(LNF_NOTA_FISCAL_SAIDA)#LNF_REGISTRO_EXPORTACAO(LNF_REGISTRO_EXPORTACAO)#LNF_DECLARACAO_EXPORTACAO(LNF_DECLARACAO_EXPORTACAO)#LNF_NOTA_FISCAL_SAIDA_INTEGRACAO_FISCAL_LISTA(LNF_NOTA_FISCAL_SAIDA_INTEGRACAO_FISCAL)#FIN_CONTA(FIN_CONTA)#FIN_CONTA_TIPO(FIN_CONTA_TIPO)];EdmParentEntityName[LNF_NOTA_FISCAL_SAIDA];IsIQueryable[true]")]
	[DataContract(IsReference = false, Name="LnfNotaFiscalRateio")]
	public class LnfNotaFiscalRateio : Entity
	{
		#region Own Class Methods

		// Fills LnfNotaFiscalSaida by querying the domain service with this row's
		// IdNotaFiscalSaida, so that id must be assigned before the call. No associations of the
		// parent are loaded.
		public void LoadParent(RateioNotaFiscalSaidaDomainService context)
		{
			// The service takes a list of searches. Here it holds exactly one, aimed at the parent
			// entity type.
			List<EntitySearch> entitySearch = new List<EntitySearch>();
			var searchNFParent = new EntitySearch("LnfNotaFiscalSaida");
			// The three expressions are added in the order they read as a comparison: property,
			// operator, value. Together they form IdNotaFiscalSaida == this row's
			// IdNotaFiscalSaida.
			searchNFParent.Expressions.Add( new EntitySearchExpression(EntitySearchExpressionName.PROPERTY, "IdNotaFiscalSaida") );
			searchNFParent.Expressions.Add( new EntitySearchExpression(EntitySearchExpressionName.OPERATOR, "=="                 ) );
			searchNFParent.Expressions.Add( new EntitySearchExpression(EntitySearchExpressionName.VALUE   , IdNotaFiscalSaida   ) );
			entitySearch.Add( searchNFParent );

			// The search list is turned into a string because the service method takes its
			// criteria as a string parameter.
			var strParam = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			// FirstOrDefault leaves the navigation null when no parent matches, and that replaces
			// any parent loaded before. The Select is an identity projection.
			LnfNotaFiscalSaida = context.GetLnfNotaFiscalSaidaByEntitySearchNoAssociations(strParam, "").Select(r=>r).FirstOrDefault();
		}

		// Returns a one-item list holding only this entity. It is virtual so that a derived type
		// can append related objects to the flattened list.
		public virtual List<Object> GetFlatEntities()
		{
			var flatEntities = new List<Object> { this };
			return flatEntities;
		}

		// Has nothing to clear, because this entity holds no child collections. It is virtual so
		// that a derived type can reset its own details.
		public virtual void ResetDetails()
		{
		}
		#endregion

		#region Properties

		// Backing field for the required competence date. Its FunctionalPoint metadata gives it
		// the short date format "d" and a non-null column.
		private System.DateTime _DataCompetencia;
		[DataMember(IsRequired=true, Name="DataCompetencia", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Data de Competência",	Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.DATA_COMPETENCIA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey=@"LNF_NOTA_FISCAL_RATEIO.DATA_COMPETENCIA")]
		public System.DateTime	DataCompetencia		
		{ 
			get
			{
				return _DataCompetencia;
			}
			set
			{
				// The equality check means that assigning the current value triggers no validation
				// and no notifications.
				if (_DataCompetencia != value)
				{
					// Validation runs before the changing notification and the assignment, so the
					// field is written only after ValidateProperty returns.
					ValidateProperty("DataCompetencia", value);
					RaiseDataMemberChanging("DataCompetencia");
					_DataCompetencia = value;
					RaiseDataMemberChanged("DataCompetencia");
				}
			}
		}

		// Backing field for the result centre description, limited to 90 characters. Its EdmKey
		// reaches through CTB_CENTRO_RESULTADO, so it is a looked-up display text.
		private string _DescCentroResultado;
		[DataMember(IsRequired=true, Name="DescCentroResultado", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Centro de Resultado",	Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(90)]
		[FunctionalPoint(@"Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.CTB_CENTRO_RESULTADO.DESC_CENTRO_RESULTADO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey=@"LNF_NOTA_FISCAL_RATEIO.CTB_CENTRO_RESULTADO.DESC_CENTRO_RESULTADO")]
		public string	DescCentroResultado		
		{ 
			get
			{
				return _DescCentroResultado;
			}
			set
			{
				// String != compares by value, so assigning an equal but separate string raises
				// nothing. Null and an empty string still count as different, so switching between
				// them does validate and notify.
				if (_DescCentroResultado != value)
				{
					ValidateProperty("DescCentroResultado", value);
					RaiseDataMemberChanging("DescCentroResultado");
					_DescCentroResultado = value;
					RaiseDataMemberChanged("DescCentroResultado");
				}
			}
		}

		// Backing field for the financial account description, limited to 90 characters and taken
		// from FIN_CONTA through its EdmKey.
		private string _DescContaFinanceira;
		[DataMember(IsRequired=true, Name="DescContaFinanceira", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Conta Financeira",	Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(90)]
		[FunctionalPoint(@"Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.FIN_CONTA.DESC_CONTA_FINANCEIRA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey=@"LNF_NOTA_FISCAL_RATEIO.FIN_CONTA.DESC_CONTA_FINANCEIRA")]
		public string	DescContaFinanceira		
		{ 
			get
			{
				return _DescContaFinanceira;
			}
			set
			{
				if (_DescContaFinanceira != value)
				{
					ValidateProperty("DescContaFinanceira", value);
					RaiseDataMemberChanging("DescContaFinanceira");
					_DescContaFinanceira = value;
					RaiseDataMemberChanged("DescContaFinanceira");
				}
			}
		}

		// Backing field for the key. The metadata marks it as an automatic sequence, and the [Key]
		// attribute makes it the entity key.
		private long _IdNotaFiscalRateio;
		[DataMember(IsRequired=true, Name="IdNotaFiscalRateio", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Id Nota Fiscal Rateio",	Description="", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.Key()]
		[FunctionalPoint(@"Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.ID_NOTA_FISCAL_RATEIO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey=@"LNF_NOTA_FISCAL_RATEIO.ID_NOTA_FISCAL_RATEIO")]
		public long	IdNotaFiscalRateio		
		{ 
			get
			{
				return _IdNotaFiscalRateio;
			}
			set
			{
				if (_IdNotaFiscalRateio != value)
				{
					ValidateProperty("IdNotaFiscalRateio", value);
					RaiseDataMemberChanging("IdNotaFiscalRateio");
					_IdNotaFiscalRateio = value;
					RaiseDataMemberChanged("IdNotaFiscalRateio");
				}
			}
		}

		// Backing field for the parent invoice id. It is the only nullable key field here and
		// serves as the foreign key used by LoadParent and the association.
		private System.Nullable<long> _IdNotaFiscalSaida;
		[DataMember(Name="IdNotaFiscalSaida", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Id Nota Fiscal Saida",	Description="", Order=9, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[FunctionalPoint(@"Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey=@"LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA")]
		public System.Nullable<long>	IdNotaFiscalSaida		
		{ 
			get
			{
				return _IdNotaFiscalSaida;
			}
			set
			{
				// Lifted != on a nullable long treats null as a value: null to 5 differs, but null
				// to null does not, so clearing an id that is already null does nothing.
				if (_IdNotaFiscalSaida != value)
				{
					ValidateProperty("IdNotaFiscalSaida", value);
					RaiseDataMemberChanging("IdNotaFiscalSaida");
					_IdNotaFiscalSaida = value;
					RaiseDataMemberChanged("IdNotaFiscalSaida");
				}
			}
		}

		// Backing field for the branch name, limited to 60 characters and nullable in the
		// metadata. Its data member is not marked IsRequired.
		private string _NomeFilial;
		[DataMember(Name="NomeFilial", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Filial",	Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.TBC_FILIAL.NOME_FILIAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey=@"LNF_NOTA_FISCAL_RATEIO.TBC_FILIAL.NOME_FILIAL")]
		public string	NomeFilial		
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
					RaiseDataMemberChanging("NomeFilial");
					_NomeFilial = value;
					RaiseDataMemberChanged("NomeFilial");
				}
			}
		}

		// Backing field for the share percentage, stored with precision 15 and scale 2 and shown
		// with the N2 format.
		private decimal _PercentualRateio;
		[DataMember(IsRequired=true, Name="PercentualRateio", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="% do Rateio",	Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint(@"Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.PERCENTUAL_RATEIO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey=@"LNF_NOTA_FISCAL_RATEIO.PERCENTUAL_RATEIO")]
		public decimal	PercentualRateio		
		{ 
			get
			{
				return _PercentualRateio;
			}
			set
			{
				// Decimal equality ignores scale. Setting 10.00m over a stored 10.0m therefore
				// counts as no change, and neither validation nor the change events run.
				if (_PercentualRateio != value)
				{
					ValidateProperty("PercentualRateio", value);
					RaiseDataMemberChanging("PercentualRateio");
					_PercentualRateio = value;
					RaiseDataMemberChanged("PercentualRateio");
				}
			}
		}

		// Backing field for the share amount, with the same 15,2 precision and N2 format as the
		// percentage.
		private decimal _ValorRateio;
		[DataMember(IsRequired=true, Name="ValorRateio", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Valor do Rateio",	Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint(@"Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.VALOR_RATEIO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey=@"LNF_NOTA_FISCAL_RATEIO.VALOR_RATEIO")]
		public decimal	ValorRateio		
		{ 
			get
			{
				return _ValorRateio;
			}
			set
			{
				if (_ValorRateio != value)
				{
					ValidateProperty("ValorRateio", value);
					RaiseDataMemberChanging("ValorRateio");
					_ValorRateio = value;
					RaiseDataMemberChanged("ValorRateio");
				}
			}
		}

		// Backing field for the temporary key. It is kept apart from the real key and is not
		// mapped to a column in CreateMetaDataMaps.
		private long _TemporaryIdNotaFiscalRateio;
		[DataMember(Name="TemporaryIdNotaFiscalRateio", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Id Nota Fiscal Rateio (Tmp)",	Description="Temporary Key", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
		public long	TemporaryIdNotaFiscalRateio		
		{ 
			get
			{
				// When the extension reports the temporary key empty, the getter copies the
				// current real key into it. The first read after loading therefore returns
				// IdNotaFiscalRateio. Once a non-empty value is stored, later changes to the real
				// key no longer show through.
				if (_TemporaryIdNotaFiscalRateio.IsNullOrEmpty()) _TemporaryIdNotaFiscalRateio = _IdNotaFiscalRateio;
				return _TemporaryIdNotaFiscalRateio;
			}
			set
			{
				// Unlike the data properties, this setter runs no validation and raises no change
				// notifications.
				if (_TemporaryIdNotaFiscalRateio != value)
				{
					_TemporaryIdNotaFiscalRateio = value;
				}
			}
		}
		#endregion		

		#region Relationship properties

		// Backing field for the parent invoice navigation. LoadParent fills it, and the
		// association attribute ties it to IdNotaFiscalSaida on both sides.
		LnfNotaFiscalSaida _LnfNotaFiscalSaida;
		[DataMember(Name="LnfNotaFiscalSaida", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ServiceModel.DomainServices.Server.IncludeAttribute()]
		[System.ComponentModel.DataAnnotations.Display( AutoGenerateField = false )]
		[System.Xml.Serialization.XmlIgnore()]
		[System.Xml.Serialization.SoapIgnore()]
		[System.ComponentModel.DataAnnotations.Association("FK_LnfNotaFiscalSaida_LnfNotaFiscalRateio", @"IdNotaFiscalSaida", @"IdNotaFiscalSaida", IsForeignKey = true)]
		public LnfNotaFiscalSaida LnfNotaFiscalSaida
		{
			get
			{
				return _LnfNotaFiscalSaida;
			}
			set
			{
				// Only a different object triggers the assignment and the notification. This
				// setter raises a plain property change rather than the data member changing and
				// changed pair used by the columns.
				if (_LnfNotaFiscalSaida != value)
					{
						_LnfNotaFiscalSaida = value;
						// The notification names this property.
						RaisePropertyChanged("LnfNotaFiscalSaida");
}
			}
		}

		#endregion

		#region EDM Mapping

		// Create metadata dictionary for pre-existing associations and union with new aplication associations
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Receives either the entry found in the base list or a new one, and collects the
			// property maps below.
			EdmEntityMetaData entityMetaData;

			// Starts from the base class list so that entries already present are kept and
			// returned together with this entity's maps.
			List<EdmEntityMetaData> edmEntityMetaDataMonitor = base.CreateMetaDataMaps();
			// Looks up this entity's set by its qualified name. When the base list has no entry
			// for it, the result is null.
			entityMetaData = edmEntityMetaDataMonitor.Where(e => e.QualifiedEntitySetName == @"BeltaroAdministrativo.LNF_NOTA_FISCAL_RATEIO").FirstOrDefault();

			if (entityMetaData == null)
				{
  					// The new entry has CheckExistence set to false and is bound to the
  					// LNF_NOTA_FISCAL_RATEIO model type under the same qualified name used in the
  					// lookup.
  					entityMetaData = new EdmEntityMetaData() 
					{ 
  							CheckExistence = false, 
  							EdmEntityType = typeof(Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_RATEIO), 
  							QualifiedEntitySetName = @"BeltaroAdministrativo.LNF_NOTA_FISCAL_RATEIO"
					};
					// The entry is added to the list here, so the maps that follow still reach the
					// returned list when the base class had no entry.
					edmEntityMetaDataMonitor.Add(entityMetaData);
				}

			// The maps are appended to whatever the entry already holds. Each one links a property
			// (Source) to a column (Target) under its EdmKey.
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_RATEIO.VALOR_RATEIO", Source = "ValorRateio", Target = "VALOR_RATEIO", NoUpdatable = false, IsKey = false, IsFK = false , QualifiedEntitySetName = @"BeltaroAdministrativo.LNF_NOTA_FISCAL_RATEIO", RelationPropertyName = @"LNF_NOTA_FISCAL_RATEIO"});
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_RATEIO.DATA_COMPETENCIA", Source = "DataCompetencia", Target = "DATA_COMPETENCIA", NoUpdatable = false, IsKey = false, IsFK = false , QualifiedEntitySetName = @"BeltaroAdministrativo.LNF_NOTA_FISCAL_RATEIO", RelationPropertyName = @"LNF_NOTA_FISCAL_RATEIO"});
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_RATEIO.PERCENTUAL_RATEIO", Source = "PercentualRateio", Target = "PERCENTUAL_RATEIO", NoUpdatable = false, IsKey = false, IsFK = false , QualifiedEntitySetName = @"BeltaroAdministrativo.LNF_NOTA_FISCAL_RATEIO", RelationPropertyName = @"LNF_NOTA_FISCAL_RATEIO"});
			// This is the only map flagged IsKey, which matches the primary key named in the class
			// attribute.
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_RATEIO.ID_NOTA_FISCAL_RATEIO", Source = "IdNotaFiscalRateio", Target = "ID_NOTA_FISCAL_RATEIO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false , QualifiedEntitySetName = @"BeltaroAdministrativo.LNF_NOTA_FISCAL_RATEIO", RelationPropertyName = @"LNF_NOTA_FISCAL_RATEIO"});
			// This foreign key map names the parent set LNF_NOTA_FISCAL_SAIDA as its qualified set
			// and relation, unlike the four maps above it. Only these five properties are mapped.
			// The description and branch name fields are not listed.
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA", Source = "IdNotaFiscalSaida", Target = "ID_NOTA_FISCAL_SAIDA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true , QualifiedEntitySetName = @"BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA", RelationPropertyName = @"LNF_NOTA_FISCAL_SAIDA"});

			// Returns the whole list, including entries that belong to other entities from the
			// base.
			return edmEntityMetaDataMonitor;
		}

		#endregion
	}
	#endregion
}
