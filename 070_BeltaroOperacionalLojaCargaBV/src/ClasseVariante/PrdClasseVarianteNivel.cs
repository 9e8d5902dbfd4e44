/*
 * Represents one row of the PRD_CLASSE_VARIANTE_NIVEL table as a serializable, exportable entity,
 * joined with the ID_ATRIBUTO_DEFINICAO_HORIZONTAL column of PRD_CLASSE_VARIANTE as its attributes
 * list. Each mapped property keeps its value in a private field. Only when the value really
 * changes does it run ValidateProperty, then RaiseDataMemberChanging, the store, and
 * RaiseDataMemberChanged, all inherited from Beltaro.Data.Entity. A separate temporary key falls
 * back to the real key and bypasses that path. CreateMetaDataMaps tells the base entity code which
 * EDM entity set and column each property maps to, with ID_PRD_CLASSE_VARIANTE_NIVEL as the one
 * key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.Operacional.Loja.Carga.BV.ClasseVariante
{
	#region Entity PrdClasseVarianteNivel

	/// <summary>
	/// There are no comments for Beltaro.Operacional.Loja.Carga.BV.ClasseVariante.PrdClasseVarianteNivel in the schema.
	/// </summary>
	[Serializable]
	[FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[PrdClasseVarianteNivel];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdPrdClasseVarianteNivel];ReadOnly[false];Entities[PRD_CLASSE_VARIANTE_NIVEL:IdPrdClasseVarianteNivel|PRD_CLASSE_VARIANTE:IdAtributoDefinicaoHorizontal];SubQueryInfo[];EdmEntityName[PRD_CLASSE_VARIANTE_NIVEL];EntityRelations[PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#PRD_CLASSE(PRD_CLASSE)#PRD_GRUPO_CLASSE(PRD_GRUPO_CLASSE)#PRD_MERCADOLOGICO_GRUPO(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_SUPERIOR(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO_GRUPO)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#ATRIBUTO_DEFINICAO_SUPERIOR(TCS_ATRIBUTO_DEFINICAO)#TCS_ATRIBUTO_TIPO(TCS_ATRIBUTO_TIPO)];EdmParentEntityName[];IsIQueryable[true]")]
	[BeltaroPublicationView(PrimaryKeys  = "PRD_CLASSE_VARIANTE_NIVEL.ID_PRD_CLASSE_VARIANTE_NIVEL", IsUpdatable = false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
	[DataContractAttribute(IsReference = false, Name = "PrdClasseVarianteNivel")]
	[Export(typeof(object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.ClasseVariante.PrdClasseVarianteNivel")]
	public class PrdClasseVarianteNivel : Beltaro.Data.Entity
	{
		#region Get Details

		/// <summary>
		/// Get all entities where this entity is hierarchical master
		/// flatting the hierarchy 
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			// The flattened hierarchy holds just this instance. A fresh one-element list is built
			// on each call, so a caller that adds to or clears the list changes nothing in the
			// entity.
			List<object> entities = new List<object>() { this };
			return entities;
		}

		/// <summary>
		/// There is nothing to clear, since the entity declares no detail collections. The method
		/// is virtual, so a derived class that has details can reset them here.
		/// </summary>
		public virtual void ResetDetails()
		{
		}
		#endregion

		#region Attributs

		/// <summary>
		/// There are no comments for Beltaro.Operacional.BM.PrdClasseVarianteNivel.IdAtributoDefinicao in the schema.
		/// </summary>
		[DataMemberAttribute(IsRequired = true, Name = "IdAtributoDefinicao", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Id Atributo Definicao", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_CLASSE_VARIANTE_NIVEL.ID_ATRIBUTO_DEFINICAO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="PRD_CLASSE_VARIANTE_NIVEL.ID_ATRIBUTO_DEFINICAO", IsSuggestion = false, LookUpInfo="")]
		public Int32 IdAtributoDefinicao
		{
			get
			{
				// Plain read of the backing field, with no fallback, unlike
				// TemporaryIdPrdClasseVarianteNivel.
				return _IdAtributoDefinicao;
			}

			set
			{
				// Assigning the value already held is a no-op: no validation and no change events
				// run.
				if (_IdAtributoDefinicao != value)
				{
					// Validation sees the incoming value before the field is touched. If it
					// throws, the exception leaves the old value in place and neither change event
					// is raised.
					ValidateProperty("IdAtributoDefinicao", value);
					// Changing is raised while the field still holds the old value, and Changed
					// only after the store, so handlers on either side see old and new values
					// respectively.
					RaiseDataMemberChanging("IdAtributoDefinicao");
					_IdAtributoDefinicao = value;
					RaiseDataMemberChanged("IdAtributoDefinicao");
				}
			}
		}
		/// <summary>
		/// Backs a column that is required for serialization (IsRequired); a new instance holds 0
		/// until it is set.
		/// </summary>
		private Int32 _IdAtributoDefinicao;

		/// <summary>
		/// There are no comments for Beltaro.Operacional.BM.PrdClasseVarianteNivel.IdAtributoDefinicaoHorizontal in the schema.
		/// </summary>
		[DataMemberAttribute(Name = "IdAtributoDefinicaoHorizontal", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Id Atributo Definicao Horizontal", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_CLASSE_VARIANTE_NIVEL.PRD_CLASSE_VARIANTE.ID_ATRIBUTO_DEFINICAO_HORIZONTAL];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="PRD_CLASSE_VARIANTE_NIVEL.PRD_CLASSE_VARIANTE.ID_ATRIBUTO_DEFINICAO_HORIZONTAL", IsSuggestion = false, LookUpInfo="")]
		public Int32? IdAtributoDefinicaoHorizontal
		{
			get
			{
				return _IdAtributoDefinicaoHorizontal;
			}

			set
			{
				// Lifted comparison on Int32?: null against null counts as equal and skips the
				// block, while null against 7, or 7 against null, counts as a change. Clearing the
				// value therefore still validates and raises both events.
				if (_IdAtributoDefinicaoHorizontal != value)
				{
					// Same validate-then-notify order as the other properties, with null passed to
					// ValidateProperty when the value is cleared.
					ValidateProperty("IdAtributoDefinicaoHorizontal", value);
					RaiseDataMemberChanging("IdAtributoDefinicaoHorizontal");
					_IdAtributoDefinicaoHorizontal = value;
					RaiseDataMemberChanged("IdAtributoDefinicaoHorizontal");
				}
			}
		}
		/// <summary>
		/// Nullable because the value comes from the joined PRD_CLASSE_VARIANTE row rather than
		/// this table; the data member is not marked IsRequired.
		/// </summary>
		private Int32? _IdAtributoDefinicaoHorizontal;

		/// <summary>
		/// There are no comments for Beltaro.Operacional.BM.PrdClasseVarianteNivel.IdClasseVariante in the schema.
		/// </summary>
		[DataMemberAttribute(IsRequired = true, Name = "IdClasseVariante", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Id Classe Variante", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_CLASSE_VARIANTE_NIVEL.ID_CLASSE_VARIANTE];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="PRD_CLASSE_VARIANTE_NIVEL.ID_CLASSE_VARIANTE", IsSuggestion = false, LookUpInfo="")]
		public Int32 IdClasseVariante
		{
			get
			{
				return _IdClasseVariante;
			}

			set
			{
				if (_IdClasseVariante != value)
				{
					ValidateProperty("IdClasseVariante", value);
					RaiseDataMemberChanging("IdClasseVariante");
					_IdClasseVariante = value;
					RaiseDataMemberChanged("IdClasseVariante");
				}
			}
		}
		/// <summary>
		/// CreateMetaDataMaps maps this field's property to ID_CLASSE_VARIANTE; it holds 0 on a new
		/// instance.
		/// </summary>
		private Int32 _IdClasseVariante;

		/// <summary>
		/// There are no comments for Beltaro.Operacional.BM.PrdClasseVarianteNivel.IdPrdClasseVarianteNivel in the schema.
		/// </summary>
		[DataMemberAttribute(IsRequired = true, Name = "IdPrdClasseVarianteNivel", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Id Prd Classe Variante Nivel", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[KeyAttribute()]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_CLASSE_VARIANTE_NIVEL.ID_PRD_CLASSE_VARIANTE_NIVEL];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="PRD_CLASSE_VARIANTE_NIVEL.ID_PRD_CLASSE_VARIANTE_NIVEL", IsSuggestion = false, LookUpInfo="")]
		public Int32 IdPrdClasseVarianteNivel
		{
			get
			{
				return _IdPrdClasseVarianteNivel;
			}

			set
			{
				if (_IdPrdClasseVarianteNivel != value)
				{
					ValidateProperty("IdPrdClasseVarianteNivel", value);
					RaiseDataMemberChanging("IdPrdClasseVarianteNivel");
					_IdPrdClasseVarianteNivel = value;
					RaiseDataMemberChanged("IdPrdClasseVarianteNivel");
				}
			}
		}
		/// <summary>
		/// Carries KeyAttribute and is listed as the view's primary key. It is also the only
		/// property mapped with IsKey true in CreateMetaDataMaps.
		/// </summary>
		private Int32 _IdPrdClasseVarianteNivel;

		/// <summary>
		/// There are no comments for Beltaro.Operacional.BM.PrdClasseVarianteNivel.IndicaItemFiscalVariante in the schema.
		/// </summary>
		[DataMemberAttribute(IsRequired = true, Name = "IndicaItemFiscalVariante", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Indica Item Fiscal Variante", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_CLASSE_VARIANTE_NIVEL.INDICA_ITEM_FISCAL_VARIANTE];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="PRD_CLASSE_VARIANTE_NIVEL.INDICA_ITEM_FISCAL_VARIANTE", IsSuggestion = false, LookUpInfo="")]
		public Boolean IndicaItemFiscalVariante
		{
			get
			{
				return _IndicaItemFiscalVariante;
			}

			set
			{
				if (_IndicaItemFiscalVariante != value)
				{
					ValidateProperty("IndicaItemFiscalVariante", value);
					RaiseDataMemberChanging("IndicaItemFiscalVariante");
					_IndicaItemFiscalVariante = value;
					RaiseDataMemberChanged("IndicaItemFiscalVariante");
				}
			}
		}
		/// <summary>
		/// A new instance holds false until the flag is set.
		/// </summary>
		private Boolean _IndicaItemFiscalVariante;

		/// <summary>
		/// There are no comments for Beltaro.Operacional.BM.PrdClasseVarianteNivel.IndicaVarianteSobmedida in the schema.
		/// </summary>
		[DataMemberAttribute(IsRequired = true, Name = "IndicaVarianteSobmedida", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Indica Variante Sobmedida", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_CLASSE_VARIANTE_NIVEL.INDICA_VARIANTE_SOBMEDIDA];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="PRD_CLASSE_VARIANTE_NIVEL.INDICA_VARIANTE_SOBMEDIDA", IsSuggestion = false, LookUpInfo="")]
		public Boolean IndicaVarianteSobmedida
		{
			get
			{
				return _IndicaVarianteSobmedida;
			}

			set
			{
				if (_IndicaVarianteSobmedida != value)
				{
					ValidateProperty("IndicaVarianteSobmedida", value);
					RaiseDataMemberChanging("IndicaVarianteSobmedida");
					_IndicaVarianteSobmedida = value;
					RaiseDataMemberChanged("IndicaVarianteSobmedida");
				}
			}
		}
		/// <summary>
		/// Like the other flag, this starts as false; both flags are mapped as plain, non-key
		/// columns.
		/// </summary>
		private Boolean _IndicaVarianteSobmedida;

		/// <summary>
		/// There are no comments for Beltaro.Operacional.BM.PrdClasseVarianteNivel.NivelClasseVariante in the schema.
		/// </summary>
		[DataMemberAttribute(IsRequired = true, Name = "NivelClasseVariante", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Nivel Classe Variante", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_CLASSE_VARIANTE_NIVEL.NIVEL_CLASSE_VARIANTE];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="PRD_CLASSE_VARIANTE_NIVEL.NIVEL_CLASSE_VARIANTE", IsSuggestion = false, LookUpInfo="")]
		public Byte NivelClasseVariante
		{
			get
			{
				return _NivelClasseVariante;
			}

			set
			{
				if (_NivelClasseVariante != value)
				{
					// Byte limits the level to 0 through 255. A caller holding a larger int must
					// convert before assigning, and an unchecked cast of 300 would store 44.
					ValidateProperty("NivelClasseVariante", value);
					RaiseDataMemberChanging("NivelClasseVariante");
					_NivelClasseVariante = value;
					RaiseDataMemberChanged("NivelClasseVariante");
				}
			}
		}
		/// <summary>
		/// Holds 0 on a new instance, which is a valid Byte level, so an unset level cannot be told
		/// apart from level 0 here.
		/// </summary>
		private Byte _NivelClasseVariante;

		/// <summary>
		/// There are no comments for Beltaro.Operacional.BM.PrdClasseVarianteNivel.TemporaryIdPrdClasseVarianteNivel in the schema.
		/// </summary>
		[DataMemberAttribute(Name = "TemporaryIdPrdClasseVarianteNivel", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Id Prd Classe Variante Nivel (Tmp)", Description = "Temporary Key", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		public Int32 TemporaryIdPrdClasseVarianteNivel
		{
			get
			{
				// The temporary key falls back to the real key lazily. When the Beltaro.Tools
				// extension reports the stored value empty, the current IdPrdClasseVarianteNivel
				// is copied in and kept. After that, later changes to IdPrdClasseVarianteNivel no
				// longer reach this property until the stored value is reported empty again.
				if ((_TemporaryIdPrdClasseVarianteNivel.IsNullOrEmpty())) _TemporaryIdPrdClasseVarianteNivel = _IdPrdClasseVarianteNivel;
				return _TemporaryIdPrdClasseVarianteNivel;
			}

			set
			{
				// Unlike the mapped properties, this setter neither validates nor raises change
				// events. It also has no entry in CreateMetaDataMaps, so the value lives only on
				// the object and in its serialized form.
				if (_TemporaryIdPrdClasseVarianteNivel != value) _TemporaryIdPrdClasseVarianteNivel = value;
			}
		}
		/// <summary>
		/// Starts at 0; the getter asks the IsNullOrEmpty extension whether the stored value counts
		/// as empty.
		/// </summary>
		private Int32 _TemporaryIdPrdClasseVarianteNivel;

		#endregion
		#region Meta Data

		/// <summary>
		/// Create the meta data for map EDM Enitty for this entity and for all entities in this Entity (All masters)
		/// In this set all meta data with a key property mapping
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Starts from the maps the base class builds, so any entries it already contributes
			// are extended rather than replaced.
			List<EdmEntityMetaData> metaDataMaps = base.CreateMetaDataMaps();

			// Finds this table's entry by its qualified set name. FirstOrDefault yields null when
			// the list holds no such entry.
			EdmEntityMetaData PRD_CLASSE_VARIANTE_NIVEL = metaDataMaps?.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.PRD_CLASSE_VARIANTE_NIVEL")?.FirstOrDefault();
			if (PRD_CLASSE_VARIANTE_NIVEL == null)
			{
				// The entry created here has CheckExistence set to false. It is appended so that
				// the maps added below, and anything reading the returned list, find it.
				PRD_CLASSE_VARIANTE_NIVEL = new EdmEntityMetaData() { EdmEntityType = typeof(global::Beltaro.Operacional.BM.PRD_CLASSE_VARIANTE_NIVEL), CheckExistence = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_CLASSE_VARIANTE_NIVEL"};
				metaDataMaps.Add(PRD_CLASSE_VARIANTE_NIVEL);
			}

			// Each map ties a property name (Source) to a column (Target) under the EdmKey used in
			// the field attributes. Every call of this method appends these seven maps again, with
			// no check for maps already present.
			PRD_CLASSE_VARIANTE_NIVEL.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_CLASSE_VARIANTE_NIVEL.ID_CLASSE_VARIANTE", Source = "IdClasseVariante", Target = "ID_CLASSE_VARIANTE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_CLASSE_VARIANTE_NIVEL", RelationPropertyName = "PRD_CLASSE_VARIANTE_NIVEL"});
		
			PRD_CLASSE_VARIANTE_NIVEL.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_CLASSE_VARIANTE_NIVEL.ID_ATRIBUTO_DEFINICAO", Source = "IdAtributoDefinicao", Target = "ID_ATRIBUTO_DEFINICAO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_CLASSE_VARIANTE_NIVEL", RelationPropertyName = "PRD_CLASSE_VARIANTE_NIVEL"});
		
			// TargetKeyName is not set on this map or the next two, so each keeps whatever default
			// EdmEntityPropertydMap gives it.
			PRD_CLASSE_VARIANTE_NIVEL.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_CLASSE_VARIANTE_NIVEL.NIVEL_CLASSE_VARIANTE", Source = "NivelClasseVariante", Target = "NIVEL_CLASSE_VARIANTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_CLASSE_VARIANTE_NIVEL", RelationPropertyName = "PRD_CLASSE_VARIANTE_NIVEL"});
		
			PRD_CLASSE_VARIANTE_NIVEL.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_CLASSE_VARIANTE_NIVEL.INDICA_VARIANTE_SOBMEDIDA", Source = "IndicaVarianteSobmedida", Target = "INDICA_VARIANTE_SOBMEDIDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_CLASSE_VARIANTE_NIVEL", RelationPropertyName = "PRD_CLASSE_VARIANTE_NIVEL"});
		
			PRD_CLASSE_VARIANTE_NIVEL.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_CLASSE_VARIANTE_NIVEL.INDICA_ITEM_FISCAL_VARIANTE", Source = "IndicaItemFiscalVariante", Target = "INDICA_ITEM_FISCAL_VARIANTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_CLASSE_VARIANTE_NIVEL", RelationPropertyName = "PRD_CLASSE_VARIANTE_NIVEL"});
		
			// The only map with IsKey true, matching the KeyAttribute on IdPrdClasseVarianteNivel
			// and the PrimaryKeys of the publication view.
			PRD_CLASSE_VARIANTE_NIVEL.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_CLASSE_VARIANTE_NIVEL.ID_PRD_CLASSE_VARIANTE_NIVEL", Source = "IdPrdClasseVarianteNivel", Target = "ID_PRD_CLASSE_VARIANTE_NIVEL", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_CLASSE_VARIANTE_NIVEL", RelationPropertyName = "PRD_CLASSE_VARIANTE_NIVEL"});
		
			// This map sits in the PRD_CLASSE_VARIANTE_NIVEL entry, yet it names the
			// PRD_CLASSE_VARIANTE set and relation and is flagged IsFK. The column is therefore
			// tied to the joined table rather than to this one.
			PRD_CLASSE_VARIANTE_NIVEL.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_CLASSE_VARIANTE_NIVEL.PRD_CLASSE_VARIANTE.ID_ATRIBUTO_DEFINICAO_HORIZONTAL", Source = "IdAtributoDefinicaoHorizontal", Target = "ID_ATRIBUTO_DEFINICAO_HORIZONTAL", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.PRD_CLASSE_VARIANTE", RelationPropertyName = "PRD_CLASSE_VARIANTE"});
		 			// Returns the same list the base call produced, now with this table's entry
		 			// and maps in it, so a subclass override can call this method and add further
		 			// maps.
		 			return metaDataMaps;
		}
		#endregion
	}
	#endregion
}
