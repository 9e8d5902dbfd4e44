/*
 * Holds one row that pairs a parent discount reason, referenced by IdMotivoDesconto, with
 * network-flag values: the flag's id, code and description. Each data setter does nothing when the
 * new value equals the stored one. Otherwise it validates, raises a changing notification, stores
 * the value and raises a changed notification. LoadParent fills the LjvMotivoDesconto reference by
 * sending a one-condition search, serialized to a string, to the domain service.
 * CreateMetaDataMaps tells the base mapping layer how the key and the two foreign-key properties
 * map to entity-set columns. The code and description have no map entry there.
 */
namespace Beltaro.Operacional.Loja.Apoio.BV.MotivoDescontoAtendimento
{	
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Linq.Expressions;

	using Beltaro.Tools;

	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.Runtime.Serialization;
	using Beltaro.Data;
	using System.ServiceModel.DomainServices.Server;
	using System.Xml;
	using System.Xml.Serialization;
    using Beltaro.Operacional.BM;
	
	/// <summary>
	/// LjvMotivoDescontoBandeira.
	/// </summary>
	#pragma warning disable 1591
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "LJV_MOTIVO_DESCONTO_BANDEIRA.ID_MOTIVO_DESCONTO_BANDEIRA", IsUpdatable = false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdMotivoDescontoBandeira];ReadOnly[false];Entities[LJV_MOTIVO_DESCONTO_BANDEIRA:IdMotivoDescontoBandeira|TBC_BANDEIRA_REDE:IdBandeiraRedeDesconto];SubQueryInfo[Select 1 From #ParentAlias#.LJV_MOTIVO_DESCONTO_BANDEIRA_LISTA as #Alias#];EdmEntityName[LJV_MOTIVO_DESCONTO_BANDEIRA];EntityRelations[LJV_MOTIVO_DESCONTO(LJV_MOTIVO_DESCONTO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)];EdmParentEntityName[LJV_MOTIVO_DESCONTO];IsIQueryable[true]")]
	[DataContract(IsReference=false, Name="LjvMotivoDescontoBandeira")]
    public class LjvMotivoDescontoBandeira : Beltaro.Data.Entity
	{

		#region Properties

		private string _CodBandeiraRede;
		private string _DescBandeiraRede;
		private System.Int32 _IdBandeiraRedeDesconto;
		private System.Int16 _IdMotivoDesconto;
		private System.Int32 _IdMotivoDescontoBandeira;
		/// <summary>
		/// Non-persistent copy of the key: the getter fills it from _IdMotivoDescontoBandeira on
		/// first read if it is still empty, and CreateMetaDataMaps gives it no column.
		/// </summary>
		private System.Int32 _TemporaryIdMotivoDescontoBandeira;
		/// <summary>
		/// Parent reference; it is filled only by LoadParent or by direct assignment, never by
		/// changing IdMotivoDesconto.
		/// </summary>
		private LjvMotivoDesconto _LjvMotivoDesconto;
		
		/// <summary>
		/// Precondition: IdMotivoDesconto must already hold the wanted parent id, because the
		/// search uses its current value. A value still at its default of 0 simply searches for id
		/// 0. The result replaces LjvMotivoDesconto even when it is null.
		/// </summary>
		public void LoadParent(MotivoDescontoAtendimentoDomainService context)
		{
			var lstSearch = new List<EntitySearch>();
			EntitySearch search = new EntitySearch("LjvMotivoDesconto");
			// The three expressions are read as one condition in the order property name,
			// operator, value, so they must be added in this order.
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdMotivoDesconto"));
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdMotivoDesconto));
			
			lstSearch.Add(search);
			// The service method takes the search list as a serialized string rather than as
			// objects, so the list is converted here first.
			var xmlSearch = SerializationManager<List<EntitySearch>>.ObjectToString(lstSearch);
			// FirstOrDefault sets the reference to null when no parent matches. Assigning through
			// the property raises PropertyChanged only if the reference actually changes.
			this.LjvMotivoDesconto = context.GetLjvMotivoDescontoByEntitySearchNoAssociations(xmlSearch, "").Select(r => r).FirstOrDefault();
		}
		/// <summary>
		/// Get all entities of type LjvMotivoDescontoBandeira instance hierarchy.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			// The entity has no child collections, so flattening the hierarchy yields a
			// one-element list containing just this instance.
			List<object> allEntities = new List<object>();
			allEntities.Add(this);			
			return allEntities;
		}
		/// <summary>
		/// Reset details of entities of type LjvMotivoDescontoBandeira.
		/// </summary>
		public virtual void ResetDetails()
		{
		}

		/// <summary>
		/// Hold primitive value for property CodBandeiraRede
		/// </summary>
		[DataMember(IsRequired=true, Name="CodBandeiraRede", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Cód. Bandeira Rede", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(25)]
		[FunctionalPoint("Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcBandeiraRede];LookUpTitle[Seleção de (Cód. Bandeira Rede)];LookUpQuery[executeLookUpTbcBandeiraRede];LookUpFinalize[finalizeLookUpTbcBandeiraRede];LookUpDisplayColumns[{\"CodBandeiraRede\" : \"Cód. Bandeira Rede\", \"DescBandeiraRede\" : \"Bandeira Rede\", \"IdBandeiraRedeDesconto\" : \"Id Bandeira Rede\"}];LookUpColumns[{\"CodBandeiraRede\" : true, \"DescBandeiraRede\" : true, \"IdBandeiraRedeDesconto\" : false}];FilterDataKey[LJV_MOTIVO_DESCONTO_BANDEIRA.TBC_BANDEIRA_REDE.COD_BANDEIRA_REDE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodBandeiraRede#false##25:0##Cód. Bandeira Rede#0#true##::LookUpTbcBandeiraRede##true#false#TBC_BANDEIRA_REDE#TBC_BANDEIRA_REDE#Beltaro.Operacional.Loja.Apoio.BV.MotivoDescontoAtendimento#IQueryable###true#false", EdmKey = "LJV_MOTIVO_DESCONTO_BANDEIRA.TBC_BANDEIRA_REDE.COD_BANDEIRA_REDE")]
		public string CodBandeiraRede
		{			
			get
			{
				return this._CodBandeiraRede;
			}
			set
			{
				// An unchanged value returns early, so assigning the current value triggers no
				// validation and no notifications.
				if (this._CodBandeiraRede != value)
				{
					// The order is validate, then Changing, then store, then Changed. Handlers of
					// the changing notification still see the old value in the field.
					this.ValidateProperty("CodBandeiraRede", value);

					base.RaiseDataMemberChanging("CodBandeiraRede");

					this._CodBandeiraRede = value;
					
					base.RaiseDataMemberChanged("CodBandeiraRede");
				}
			}
		}


		/// <summary>
		/// Hold primitive value for property DescBandeiraRede
		/// </summary>
		[DataMember(IsRequired=true, Name="DescBandeiraRede", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Bandeira Rede", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcBandeiraRede];LookUpTitle[Seleção de (Bandeira Rede)];LookUpQuery[executeLookUpTbcBandeiraRede];LookUpFinalize[finalizeLookUpTbcBandeiraRede];LookUpDisplayColumns[{\"CodBandeiraRede\" : \"Cód. Bandeira Rede\", \"DescBandeiraRede\" : \"Bandeira Rede\", \"IdBandeiraRedeDesconto\" : \"Id Bandeira Rede\"}];LookUpColumns[{\"CodBandeiraRede\" : true, \"DescBandeiraRede\" : true, \"IdBandeiraRedeDesconto\" : false}];FilterDataKey[LJV_MOTIVO_DESCONTO_BANDEIRA.TBC_BANDEIRA_REDE.DESC_BANDEIRA_REDE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescBandeiraRede#false##60:0##Bandeira Rede#1#true##::LookUpTbcBandeiraRede##true#false#TBC_BANDEIRA_REDE#TBC_BANDEIRA_REDE#Beltaro.Operacional.Loja.Apoio.BV.MotivoDescontoAtendimento#IQueryable###true#false", EdmKey = "LJV_MOTIVO_DESCONTO_BANDEIRA.TBC_BANDEIRA_REDE.DESC_BANDEIRA_REDE")]
		public string DescBandeiraRede
		{			
			get
			{
				return this._DescBandeiraRede;
			}
			set
			{
				// Same guard-validate-notify sequence as CodBandeiraRede; only the property name
				// passed to the base methods differs.
				if (this._DescBandeiraRede != value)
				{
					this.ValidateProperty("DescBandeiraRede", value);

					base.RaiseDataMemberChanging("DescBandeiraRede");

					this._DescBandeiraRede = value;
					
					base.RaiseDataMemberChanged("DescBandeiraRede");
				}
			}
		}


		/// <summary>
		/// Hold primitive value for property IdBandeiraRedeDesconto
		/// </summary>
		[DataMember(IsRequired=true, Name="IdBandeiraRedeDesconto", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Id Bandeira Rede", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcBandeiraRede];LookUpTitle[Seleção de (Id Bandeira Rede)];LookUpQuery[executeLookUpTbcBandeiraRede];LookUpFinalize[finalizeLookUpTbcBandeiraRede];LookUpDisplayColumns[{\"CodBandeiraRede\" : \"Cód. Bandeira Rede\", \"DescBandeiraRede\" : \"Bandeira Rede\", \"IdBandeiraRedeDesconto\" : \"Id Bandeira Rede\"}];LookUpColumns[{\"CodBandeiraRede\" : true, \"DescBandeiraRede\" : true, \"IdBandeiraRedeDesconto\" : false}];FilterDataKey[LJV_MOTIVO_DESCONTO_BANDEIRA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdBandeiraRedeDesconto#true##12:0##Id Bandeira Rede#2#false##::LookUpTbcBandeiraRede##true#false#TBC_BANDEIRA_REDE#TBC_BANDEIRA_REDE#Beltaro.Operacional.Loja.Apoio.BV.MotivoDescontoAtendimento#IQueryable###true#false", EdmKey = "LJV_MOTIVO_DESCONTO_BANDEIRA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE")]
		public System.Int32 IdBandeiraRedeDesconto
		{			
			get
			{
				return this._IdBandeiraRedeDesconto;
			}
			set
			{
				// This value is mapped in CreateMetaDataMaps as a foreign key to the flag entity
				// set's ID_BANDEIRA_REDE column.
				if (this._IdBandeiraRedeDesconto != value)
				{
					this.ValidateProperty("IdBandeiraRedeDesconto", value);

					base.RaiseDataMemberChanging("IdBandeiraRedeDesconto");

					this._IdBandeiraRedeDesconto = value;
					
					base.RaiseDataMemberChanged("IdBandeiraRedeDesconto");
				}
			}
		}


		/// <summary>
		/// Hold primitive value for property IdMotivoDesconto
		/// </summary>
		[DataMember(IsRequired=true, Name="IdMotivoDesconto", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Id Motivo Desconto", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_MOTIVO_DESCONTO_BANDEIRA.LJV_MOTIVO_DESCONTO.ID_MOTIVO_DESCONTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_MOTIVO_DESCONTO_BANDEIRA.LJV_MOTIVO_DESCONTO.ID_MOTIVO_DESCONTO")]
		public System.Int16 IdMotivoDesconto
		{			
			get
			{
				return this._IdMotivoDesconto;
			}
			set
			{
				// Changing this id does not reload or clear LjvMotivoDesconto. Call LoadParent
				// again to bring the parent reference in line with the new id.
				if (this._IdMotivoDesconto != value)
				{
					this.ValidateProperty("IdMotivoDesconto", value);

					base.RaiseDataMemberChanging("IdMotivoDesconto");

					this._IdMotivoDesconto = value;
					
					base.RaiseDataMemberChanged("IdMotivoDesconto");
				}
			}
		}


		/// <summary>
		/// Hold primitive value for property IdMotivoDescontoBandeira
		/// </summary>
		[DataMember(IsRequired=true, Name="IdMotivoDescontoBandeira", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Id Motivo Desconto Bandeira", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Key()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_MOTIVO_DESCONTO_BANDEIRA.ID_MOTIVO_DESCONTO_BANDEIRA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_MOTIVO_DESCONTO_BANDEIRA.ID_MOTIVO_DESCONTO_BANDEIRA")]
		public System.Int32 IdMotivoDescontoBandeira
		{			
			get
			{
				return this._IdMotivoDescontoBandeira;
			}
			set
			{
				// This is the [Key] property. Once TemporaryIdMotivoDescontoBandeira has copied it
				// and the copy no longer counts as empty, later changes made here do not reach the
				// temporary key.
				if (this._IdMotivoDescontoBandeira != value)
				{
					this.ValidateProperty("IdMotivoDescontoBandeira", value);

					base.RaiseDataMemberChanging("IdMotivoDescontoBandeira");

					this._IdMotivoDescontoBandeira = value;
					
					base.RaiseDataMemberChanged("IdMotivoDescontoBandeira");
				}
			}
		}


		/// <summary>
		/// Hold non persistent primitive value for property TemporaryIdMotivoDescontoBandeira
		/// </summary>
		[DataMember(Name="TemporaryIdMotivoDescontoBandeira", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Id Motivo Desconto Bandeira (Tmp)", Description="Temporary Key", Order=1, AutoGenerateField=false, GroupName="", ResourceType=null)]
		public System.Int32 TemporaryIdMotivoDescontoBandeira
		{			
			get
			{
				// Lazy copy: for example, with the key at 15 and the temporary field still empty,
				// the first read stores 15 and returns it.
				if (this._TemporaryIdMotivoDescontoBandeira.IsNullOrEmpty()) this._TemporaryIdMotivoDescontoBandeira = this._IdMotivoDescontoBandeira;

				return this._TemporaryIdMotivoDescontoBandeira;
			}
			set
			{
				// Unlike the mapped properties, this setter skips validation and raises no
				// notifications.
				if (this._TemporaryIdMotivoDescontoBandeira != value)
					this._TemporaryIdMotivoDescontoBandeira = value;
			}
		}


		/// <summary>
		/// Hold composition or foreign key property LjvMotivoDesconto
		/// </summary>
		[DataMember(Name="LjvMotivoDesconto", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Include()]
		[Display(AutoGenerateField=false)]
		[XmlIgnore()]
		[SoapIgnore()]
		[Association("FK_LjvMotivoDesconto_LjvMotivoDescontoBandeira", "IdMotivoDesconto", "IdMotivoDesconto", IsForeignKey=true)]
		public LjvMotivoDesconto LjvMotivoDesconto
		{			
			get
			{
				return this._LjvMotivoDesconto;
			}
			set
			{
				// Uses a reference comparison and raises plain PropertyChanged. It does no
				// validation and no changing/changed data-member events, and it does not update
				// IdMotivoDesconto.
				if (this._LjvMotivoDesconto != value)
				{
					this._LjvMotivoDesconto = value;
					
					base.RaisePropertyChanged("LjvMotivoDesconto");
				}
			}
		}
		#endregion //Properties

		/// <summary>
		/// Extends the base list with this entity's mappings. It finds or creates the entry for the
		/// LJV_MOTIVO_DESCONTO_BANDEIRA entity set, then appends one key map and two foreign-key
		/// maps to it. Properties not listed here, such as the code, the description and the
		/// temporary key, get no column map from this method.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			var mapList = base.CreateMetaDataMaps();

			// An entry already supplied by the base is reused, so the property maps below are
			// added to it rather than to a second entry for the same set.
			var edmEntry = mapList.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_MOTIVO_DESCONTO_BANDEIRA").FirstOrDefault();
			if (edmEntry == null)
			{
				// A missing entry is created typed to the model's LJV_MOTIVO_DESCONTO_BANDEIRA
				// entity, with CheckExistence off, and added so the maps below have a target.
				edmEntry = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_MOTIVO_DESCONTO_BANDEIRA), QualifiedEntitySetName = "BeltaroOperacional.LJV_MOTIVO_DESCONTO_BANDEIRA" };
				mapList.Add(edmEntry);
			}

			// The only map with IsKey true, pairing the [Key] property with its column in the
			// entity's own set.
			edmEntry.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_MOTIVO_DESCONTO_BANDEIRA.ID_MOTIVO_DESCONTO_BANDEIRA", Source = "IdMotivoDescontoBandeira", Target = "ID_MOTIVO_DESCONTO_BANDEIRA", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_MOTIVO_DESCONTO_BANDEIRA", RelationPropertyName = "LJV_MOTIVO_DESCONTO_BANDEIRA"});
			// Foreign key into the TBC_BANDEIRA_REDE set. The column name ID_BANDEIRA_REDE differs
			// from the property name IdBandeiraRedeDesconto.
			edmEntry.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_MOTIVO_DESCONTO_BANDEIRA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE", Source = "IdBandeiraRedeDesconto", Target = "ID_BANDEIRA_REDE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.TBC_BANDEIRA_REDE", RelationPropertyName = "TBC_BANDEIRA_REDE"});
			// Foreign key into the parent LJV_MOTIVO_DESCONTO set, on the same IdMotivoDesconto
			// value that the association on LjvMotivoDesconto and the search in LoadParent use.
			edmEntry.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_MOTIVO_DESCONTO_BANDEIRA.LJV_MOTIVO_DESCONTO.ID_MOTIVO_DESCONTO", Source = "IdMotivoDesconto", Target = "ID_MOTIVO_DESCONTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_MOTIVO_DESCONTO", RelationPropertyName = "LJV_MOTIVO_DESCONTO"});
	
			return mapList;
		}
	}
	#pragma warning restore 1591
}
