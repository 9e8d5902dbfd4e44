/*
 * Holds one stock deposit row as a data-contract entity, for a domain service to publish and for a
 * data layer to map to its table. Each stored property setter follows the same steps: it skips
 * values that are unchanged, runs validation, raises the changing event, writes the field and
 * raises the changed event, all through members of the base entity. A temporary key copies the
 * real key the first time it is read while it is empty. LoadParent uses IdLoja to fetch the
 * related store through a serialized search. CreateMetaDataMaps tells the data layer which
 * property feeds which column of the STK_DEPOSITO set, and marks the key and the foreign key.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Beltaro.Operacional.Loja.Carga.BV.Loja
{
	/// <summary>
	/// The StkDeposito entity class.
	/// </summary>
	[Serializable()]
	[Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys="STK_DEPOSITO.ID_STK_DEPOSITO", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdStkDeposito];ReadOnly[false];Entities[STK_DEPOSITO:IdStkDeposito];SubQueryInfo[Select 1 From #ParentAlias#.STK_DEPOSITO_LISTA as #Alias#];EdmEntityName[STK_DEPOSITO];EntityRelations[TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_PFJ(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#LJV_LOJA(LJV_LOJA)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#LJV_LOJA_AGRUPAMENTO(LJV_LOJA_AGRUPAMENTO)#LJV_LOJA_AGRUPAMENTO1(LJV_LOJA_AGRUPAMENTO)];EdmParentEntityName[LJV_LOJA];IsIQueryable[true]")]
	[DataContract(IsReference=false,Name="StkDeposito")]
	public class StkDeposito : Beltaro.Data.Entity
	{
		#region Primitive Properties
		/// <summary>
		///The CodDeposito property.
		/// </summary>
		private string _CodDeposito;
		// The deposit code is required by the data contract and is capped at 6 characters by the
		// length attribute. Its metadata string marks the column as not nullable.
		[DataMember(IsRequired=true,Name="CodDeposito", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Cod Deposito", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.BeltaroStringLengthAttribute(6)]
		[Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_DEPOSITO.COD_DEPOSITO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="STK_DEPOSITO.COD_DEPOSITO")]
		public string CodDeposito
		{
			get
			{
				return this._CodDeposito;
			}
			set
			{
				// String != compares values, so assigning "A01" over "A01" skips validation and
				// both events. The same guard appears in every stored property below.
				if (this._CodDeposito != value)
				{
					// Validation runs before any event and before the field is written, so if it
					// throws, listeners hear nothing and the old value stays.
					this.ValidateProperty("CodDeposito", value);
					// Changing is raised while the field still holds the old value, and Changed is
					// raised after the new value is written. Listeners therefore see the state
					// before and after the change, in that order.
					this.RaiseDataMemberChanging("CodDeposito");
					this._CodDeposito = value;
					this.RaiseDataMemberChanged("CodDeposito");
				}
			}
		}
		
		/// <summary>
		///The CtrlStkLocalizacao property.
		/// </summary>
		private bool _CtrlStkLocalizacao;
		// The flag is required and EmitDefaultValue is true, so a false value is still written
		// when the entity is serialized. It is not omitted as a default.
		[DataMember(IsRequired=true,Name="CtrlStkLocalizacao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Ctrl Stk Localizacao", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_DEPOSITO.CTRL_STK_LOCALIZACAO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="STK_DEPOSITO.CTRL_STK_LOCALIZACAO")]
		public bool CtrlStkLocalizacao
		{
			get
			{
				return this._CtrlStkLocalizacao;
			}
			set
			{
				if (this._CtrlStkLocalizacao != value)
				{
					this.ValidateProperty("CtrlStkLocalizacao", value);
					this.RaiseDataMemberChanging("CtrlStkLocalizacao");
					this._CtrlStkLocalizacao = value;
					this.RaiseDataMemberChanged("CtrlStkLocalizacao");
				}
			}
		}
		
		/// <summary>
		///The CtrlStkLote property.
		/// </summary>
		private bool _CtrlStkLote;
		[DataMember(IsRequired=true,Name="CtrlStkLote", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Ctrl Stk Lote", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_DEPOSITO.CTRL_STK_LOTE];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="STK_DEPOSITO.CTRL_STK_LOTE")]
		public bool CtrlStkLote
		{
			get
			{
				return this._CtrlStkLote;
			}
			set
			{
				// Same guard as the other setters: setting false over the default false raises no
				// event and skips validation.
				if (this._CtrlStkLote != value)
				{
					this.ValidateProperty("CtrlStkLote", value);
					this.RaiseDataMemberChanging("CtrlStkLote");
					this._CtrlStkLote = value;
					this.RaiseDataMemberChanged("CtrlStkLote");
				}
			}
		}
		
		/// <summary>
		///The DescCoordenadaA property.
		/// </summary>
		private string _DescCoordenadaA;
		// The four coordinate descriptions A to D are optional (IsRequired false, nullable in the
		// metadata) and are limited to 40 characters each. The blocks differ only in their names.
		[DataMember(IsRequired=false,Name="DescCoordenadaA", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Desc Coordenada A", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.BeltaroStringLengthAttribute(40)]
		[Beltaro.Tools.FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_DEPOSITO.DESC_COORDENADA_A];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="STK_DEPOSITO.DESC_COORDENADA_A")]
		public string DescCoordenadaA
		{
			get
			{
				return this._DescCoordenadaA;
			}
			set
			{
				if (this._DescCoordenadaA != value)
				{
					this.ValidateProperty("DescCoordenadaA", value);
					this.RaiseDataMemberChanging("DescCoordenadaA");
					this._DescCoordenadaA = value;
					this.RaiseDataMemberChanged("DescCoordenadaA");
				}
			}
		}
		
		/// <summary>
		///The DescCoordenadaB property.
		/// </summary>
		private string _DescCoordenadaB;
		[DataMember(IsRequired=false,Name="DescCoordenadaB", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Desc Coordenada B", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.BeltaroStringLengthAttribute(40)]
		[Beltaro.Tools.FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_DEPOSITO.DESC_COORDENADA_B];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="STK_DEPOSITO.DESC_COORDENADA_B")]
		public string DescCoordenadaB
		{
			get
			{
				return this._DescCoordenadaB;
			}
			set
			{
				// For nullable strings the guard treats null and "" as different values, so
				// changing one into the other still validates and raises events.
				if (this._DescCoordenadaB != value)
				{
					this.ValidateProperty("DescCoordenadaB", value);
					this.RaiseDataMemberChanging("DescCoordenadaB");
					this._DescCoordenadaB = value;
					this.RaiseDataMemberChanged("DescCoordenadaB");
				}
			}
		}
		
		/// <summary>
		///The DescCoordenadaC property.
		/// </summary>
		private string _DescCoordenadaC;
		[DataMember(IsRequired=false,Name="DescCoordenadaC", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Desc Coordenada C", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.BeltaroStringLengthAttribute(40)]
		[Beltaro.Tools.FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_DEPOSITO.DESC_COORDENADA_C];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="STK_DEPOSITO.DESC_COORDENADA_C")]
		public string DescCoordenadaC
		{
			get
			{
				return this._DescCoordenadaC;
			}
			set
			{
				if (this._DescCoordenadaC != value)
				{
					this.ValidateProperty("DescCoordenadaC", value);
					this.RaiseDataMemberChanging("DescCoordenadaC");
					this._DescCoordenadaC = value;
					this.RaiseDataMemberChanged("DescCoordenadaC");
				}
			}
		}
		
		/// <summary>
		///The DescCoordenadaD property.
		/// </summary>
		private string _DescCoordenadaD;
		[DataMember(IsRequired=false,Name="DescCoordenadaD", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Desc Coordenada D", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.BeltaroStringLengthAttribute(40)]
		[Beltaro.Tools.FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_DEPOSITO.DESC_COORDENADA_D];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="STK_DEPOSITO.DESC_COORDENADA_D")]
		public string DescCoordenadaD
		{
			get
			{
				return this._DescCoordenadaD;
			}
			set
			{
				if (this._DescCoordenadaD != value)
				{
					this.ValidateProperty("DescCoordenadaD", value);
					this.RaiseDataMemberChanging("DescCoordenadaD");
					this._DescCoordenadaD = value;
					this.RaiseDataMemberChanged("DescCoordenadaD");
				}
			}
		}
		
		/// <summary>
		///The DescDeposito property.
		/// </summary>
		private string _DescDeposito;
		// The deposit description is required and, at 60 characters, is the longest of the text
		// fields.
		[DataMember(IsRequired=true,Name="DescDeposito", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Desc Deposito", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.BeltaroStringLengthAttribute(60)]
		[Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_DEPOSITO.DESC_DEPOSITO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="STK_DEPOSITO.DESC_DEPOSITO")]
		public string DescDeposito
		{
			get
			{
				return this._DescDeposito;
			}
			set
			{
				if (this._DescDeposito != value)
				{
					this.ValidateProperty("DescDeposito", value);
					this.RaiseDataMemberChanging("DescDeposito");
					this._DescDeposito = value;
					this.RaiseDataMemberChanged("DescDeposito");
				}
			}
		}
		
		/// <summary>
		///The IdLoja property.
		/// </summary>
		private System.Nullable<int> _IdLoja;
		// Nullable store id that serves as the foreign key for the CatLoja association and as the
		// search value in LoadParent. Its display Order of 24 places it after the other fields,
		// even though it is declared earlier.
		[DataMember(IsRequired=false,Name="IdLoja", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Id Loja", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_DEPOSITO.LJV_LOJA.ID_LOJA];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="STK_DEPOSITO.LJV_LOJA.ID_LOJA")]
		public System.Nullable<int> IdLoja
		{
			get
			{
				return this._IdLoja;
			}
			set
			{
				// Nullable comparison: null against 5 counts as a change, null against null does
				// not. So clearing an id that is already empty raises nothing.
				if (this._IdLoja != value)
				{
					this.ValidateProperty("IdLoja", value);
					this.RaiseDataMemberChanging("IdLoja");
					this._IdLoja = value;
					this.RaiseDataMemberChanged("IdLoja");
				}
			}
		}
		
		/// <summary>
		///The IdStkDeposito property.
		/// </summary>
		private int _IdStkDeposito;
		// The only [Key] property, matching the primary key named on the class attribute. Its
		// metadata marks it as automatically sequenced.
		[DataMember(IsRequired=true,Name="IdStkDeposito", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Id Stk Deposito", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Key()]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_DEPOSITO.ID_STK_DEPOSITO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="STK_DEPOSITO.ID_STK_DEPOSITO")]
		public int IdStkDeposito
		{
			get
			{
				return this._IdStkDeposito;
			}
			set
			{
				if (this._IdStkDeposito != value)
				{
					this.ValidateProperty("IdStkDeposito", value);
					this.RaiseDataMemberChanging("IdStkDeposito");
					this._IdStkDeposito = value;
					this.RaiseDataMemberChanged("IdStkDeposito");
				}
			}
		}
		
		/// <summary>
		///The TemporaryIdStkDeposito property.
		/// </summary>
		private int _TemporaryIdStkDeposito;
		// Kept out of generated UI (AutoGenerateField false) and optional in the contract. It
		// shares display Order 9 with the real key it mirrors.
		[DataMember(IsRequired=false,Name="TemporaryIdStkDeposito", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Id Stk Deposito (Tmp)", Description = "Temporary Key", Order = 9, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		public int TemporaryIdStkDeposito
		{
			get
			{ 
				// The getter can write. When the helper reports the stored temporary value as
				// empty, it copies IdStkDeposito in and keeps it. Once a value is stored that is
				// not reported empty, later changes to IdStkDeposito no longer show up here.
				if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(_TemporaryIdStkDeposito))
				{
					_TemporaryIdStkDeposito = _IdStkDeposito;
				}
				return this._TemporaryIdStkDeposito;
			
			}
			set
			{
				// Unlike the stored properties, this setter calls no validation and raises no
				// events, so listeners are not told when the temporary key changes.
				if (this._TemporaryIdStkDeposito != value)
				{
					this._TemporaryIdStkDeposito = value;
				}
			}
		}
		
		#endregion

		#region Navigation Properties
		
		/// <summary>
		/// The CatLojaList related property
		/// </summary>
		private CatLoja _CatLoja;
		// Navigation to the related store. The association pairs IdLoja on both sides as a foreign
		// key, and [Include] lets the domain service send it along with this entity. XmlIgnore and
		// SoapIgnore keep it out of XML and SOAP output, while DataMember keeps it in
		// data-contract serialization.
		[DataMember(IsRequired=false,Name="CatLoja", EmitDefaultValue = true)]
		[XmlAttribute()] 
		[Include()]
		[Display(AutoGenerateField = false)]
		[XmlIgnore()]
		[SoapIgnore()]
		[Association("FK_CatLoja_StkDeposito", "IdLoja", "IdLoja", IsForeignKey = true)]
		public CatLoja CatLoja
		{
			get
			{
				return this._CatLoja;
			}
			set
			{
				// Uses reference equality, so assigning a different instance with equal data still
				// raises the event. The setter raises only PropertyChanged, skips validation and
				// leaves IdLoja unchanged, so the key and the navigation can disagree until one of
				// them is set to match.
				if (!ReferenceEquals(this._CatLoja, value))
				{
					this._CatLoja = value;
					this.RaisePropertyChanged("CatLoja");
				}
			}
		}
		
		// Fills CatLoja from the context by matching IdLoja, so IdLoja must be set before this is
		// called. The result comes from a fresh query and replaces whatever CatLoja held before.
		public void LoadParent(LojaDomainService context)
		{
			var entitySearchParams = new List<Beltaro.Tools.EntitySearch>();
			
			// The search targets the CatLoja set and gets exactly one condition.
			var search = (new Beltaro.Tools.EntitySearch("CatLoja"));
			// The condition is built from three expressions added in this order: field name,
			// operator, value. For example, IdLoja 15 gives the condition IdLoja == 15.
			search.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Field,"IdLoja"));
			search.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operator, "=="));
			// The current IdLoja is read at the moment the search is built, so later changes to
			// IdLoja do not affect this search.
			search.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Value, IdLoja));
			
			entitySearchParams.Add(search);
			
			// The context method takes the search list as a serialized string, not as objects, so
			// the list is converted first.
			string strEntitySearchParams = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchParams);
			
			// Select(r => r) passes rows through unchanged. FirstOrDefault keeps the first match,
			// or gives null when nothing matches, and that result is assigned through the setter,
			// which raises PropertyChanged.
			this.CatLoja = context.GetCatLojaByEntitySearchNoAssociations(strEntitySearchParams, "").Select(r => r).FirstOrDefault();
		}
		
		#endregion

		// Returns a new list holding only this entity. The method is virtual, so a derived type
		// can add its detail rows to the list.
		public virtual List<object> GetFlatEntities(){
			var entities = new List<object>{ this };
			return entities;
		}

		// Empty virtual hook: this entity has no details to reset.
		public virtual void ResetDetails(){
		}

		// Adds this entity's column maps to the metadata list from the base class, reusing the
		// list's entry for the STK_DEPOSITO set or creating one if none exists. The ten maps are
		// appended, not replaced, so any maps the base already placed in a matching entry are kept
		// alongside them.
		public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
		{
			var metaData = base.CreateMetaDataMaps();
			// The entry is found by the exact qualified set name. A difference in spelling or case
			// would fail the match and lead to a second entry being created.
			var entityMetaData = metaData.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_DEPOSITO")
			.FirstOrDefault();
			
			if (entityMetaData == null)
			{
				// A new entry links the set name to the EDM type STK_DEPOSITO, with CheckExistence
				// false.
				entityMetaData = new Beltaro.Data.EdmEntityMetaData()
				{
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.Operacional.BM.STK_DEPOSITO),
					QualifiedEntitySetName = "BeltaroOperacional.STK_DEPOSITO",
				};
				// The new entry is added to the list before maps are attached, so the returned
				// list holds the same entry that the maps go into.
				metaData.Add(entityMetaData);
			}
			// Each map links a property (Source) to a column (Target) under a dotted EdmKey. The
			// EdmKey matches the one given in the property's publication attribute.
			entityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{ 
				EdmKey = "STK_DEPOSITO.COD_DEPOSITO",
				Source = "CodDeposito",
				Target = "COD_DEPOSITO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.STK_DEPOSITO",
				RelationPropertyName = "STK_DEPOSITO"
			});
															entityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{ 
				EdmKey = "STK_DEPOSITO.CTRL_STK_LOTE",
				Source = "CtrlStkLote",
				Target = "CTRL_STK_LOTE",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.STK_DEPOSITO",
				RelationPropertyName = "STK_DEPOSITO"
			});
															entityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{ 
				EdmKey = "STK_DEPOSITO.DESC_DEPOSITO",
				Source = "DescDeposito",
				Target = "DESC_DEPOSITO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.STK_DEPOSITO",
				RelationPropertyName = "STK_DEPOSITO"
			});
															// The only map with IsKey true, for IdStkDeposito,
															// with an empty TargetKeyName.
															entityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{ 
				EdmKey = "STK_DEPOSITO.ID_STK_DEPOSITO",
				Source = "IdStkDeposito",
				Target = "ID_STK_DEPOSITO",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.STK_DEPOSITO",
				RelationPropertyName = "STK_DEPOSITO"
			});
															// The only foreign-key map. Unlike the others, it
															// names the LJV_LOJA set and relation, while its
															// EdmKey still starts with STK_DEPOSITO. This is the
															// same path used in IdLoja's filter key.
															entityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{ 
				EdmKey = "STK_DEPOSITO.LJV_LOJA.ID_LOJA",
				Source = "IdLoja",
				Target = "ID_LOJA",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = false,
				IsFK = true,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA",
				RelationPropertyName = "LJV_LOJA"
			});
															entityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{ 
				EdmKey = "STK_DEPOSITO.DESC_COORDENADA_A",
				Source = "DescCoordenadaA",
				Target = "DESC_COORDENADA_A",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.STK_DEPOSITO",
				RelationPropertyName = "STK_DEPOSITO"
			});
															entityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{ 
				EdmKey = "STK_DEPOSITO.DESC_COORDENADA_B",
				Source = "DescCoordenadaB",
				Target = "DESC_COORDENADA_B",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.STK_DEPOSITO",
				RelationPropertyName = "STK_DEPOSITO"
			});
															entityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{ 
				EdmKey = "STK_DEPOSITO.DESC_COORDENADA_C",
				Source = "DescCoordenadaC",
				Target = "DESC_COORDENADA_C",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.STK_DEPOSITO",
				RelationPropertyName = "STK_DEPOSITO"
			});
															entityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{ 
				EdmKey = "STK_DEPOSITO.DESC_COORDENADA_D",
				Source = "DescCoordenadaD",
				Target = "DESC_COORDENADA_D",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.STK_DEPOSITO",
				RelationPropertyName = "STK_DEPOSITO"
			});
															// The last map covers CtrlStkLocalizacao. The order
															// of the maps differs from the order of the
															// declarations, so position in this list does not
															// imply column order.
															entityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{ 
				EdmKey = "STK_DEPOSITO.CTRL_STK_LOCALIZACAO",
				Source = "CtrlStkLocalizacao",
				Target = "CTRL_STK_LOCALIZACAO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.STK_DEPOSITO",
				RelationPropertyName = "STK_DEPOSITO"
			});
								
			// TemporaryIdStkDeposito and CatLoja get no map, so only the ten stored properties are
			// translated by the data layer.
			return metaData;
		}

	}
}
#pragma warning restore 1591
