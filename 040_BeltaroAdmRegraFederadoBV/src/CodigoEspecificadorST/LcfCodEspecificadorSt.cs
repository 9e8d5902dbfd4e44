/*
 * Defines a data entity that mirrors one row of the LCF_COD_ESPECIFICADOR_ST table, keyed by
 * IdCest, so it can be serialized and handled by the Beltaro data layer. Each persisted property
 * wraps a private field. Its setter ignores an equal value; otherwise it validates the value,
 * raises a changing notification, stores it, then raises a changed notification. TemporaryIdCest
 * is a separate key that copies IdCest the first time it is read while still unset.
 * CreateMetaDataMaps adds to the base metadata a map from each persisted property to its table
 * column.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Federado.BM;
using Beltaro.Tools;

namespace Beltaro.Adm.Regra.Federado.BV.CodigoEspecificadorST
{
    // The class attributes describe the entity to the framework. The publication view names
    // LCF_COD_ESPECIFICADOR_ST.ID_CEST as primary key and marks the view not updatable. The
    // FunctionalPoint string names IdCest as the temporary key and this class as the only level of
    // its composition hierarchy.
    [Serializable()]
	[DataContract(IsReference = false, Name = "LcfCodEspecificadorSt")]
	#pragma warning disable 1591
								[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LcfCodEspecificadorSt];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdCest];ReadOnly[false];Entities[LCF_COD_ESPECIFICADOR_ST:IdCest];SubQueryInfo[];EdmEntityName[LCF_COD_ESPECIFICADOR_ST];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
		        [BeltaroPublicationViewAttribute(PrimaryKeys = "LCF_COD_ESPECIFICADOR_ST.ID_CEST", IsUpdatable = false, EdmName = "Beltaro.Federado.BM.BeltaroFederado")]
		#pragma warning restore 1591
	 [ExportMetadata("ImplementationName", "Beltaro.Adm.Regra.Federado.BV.CodigoEspecificadorST.LcfCodEspecificadorSt")][Export(typeof(System.Object))]
	
	public class LcfCodEspecificadorSt : Beltaro.Data.Entity
	{
		#region Variables

		/// <summary>
		/// Backing fields for the properties below. Of these, only _TemporaryIdCest is ever written
		/// outside its own setter, because its getter may fill it.
		/// </summary>
		private string _CodCest;
		private string _CodClassifFiscal;
		private string _DescCest;
		private int _IdCest;
		private bool _Inativo;
		private bool _IndicaSuperior;
		/// <summary>
		/// Held apart from _IdCest and left out of CreateMetaDataMaps, so it is never written to a
		/// table column.
		/// </summary>
		private int _TemporaryIdCest;

		#endregion

		#region Methods
		
		/// <summary>
		/// Returns a one-element list holding only this instance, so a caller that flattens the
		/// entity receives exactly one object. It is virtual so a subclass can add more.
		/// </summary>
		public virtual List<Object> GetFlatEntities()
		{
			var ret = new List<Object>() { this };
			return ret;
		}

		/// <summary>
		/// Has no body here and changes nothing; being virtual, a subclass can supply its own
		/// reset.
		/// </summary>
		public virtual void ResetDetails()
		{
						
		}

		#endregion

		#region Properties

		
		/// <summary>
		/// Required in the data contract and capped at 20 characters by BeltaroStringLength.
		/// </summary>
		[DataMember(IsRequired = true, Name = "CodCest", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Código do CEST", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(20)]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_COD_ESPECIFICADOR_ST.COD_CEST")]
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_COD_ESPECIFICADOR_ST.COD_CEST];IsMeasure[false]")]
		public string CodCest
		{
			get
			{
				return _CodCest;
			}
			set
			{
				// String inequality compares contents, so assigning "123" when the field already
				// holds "123" skips validation and raises no events.
				if ((_CodCest != value))
				{
					// Validation runs on the incoming value before any notification or store. If
					// ValidateProperty throws, the field keeps its old value and neither event
					// fires.
					ValidateProperty("CodCest", value);
					RaiseDataMemberChanging("CodCest");
					// The store sits between the two notifications, so changing handlers still
					// read the old value and changed handlers read the new one.
					_CodCest = value;
					RaiseDataMemberChanged("CodCest");
				}
			}
		}

		
		/// <summary>
		/// Unlike the other persisted members, this one is not marked IsRequired, and its
		/// FunctionalPoint string allows null.
		/// </summary>
		[DataMember(Name = "CodClassifFiscal", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Cód. Classif. Fiscal", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(20)]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_COD_ESPECIFICADOR_ST.COD_CLASSIF_FISCAL")]
		[FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_COD_ESPECIFICADOR_ST.COD_CLASSIF_FISCAL];IsMeasure[false]")]
		public string CodClassifFiscal
		{
			get
			{
				return _CodClassifFiscal;
			}
			set
			{
				// Null counts as a value here: going from null to "" or back passes the check and
				// raises both events.
				if ((_CodClassifFiscal != value))
				{
					ValidateProperty("CodClassifFiscal", value);
					RaiseDataMemberChanging("CodClassifFiscal");
					_CodClassifFiscal = value;
					RaiseDataMemberChanged("CodClassifFiscal");
				}
			}
		}

		
		/// <summary>
		/// Carries no BeltaroStringLength cap. Its FunctionalPoint string links it to CodCest as
		/// the connected field.
		/// </summary>
		[DataMember(IsRequired = true, Name = "DescCest", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Especificador da Substituição Tributária", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_COD_ESPECIFICADOR_ST.DESC_CEST")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[CodCest];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_COD_ESPECIFICADOR_ST.DESC_CEST];IsMeasure[false]")]
		public string DescCest
		{
			get
			{
				return _DescCest;
			}
			set
			{
				if ((_DescCest != value))
				{
					ValidateProperty("DescCest", value);
					RaiseDataMemberChanging("DescCest");
					_DescCest = value;
					RaiseDataMemberChanged("DescCest");
				}
			}
		}

		
		/// <summary>
		/// Marked [Key] and flagged as automatically sequenced; the metadata map below also sets
		/// IsKey for its column.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdCest", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Id Cest", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[KeyAttribute()]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_COD_ESPECIFICADOR_ST.ID_CEST")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_COD_ESPECIFICADOR_ST.ID_CEST];IsMeasure[false]")]
		public int IdCest
		{
			get
			{
				return _IdCest;
			}
			set
			{
				// Integer comparison, so writing the current key again, for example 5 over 5,
				// raises no events.
				if ((_IdCest != value))
				{
					ValidateProperty("IdCest", value);
					RaiseDataMemberChanging("IdCest");
					_IdCest = value;
					RaiseDataMemberChanged("IdCest");
				}
			}
		}

		
		/// <summary>
		/// Same guard and notification order as the string properties, applied to a bool.
		/// </summary>
		[DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Inativo", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_COD_ESPECIFICADOR_ST.INATIVO")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_COD_ESPECIFICADOR_ST.INATIVO];IsMeasure[false]")]
		public bool Inativo
		{
			get
			{
				return _Inativo;
			}
			set
			{
				// Only a real flip from false to true or back validates and notifies.
				if ((_Inativo != value))
				{
					ValidateProperty("Inativo", value);
					RaiseDataMemberChanging("Inativo");
					_Inativo = value;
					RaiseDataMemberChanged("Inativo");
				}
			}
		}

		
		/// <summary>
		/// Another bool column, INDICA_SUPERIOR in the map below.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IndicaSuperior", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Superior", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_COD_ESPECIFICADOR_ST.INDICA_SUPERIOR")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_COD_ESPECIFICADOR_ST.INDICA_SUPERIOR];IsMeasure[false]")]
		public bool IndicaSuperior
		{
			get
			{
				return _IndicaSuperior;
			}
			set
			{
				// Reassigning the same flag is a no-op, as in the other setters.
				if ((_IndicaSuperior != value))
				{
					ValidateProperty("IndicaSuperior", value);
					RaiseDataMemberChanging("IndicaSuperior");
					_IndicaSuperior = value;
					RaiseDataMemberChanged("IndicaSuperior");
				}
			}
		}

		
		/// <summary>
		/// Hidden from generated fields and lacks the publication attributes, so it stays a
		/// contract-only value apart from the persisted key.
		/// </summary>
		[DataMember(Name = "TemporaryIdCest", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Id Cest (Tmp)", Description = "Temporary Key", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		public int TemporaryIdCest
		{
			get
			{
                // The temporary key falls back to the persisted IdCest only while it is still
                // unset, so once a value is copied or assigned, later changes to IdCest no longer
                // reach it; IsNullOrEmpty comes from Beltaro.Tools and its meaning for an int is
                // defined there.
                if ((_TemporaryIdCest.IsNullOrEmpty())) _TemporaryIdCest = _IdCest;
				return _TemporaryIdCest;
			}
			set
			{
				// Unlike the other setters, this one stores directly without ValidateProperty or
				// change notifications. Assigning 7 just sets the field to 7, and the getter then
				// returns 7 instead of IdCest.
				if (((_TemporaryIdCest == value) != true)) _TemporaryIdCest = value;
			}
		}

		#endregion

		#region CreateMetaDataMaps
		
		/// <summary>
		/// Extends the base metadata rather than replacing it, so entries the base adds stay in the
		/// returned list.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// The base list comes first so an existing entry for this entity set can be found and
			// reused instead of duplicated.
			var metaDataList = base.CreateMetaDataMaps();
			
			// The match is on the exact qualified name "BeltaroFederado.LCF_COD_ESPECIFICADOR_ST".
			// FirstOrDefault gives null when no entry matches.
			var metaData = metaDataList.Where(e => e.QualifiedEntitySetName == "BeltaroFederado.LCF_COD_ESPECIFICADOR_ST").FirstOrDefault();
			if (metaData == null)
			{
				// Creates the entry only when the base did not supply one, binding it to the
				// generated table type. CheckExistence is set to false on this new entry only; a
				// reused entry keeps its own setting.
				metaData = new EdmEntityMetaData();
				metaData.CheckExistence = false;
				metaData.EdmEntityType = typeof(Beltaro.Federado.BM.LCF_COD_ESPECIFICADOR_ST);
				metaData.QualifiedEntitySetName = "BeltaroFederado.LCF_COD_ESPECIFICADOR_ST";
				metaDataList.Add(metaData);
			}
			// The key column is mapped first, with IsKey true and an empty TargetKeyName. Every
			// mapping here leaves NoUpdatable false and IsFK false.
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LCF_COD_ESPECIFICADOR_ST.ID_CEST", Source = "IdCest", Target = "ID_CEST", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_COD_ESPECIFICADOR_ST", RelationPropertyName = "LCF_COD_ESPECIFICADOR_ST" });
			// Each remaining map pairs a property name (Source) with its column name (Target). All
			// share the same qualified entity set and relation property name.
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LCF_COD_ESPECIFICADOR_ST.INATIVO", Source = "Inativo", Target = "INATIVO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_COD_ESPECIFICADOR_ST", RelationPropertyName = "LCF_COD_ESPECIFICADOR_ST" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LCF_COD_ESPECIFICADOR_ST.COD_CEST", Source = "CodCest", Target = "COD_CEST", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_COD_ESPECIFICADOR_ST", RelationPropertyName = "LCF_COD_ESPECIFICADOR_ST" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LCF_COD_ESPECIFICADOR_ST.DESC_CEST", Source = "DescCest", Target = "DESC_CEST", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_COD_ESPECIFICADOR_ST", RelationPropertyName = "LCF_COD_ESPECIFICADOR_ST" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LCF_COD_ESPECIFICADOR_ST.INDICA_SUPERIOR", Source = "IndicaSuperior", Target = "INDICA_SUPERIOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_COD_ESPECIFICADOR_ST", RelationPropertyName = "LCF_COD_ESPECIFICADOR_ST" });
			// Six maps in all, one per persisted property. TemporaryIdCest gets none.
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LCF_COD_ESPECIFICADOR_ST.COD_CLASSIF_FISCAL", Source = "CodClassifFiscal", Target = "COD_CLASSIF_FISCAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_COD_ESPECIFICADOR_ST", RelationPropertyName = "LCF_COD_ESPECIFICADOR_ST" });
			
			// Returns the base list itself, now holding this entity's entry with the six property
			// maps added.
			return metaDataList;
		}
		#endregion

	}
}
