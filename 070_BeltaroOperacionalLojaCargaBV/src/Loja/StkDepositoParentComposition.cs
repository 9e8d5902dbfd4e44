/*
 * Carries one warehouse row together with the id, code and description of the store that owns it,
 * as LojaDomainService's SelectStkDepositoParentComposition fills it for the current store. Each
 * property's FilterDataKey is the data key that the service's entity search puts in place of that
 * property's name, so these keys decide which column a search hits. Every setter does nothing when
 * the value is unchanged; otherwise it validates, raises the changing notice, stores the value and
 * raises the changed notice. CreateMetaDataMaps adds property-to-column maps to the STK_DEPOSITO
 * entry of the base maps, and creates that entry when it is absent.
 */
#region Directives
using System;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ServiceModel.DomainServices.Server;

#endregion

// The warehouse view of the Loja screen flattened with its store (the parent composition that the controller's and feed's searches, exports and metadata name; no part held it), written in the generated shape of the module's views over STK_DEPOSITO: the StkDeposito view's fields plus the code and description of the store it belongs to.
namespace Beltaro.Operacional.Loja.Carga.BV.Loja
{
	/// <summary>
	/// Warehouse of a store, with the store's code and description.
	/// </summary>
	[DataContract(IsReference = false, Name = "StkDepositoParentComposition")]
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "STK_DEPOSITO.ID_STK_DEPOSITO", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[Export(typeof(System.Object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Loja.StkDepositoParentComposition")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[CatLoja|StkDeposito];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdStkDeposito];ReadOnly[false];Entities[STK_DEPOSITO:IdStkDeposito|LJV_LOJA:IdLoja];SubQueryInfo[];EdmEntityName[STK_DEPOSITO];EntityRelations[LJV_LOJA(LJV_LOJA)];EdmParentEntityName[LJV_LOJA];IsIQueryable[true]")]
	public class StkDepositoParentComposition : Entity
	{
		#region Methods

		/// <summary>
		/// Gets the flat entities of the current object.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			// The view has no detail collections, so its flat form is a one-item list holding the
			// object itself.
			return new List<object>() { this };
		}

		/// <summary>
		/// Resets the details of the current entity.
		/// </summary>
		public virtual void ResetDetails()
		{
		}
		#endregion

		#region Properties

		/// <summary>
		/// Backing field for STK_DEPOSITO.COD_DEPOSITO. Its StringLength of 6 is the only length
		/// limit on a warehouse column in this view; the descriptions and coordinates carry none.
		/// </summary>
		private string _CodDeposito;

		/// <summary>
		/// Gets and sets the CodDeposito property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "CodDeposito", EmitDefaultValue = true)]
		[XmlAttribute()]
		[StringLength(6)]
		[Editable(true)]
		[Display(Name = "CodDeposito", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_DEPOSITO.COD_DEPOSITO")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_DEPOSITO.COD_DEPOSITO];IsMeasure[false]")]
		public string CodDeposito
		{
			get
			{
				return _CodDeposito;
			}
			set
			{
				// An unchanged value skips the whole block, so assigning the same code again runs
				// no validation and raises no notice.
				if (_CodDeposito != value)
				{
					// ValidateProperty gets the property name and the new value while the field
					// still holds the old one. The changing notice precedes the store and the
					// changed notice follows it, the order every setter here keeps.
					ValidateProperty("CodDeposito", value);
					RaiseDataMemberChanging("CodDeposito");
					_CodDeposito = value;
					RaiseDataMemberChanged("CodDeposito");
				}
			}
		}

		/// <summary>
		/// Filled from the owning store's COD_LOJA through the LJV_LOJA navigation. Its EdmKey and
		/// FilterDataKey carry the STK_DEPOSITO.LJV_LOJA path, and CreateMetaDataMaps gives it no
		/// column map.
		/// </summary>
		private string _CodLoja;

		/// <summary>
		/// Gets and sets the CodLoja property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "CodLoja", EmitDefaultValue = true)]
		[XmlAttribute()]
		[StringLength(20)]
		[Editable(true)]
		[Display(Name = "CodLoja", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_DEPOSITO.LJV_LOJA.COD_LOJA")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_DEPOSITO.LJV_LOJA.COD_LOJA];IsMeasure[false]")]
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
					RaiseDataMemberChanging("CodLoja");
					_CodLoja = value;
					RaiseDataMemberChanged("CodLoja");
				}
			}
		}

		/// <summary>
		/// IsRequired on the data member makes a DataContractSerializer reject a payload that lacks
		/// it, and the bool cannot hold null, in line with IsNull[false]; its declared control is a
		/// CheckBox.
		/// </summary>
		private bool _CtrlStkLocalizacao;

		/// <summary>
		/// Gets and sets the CtrlStkLocalizacao property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "CtrlStkLocalizacao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "CtrlStkLocalizacao", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_DEPOSITO.CTRL_STK_LOCALIZACAO")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_DEPOSITO.CTRL_STK_LOCALIZACAO];IsMeasure[false]")]
		public bool CtrlStkLocalizacao
		{
			get
			{
				return _CtrlStkLocalizacao;
			}
			set
			{
				if (_CtrlStkLocalizacao != value)
				{
					ValidateProperty("CtrlStkLocalizacao", value);
					RaiseDataMemberChanging("CtrlStkLocalizacao");
					_CtrlStkLocalizacao = value;
					RaiseDataMemberChanged("CtrlStkLocalizacao");
				}
			}
		}

		/// <summary>
		/// Has the same required, non-null shape as CtrlStkLocalizacao and maps to CTRL_STK_LOTE.
		/// </summary>
		private bool _CtrlStkLote;

		/// <summary>
		/// Gets and sets the CtrlStkLote property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "CtrlStkLote", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "CtrlStkLote", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_DEPOSITO.CTRL_STK_LOTE")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_DEPOSITO.CTRL_STK_LOTE];IsMeasure[false]")]
		public bool CtrlStkLote
		{
			get
			{
				return _CtrlStkLote;
			}
			set
			{
				if (_CtrlStkLote != value)
				{
					ValidateProperty("CtrlStkLote", value);
					RaiseDataMemberChanging("CtrlStkLote");
					_CtrlStkLote = value;
					RaiseDataMemberChanged("CtrlStkLote");
				}
			}
		}

		/// <summary>
		/// First of the four coordinate descriptions A to D. Each is a nullable string with no
		/// length limit that maps one-to-one onto its DESC_COORDENADA column, with display orders 5
		/// to 8.
		/// </summary>
		private string _DescCoordenadaA;

		/// <summary>
		/// Gets and sets the DescCoordenadaA property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "DescCoordenadaA", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "DescCoordenadaA", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_DEPOSITO.DESC_COORDENADA_A")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_DEPOSITO.DESC_COORDENADA_A];IsMeasure[false]")]
		public string DescCoordenadaA
		{
			get
			{
				return _DescCoordenadaA;
			}
			set
			{
				if (_DescCoordenadaA != value)
				{
					ValidateProperty("DescCoordenadaA", value);
					RaiseDataMemberChanging("DescCoordenadaA");
					_DescCoordenadaA = value;
					RaiseDataMemberChanged("DescCoordenadaA");
				}
			}
		}

		/// <summary>
		/// The Display order values run from 1 to 12 in the order the properties are declared.
		/// </summary>
		private string _DescCoordenadaB;

		/// <summary>
		/// Gets and sets the DescCoordenadaB property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "DescCoordenadaB", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "DescCoordenadaB", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_DEPOSITO.DESC_COORDENADA_B")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_DEPOSITO.DESC_COORDENADA_B];IsMeasure[false]")]
		public string DescCoordenadaB
		{
			get
			{
				return _DescCoordenadaB;
			}
			set
			{
				if (_DescCoordenadaB != value)
				{
					ValidateProperty("DescCoordenadaB", value);
					RaiseDataMemberChanging("DescCoordenadaB");
					_DescCoordenadaB = value;
					RaiseDataMemberChanged("DescCoordenadaB");
				}
			}
		}

		private string _DescCoordenadaC;

		/// <summary>
		/// Gets and sets the DescCoordenadaC property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "DescCoordenadaC", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "DescCoordenadaC", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_DEPOSITO.DESC_COORDENADA_C")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_DEPOSITO.DESC_COORDENADA_C];IsMeasure[false]")]
		public string DescCoordenadaC
		{
			get
			{
				return _DescCoordenadaC;
			}
			set
			{
				if (_DescCoordenadaC != value)
				{
					ValidateProperty("DescCoordenadaC", value);
					RaiseDataMemberChanging("DescCoordenadaC");
					_DescCoordenadaC = value;
					RaiseDataMemberChanged("DescCoordenadaC");
				}
			}
		}

		private string _DescCoordenadaD;

		/// <summary>
		/// Gets and sets the DescCoordenadaD property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "DescCoordenadaD", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "DescCoordenadaD", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_DEPOSITO.DESC_COORDENADA_D")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_DEPOSITO.DESC_COORDENADA_D];IsMeasure[false]")]
		public string DescCoordenadaD
		{
			get
			{
				return _DescCoordenadaD;
			}
			set
			{
				if (_DescCoordenadaD != value)
				{
					ValidateProperty("DescCoordenadaD", value);
					RaiseDataMemberChanging("DescCoordenadaD");
					_DescCoordenadaD = value;
					RaiseDataMemberChanged("DescCoordenadaD");
				}
			}
		}

		/// <summary>
		/// Warehouse description at display order 9; unlike DescLoja it has no length limit.
		/// </summary>
		private string _DescDeposito;

		/// <summary>
		/// Gets and sets the DescDeposito property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "DescDeposito", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "DescDeposito", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_DEPOSITO.DESC_DEPOSITO")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_DEPOSITO.DESC_DEPOSITO];IsMeasure[false]")]
		public string DescDeposito
		{
			get
			{
				return _DescDeposito;
			}
			set
			{
				if (_DescDeposito != value)
				{
					ValidateProperty("DescDeposito", value);
					RaiseDataMemberChanging("DescDeposito");
					_DescDeposito = value;
					RaiseDataMemberChanged("DescDeposito");
				}
			}
		}

		/// <summary>
		/// The owning store's description, limited to 60 characters. It is read through LJV_LOJA
		/// like CodLoja and is likewise left out of the column maps.
		/// </summary>
		private string _DescLoja;

		/// <summary>
		/// Gets and sets the DescLoja property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "DescLoja", EmitDefaultValue = true)]
		[XmlAttribute()]
		[StringLength(60)]
		[Editable(true)]
		[Display(Name = "DescLoja", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_DEPOSITO.LJV_LOJA.DESC_LOJA")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_DEPOSITO.LJV_LOJA.DESC_LOJA];IsMeasure[false]")]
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
					RaiseDataMemberChanging("DescLoja");
					_DescLoja = value;
					RaiseDataMemberChanged("DescLoja");
				}
			}
		}

		/// <summary>
		/// Nullable only because the query casts it to int?, and the query's store filter makes it
		/// equal DataFilter.IdLoja on every row returned. Its LookUpTextBox control and the
		/// foreign-key map below tie it to LJV_LOJA.
		/// </summary>
		private int? _IdLoja;

		/// <summary>
		/// Gets and sets the IdLoja property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdLoja", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "IdLoja", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_DEPOSITO.LJV_LOJA.ID_LOJA")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_DEPOSITO.LJV_LOJA.ID_LOJA];IsMeasure[false]")]
		public int? IdLoja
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
					RaiseDataMemberChanging("IdLoja");
					_IdLoja = value;
					RaiseDataMemberChanged("IdLoja");
				}
			}
		}

		/// <summary>
		/// The only [Key] member, matching PrimaryKeys and TemporaryKeyName in the class
		/// attributes; the paged query orders by it. It is the only property flagged
		/// IsAutomaticSequency[true].
		/// </summary>
		private int _IdStkDeposito;

		/// <summary>
		/// Gets and sets the IdStkDeposito property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdStkDeposito", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Key()]
		[Editable(true)]
		[Display(Name = "IdStkDeposito", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_DEPOSITO.ID_STK_DEPOSITO")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_DEPOSITO.ID_STK_DEPOSITO];IsMeasure[false]")]
		public int IdStkDeposito
		{
			get
			{
				return _IdStkDeposito;
			}
			set
			{
				if (_IdStkDeposito != value)
				{
					ValidateProperty("IdStkDeposito", value);
					RaiseDataMemberChanging("IdStkDeposito");
					_IdStkDeposito = value;
					RaiseDataMemberChanged("IdStkDeposito");
				}
			}
		}

		#endregion

		#region Metadata

		/// <summary>
		/// Maps the view's properties to the columns of STK_DEPOSITO.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Starts from the base class's maps and adds this view's columns to them.
			var edmEntityMetaDataMaps = base.CreateMetaDataMaps();
			// Looks up an existing entry for the STK_DEPOSITO entity set, so the maps join that
			// entry instead of a second one.
			var edmEntityMetaData = edmEntityMetaDataMaps.Where(e => (e.QualifiedEntitySetName == "BeltaroOperacional.STK_DEPOSITO")).FirstOrDefault();
			if (edmEntityMetaData == null)
			{
				// When the base supplies no such entry, a new one is built for the STK_DEPOSITO
				// entity type with CheckExistence false.
				edmEntityMetaData = new Beltaro.Data.EdmEntityMetaData
				{
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.Operacional.BM.STK_DEPOSITO),
					QualifiedEntitySetName = "BeltaroOperacional.STK_DEPOSITO",
				};
				// The entry is added to the list before its maps are filled, which is fine because
				// the maps go into this same object that the returned list holds.
				edmEntityMetaDataMaps.Add(edmEntityMetaData);
			}


			// Each map pairs a view property (Source) with a column (Target) under its EdmKey.
			// These plain columns have IsKey and IsFK false and belong to the STK_DEPOSITO set.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "STK_DEPOSITO.COD_DEPOSITO",
				Source = "CodDeposito",
				Target = "COD_DEPOSITO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.STK_DEPOSITO",
				RelationPropertyName = "STK_DEPOSITO" // Relation name.
			});


			// CTRL_STK_LOCALIZACAO and CTRL_STK_LOTE are mapped with NoUpdatable false even though
			// the class attribute marks the view IsUpdatable = false.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "STK_DEPOSITO.CTRL_STK_LOCALIZACAO",
				Source = "CtrlStkLocalizacao",
				Target = "CTRL_STK_LOCALIZACAO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.STK_DEPOSITO",
				RelationPropertyName = "STK_DEPOSITO" // Relation name.
			});


			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "STK_DEPOSITO.CTRL_STK_LOTE",
				Source = "CtrlStkLote",
				Target = "CTRL_STK_LOTE",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.STK_DEPOSITO",
				RelationPropertyName = "STK_DEPOSITO" // Relation name.
			});


			// The four coordinate descriptions follow, one map each, all on STK_DEPOSITO.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "STK_DEPOSITO.DESC_COORDENADA_A",
				Source = "DescCoordenadaA",
				Target = "DESC_COORDENADA_A",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.STK_DEPOSITO",
				RelationPropertyName = "STK_DEPOSITO" // Relation name.
			});


			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "STK_DEPOSITO.DESC_COORDENADA_B",
				Source = "DescCoordenadaB",
				Target = "DESC_COORDENADA_B",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.STK_DEPOSITO",
				RelationPropertyName = "STK_DEPOSITO" // Relation name.
			});


			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "STK_DEPOSITO.DESC_COORDENADA_C",
				Source = "DescCoordenadaC",
				Target = "DESC_COORDENADA_C",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.STK_DEPOSITO",
				RelationPropertyName = "STK_DEPOSITO" // Relation name.
			});


			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "STK_DEPOSITO.DESC_COORDENADA_D",
				Source = "DescCoordenadaD",
				Target = "DESC_COORDENADA_D",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.STK_DEPOSITO",
				RelationPropertyName = "STK_DEPOSITO" // Relation name.
			});


			// DescDeposito is the last plain column; the two maps after it carry the foreign-key
			// and key roles.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "STK_DEPOSITO.DESC_DEPOSITO",
				Source = "DescDeposito",
				Target = "DESC_DEPOSITO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.STK_DEPOSITO",
				RelationPropertyName = "STK_DEPOSITO" // Relation name.
			});


			// The only map marked IsFK and the only one naming the LJV_LOJA set and relation,
			// although it goes into the STK_DEPOSITO entry; it ties IdLoja to ID_LOJA.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "STK_DEPOSITO.LJV_LOJA.ID_LOJA",
				Source = "IdLoja",
				Target = "ID_LOJA",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = false,
				IsFK = true,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA",
				RelationPropertyName = "LJV_LOJA" // Relation name.
			});


			// The only map with IsKey true, tying IdStkDeposito to ID_STK_DEPOSITO, in line with
			// the view's PrimaryKeys.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "STK_DEPOSITO.ID_STK_DEPOSITO",
				Source = "IdStkDeposito",
				Target = "ID_STK_DEPOSITO",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.STK_DEPOSITO",
				RelationPropertyName = "STK_DEPOSITO" // Relation name.
			});


			// Returns the base list with the new maps in its STK_DEPOSITO entry. CodLoja and
			// DescLoja, which come from the store, are mapped nowhere, so ten of the twelve
			// properties reach a column.
			return edmEntityMetaDataMaps;
		}
		#endregion
	}
}
