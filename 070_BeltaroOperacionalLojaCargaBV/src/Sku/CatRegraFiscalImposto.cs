/*
 * Represents one LJV_REGRA_FISCAL_IMPOSTO row as a data entity with its own integer key and two
 * integer references: one to LJV_REGRA_FISCAL and one to LJV_CAD_REGRA_FISCAL. It also carries a
 * temporary key. The three mapped setters share one sequence: skip an unchanged value, validate,
 * raise changing, store the value, raise changed. CreateMetaDataMaps attaches all three properties
 * to the LJV_REGRA_FISCAL_IMPOSTO metadata entry, with the two references flagged as foreign keys
 * that name their target entity sets. The temporary key is copied from IdRegraFiscalImposto when
 * read while empty, and it is set without validation or notifications.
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
    /// ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[CatRegraFiscalImposto];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdRegraFiscalImposto];ReadOnly[false];Entities[LJV_REGRA_FISCAL_IMPOSTO:IdRegraFiscalImposto|LJV_CAD_REGRA_FISCAL:IdCadRegraFiscal|LJV_REGRA_FISCAL:IdRegraFiscal];SubQueryInfo[];EdmEntityName[LJV_REGRA_FISCAL_IMPOSTO];EntityRelations[LJV_REGRA_FISCAL(LJV_REGRA_FISCAL)#LJV_CAD_REGRA_FISCAL(LJV_CAD_REGRA_FISCAL)#LCF_IMPOSTO(LCF_IMPOSTO)#LCF_IMPOSTO1(LCF_IMPOSTO)#LCF_IMPOSTO_CST(LCF_IMPOSTO_CST)#LCF_IMPOSTO_MODALIDADE_BASE(LCF_IMPOSTO_MODALIDADE_BASE)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)];EdmParentEntityName[];IsIQueryable[true]
    /// </summary>
	[DataContract(IsReference = false, Name = "CatRegraFiscalImposto")]
    [Export(typeof(object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Sku.CatRegraFiscalImposto")]
    [Serializable]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[CatRegraFiscalImposto];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdRegraFiscalImposto];ReadOnly[false];Entities[LJV_REGRA_FISCAL_IMPOSTO:IdRegraFiscalImposto|LJV_CAD_REGRA_FISCAL:IdCadRegraFiscal|LJV_REGRA_FISCAL:IdRegraFiscal];SubQueryInfo[];EdmEntityName[LJV_REGRA_FISCAL_IMPOSTO];EntityRelations[LJV_REGRA_FISCAL(LJV_REGRA_FISCAL)#LJV_CAD_REGRA_FISCAL(LJV_CAD_REGRA_FISCAL)#LCF_IMPOSTO(LCF_IMPOSTO)#LCF_IMPOSTO1(LCF_IMPOSTO)#LCF_IMPOSTO_CST(LCF_IMPOSTO_CST)#LCF_IMPOSTO_MODALIDADE_BASE(LCF_IMPOSTO_MODALIDADE_BASE)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys="LJV_REGRA_FISCAL_IMPOSTO.ID_REGRA_FISCAL_IMPOSTO", EdmName = "Beltaro.Operacional.BM.BeltaroOperacional", IsUpdatable = false)]	
    public class CatRegraFiscalImposto : Beltaro.Data.Entity
    {
        #region 'Virtual Methods'

        /// <summary>
        /// Returns a one-element list with just this instance, because the class declares no child
        /// entities even though its entity relations name several other tables.
        /// </summary>
        public virtual List<Object> GetFlatEntities()
        {
            var lstEntities = new List<Object> { this };
            return lstEntities; 
        }
        
        /// <summary>
        /// Left empty because the class holds no detail collections to clear.
        /// </summary>
        public virtual void ResetDetails()    
        {
        }

        #endregion // 'Virtual Methods'

        #region 'Data Fields'

        /// <summary>
        /// Reference to an LJV_CAD_REGRA_FISCAL row; its attributes mark it non-nullable, not
        /// auto-sequenced and edited through a lookup control.
        /// </summary>
        private int _IdCadRegraFiscal;
        /// <summary>
        /// Reference to an LJV_REGRA_FISCAL row, with the same lookup, non-null and not
        /// auto-sequenced settings as the field above.
        /// </summary>
        private int _IdRegraFiscal;
        /// <summary>
        /// Own key; the attributes mark it auto-sequenced, and the temporary key getter reads this
        /// field directly.
        /// </summary>
        private int _IdRegraFiscalImposto;
        /// <summary>
        /// Written only through its own property or by the lazy copy in its getter.
        /// </summary>
        private int _TemporaryIdRegraFiscalImposto;

        #endregion // 'Data Fields'

        #region 'Data Members'

		[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "IdCadRegraFiscal")]
        [DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Id Cad Regra Fiscal", Order = 3, ResourceType = null)]
        [EditableAttribute(true)]
        [BeltaroPublicationField(EdmKey = "LJV_REGRA_FISCAL_IMPOSTO.LJV_CAD_REGRA_FISCAL.ID_CAD_REGRA_FISCAL", IsSuggestion = false, LookUpInfo = "")]
        [XmlAttribute()]
                     
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_REGRA_FISCAL_IMPOSTO.LJV_CAD_REGRA_FISCAL.ID_CAD_REGRA_FISCAL];IsMeasure[false]")]
		public int IdCadRegraFiscal
		{
			get => _IdCadRegraFiscal;
			set
			{
				// Reassigning the same reference is a no-op, with no validation and no events.
				if (_IdCadRegraFiscal != value)
				{
					// Validation precedes the notifications, so the field is written only after
					// ValidateProperty returns.
					ValidateProperty(nameof(IdCadRegraFiscal), value);
                    
					// Changing is raised before the store and Changed after it, so handlers
					// observe the old and then the new reference.
					RaiseDataMemberChanging(nameof(IdCadRegraFiscal));
					_IdCadRegraFiscal = value;
					RaiseDataMemberChanged(nameof(IdCadRegraFiscal));
				}
			}
		}

		/// <summary>
		/// Display order places this reference second, after the own key and before
		/// IdCadRegraFiscal.
		/// </summary>
		[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "IdRegraFiscal")]
        [DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Id Regra Fiscal", Order = 2, ResourceType = null)]
        [EditableAttribute(true)]
        [BeltaroPublicationField(EdmKey = "LJV_REGRA_FISCAL_IMPOSTO.LJV_REGRA_FISCAL.ID_REGRA_FISCAL", IsSuggestion = false, LookUpInfo = "")]
        [XmlAttribute()]
                     
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_REGRA_FISCAL_IMPOSTO.LJV_REGRA_FISCAL.ID_REGRA_FISCAL];IsMeasure[false]")]
		public int IdRegraFiscal
		{
			get => _IdRegraFiscal;
			set
			{
				// Same guard, validate and notify sequence as IdCadRegraFiscal; nothing here
				// checks that the referenced rule exists.
				if (_IdRegraFiscal != value)
				{
					ValidateProperty(nameof(IdRegraFiscal), value);
                    
					RaiseDataMemberChanging(nameof(IdRegraFiscal));
					_IdRegraFiscal = value;
					RaiseDataMemberChanged(nameof(IdRegraFiscal));
				}
			}
		}

		/// <summary>
		/// The only member marked with KeyAttribute, and the one named as primary key in the
		/// class's publication view.
		/// </summary>
		[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "IdRegraFiscalImposto")]
        [DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Id Regra Fiscal Imposto", Order = 1, ResourceType = null)]
        [EditableAttribute(true)]
        [KeyAttribute()]
        [BeltaroPublicationField(EdmKey = "LJV_REGRA_FISCAL_IMPOSTO.ID_REGRA_FISCAL_IMPOSTO", IsSuggestion = false, LookUpInfo = "")]
        [XmlAttribute()]
                     
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_REGRA_FISCAL_IMPOSTO.ID_REGRA_FISCAL_IMPOSTO];IsMeasure[false]")]
		public int IdRegraFiscalImposto
		{
			get => _IdRegraFiscalImposto;
			set
			{
				// Changing the key does not refresh a temporary key that has already been filled
				// from an earlier value.
				if (_IdRegraFiscalImposto != value)
				{
					ValidateProperty(nameof(IdRegraFiscalImposto), value);

					RaiseDataMemberChanging(nameof(IdRegraFiscalImposto));
					_IdRegraFiscalImposto = value;
					RaiseDataMemberChanged(nameof(IdRegraFiscalImposto));
				}
			}
		}

		/// <summary>
		/// Hidden from generated fields and shares display order 1 with the real key;
		/// CreateMetaDataMaps does not map it to a column.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "TemporaryIdRegraFiscalImposto")]
        [DisplayAttribute(AutoGenerateField = false, Description = "Temporary Key", GroupName = "", Name = "Id Regra Fiscal Imposto (Tmp)", Order = 1, ResourceType = null)]
        [EditableAttribute(true)]
        [XmlAttribute()]
                     
		public int TemporaryIdRegraFiscalImposto
		{
			get
			{
				// If IsNullOrEmpty reports the stored temporary value as empty,
				// IdRegraFiscalImposto is copied in. For example, once a copy of 7 has been stored
				// and is not reported empty, a later change of the key to 8 still reads 7 here
				// until the setter is used.
				if (_TemporaryIdRegraFiscalImposto.IsNullOrEmpty())
					_TemporaryIdRegraFiscalImposto = _IdRegraFiscalImposto;

				return _TemporaryIdRegraFiscalImposto;
			}
			set
			{
				// Unlike the mapped members, this setter performs no validation and raises no
				// change notifications.
				if (_TemporaryIdRegraFiscalImposto != value)
					_TemporaryIdRegraFiscalImposto = value;
			}
		}

		#endregion //  'Data Members'

		#region 'Hierarchy Methods'

		/// <summary>
		///     Creates the meta data maps.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Builds on the list from the base class; entries already present there are kept and
			// extended, not replaced.
			var entityMaps = base.CreateMetaDataMaps();

			// Finds an existing entry for the same qualified set so the properties are not split
			// across two entries; if several match, the first one is used.
			var catRegraFiscalImposto = entityMaps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_REGRA_FISCAL_IMPOSTO").FirstOrDefault();
			if (catRegraFiscalImposto == null)
			{
				// If there is no entry, one is created, typed to LJV_REGRA_FISCAL_IMPOSTO with
				// CheckExistence off, and added so it is included in the result.
				catRegraFiscalImposto = new EdmEntityMetaData
				{
					CheckExistence           = false,
					EdmEntityType            = typeof(LJV_REGRA_FISCAL_IMPOSTO),
					QualifiedEntitySetName  = "BeltaroOperacional.LJV_REGRA_FISCAL_IMPOSTO"
				};
				entityMaps.Add(catRegraFiscalImposto);
			}
			// The own key map is the only one with IsKey set, and it is tied to this entry's own
			// entity set.
			catRegraFiscalImposto.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_REGRA_FISCAL_IMPOSTO.ID_REGRA_FISCAL_IMPOSTO", Source = "IdRegraFiscalImposto", Target = "ID_REGRA_FISCAL_IMPOSTO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_REGRA_FISCAL_IMPOSTO", RelationPropertyName = "LJV_REGRA_FISCAL_IMPOSTO" });
			// Although it is added to the LJV_REGRA_FISCAL_IMPOSTO entry, this map carries
			// LJV_REGRA_FISCAL as its qualified set and relation name, with IsFK set, so the
			// column is read through that relation.
			catRegraFiscalImposto.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_REGRA_FISCAL_IMPOSTO.LJV_REGRA_FISCAL.ID_REGRA_FISCAL", Source = "IdRegraFiscal", Target = "ID_REGRA_FISCAL", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_REGRA_FISCAL", RelationPropertyName = "LJV_REGRA_FISCAL" });
			// Same pattern for the LJV_CAD_REGRA_FISCAL reference. All three maps are appended
			// without checking whether the entry already holds them.
			catRegraFiscalImposto.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_REGRA_FISCAL_IMPOSTO.LJV_CAD_REGRA_FISCAL.ID_CAD_REGRA_FISCAL", Source = "IdCadRegraFiscal", Target = "ID_CAD_REGRA_FISCAL", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_CAD_REGRA_FISCAL", RelationPropertyName = "LJV_CAD_REGRA_FISCAL" });
            
			return entityMaps;
		}

		#endregion // 'Hierarchy Methods'

	} // class CatRegraFiscalImposto
} // namespace Beltaro.Operacional.Loja.Carga.BV.Sku
