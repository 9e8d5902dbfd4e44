/*
 * Represents one fiscal-rule row of the LJV_REGRA_FISCAL entity set as a data entity with three
 * mapped members: a hash string, an integer key and an inactive flag. It also carries a temporary
 * key. Each mapped setter ignores an unchanged value; otherwise it validates, raises a changing
 * notification, stores the value and raises a changed notification, in that order.
 * CreateMetaDataMaps extends the metadata list from the base entity so the three members are bound
 * to their LJV_REGRA_FISCAL columns, with IdRegraFiscal as the only key. The temporary key is
 * filled lazily from IdRegraFiscal when it is read while empty.
 */
#region Imports

using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

#endregion // Imports
namespace Beltaro.Operacional.Loja.Carga.BV.Sku
{
    /// <summary>
    /// ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[CatRegraFiscal];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdRegraFiscal];ReadOnly[false];Entities[LJV_REGRA_FISCAL:IdRegraFiscal];SubQueryInfo[];EdmEntityName[LJV_REGRA_FISCAL];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]
    /// </summary>
	[DataContract(IsReference = false, Name = "CatRegraFiscal")]
    [Export(typeof(object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Sku.CatRegraFiscal")]
    [Serializable]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[CatRegraFiscal];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdRegraFiscal];ReadOnly[false];Entities[LJV_REGRA_FISCAL:IdRegraFiscal];SubQueryInfo[];EdmEntityName[LJV_REGRA_FISCAL];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys="LJV_REGRA_FISCAL.ID_REGRA_FISCAL", EdmName = "Beltaro.Operacional.BM.BeltaroOperacional", IsUpdatable = false)]	
    public class CatRegraFiscal : Beltaro.Data.Entity
    {
        #region 'Virtual Methods'

        /// <summary>
        /// Returns a one-element list holding only this instance; the class declares no child
        /// entities, so the flattened set is just itself.
        /// </summary>
        public virtual List<Object> GetFlatEntities()
        {
            var lstEntities = new List<Object> { this };
            return lstEntities; 
        }
        
        /// <summary>
        /// Left empty because the class holds no detail collections, so there is nothing to clear.
        /// </summary>
        public virtual void ResetDetails()    
        {
        }

        #endregion // 'Virtual Methods'

        #region 'Data Fields'

        /// <summary>
        /// Backing store for HashRegraFiscal; its attributes cap it at 100 characters and mark it
        /// nullable.
        /// </summary>
        private string _HashRegraFiscal;
        /// <summary>
        /// Key value; the TemporaryIdRegraFiscal getter reads this field directly, not through the
        /// property.
        /// </summary>
        private int _IdRegraFiscal;
        private bool _Inativo;
        /// <summary>
        /// Written only through its own property, which skips the validation and notifications the
        /// mapped members use.
        /// </summary>
        private int _TemporaryIdRegraFiscal;

        #endregion // 'Data Fields'

        #region 'Data Members'

		[DataMember(EmitDefaultValue = true, Name = "HashRegraFiscal")]
        [DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Hash Regra Fiscal", Order = 1, ResourceType = null)]
        [EditableAttribute(true)]
        [BeltaroPublicationField(EdmKey = "LJV_REGRA_FISCAL.HASH_REGRA_FISCAL", IsSuggestion = false, LookUpInfo = "")]
        [BeltaroStringLength(100)]
        [XmlAttribute()]
		[FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_REGRA_FISCAL.HASH_REGRA_FISCAL];IsMeasure[false]")]
		public string HashRegraFiscal
		{
			get => _HashRegraFiscal;
			set
			{
				// The comparison comes first, so assigning the current value neither validates nor
				// raises any notification; for strings the comparison is by content.
				if (_HashRegraFiscal != value)
				{
					// Validation runs before either notification, so the field is written only
					// after ValidateProperty returns.
					ValidateProperty(nameof(HashRegraFiscal), value);

					// Changing is raised while the old value is still stored and Changed after the
					// new one is in place, so handlers see the old and new states respectively.
					RaiseDataMemberChanging(nameof(HashRegraFiscal));
					_HashRegraFiscal = value;
					RaiseDataMemberChanged(nameof(HashRegraFiscal));
				}
			}
		}

		[DataMember(Name = "IdRegraFiscal", EmitDefaultValue = true, IsRequired = true)]
        [DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Id Regra Fiscal", Order = 2, ResourceType = null)]
        [EditableAttribute(true)]
        [KeyAttribute()]
        [BeltaroPublicationField(EdmKey = "LJV_REGRA_FISCAL.ID_REGRA_FISCAL", IsSuggestion = false, LookUpInfo = "")]
        [XmlAttribute()]
                     
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_REGRA_FISCAL.ID_REGRA_FISCAL];IsMeasure[false]")]
		public int IdRegraFiscal
		{
			get => _IdRegraFiscal;
			set
			{
				// Same guard, validate and notify sequence as HashRegraFiscal; changing the key
				// here does not update a temporary key that has already been filled.
				if (_IdRegraFiscal != value)
				{
					ValidateProperty(nameof(IdRegraFiscal), value);

					RaiseDataMemberChanging(nameof(IdRegraFiscal));
					_IdRegraFiscal = value;
					RaiseDataMemberChanged(nameof(IdRegraFiscal));
				}
			}
		}

		[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "Inativo")]
        [DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Inativo", Order = 3, ResourceType = null)]
        [EditableAttribute(true)]
        [BeltaroPublicationField(EdmKey = "LJV_REGRA_FISCAL.INATIVO", IsSuggestion = false, LookUpInfo = "")]
        [XmlAttribute()]
                     
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_REGRA_FISCAL.INATIVO];IsMeasure[false]")]
		public bool Inativo
		{
			get => _Inativo;
			set
			{
				if (_Inativo != value)
				{
					// Equal values are skipped here too, so setting false on a new instance raises
					// nothing.
					ValidateProperty(nameof(Inativo), value);

					RaiseDataMemberChanging(nameof(Inativo));
					_Inativo = value;
					RaiseDataMemberChanged(nameof(Inativo));
				}
			}
		}

		/// <summary>
		/// Hidden from generated fields and sharing display order 2 with IdRegraFiscal; it has no
		/// publication-field mapping and no entry in CreateMetaDataMaps.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "TemporaryIdRegraFiscal")]
        [DisplayAttribute(AutoGenerateField = false, Description = "Temporary Key", GroupName = "", Name = "Id Regra Fiscal (Tmp)", Order = 2, ResourceType = null)]
        [EditableAttribute(true)]
        [XmlAttribute()]
                     
		public int TemporaryIdRegraFiscal
		{
			get
			{
				// When IsNullOrEmpty reports the stored temporary value as empty, the current
				// IdRegraFiscal is copied in and kept. For example, if the copy stores 42 and that
				// is not reported empty, a later change of IdRegraFiscal to 43 still reads 42
				// here.
				if (_TemporaryIdRegraFiscal.IsNullOrEmpty())
					_TemporaryIdRegraFiscal = _IdRegraFiscal;

				return _TemporaryIdRegraFiscal;
			}
			set
			{
				// An explicit value replaces the lazy copy, with no validation and no change
				// notifications.
				if (_TemporaryIdRegraFiscal != value)
					_TemporaryIdRegraFiscal = value;
			}
		}

		#endregion //  'Data Members'

		#region 'Hierarchy Methods'

		/// <summary>
		///     Creates the meta data maps.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Starts from whatever list the base class returns and only adds to it.
			var entityMaps = base.CreateMetaDataMaps();

			// Looks for an existing entry with the same qualified entity set, so the properties
			// are attached to it instead of to a second entry for the same set; if there are
			// several matches, the first one is used.
			var catRegraFiscal = entityMaps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_REGRA_FISCAL").FirstOrDefault();
			if (catRegraFiscal == null)
			{
				// If no entry exists yet, one is created, typed to LJV_REGRA_FISCAL with
				// CheckExistence off, and added so that it is part of the returned list.
				catRegraFiscal = new EdmEntityMetaData
				{
					CheckExistence           = false,
					EdmEntityType            = typeof(LJV_REGRA_FISCAL),
					QualifiedEntitySetName  = "BeltaroOperacional.LJV_REGRA_FISCAL"
				};
				entityMaps.Add(catRegraFiscal);
			}
			// Each map binds a property name (Source) to its column (Target) for the same entity
			// set. Only ID_REGRA_FISCAL is marked as key, and none is a foreign key. The maps are
			// appended without checking whether the entry already holds them.
			catRegraFiscal.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_REGRA_FISCAL.INATIVO", Source = "Inativo", Target = "INATIVO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_REGRA_FISCAL", RelationPropertyName = "LJV_REGRA_FISCAL" });
			catRegraFiscal.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_REGRA_FISCAL.ID_REGRA_FISCAL", Source = "IdRegraFiscal", Target = "ID_REGRA_FISCAL", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_REGRA_FISCAL", RelationPropertyName = "LJV_REGRA_FISCAL" });
			catRegraFiscal.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_REGRA_FISCAL.HASH_REGRA_FISCAL", Source = "HashRegraFiscal", Target = "HASH_REGRA_FISCAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_REGRA_FISCAL", RelationPropertyName = "LJV_REGRA_FISCAL" });
            
			return entityMaps;
		}

		#endregion // 'Hierarchy Methods'

	} // class CatRegraFiscal
} // namespace Beltaro.Operacional.Loja.Carga.BV.Sku
