/*
 * Describes one row of DOC_MULTIMIDIA_TABELA as a bindable entity: four key properties, a display
 * order, and four fields read through the related DOC_MULTIMIDIA row. Every property setter
 * follows one sequence: return when the value is unchanged, otherwise validate, raise the changing
 * notice, store the backing field and raise the changed notice. The class attribute names the same
 * four keys as the property Key attributes. CreateMetaDataMaps maps only the five
 * DOC_MULTIMIDIA_TABELA columns onto the entity set, adding to the map list the base class
 * returns.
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

// The media-link view of the Multimidia screen (no part held it), written in the generated shape of the module's views over DOC_MULTIMIDIA_TABELA with the fields its queries fill.
namespace Beltaro.Operacional.Loja.Carga.BV.Multimidia
{
	/// <summary>
	/// Media document linked to an article.
	/// </summary>
	[DataContract(IsReference = false, Name = "DocMultimidiaTabelaArtigo")]
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "DOC_MULTIMIDIA_TABELA.ID_CHAVE,DOC_MULTIMIDIA_TABELA.UID_CHAVE,DOC_MULTIMIDIA_TABELA.UID_DOCUMENTO,DOC_MULTIMIDIA_TABELA.UID_TABELA", IsUpdatable = true, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[Export(typeof(System.Object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Multimidia.DocMultimidiaTabelaArtigo")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[DocMultimidiaTabelaArtigo];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdChave];ReadOnly[false];Entities[DOC_MULTIMIDIA_TABELA:IdChave,UidChave,UidDocumento,UidTabela];SubQueryInfo[];EdmEntityName[DOC_MULTIMIDIA_TABELA];EntityRelations[DOC_MULTIMIDIA(DOC_MULTIMIDIA)];EdmParentEntityName[];IsIQueryable[true]")]
	public class DocMultimidiaTabelaArtigo : Entity
	{
		#region Methods

		/// <summary>
		/// Gets the flat entities of the current object.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			// The entity has no nested detail objects, so its flat form is a one-item list holding
			// itself.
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
		/// First of four composite key parts; the class attribute also names it TemporaryKeyName,
		/// and its Precision[19:0] matches the long type.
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
		[FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA_TABELA.ID_CHAVE];IsMeasure[false]")]
		public long IdChave
		{
			get
			{
				return _IdChave;
			}
			// The setter pattern here repeats in every property of this class, differing only in
			// the name string passed to each call.
			set
			{
				// An equal value returns at once, so reassigning the current value neither
				// validates nor raises either notice.
				if (_IdChave != value)
				{
					// Validation comes before the changing notice and the store; if it throws, the
					// field keeps its old value and no notice is raised.
					ValidateProperty("IdChave", value);
					// The changing notice goes out while the old value is still in the field, and
					// the changed notice only after the store.
					RaiseDataMemberChanging("IdChave");
					_IdChave = value;
					RaiseDataMemberChanged("IdChave");
				}
			}
		}

		/// <summary>
		/// Second key part; as a Guid it starts as Guid.Empty until set, and the metadata marks it
		/// non-null.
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
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA_TABELA.UID_CHAVE];IsMeasure[false]")]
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
		/// Third key part, mapped to UID_DOCUMENTO; the display Order values 1 to 4 follow the key
		/// order of the PrimaryKeys list.
		/// </summary>
		private Guid _UidDocumento;

		/// <summary>
		/// Gets and sets the UidDocumento property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "UidDocumento", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Key()]
		[Editable(true)]
		[Display(Name = "UidDocumento", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "DOC_MULTIMIDIA_TABELA.UID_DOCUMENTO")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA_TABELA.UID_DOCUMENTO];IsMeasure[false]")]
		public Guid UidDocumento
		{
			get
			{
				return _UidDocumento;
			}
			set
			{
				// Equal Guids skip validation and notices, so setting the same document id again
				// changes nothing.
				if (_UidDocumento != value)
				{
					ValidateProperty("UidDocumento", value);
					RaiseDataMemberChanging("UidDocumento");
					_UidDocumento = value;
					RaiseDataMemberChanged("UidDocumento");
				}
			}
		}

		/// <summary>
		/// Fourth key part; all four key properties carry Key and IsRequired, so a row is
		/// identified only by the full set.
		/// </summary>
		private Guid _UidTabela;

		/// <summary>
		/// Gets and sets the UidTabela property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "UidTabela", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Key()]
		[Editable(true)]
		[Display(Name = "UidTabela", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "DOC_MULTIMIDIA_TABELA.UID_TABELA")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA_TABELA.UID_TABELA];IsMeasure[false]")]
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
		/// Not a key but still required and editable; Precision[5:0] fits within the short range.
		/// </summary>
		private short _OrdemApresentacao;

		/// <summary>
		/// Gets and sets the OrdemApresentacao property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "OrdemApresentacao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "OrdemApresentacao", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "DOC_MULTIMIDIA_TABELA.ORDEM_APRESENTACAO")]
		[FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA_TABELA.ORDEM_APRESENTACAO];IsMeasure[false]")]
		public short OrdemApresentacao
		{
			get
			{
				return _OrdemApresentacao;
			}
			set
			{
				if (_OrdemApresentacao != value)
				{
					ValidateProperty("OrdemApresentacao", value);
					RaiseDataMemberChanging("OrdemApresentacao");
					_OrdemApresentacao = value;
					RaiseDataMemberChanged("OrdemApresentacao");
				}
			}
		}

		/// <summary>
		/// Read through the DOC_MULTIMIDIA relation (its EdmKey has the extra path step) and marked
		/// Editable(false) and nullable.
		/// </summary>
		private string _DescDocumento;

		/// <summary>
		/// Gets and sets the DescDocumento property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "DescDocumento", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "DescDocumento", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "DOC_MULTIMIDIA_TABELA.DOC_MULTIMIDIA.DESC_DOCUMENTO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA_TABELA.DOC_MULTIMIDIA.DESC_DOCUMENTO];IsMeasure[false]")]
		public string DescDocumento
		{
			get
			{
				return _DescDocumento;
			}
			set
			{
				if (_DescDocumento != value)
				{
					ValidateProperty("DescDocumento", value);
					RaiseDataMemberChanging("DescDocumento");
					_DescDocumento = value;
					RaiseDataMemberChanged("DescDocumento");
				}
			}
		}

		/// <summary>
		/// Required byte read from DOC_MULTIMIDIA with Precision[3:0], which fits the 0 to 255
		/// range of byte.
		/// </summary>
		private byte _LxTipoDocumento;

		/// <summary>
		/// Gets and sets the LxTipoDocumento property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "LxTipoDocumento", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "LxTipoDocumento", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "DOC_MULTIMIDIA_TABELA.DOC_MULTIMIDIA.LX_TIPO_DOCUMENTO")]
		[FunctionalPoint("Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA_TABELA.DOC_MULTIMIDIA.LX_TIPO_DOCUMENTO];IsMeasure[false]")]
		public byte LxTipoDocumento
		{
			get
			{
				return _LxTipoDocumento;
			}
			set
			{
				if (_LxTipoDocumento != value)
				{
					ValidateProperty("LxTipoDocumento", value);
					RaiseDataMemberChanging("LxTipoDocumento");
					_LxTipoDocumento = value;
					RaiseDataMemberChanged("LxTipoDocumento");
				}
			}
		}

		/// <summary>
		/// Shares its EdmKey and FilterDataKey with LxTipoDocumento, but is a nullable string
		/// marked ExcludedAsFilter[true], so filters apply through the numeric property, not this
		/// one.
		/// </summary>
		private string _LxTipoDocumentoName;

		/// <summary>
		/// Gets and sets the LxTipoDocumentoName property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "LxTipoDocumentoName", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "LxTipoDocumentoName", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "DOC_MULTIMIDIA_TABELA.DOC_MULTIMIDIA.LX_TIPO_DOCUMENTO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[DOC_MULTIMIDIA_TABELA.DOC_MULTIMIDIA.LX_TIPO_DOCUMENTO];IsMeasure[false]")]
		public string LxTipoDocumentoName
		{
			get
			{
				return _LxTipoDocumentoName;
			}
			set
			{
				if (_LxTipoDocumentoName != value)
				{
					ValidateProperty("LxTipoDocumentoName", value);
					RaiseDataMemberChanging("LxTipoDocumentoName");
					_LxTipoDocumentoName = value;
					RaiseDataMemberChanged("LxTipoDocumentoName");
				}
			}
		}

		/// <summary>
		/// Nullable, non-editable string read through DOC_MULTIMIDIA; like the other three fields
		/// from that relation it gets no map entry below.
		/// </summary>
		private string _Url;

		/// <summary>
		/// Gets and sets the Url property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "Url", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "Url", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "DOC_MULTIMIDIA_TABELA.DOC_MULTIMIDIA.URL")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA_TABELA.DOC_MULTIMIDIA.URL];IsMeasure[false]")]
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
		/// Maps the view's properties to the columns of DOC_MULTIMIDIA_TABELA.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Starts from the base class's maps, so entries it builds are kept and this view only
			// adds to them.
			var edmEntityMetaDataMaps = base.CreateMetaDataMaps();
			// Looks for an existing entry for the DOC_MULTIMIDIA_TABELA set; FirstOrDefault gives
			// null when the base list has none.
			var edmEntityMetaData = edmEntityMetaDataMaps.Where(e => (e.QualifiedEntitySetName == "BeltaroOperacional.DOC_MULTIMIDIA_TABELA")).FirstOrDefault();
			if (edmEntityMetaData == null)
			{
				// A new entry is built only when none was found, typed to the
				// DOC_MULTIMIDIA_TABELA entity with CheckExistence off.
				edmEntityMetaData = new Beltaro.Data.EdmEntityMetaData
				{
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.Operacional.BM.DOC_MULTIMIDIA_TABELA),
					QualifiedEntitySetName = "BeltaroOperacional.DOC_MULTIMIDIA_TABELA",
				};
				// Added to the list before its properties are filled, so the entry returned below
				// holds the maps added next.
				edmEntityMetaDataMaps.Add(edmEntityMetaData);
			}


			// Each map ties a view property (Source) to a column (Target) of the same set; IsKey
			// true here marks ID_CHAVE as one of the four key columns.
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


			// UID_CHAVE is mapped as the second key column, updatable and not a foreign key.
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


			// UID_DOCUMENTO is also mapped as a key column, not as a foreign key, though it
			// matches the relation to DOC_MULTIMIDIA.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "DOC_MULTIMIDIA_TABELA.UID_DOCUMENTO",
				Source = "UidDocumento",
				Target = "UID_DOCUMENTO",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.DOC_MULTIMIDIA_TABELA",
				RelationPropertyName = "DOC_MULTIMIDIA_TABELA" // Relation name.
			});


			// Last of the four key maps; with these four, the keys in the maps match the
			// PrimaryKeys attribute on the class.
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


			// The only non-key map; DescDocumento, LxTipoDocumento, LxTipoDocumentoName and Url
			// get no entry, as they come from DOC_MULTIMIDIA.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "DOC_MULTIMIDIA_TABELA.ORDEM_APRESENTACAO",
				Source = "OrdemApresentacao",
				Target = "ORDEM_APRESENTACAO",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.DOC_MULTIMIDIA_TABELA",
				RelationPropertyName = "DOC_MULTIMIDIA_TABELA" // Relation name.
			});


			// Returns the whole list, base entries included, with the DOC_MULTIMIDIA_TABELA entry
			// now holding its five property maps.
			return edmEntityMetaDataMaps;
		}
		#endregion
	}
}
