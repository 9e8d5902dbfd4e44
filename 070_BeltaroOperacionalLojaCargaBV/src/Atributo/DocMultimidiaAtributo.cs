/*
 * Describes a DOC_MULTIMIDIA_TABELA row as a flat entity. Its identity is the combination of
 * IdChave, UidChave and UidTabela, and it also carries a Url reached through the DOC_MULTIMIDIA
 * relation. Every setter follows one sequence: compare, validate, raise the changing notice,
 * store, raise the changed notice. The class and property attributes carry the column keys that
 * publication and filtering use. CreateMetaDataMaps registers property-to-column maps for the
 * entity set on top of whatever the base class returns.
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

// The attribute-picture view of the Atributo screen (no part held it), written in the generated shape of the module's views over DOC_MULTIMIDIA_TABELA: one row per attribute key, with the first URL of its media.
namespace Beltaro.Operacional.Loja.Carga.BV.Atributo
{
	/// <summary>
	/// Picture of an attribute.
	/// </summary>
	[DataContract(IsReference = false, Name = "DocMultimidiaAtributo")]
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "DOC_MULTIMIDIA_TABELA.ID_CHAVE,DOC_MULTIMIDIA_TABELA.UID_CHAVE,DOC_MULTIMIDIA_TABELA.UID_TABELA", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[Export(typeof(System.Object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Atributo.DocMultimidiaAtributo")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[DocMultimidiaAtributo];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdChave];ReadOnly[false];Entities[DOC_MULTIMIDIA_TABELA:IdChave,UidChave,UidTabela];SubQueryInfo[];EdmEntityName[DOC_MULTIMIDIA_TABELA];EntityRelations[DOC_MULTIMIDIA(DOC_MULTIMIDIA)];EdmParentEntityName[];IsIQueryable[true]")]
	public class DocMultimidiaAtributo : Entity
	{
		#region Methods

		/// <summary>
		/// Gets the flat entities of the current object.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			// The view holds no child entities, so the flat list is just this instance;
			// ResetDetails below likewise has nothing to clear.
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
		/// First of three key parts; with [Key] on all three, no single one identifies a row, only
		/// the triple listed in PrimaryKeys on the class.
		/// </summary>
		private long _IdChave;

		/// <summary>
		/// Gets and sets the IdChave property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdChave", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Key()]
		[Editable(true)]
		[Display(Name = "IdChave", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "DOC_MULTIMIDIA_TABELA.ID_CHAVE")]
		[FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA_TABELA.ID_CHAVE];IsMeasure[false]")]
		public long IdChave
		{
			get
			{
				return _IdChave;
			}
			set
			{
				// Assigning the value already held returns here without validation or events.
				// Otherwise validation runs first, and the changing notice is raised while the
				// field still holds the old value, the changed notice only after the new one is
				// stored.
				if (_IdChave != value)
				{
					ValidateProperty("IdChave", value);
					RaiseDataMemberChanging("IdChave");
					_IdChave = value;
					RaiseDataMemberChanged("IdChave");
				}
			}
		}

		/// <summary>
		/// Second key part, a Guid mapped to UID_CHAVE, with the same compare-validate-notify
		/// setter as IdChave.
		/// </summary>
		private Guid _UidChave;

		/// <summary>
		/// Gets and sets the UidChave property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "UidChave", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Key()]
		[Editable(true)]
		[Display(Name = "UidChave", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "DOC_MULTIMIDIA_TABELA.UID_CHAVE")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA_TABELA.UID_CHAVE];IsMeasure[false]")]
		public Guid UidChave
		{
			get
			{
				return _UidChave;
			}
			set
			{
				if (_UidChave != value)
				{
					ValidateProperty("UidChave", value);
					RaiseDataMemberChanging("UidChave");
					_UidChave = value;
					RaiseDataMemberChanged("UidChave");
				}
			}
		}

		/// <summary>
		/// Third key part, mapped to UID_TABELA; Display order 3 places it after the other two
		/// keys.
		/// </summary>
		private Guid _UidTabela;

		/// <summary>
		/// Gets and sets the UidTabela property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "UidTabela", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Key()]
		[Editable(true)]
		[Display(Name = "UidTabela", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "DOC_MULTIMIDIA_TABELA.UID_TABELA")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA_TABELA.UID_TABELA];IsMeasure[false]")]
		public Guid UidTabela
		{
			get
			{
				return _UidTabela;
			}
			set
			{
				if (_UidTabela != value)
				{
					ValidateProperty("UidTabela", value);
					RaiseDataMemberChanging("UidTabela");
					_UidTabela = value;
					RaiseDataMemberChanged("UidTabela");
				}
			}
		}

		/// <summary>
		/// The only optional member: IsRequired is false and its FunctionalPoint string marks it
		/// nullable, so null is a normal value. Its EdmKey runs through the DOC_MULTIMIDIA relation
		/// named in the class's EntityRelations, not a column of DOC_MULTIMIDIA_TABELA itself.
		/// </summary>
		private string _Url;

		/// <summary>
		/// Gets and sets the Url property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "Url", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Url", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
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
				// String inequality compares contents, so an equal string built elsewhere raises
				// no events; null to text and text to null both count as changes.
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
		/// Maps the view's properties to the columns of DOC_MULTIMIDIA_TABELA.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Starts from the base class's maps so entries it contributes are kept and this view's
			// maps are appended to them.
			var edmEntityMetaDataMaps = base.CreateMetaDataMaps();
			// Reuses the first entry already registered for this entity set, so the view does not
			// add a second entry for the same set.
			var edmEntityMetaData = edmEntityMetaDataMaps.Where(e => (e.QualifiedEntitySetName == "BeltaroOperacional.DOC_MULTIMIDIA_TABELA")).FirstOrDefault();
			if (edmEntityMetaData == null)
			{
				// Only when the base supplied none is a new entry created, bound to the
				// DOC_MULTIMIDIA_TABELA model type, with CheckExistence off.
				edmEntityMetaData = new Beltaro.Data.EdmEntityMetaData
				{
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.Operacional.BM.DOC_MULTIMIDIA_TABELA),
					QualifiedEntitySetName = "BeltaroOperacional.DOC_MULTIMIDIA_TABELA",
				};
				// Adding it to the returned list is what lets the property maps below reach the
				// caller.
				edmEntityMetaDataMaps.Add(edmEntityMetaData);
			}


			// Each key part gets its own map from property name (Source) to column (Target) with
			// IsKey set; three entries in all, none for Url.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "DOC_MULTIMIDIA_TABELA.ID_CHAVE",
				Source = "IdChave",
				Target = "ID_CHAVE",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.DOC_MULTIMIDIA_TABELA",
				RelationPropertyName = "DOC_MULTIMIDIA_TABELA" // Relation name.
			});


			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "DOC_MULTIMIDIA_TABELA.UID_CHAVE",
				Source = "UidChave",
				Target = "UID_CHAVE",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.DOC_MULTIMIDIA_TABELA",
				RelationPropertyName = "DOC_MULTIMIDIA_TABELA" // Relation name.
			});


			// Last key map; the three maps follow the PrimaryKeys list on the class in the same
			// order.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "DOC_MULTIMIDIA_TABELA.UID_TABELA",
				Source = "UidTabela",
				Target = "UID_TABELA",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.DOC_MULTIMIDIA_TABELA",
				RelationPropertyName = "DOC_MULTIMIDIA_TABELA" // Relation name.
			});


			// The list now holds the base entries plus this view's three key maps on the
			// DOC_MULTIMIDIA_TABELA entry.
			return edmEntityMetaDataMaps;
		}
		#endregion
	}
}
