/*
 * A read-only view row that pairs an attribute's TCS_ATRIBUTO columns with the URL of its picture,
 * for grids and queries of the attribute screen. Every property follows one pattern: a private
 * backing field, and a setter that acts only when the value really changes, validating first and
 * then wrapping the store in changing and changed notifications. CreateMetaDataMaps extends the
 * base class's metadata list with one TCS_ATRIBUTO entry and adds a property map for each of seven
 * columns; Url gets no map. GetFlatEntities and ResetDetails treat the row as a single entity with
 * no details.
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

// The attribute-with-picture view of the Atributo screen (no part held it), written in the generated shape of the module's views: the TcsAtributo fields and the URL of the attribute's picture (DocMultimidiaAtributo), as the service's GetCatAtributo joins them.
namespace Beltaro.Operacional.Loja.Carga.BV.Atributo
{
	/// <summary>
	/// Attribute with the URL of its picture.
	/// </summary>
	[DataContract(IsReference = false, Name = "CatAtributo")]
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "TCS_ATRIBUTO.ID_ATRIBUTO", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[Export(typeof(System.Object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Atributo.CatAtributo")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[CatAtributo];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdAtributo];ReadOnly[false];Entities[TCS_ATRIBUTO:IdAtributo];SubQueryInfo[];EdmEntityName[TCS_ATRIBUTO];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
	public class CatAtributo : Entity
	{
		#region Methods

		/// <summary>
		/// Gets the flat entities of the current object.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			// The list holds only this row, because the view has no child entities to flatten;
			// ResetDetails is empty for the same reason.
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
		/// Null is allowed (IsNull[true] below). The StringLength(10) attribute gives
		/// annotation-based validation a limit of 10 characters.
		/// </summary>
		private string _CodAtributo;

		/// <summary>
		/// Gets and sets the CodAtributo property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "CodAtributo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[StringLength(10)]
		[Editable(true)]
		[Display(Name = "CodAtributo", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_ATRIBUTO.COD_ATRIBUTO")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_ATRIBUTO.COD_ATRIBUTO];IsMeasure[false]")]
		public string CodAtributo
		{
			get
			{
				return _CodAtributo;
			}
			set
			{
				// This equality guard makes assigning the current value a no-op. For example,
				// setting "A1" twice validates and notifies only on the first assignment.
				if (_CodAtributo != value)
				{
					// Validation runs before the field is written. If it throws, the field keeps
					// its old value and neither notification is raised.
					ValidateProperty("CodAtributo", value);
					// The changing notice goes out while the old value is still stored, and the
					// changed notice goes out after the new one is stored. Keep this order when
					// editing any setter in this class.
					RaiseDataMemberChanging("CodAtributo");
					_CodAtributo = value;
					RaiseDataMemberChanged("CodAtributo");
				}
			}
		}

		/// <summary>
		/// Holds the full description. It may be null and is limited to 60 characters by
		/// StringLength.
		/// </summary>
		private string _DescAtributo;

		/// <summary>
		/// Gets and sets the DescAtributo property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "DescAtributo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[StringLength(60)]
		[Editable(true)]
		[Display(Name = "DescAtributo", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_ATRIBUTO.DESC_ATRIBUTO")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_ATRIBUTO.DESC_ATRIBUTO];IsMeasure[false]")]
		public string DescAtributo
		{
			get
			{
				return _DescAtributo;
			}
			set
			{
				if (_DescAtributo != value)
				{
					ValidateProperty("DescAtributo", value);
					RaiseDataMemberChanging("DescAtributo");
					_DescAtributo = value;
					RaiseDataMemberChanged("DescAtributo");
				}
			}
		}

		/// <summary>
		/// Holds the short description. Like DescAtributo, it may be null and has the same
		/// 60-character limit.
		/// </summary>
		private string _DescAtributoResumido;

		/// <summary>
		/// Gets and sets the DescAtributoResumido property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "DescAtributoResumido", EmitDefaultValue = true)]
		[XmlAttribute()]
		[StringLength(60)]
		[Editable(true)]
		[Display(Name = "DescAtributoResumido", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_ATRIBUTO.DESC_ATRIBUTO_RESUMIDO")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_ATRIBUTO.DESC_ATRIBUTO_RESUMIDO];IsMeasure[false]")]
		public string DescAtributoResumido
		{
			get
			{
				return _DescAtributoResumido;
			}
			set
			{
				if (_DescAtributoResumido != value)
				{
					ValidateProperty("DescAtributoResumido", value);
					RaiseDataMemberChanging("DescAtributoResumido");
					_DescAtributoResumido = value;
					RaiseDataMemberChanged("DescAtributoResumido");
				}
			}
		}

		/// <summary>
		/// This is the row's key: it carries the Key attribute, it is the PrimaryKeys column of the
		/// view, and it is the only map with IsKey true. Being an int, it reads 0 until it is set.
		/// </summary>
		private int _IdAtributo;

		/// <summary>
		/// Gets and sets the IdAtributo property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdAtributo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Key()]
		[Editable(true)]
		[Display(Name = "IdAtributo", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_ATRIBUTO.ID_ATRIBUTO")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_ATRIBUTO.ID_ATRIBUTO];IsMeasure[false]")]
		public int IdAtributo
		{
			get
			{
				return _IdAtributo;
			}
			set
			{
				// Because the setter compares before acting, a new row whose key is assigned 0
				// raises no notification: 0 is already the default.
				if (_IdAtributo != value)
				{
					ValidateProperty("IdAtributo", value);
					RaiseDataMemberChanging("IdAtributo");
					_IdAtributo = value;
					RaiseDataMemberChanged("IdAtributo");
				}
			}
		}

		/// <summary>
		/// The defining attribute of this row. It is required and non-nullable (IsRequired true,
		/// IsNull[false]), so the value is always a number and 0 when unset.
		/// </summary>
		private int _IdAtributoDefinicao;

		/// <summary>
		/// Gets and sets the IdAtributoDefinicao property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdAtributoDefinicao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "IdAtributoDefinicao", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_ATRIBUTO.ID_ATRIBUTO_DEFINICAO")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_ATRIBUTO.ID_ATRIBUTO_DEFINICAO];IsMeasure[false]")]
		public int IdAtributoDefinicao
		{
			get
			{
				return _IdAtributoDefinicao;
			}
			set
			{
				if (_IdAtributoDefinicao != value)
				{
					ValidateProperty("IdAtributoDefinicao", value);
					RaiseDataMemberChanging("IdAtributoDefinicao");
					_IdAtributoDefinicao = value;
					RaiseDataMemberChanged("IdAtributoDefinicao");
				}
			}
		}

		/// <summary>
		/// The parent attribute, which may be null. Nullable comparison counts null and a value as
		/// different. Setting null over 5 therefore validates and notifies, while setting null over
		/// null does nothing.
		/// </summary>
		private int? _IdAtributoSuperior;

		/// <summary>
		/// Gets and sets the IdAtributoSuperior property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdAtributoSuperior", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "IdAtributoSuperior", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_ATRIBUTO.ID_ATRIBUTO_SUPERIOR")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_ATRIBUTO.ID_ATRIBUTO_SUPERIOR];IsMeasure[false]")]
		public int? IdAtributoSuperior
		{
			get
			{
				return _IdAtributoSuperior;
			}
			set
			{
				if (_IdAtributoSuperior != value)
				{
					ValidateProperty("IdAtributoSuperior", value);
					RaiseDataMemberChanging("IdAtributoSuperior");
					_IdAtributoSuperior = value;
					RaiseDataMemberChanged("IdAtributoSuperior");
				}
			}
		}

		/// <summary>
		/// A nullable short, so a value must fall within -32768 to 32767 (Precision[5:0]). Null
		/// means no display order is stored.
		/// </summary>
		private short? _OrdemVisualizacao;

		/// <summary>
		/// Gets and sets the OrdemVisualizacao property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "OrdemVisualizacao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "OrdemVisualizacao", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_ATRIBUTO.ORDEM_VISUALIZACAO")]
		[FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_ATRIBUTO.ORDEM_VISUALIZACAO];IsMeasure[false]")]
		public short? OrdemVisualizacao
		{
			get
			{
				return _OrdemVisualizacao;
			}
			set
			{
				if (_OrdemVisualizacao != value)
				{
					ValidateProperty("OrdemVisualizacao", value);
					RaiseDataMemberChanging("OrdemVisualizacao");
					_OrdemVisualizacao = value;
					RaiseDataMemberChanged("OrdemVisualizacao");
				}
			}
		}

		/// <summary>
		/// No StringLength is declared for this field. Its EdmKey runs from DOC_MULTIMIDIA_TABELA
		/// through to DOC_MULTIMIDIA.URL, so the value does not come from a TCS_ATRIBUTO column.
		/// </summary>
		private string _Url;

		/// <summary>
		/// Gets and sets the Url property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "Url", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Url", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "DOC_MULTIMIDIA_TABELA.DOC_MULTIMIDIA.URL")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA_TABELA.DOC_MULTIMIDIA.URL];IsMeasure[false]")]
		public string Url
		{
			get
			{
				return _Url;
			}
			set
			{
				if (_Url != value)
				{
					ValidateProperty("Url", value);
					RaiseDataMemberChanging("Url");
					_Url = value;
					RaiseDataMemberChanged("Url");
				}
			}
		}

		#endregion

		#region Metadata

		/// <summary>
		/// Maps the view's properties to the columns of TCS_ATRIBUTO.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Starts from the base class's list, so any maps added there are kept and this method
			// only appends.
			var edmEntityMetaDataMaps = base.CreateMetaDataMaps();
			// Looks up the entry by qualified set name. FirstOrDefault returns null when there is
			// none, and the first match when there are several.
			var edmEntityMetaData = edmEntityMetaDataMaps.Where(e => (e.QualifiedEntitySetName == "BeltaroOperacional.TCS_ATRIBUTO")).FirstOrDefault();
			// When no TCS_ATRIBUTO entry exists, a new one is built with CheckExistence false for
			// the BM TCS_ATRIBUTO type.
			if (edmEntityMetaData == null)
			{
				edmEntityMetaData = new Beltaro.Data.EdmEntityMetaData
				{
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.Operacional.BM.TCS_ATRIBUTO),
					QualifiedEntitySetName = "BeltaroOperacional.TCS_ATRIBUTO",
				};
				// The new entry must be added to the list before the property maps are attached.
				// Otherwise the maps would hang on an object the caller never receives.
				edmEntityMetaDataMaps.Add(edmEntityMetaData);
			}


			// Each map links a view property (Source) to a TCS_ATRIBUTO column (Target). Every one
			// uses the same set name and relation, so they all belong to the single entry found or
			// created above.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "TCS_ATRIBUTO.COD_ATRIBUTO",
				Source = "CodAtributo",
				Target = "COD_ATRIBUTO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.TCS_ATRIBUTO",
				RelationPropertyName = "TCS_ATRIBUTO" // Relation name.
			});


			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "TCS_ATRIBUTO.DESC_ATRIBUTO",
				Source = "DescAtributo",
				Target = "DESC_ATRIBUTO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.TCS_ATRIBUTO",
				RelationPropertyName = "TCS_ATRIBUTO" // Relation name.
			});


			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "TCS_ATRIBUTO.DESC_ATRIBUTO_RESUMIDO",
				Source = "DescAtributoResumido",
				Target = "DESC_ATRIBUTO_RESUMIDO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.TCS_ATRIBUTO",
				RelationPropertyName = "TCS_ATRIBUTO" // Relation name.
			});


			// The key map is the only one that sets TargetKeyName, and it sets it to an empty
			// string. Its IsKey true matches the Key attribute on IdAtributo.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "TCS_ATRIBUTO.ID_ATRIBUTO",
				Source = "IdAtributo",
				Target = "ID_ATRIBUTO",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.TCS_ATRIBUTO",
				RelationPropertyName = "TCS_ATRIBUTO" // Relation name.
			});


			// IdAtributoDefinicao is mapped as a plain column with IsFK false, even though it
			// names another attribute definition.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "TCS_ATRIBUTO.ID_ATRIBUTO_DEFINICAO",
				Source = "IdAtributoDefinicao",
				Target = "ID_ATRIBUTO_DEFINICAO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.TCS_ATRIBUTO",
				RelationPropertyName = "TCS_ATRIBUTO" // Relation name.
			});


			// The parent reference is also mapped with IsFK false. Its nullability carries over
			// from the property.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "TCS_ATRIBUTO.ID_ATRIBUTO_SUPERIOR",
				Source = "IdAtributoSuperior",
				Target = "ID_ATRIBUTO_SUPERIOR",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.TCS_ATRIBUTO",
				RelationPropertyName = "TCS_ATRIBUTO" // Relation name.
			});


			// OrdemVisualizacao is the last column mapped; Url follows it among the properties but
			// has no entry.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "TCS_ATRIBUTO.ORDEM_VISUALIZACAO",
				Source = "OrdemVisualizacao",
				Target = "ORDEM_VISUALIZACAO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.TCS_ATRIBUTO",
				RelationPropertyName = "TCS_ATRIBUTO" // Relation name.
			});


			// The returned list carries seven TCS_ATRIBUTO property maps on top of whatever the
			// base supplied: every view property except Url, whose key path does not end at a
			// TCS_ATRIBUTO column.
			return edmEntityMetaDataMaps;
		}
		#endregion
	}
}
