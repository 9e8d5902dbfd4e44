/*
 * Defines a data view over rows of the TBC_INTERMEDIADOR_TRANSACAO table, with one property per
 * column. Each column-backed setter acts only when the value really changes. It then runs
 * ValidateProperty, raises RaiseDataMemberChanging, assigns the field and raises
 * RaiseDataMemberChanged, in that order. CreateMetaDataMaps ties each column-backed property to
 * its table column for the data layer, and marks ID_INTERMEDIADOR_TRANSACAO as the single key.
 * TemporaryIdIntermediadorTransacao is an unmapped copy of that key which seeds itself from it
 * when read. The view declares no related entities, so GetFlatEntities yields only the instance
 * itself and ResetDetails has nothing to clear.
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

// The transaction-intermediary view of the Intermediador screen (no part held it), written in the generated shape of the module's views over TBC_INTERMEDIADOR_TRANSACAO; its fields are the ones the service projects.
namespace Beltaro.Operacional.Loja.Carga.BV.Intermediador
{
	/// <summary>
	/// Transaction intermediary (marketplace or payment intermediary) of the invoices.
	/// </summary>
	[DataContract(IsReference = false, Name = "TbcIntermediadorTransacao")]
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "TBC_INTERMEDIADOR_TRANSACAO.ID_INTERMEDIADOR_TRANSACAO", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[Export(typeof(System.Object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Intermediador.TbcIntermediadorTransacao")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TbcIntermediadorTransacao];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdIntermediadorTransacao];ReadOnly[false];Entities[TBC_INTERMEDIADOR_TRANSACAO:IdIntermediadorTransacao];SubQueryInfo[];EdmEntityName[TBC_INTERMEDIADOR_TRANSACAO];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
	public class TbcIntermediadorTransacao : Entity
	{
		#region Methods

		/// <summary>
		/// Gets the flat entities of the current object.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			// Returns a new single-element list holding this instance. The class attribute
			// declares no entity relations and a composition hierarchy of this view alone, so
			// there is nothing further to flatten.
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
		/// Backing field for the CNPJ column. Null is allowed (IsNull[true]), and the setter itself
		/// does not check the 14 of Precision, so any length rule rests on ValidateProperty.
		/// </summary>
		private string _CnpjIntermediador;

		/// <summary>
		/// Gets and sets the CnpjIntermediador property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "CnpjIntermediador", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "CnpjIntermediador", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_INTERMEDIADOR_TRANSACAO.CNPJ_INTERMEDIADOR")]
		[FunctionalPoint("Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_INTERMEDIADOR_TRANSACAO.CNPJ_INTERMEDIADOR];IsMeasure[false]")]
		public string CnpjIntermediador
		{
			get
			{
				return _CnpjIntermediador;
			}
			set
			{
				// Assignments equal to the stored value return early, with no validation and no
				// events. String != compares content, so setting "123" over another "123" instance
				// does nothing.
				if (_CnpjIntermediador != value)
				{
					// Validation runs before anything changes. If it throws, the Changing event is
					// not raised and the field keeps its old value.
					ValidateProperty("CnpjIntermediador", value);
					// Changing is raised while the old value is still stored, and Changed only
					// after the assignment. Handlers of the first see the previous value and
					// handlers of the second see the new one, so reordering these lines would
					// break that.
					RaiseDataMemberChanging("CnpjIntermediador");
					_CnpjIntermediador = value;
					RaiseDataMemberChanged("CnpjIntermediador");
				}
			}
		}

		/// <summary>
		/// Nullable to match IsNull[true] in the attribute, so "no value" is kept as null rather
		/// than as 0.
		/// </summary>
		private int? _ExIdIntermediadorTransacao;

		/// <summary>
		/// Gets and sets the ExIdIntermediadorTransacao property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "ExIdIntermediadorTransacao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "ExIdIntermediadorTransacao", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_INTERMEDIADOR_TRANSACAO.EX_ID_INTERMEDIADOR_TRANSACAO")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_INTERMEDIADOR_TRANSACAO.EX_ID_INTERMEDIADOR_TRANSACAO];IsMeasure[false]")]
		public int? ExIdIntermediadorTransacao
		{
			get
			{
				return _ExIdIntermediadorTransacao;
			}
			set
			{
				// Lifted comparison of int?: null over null counts as equal and returns early.
				// Null over 0, or 5 over null, counts as a change and runs the full sequence.
				if (_ExIdIntermediadorTransacao != value)
				{
					ValidateProperty("ExIdIntermediadorTransacao", value);
					RaiseDataMemberChanging("ExIdIntermediadorTransacao");
					_ExIdIntermediadorTransacao = value;
					RaiseDataMemberChanged("ExIdIntermediadorTransacao");
				}
			}
		}

		/// <summary>
		/// Nullable text column with Precision[60:0]. Like CnpjIntermediador, it gets no length
		/// check in the setter itself.
		/// </summary>
		private string _IdCadIntermediador;

		/// <summary>
		/// Gets and sets the IdCadIntermediador property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdCadIntermediador", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "IdCadIntermediador", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_INTERMEDIADOR_TRANSACAO.ID_CAD_INTERMEDIADOR")]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_INTERMEDIADOR_TRANSACAO.ID_CAD_INTERMEDIADOR];IsMeasure[false]")]
		public string IdCadIntermediador
		{
			get
			{
				return _IdCadIntermediador;
			}
			set
			{
				if (_IdCadIntermediador != value)
				{
					ValidateProperty("IdCadIntermediador", value);
					RaiseDataMemberChanging("IdCadIntermediador");
					_IdCadIntermediador = value;
					RaiseDataMemberChanged("IdCadIntermediador");
				}
			}
		}

		/// <summary>
		/// Nullable integer column ID_FORNECEDOR. Its map below sets IsFK = false, so the data
		/// layer is not told of any relation through it.
		/// </summary>
		private int? _IdFornecedor;

		/// <summary>
		/// Gets and sets the IdFornecedor property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdFornecedor", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "IdFornecedor", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_INTERMEDIADOR_TRANSACAO.ID_FORNECEDOR")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_INTERMEDIADOR_TRANSACAO.ID_FORNECEDOR];IsMeasure[false]")]
		public int? IdFornecedor
		{
			get
			{
				return _IdFornecedor;
			}
			set
			{
				if (_IdFornecedor != value)
				{
					ValidateProperty("IdFornecedor", value);
					RaiseDataMemberChanging("IdFornecedor");
					_IdFornecedor = value;
					RaiseDataMemberChanged("IdFornecedor");
				}
			}
		}

		/// <summary>
		/// Key of the view. It is non-nullable, so it reads 0 until set, and it is the only
		/// property mapped with IsKey = true. IsAutomaticSequency[true] in its attribute marks it
		/// as sequence-filled.
		/// </summary>
		private int _IdIntermediadorTransacao;

		/// <summary>
		/// Gets and sets the IdIntermediadorTransacao property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdIntermediadorTransacao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Key()]
		[Editable(true)]
		[Display(Name = "IdIntermediadorTransacao", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_INTERMEDIADOR_TRANSACAO.ID_INTERMEDIADOR_TRANSACAO")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_INTERMEDIADOR_TRANSACAO.ID_INTERMEDIADOR_TRANSACAO];IsMeasure[false]")]
		public int IdIntermediadorTransacao
		{
			get
			{
				return _IdIntermediadorTransacao;
			}
			set
			{
				if (_IdIntermediadorTransacao != value)
				{
					// Key edits take the same validate-and-notify path as the other columns.
					// TemporaryIdIntermediadorTransacao does not follow a key change once a
					// non-empty copy has been stored.
					ValidateProperty("IdIntermediadorTransacao", value);
					RaiseDataMemberChanging("IdIntermediadorTransacao");
					_IdIntermediadorTransacao = value;
					RaiseDataMemberChanged("IdIntermediadorTransacao");
				}
			}
		}

		/// <summary>
		/// Required, non-nullable flag shown as a CheckBox. It starts as false, so a new instance
		/// is not inactive until set.
		/// </summary>
		private bool _Inativo;

		/// <summary>
		/// Gets and sets the Inativo property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Inativo", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_INTERMEDIADOR_TRANSACAO.INATIVO")]
		[FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_INTERMEDIADOR_TRANSACAO.INATIVO];IsMeasure[false]")]
		public bool Inativo
		{
			get
			{
				return _Inativo;
			}
			set
			{
				// A bool has two states, so any assignment that passes this check flips the flag
				// and raises both events.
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
		/// Nullable name column with Precision[60:0], mapped to NOME_INTERMEDIADOR in
		/// CreateMetaDataMaps.
		/// </summary>
		private string _NomeIntermediador;

		/// <summary>
		/// Gets and sets the NomeIntermediador property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "NomeIntermediador", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "NomeIntermediador", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_INTERMEDIADOR_TRANSACAO.NOME_INTERMEDIADOR")]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_INTERMEDIADOR_TRANSACAO.NOME_INTERMEDIADOR];IsMeasure[false]")]
		public string NomeIntermediador
		{
			get
			{
				return _NomeIntermediador;
			}
			set
			{
				if (_NomeIntermediador != value)
				{
					// Each property passes its own name as a literal to ValidateProperty and both
					// events. Renaming the property without updating these literals would report
					// changes under the old name.
					ValidateProperty("NomeIntermediador", value);
					RaiseDataMemberChanging("NomeIntermediador");
					_NomeIntermediador = value;
					RaiseDataMemberChanged("NomeIntermediador");
				}
			}
		}

		/// <summary>
		/// Backing store of the temporary key named by TemporaryKeyName in the class attribute. It
		/// has no publication field and no entry in CreateMetaDataMaps, so it is never mapped to a
		/// column.
		/// </summary>
		private int _TemporaryIdIntermediadorTransacao;

		/// <summary>
		/// Gets and sets the TemporaryIdIntermediadorTransacao property.
		/// </summary>
		[DataMember(Name = "TemporaryIdIntermediadorTransacao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "IdIntermediadorTransacao (Tmp)", Description = "Temporary Key", Order = 8, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		public int TemporaryIdIntermediadorTransacao
		{
			get
			{
				// Lazily seeds from the real key. When the IsNullOrEmpty extension reports the
				// stored value as empty, the current IdIntermediadorTransacao is copied in and
				// kept. Once a non-empty copy is stored, later key changes no longer reach it.
				if (_TemporaryIdIntermediadorTransacao.IsNullOrEmpty())
					_TemporaryIdIntermediadorTransacao = _IdIntermediadorTransacao;
				return _TemporaryIdIntermediadorTransacao;
			}
			set
			{
				// Unlike the column-backed properties, this setter skips ValidateProperty and both
				// change events, so setting the temporary key is not reported as a data-member
				// change.
				if (_TemporaryIdIntermediadorTransacao != value)
					_TemporaryIdIntermediadorTransacao = value;
			}
		}

		/// <summary>
		/// Creates the meta data maps.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Starts from the maps the base class builds and appends to them, so any entries the
			// base adds stay in the result.
			var edmEntityMetaDataMaps = base.CreateMetaDataMaps();
			// Looks up this view's entity set by its qualified name. FirstOrDefault takes the
			// first match and yields null when none exists.
			var edmEntityMetaData = edmEntityMetaDataMaps.Where(e => (e.QualifiedEntitySetName == "BeltaroOperacional.TBC_INTERMEDIADOR_TRANSACAO")).FirstOrDefault();
			if (edmEntityMetaData == null)
			{
				// When absent, creates the entry for the generated TBC_INTERMEDIADOR_TRANSACAO
				// type with CheckExistence = false, so the property maps below always have a
				// target.
				edmEntityMetaData = new Beltaro.Data.EdmEntityMetaData
				{
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.Operacional.BM.TBC_INTERMEDIADOR_TRANSACAO),
					QualifiedEntitySetName = "BeltaroOperacional.TBC_INTERMEDIADOR_TRANSACAO",
				};
				// Adding the new entry to the list is what makes it part of the result. Without
				// this, the maps below would be attached to an object the caller never receives.
				edmEntityMetaDataMaps.Add(edmEntityMetaData);
			}

			// One map per column-backed property, with Source naming the property and Target the
			// column. All seven share the same set name and relation name, and all are marked
			// updatable.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "TBC_INTERMEDIADOR_TRANSACAO.CNPJ_INTERMEDIADOR",
				Source = "CnpjIntermediador",
				Target = "CNPJ_INTERMEDIADOR",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.TBC_INTERMEDIADOR_TRANSACAO",
				RelationPropertyName = "TBC_INTERMEDIADOR_TRANSACAO" // Relation name.
			});

			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "TBC_INTERMEDIADOR_TRANSACAO.EX_ID_INTERMEDIADOR_TRANSACAO",
				Source = "ExIdIntermediadorTransacao",
				Target = "EX_ID_INTERMEDIADOR_TRANSACAO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.TBC_INTERMEDIADOR_TRANSACAO",
				RelationPropertyName = "TBC_INTERMEDIADOR_TRANSACAO" // Relation name.
			});

			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "TBC_INTERMEDIADOR_TRANSACAO.ID_CAD_INTERMEDIADOR",
				Source = "IdCadIntermediador",
				Target = "ID_CAD_INTERMEDIADOR",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.TBC_INTERMEDIADOR_TRANSACAO",
				RelationPropertyName = "TBC_INTERMEDIADOR_TRANSACAO" // Relation name.
			});

			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "TBC_INTERMEDIADOR_TRANSACAO.ID_FORNECEDOR",
				Source = "IdFornecedor",
				Target = "ID_FORNECEDOR",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.TBC_INTERMEDIADOR_TRANSACAO",
				RelationPropertyName = "TBC_INTERMEDIADOR_TRANSACAO" // Relation name.
			});

			// The only map with IsKey = true, matching the PrimaryKeys entry of the class
			// attribute and the Key attribute on the property.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "TBC_INTERMEDIADOR_TRANSACAO.ID_INTERMEDIADOR_TRANSACAO",
				Source = "IdIntermediadorTransacao",
				Target = "ID_INTERMEDIADOR_TRANSACAO",
				NoUpdatable = false,
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.TBC_INTERMEDIADOR_TRANSACAO",
				RelationPropertyName = "TBC_INTERMEDIADOR_TRANSACAO" // Relation name.
			});

			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "TBC_INTERMEDIADOR_TRANSACAO.INATIVO",
				Source = "Inativo",
				Target = "INATIVO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.TBC_INTERMEDIADOR_TRANSACAO",
				RelationPropertyName = "TBC_INTERMEDIADOR_TRANSACAO" // Relation name.
			});

			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "TBC_INTERMEDIADOR_TRANSACAO.NOME_INTERMEDIADOR",
				Source = "NomeIntermediador",
				Target = "NOME_INTERMEDIADOR",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.TBC_INTERMEDIADOR_TRANSACAO",
				RelationPropertyName = "TBC_INTERMEDIADOR_TRANSACAO" // Relation name.
			});

			// Returns the same list object the base call produced, now holding this view's entry
			// with its seven property maps appended.
			return edmEntityMetaDataMaps;
		}
		#endregion
	}
}
