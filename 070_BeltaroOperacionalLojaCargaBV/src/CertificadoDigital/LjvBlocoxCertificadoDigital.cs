/*
 * Certificate row that the CertificadoDigital service's queries return: a read-only publication
 * view over LJV_BLOCOX_CERTIFICADO_DIGITAL, keyed by IdBlocoxCertificadoDigital and linked to a
 * branch in TBC_FILIAL. The queries fill its eight mapped properties through a projection. Each
 * property setter validates the value and raises changing and changed notices only when the value
 * differs. The FilterDataKey strings on the properties name the table paths that entity searches
 * filter by. CreateMetaDataMaps extends the base entity's maps with one map per column, marking
 * the key and the branch foreign key. An unmapped temporary key copies the real id on read.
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

// The certificate view of the CertificadoDigital screen (no part held it), written in the generated shape of the module's views over LJV_BLOCOX_CERTIFICADO_DIGITAL; its fields are the ones the service's filters name, plus the branch the row belongs to.
namespace Beltaro.Operacional.Loja.Carga.BV.CertificadoDigital
{
	/// <summary>
	/// Digital certificate (BlocoX) of a branch.
	/// </summary>
	[DataContract(IsReference = false, Name = "LjvBlocoxCertificadoDigital")]
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "LJV_BLOCOX_CERTIFICADO_DIGITAL.ID_BLOCOX_CERTIFICADO_DIGITAL", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[Export(typeof(System.Object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.CertificadoDigital.LjvBlocoxCertificadoDigital")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvBlocoxCertificadoDigital];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdBlocoxCertificadoDigital];ReadOnly[false];Entities[LJV_BLOCOX_CERTIFICADO_DIGITAL:IdBlocoxCertificadoDigital|TBC_FILIAL:IdFilialPfj];SubQueryInfo[];EdmEntityName[LJV_BLOCOX_CERTIFICADO_DIGITAL];EntityRelations[TBC_FILIAL(TBC_FILIAL)];EdmParentEntityName[];IsIQueryable[true]")]
	public class LjvBlocoxCertificadoDigital : Entity
	{
		#region Methods

		/// <summary>
		/// Gets the flat entities of the current object.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			// The view has no child details, so its flat list is the object alone; ResetDetails
			// below has nothing to reset for the same reason.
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
		/// File content of the certificate, a nullable column shown as a file upload. The setter's
		/// inequality test compares array references, so assigning a different array with the same
		/// bytes still raises change events, and editing the current array in place raises none.
		/// </summary>
		private byte[] _Conteudo;

		/// <summary>
		/// Gets and sets the Conteudo property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "Conteudo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Conteudo", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_BLOCOX_CERTIFICADO_DIGITAL.CONTEUDO")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[FileUpload];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_BLOCOX_CERTIFICADO_DIGITAL.CONTEUDO];IsMeasure[false]")]
		public byte[] Conteudo
		{
			get
			{
				return _Conteudo;
			}
			set
			{
				// Same change pattern in every mapped property: an equal value is a no-op.
				// Otherwise the value is validated first, then a changing notice is raised, the
				// field is assigned, and a changed notice follows. Listeners therefore read the
				// old value on changing and the new one on changed, and if validation throws, the
				// field keeps its old value.
				if (_Conteudo != value)
				{
					ValidateProperty("Conteudo", value);
					RaiseDataMemberChanging("Conteudo");
					_Conteudo = value;
					RaiseDataMemberChanged("Conteudo");
				}
			}
		}

		/// <summary>
		/// End of validity. The nullable comparison treats two nulls as equal and treats null
		/// against a date as different, so clearing a set date raises change events.
		/// </summary>
		private DateTime? _DataFimValidade;

		/// <summary>
		/// Gets and sets the DataFimValidade property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "DataFimValidade", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "DataFimValidade", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_BLOCOX_CERTIFICADO_DIGITAL.DATA_FIM_VALIDADE")]
		[FunctionalPoint("Precision[23:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_BLOCOX_CERTIFICADO_DIGITAL.DATA_FIM_VALIDADE];IsMeasure[false]")]
		public DateTime? DataFimValidade
		{
			get
			{
				return _DataFimValidade;
			}
			set
			{
				if (_DataFimValidade != value)
				{
					ValidateProperty("DataFimValidade", value);
					RaiseDataMemberChanging("DataFimValidade");
					_DataFimValidade = value;
					RaiseDataMemberChanged("DataFimValidade");
				}
			}
		}

		/// <summary>
		/// Start of validity; it is nullable like DataFimValidade and compared the same way.
		/// </summary>
		private DateTime? _DataIniValidade;

		/// <summary>
		/// Gets and sets the DataIniValidade property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "DataIniValidade", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "DataIniValidade", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_BLOCOX_CERTIFICADO_DIGITAL.DATA_INI_VALIDADE")]
		[FunctionalPoint("Precision[23:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_BLOCOX_CERTIFICADO_DIGITAL.DATA_INI_VALIDADE];IsMeasure[false]")]
		public DateTime? DataIniValidade
		{
			get
			{
				return _DataIniValidade;
			}
			set
			{
				if (_DataIniValidade != value)
				{
					ValidateProperty("DataIniValidade", value);
					RaiseDataMemberChanging("DataIniValidade");
					_DataIniValidade = value;
					RaiseDataMemberChanged("DataIniValidade");
				}
			}
		}

		/// <summary>
		/// Issuer text; string inequality compares contents, so assigning an equal string raises no
		/// events.
		/// </summary>
		private string _Emissor;

		/// <summary>
		/// Gets and sets the Emissor property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "Emissor", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Emissor", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_BLOCOX_CERTIFICADO_DIGITAL.EMISSOR")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_BLOCOX_CERTIFICADO_DIGITAL.EMISSOR];IsMeasure[false]")]
		public string Emissor
		{
			get
			{
				return _Emissor;
			}
			set
			{
				if (_Emissor != value)
				{
					ValidateProperty("Emissor", value);
					RaiseDataMemberChanging("Emissor");
					_Emissor = value;
					RaiseDataMemberChanged("Emissor");
				}
			}
		}

		/// <summary>
		/// Primary key, matching the PrimaryKeys of the publication view attribute. It is required
		/// in serialization and marked as an automatic sequence in its functional point, and the
		/// paged query orders by its column.
		/// </summary>
		private int _IdBlocoxCertificadoDigital;

		/// <summary>
		/// Gets and sets the IdBlocoxCertificadoDigital property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdBlocoxCertificadoDigital", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Key()]
		[Editable(true)]
		[Display(Name = "IdBlocoxCertificadoDigital", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_BLOCOX_CERTIFICADO_DIGITAL.ID_BLOCOX_CERTIFICADO_DIGITAL")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_BLOCOX_CERTIFICADO_DIGITAL.ID_BLOCOX_CERTIFICADO_DIGITAL];IsMeasure[false]")]
		public int IdBlocoxCertificadoDigital
		{
			get
			{
				return _IdBlocoxCertificadoDigital;
			}
			set
			{
				// The key follows the same change pattern, and the changing notice is raised
				// before the field changes, so listeners can still read the old key.
				if (_IdBlocoxCertificadoDigital != value)
				{
					ValidateProperty("IdBlocoxCertificadoDigital", value);
					RaiseDataMemberChanging("IdBlocoxCertificadoDigital");
					_IdBlocoxCertificadoDigital = value;
					RaiseDataMemberChanged("IdBlocoxCertificadoDigital");
				}
			}
		}

		/// <summary>
		/// Branch id. Its edm key and filter key pass through the TBC_FILIAL relation, and its
		/// metadata map below is the one marked as a foreign key into that entity set.
		/// </summary>
		private int _IdFilialPfj;

		/// <summary>
		/// Gets and sets the IdFilialPfj property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdFilialPfj", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "IdFilialPfj", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_BLOCOX_CERTIFICADO_DIGITAL.TBC_FILIAL.ID_FILIAL_PFJ")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_BLOCOX_CERTIFICADO_DIGITAL.TBC_FILIAL.ID_FILIAL_PFJ];IsMeasure[false]")]
		public int IdFilialPfj
		{
			get
			{
				return _IdFilialPfj;
			}
			set
			{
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
		/// Inactive flag, a non-nullable bool, so it defaults to false on a new object and its
		/// default value is still written in serialization.
		/// </summary>
		private bool _Inativo;

		/// <summary>
		/// Gets and sets the Inativo property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Inativo", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_BLOCOX_CERTIFICADO_DIGITAL.INATIVO")]
		[FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_BLOCOX_CERTIFICADO_DIGITAL.INATIVO];IsMeasure[false]")]
		public bool Inativo
		{
			get
			{
				return _Inativo;
			}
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

		/// <summary>
		/// Serial number text, compared by content like Emissor.
		/// </summary>
		private string _NumeroSerie;

		/// <summary>
		/// Gets and sets the NumeroSerie property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "NumeroSerie", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "NumeroSerie", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_BLOCOX_CERTIFICADO_DIGITAL.NUMERO_SERIE")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_BLOCOX_CERTIFICADO_DIGITAL.NUMERO_SERIE];IsMeasure[false]")]
		public string NumeroSerie
		{
			get
			{
				return _NumeroSerie;
			}
			set
			{
				if (_NumeroSerie != value)
				{
					ValidateProperty("NumeroSerie", value);
					RaiseDataMemberChanging("NumeroSerie");
					_NumeroSerie = value;
					RaiseDataMemberChanged("NumeroSerie");
				}
			}
		}

		/// <summary>
		/// Temporary key named by TemporaryKeyName in the class functional point. It has no
		/// publication field attribute and no entry in CreateMetaDataMaps, so it is not mapped to
		/// any column.
		/// </summary>
		private int _TemporaryIdBlocoxCertificadoDigital;

		/// <summary>
		/// Gets and sets the TemporaryIdBlocoxCertificadoDigital property.
		/// </summary>
		[DataMember(Name = "TemporaryIdBlocoxCertificadoDigital", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "IdBlocoxCertificadoDigital (Tmp)", Description = "Temporary Key", Order = 9, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		public int TemporaryIdBlocoxCertificadoDigital
		{
			get
			{
				// On read, when the emptiness check reports the temporary value as empty, it is
				// seeded from the real key and kept; once filled, later changes to
				// IdBlocoxCertificadoDigital no longer show through.
				if (_TemporaryIdBlocoxCertificadoDigital.IsNullOrEmpty())
					_TemporaryIdBlocoxCertificadoDigital = _IdBlocoxCertificadoDigital;
				return _TemporaryIdBlocoxCertificadoDigital;
			}
			set
			{
				// Unlike the mapped properties, this setter neither validates nor raises change
				// events.
				if (_TemporaryIdBlocoxCertificadoDigital != value)
					_TemporaryIdBlocoxCertificadoDigital = value;
			}
		}

		/// <summary>
		/// Creates the meta data maps.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Starts from the base class's maps and looks for an entry for this entity set,
			// creating one with CheckExistence off when the base has none, so the property maps
			// below land on one entry for the set.
			var edmEntityMetaDataMaps = base.CreateMetaDataMaps();
			// Matching uses the qualified set name
			// "BeltaroOperacional.LJV_BLOCOX_CERTIFICADO_DIGITAL", the same string used for the
			// new entry and for every column map; a different spelling here would lead to a second
			// entry for the set.
			var edmEntityMetaData = edmEntityMetaDataMaps.Where(e => (e.QualifiedEntitySetName == "BeltaroOperacional.LJV_BLOCOX_CERTIFICADO_DIGITAL")).FirstOrDefault();
			if (edmEntityMetaData == null)
			{
				// EdmEntityType names the model's table class, whose set the service's queries
				// read.
				edmEntityMetaData = new Beltaro.Data.EdmEntityMetaData
				{
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_BLOCOX_CERTIFICADO_DIGITAL),
					QualifiedEntitySetName = "BeltaroOperacional.LJV_BLOCOX_CERTIFICADO_DIGITAL",
				};
				// The new entry must join the returned list, or the maps added below would not
				// reach the caller.
				edmEntityMetaDataMaps.Add(edmEntityMetaData);
			}

			// Property maps are appended, not replaced: an entry the base already filled keeps its
			// maps and gains these. Each map links a view property (Source) to its column (Target)
			// under the set's relation name.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_BLOCOX_CERTIFICADO_DIGITAL.CONTEUDO",
				Source = "Conteudo",
				Target = "CONTEUDO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_BLOCOX_CERTIFICADO_DIGITAL",
				RelationPropertyName = "LJV_BLOCOX_CERTIFICADO_DIGITAL" // Relation name.
			});

			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_BLOCOX_CERTIFICADO_DIGITAL.DATA_FIM_VALIDADE",
				Source = "DataFimValidade",
				Target = "DATA_FIM_VALIDADE",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_BLOCOX_CERTIFICADO_DIGITAL",
				RelationPropertyName = "LJV_BLOCOX_CERTIFICADO_DIGITAL" // Relation name.
			});

			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_BLOCOX_CERTIFICADO_DIGITAL.DATA_INI_VALIDADE",
				Source = "DataIniValidade",
				Target = "DATA_INI_VALIDADE",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_BLOCOX_CERTIFICADO_DIGITAL",
				RelationPropertyName = "LJV_BLOCOX_CERTIFICADO_DIGITAL" // Relation name.
			});

			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_BLOCOX_CERTIFICADO_DIGITAL.EMISSOR",
				Source = "Emissor",
				Target = "EMISSOR",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_BLOCOX_CERTIFICADO_DIGITAL",
				RelationPropertyName = "LJV_BLOCOX_CERTIFICADO_DIGITAL" // Relation name.
			});

			// The only map with IsKey set, matching the [Key] property and the view's PrimaryKeys.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_BLOCOX_CERTIFICADO_DIGITAL.ID_BLOCOX_CERTIFICADO_DIGITAL",
				Source = "IdBlocoxCertificadoDigital",
				Target = "ID_BLOCOX_CERTIFICADO_DIGITAL",
				NoUpdatable = false,
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_BLOCOX_CERTIFICADO_DIGITAL",
				RelationPropertyName = "LJV_BLOCOX_CERTIFICADO_DIGITAL" // Relation name.
			});

			// The only foreign-key map: it points at the TBC_FILIAL entity set through the
			// TBC_FILIAL relation with an empty TargetKeyName, while its EdmKey keeps the
			// certificate table path.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_BLOCOX_CERTIFICADO_DIGITAL.TBC_FILIAL.ID_FILIAL_PFJ",
				Source = "IdFilialPfj",
				Target = "ID_FILIAL_PFJ",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = false,
				IsFK = true,
				QualifiedEntitySetName = "BeltaroOperacional.TBC_FILIAL",
				RelationPropertyName = "TBC_FILIAL" // Relation name.
			});

			// A plain column map like the others, with NoUpdatable false.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_BLOCOX_CERTIFICADO_DIGITAL.INATIVO",
				Source = "Inativo",
				Target = "INATIVO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_BLOCOX_CERTIFICADO_DIGITAL",
				RelationPropertyName = "LJV_BLOCOX_CERTIFICADO_DIGITAL" // Relation name.
			});

			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_BLOCOX_CERTIFICADO_DIGITAL.NUMERO_SERIE",
				Source = "NumeroSerie",
				Target = "NUMERO_SERIE",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_BLOCOX_CERTIFICADO_DIGITAL",
				RelationPropertyName = "LJV_BLOCOX_CERTIFICADO_DIGITAL" // Relation name.
			});

			// Returns the base list, which now holds this entity set's entry with its column maps
			// added.
			return edmEntityMetaDataMaps;
		}
		#endregion
	}
}
