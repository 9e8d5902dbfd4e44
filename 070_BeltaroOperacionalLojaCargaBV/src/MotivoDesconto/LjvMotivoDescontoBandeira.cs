/*
 * Represents one row of the LJV_MOTIVO_DESCONTO_BANDEIRA view, which links a discount reason id to
 * a network banner id under its own integer key. Each persisted property setter ignores an
 * unchanged value. For a real change it calls ValidateProperty, then RaiseDataMemberChanging, then
 * stores the value, then calls RaiseDataMemberChanged. CreateMetaDataMaps adds this entity set's
 * entry to the list built by the base class and maps the three columns with their key and
 * foreign-key flags. A separate temporary key starts from the real key's value and is kept apart
 * from it afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.MotivoDesconto
{
    /// <summary>
    /// The publication view is declared not updatable, with ID_MOTIVO_DESCONTO_BANDEIRA as its
    /// primary key. The FunctionalPoint string names IdMotivoDescontoBandeira as the temporary key,
    /// which is what TemporaryIdMotivoDescontoBandeira shadows. The class is exported for
    /// composition as Object, with its full type name as the ImplementationName metadata.
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "LJV_MOTIVO_DESCONTO_BANDEIRA.ID_MOTIVO_DESCONTO_BANDEIRA", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvMotivoDescontoBandeira];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdMotivoDescontoBandeira];ReadOnly[false];Entities[LJV_MOTIVO_DESCONTO_BANDEIRA:IdMotivoDescontoBandeira|TBC_BANDEIRA_REDE:IdBandeiraRede];SubQueryInfo[];EdmEntityName[LJV_MOTIVO_DESCONTO_BANDEIRA];EntityRelations[LJV_MOTIVO_DESCONTO(LJV_MOTIVO_DESCONTO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)];EdmParentEntityName[];IsIQueryable[true]")]
    [System.Runtime.Serialization.DataContract(IsReference = false, Name = "LjvMotivoDescontoBandeira")]
    [System.ComponentModel.Composition.Export(typeof(Object))]
    [System.ComponentModel.Composition.ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.MotivoDesconto.LjvMotivoDescontoBandeira")]
    public class LjvMotivoDescontoBandeira : global::Beltaro.Data.Entity
    {
    
        /// <summary>
        /// The flattened form holds only this instance, because the class carries no child entities
        /// of its own. A new list is built on each call.
        /// </summary>
        public virtual global::System.Collections.Generic.List<object> GetFlatEntities()
        {
            System.Collections.Generic.List<object> entities = new System.Collections.Generic.List<object>() { this };
            return entities;
        }
        
        /// <summary>
        /// Left empty because this entity has no detail collections to reset.
        /// </summary>
        public virtual void ResetDetails()
        {
        }
        #region Propriedades 
    
        /// <summary>
        /// Foreign key to TBC_BANDEIRA_REDE. The metadata map sends it to the ID_BANDEIRA_REDE
        /// column.
        /// </summary>
        private int _IdBandeiraRede;
    
        /// <summary>
        /// Field: ID_BANDEIRA_REDE
        /// Type: Int32
        /// TargetColumn: ID_BANDEIRA_REDE
        /// IsKey: False
        /// Precision: 12
        /// </summary>
        [DataMember(Name = "IdBandeiraRede", EmitDefaultValue = true, IsRequired = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_MOTIVO_DESCONTO_BANDEIRA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_MOTIVO_DESCONTO_BANDEIRA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE")]
        [Display(Order = 5, Description = "", Name = "Id Bandeira Rede", AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        public int IdBandeiraRede
        {
            get
            {
                return _IdBandeiraRede;
            }
            set
            {
                // This guard means assigning the current value runs no validation and raises no
                // events.
                if (_IdBandeiraRede != value)
                {
                    // Validation receives the new value before the changing notification and
                    // before the field is written.
                    ValidateProperty("IdBandeiraRede", value);
                    RaiseDataMemberChanging("IdBandeiraRede");

                    // The field changes only between the changing and changed notifications, so
                    // listeners on the changing side still read the old value.
                    _IdBandeiraRede = value;

                    RaiseDataMemberChanged("IdBandeiraRede");

                }
            }
        }
    
        /// <summary>
        /// Declared as short to match the Int16 column of precision 6. It is a foreign key to
        /// LJV_MOTIVO_DESCONTO.
        /// </summary>
        private short _IdMotivoDesconto;
    
        /// <summary>
        /// Field: ID_MOTIVO_DESCONTO
        /// Type: Int16
        /// TargetColumn: ID_MOTIVO_DESCONTO
        /// IsKey: False
        /// Precision: 6
        /// </summary>
        [DataMember(Name = "IdMotivoDesconto", EmitDefaultValue = true, IsRequired = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_MOTIVO_DESCONTO_BANDEIRA.LJV_MOTIVO_DESCONTO.ID_MOTIVO_DESCONTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_MOTIVO_DESCONTO_BANDEIRA.LJV_MOTIVO_DESCONTO.ID_MOTIVO_DESCONTO")]
        [Display(Order = 2, Description = "", Name = "Id Motivo Desconto", AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        public short IdMotivoDesconto
        {
            get
            {
                return _IdMotivoDesconto;
            }
            set
            {
                if (_IdMotivoDesconto != value)
                {
                    ValidateProperty("IdMotivoDesconto", value);
                    RaiseDataMemberChanging("IdMotivoDesconto");

                    _IdMotivoDesconto = value;

                    RaiseDataMemberChanged("IdMotivoDesconto");

                }
            }
        }
    
        /// <summary>
        /// Primary key of the row. Its FunctionalPoint marks it as an automatic sequence, and the
        /// metadata map flags it as the only key column.
        /// </summary>
        private int _IdMotivoDescontoBandeira;
    
        /// <summary>
        /// Field: ID_MOTIVO_DESCONTO_BANDEIRA
        /// Type: Int32
        /// TargetColumn: ID_MOTIVO_DESCONTO_BANDEIRA
        /// IsKey: True
        /// Precision: 12
        /// </summary>
        [DataMember(Name = "IdMotivoDescontoBandeira", EmitDefaultValue = true, IsRequired = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_MOTIVO_DESCONTO_BANDEIRA.ID_MOTIVO_DESCONTO_BANDEIRA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_MOTIVO_DESCONTO_BANDEIRA.ID_MOTIVO_DESCONTO_BANDEIRA")]
        [Display(Order = 1, Description = "", Name = "Id Motivo Desconto Bandeira", AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [Key]
        public int IdMotivoDescontoBandeira
        {
            get
            {
                return _IdMotivoDescontoBandeira;
            }
            set
            {
                if (_IdMotivoDescontoBandeira != value)
                {
                    ValidateProperty("IdMotivoDescontoBandeira", value);
                    RaiseDataMemberChanging("IdMotivoDescontoBandeira");

                    _IdMotivoDescontoBandeira = value;

                    RaiseDataMemberChanged("IdMotivoDescontoBandeira");

                }
            }
        }
    
        /// <summary>
        /// Holds the temporary key. Unlike the other fields, it has no metadata map entry, so it is
        /// never sent to a column.
        /// </summary>
        private int _TemporaryIdMotivoDescontoBandeira;

        /// <summary>
        /// Field: ID_MOTIVO_DESCONTO_BANDEIRA
        /// </summary>
        [DataMember(Name = "TemporaryIdMotivoDescontoBandeira", EmitDefaultValue = true, IsRequired = false)]
        [System.Xml.Serialization.XmlAttribute()]
        [Display(Order = 1, Description = "Temporary Key", Name = "Id Motivo Desconto Bandeira (Tmp)", AutoGenerateField = false, GroupName = "")]
        [Editable(true)]
        public int TemporaryIdMotivoDescontoBandeira
        {
            get
            {
                // While the stored value counts as empty under the IsNullOrEmpty extension,
                // reading it copies the real key in. For example, a real key of 37 makes the first
                // read return 37 and store it. After that copy, later changes to
                // IdMotivoDescontoBandeira no longer reach this value.
                if(_TemporaryIdMotivoDescontoBandeira.IsNullOrEmpty()) _TemporaryIdMotivoDescontoBandeira = _IdMotivoDescontoBandeira;
                return _TemporaryIdMotivoDescontoBandeira;
            }
            set
            {
                // This setter writes directly, with no validation and no change notifications,
                // unlike the persisted properties.
                if (_TemporaryIdMotivoDescontoBandeira != value)
                    _TemporaryIdMotivoDescontoBandeira = value;
            }
        }
    
        #endregion
    
        /// <summary>
        /// Builds on the base list rather than replacing it, so mappings added by the base class
        /// are kept.
        /// </summary>
        public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            var edmMap = base.CreateMetaDataMaps();
            // Looks up an existing entry by its qualified set name and takes the first match, so
            // properties merge into an entry the base class may already have made.
            var detail = edmMap.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_MOTIVO_DESCONTO_BANDEIRA").FirstOrDefault();
            if (detail == null)
            {
                // Created only when the base list has no entry for this set. It points at the
                // LJV_MOTIVO_DESCONTO_BANDEIRA data-model type, with CheckExistence turned off.
                detail = new EdmEntityMetaData()
                {  CheckExistence =  false,
                    EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_MOTIVO_DESCONTO_BANDEIRA),
                    QualifiedEntitySetName = "BeltaroOperacional.LJV_MOTIVO_DESCONTO_BANDEIRA"
                };
                edmMap.Add(detail);
            }
            
            // Maps the key property to its column. It is the only map here with IsKey true, and it
            // is updatable.
            detail.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {EdmKey="LJV_MOTIVO_DESCONTO_BANDEIRA.ID_MOTIVO_DESCONTO_BANDEIRA", Source="IdMotivoDescontoBandeira", Target="ID_MOTIVO_DESCONTO_BANDEIRA", TargetKeyName="", NoUpdatable=false, IsKey=true, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.LJV_MOTIVO_DESCONTO_BANDEIRA", RelationPropertyName="LJV_MOTIVO_DESCONTO_BANDEIRA" });
            
            // Maps the banner foreign key. Its qualified set name and relation name point at
            // TBC_BANDEIRA_REDE, while the entry itself stays under this entity's set.
            detail.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {EdmKey="LJV_MOTIVO_DESCONTO_BANDEIRA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE", Source="IdBandeiraRede", Target="ID_BANDEIRA_REDE", TargetKeyName="", NoUpdatable=false, IsKey=false, IsFK=true, QualifiedEntitySetName="BeltaroOperacional.TBC_BANDEIRA_REDE", RelationPropertyName="TBC_BANDEIRA_REDE" });
            
            // Maps the discount reason foreign key in the same way, with LJV_MOTIVO_DESCONTO as
            // the related set and relation name.
            detail.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {EdmKey="LJV_MOTIVO_DESCONTO_BANDEIRA.LJV_MOTIVO_DESCONTO.ID_MOTIVO_DESCONTO", Source="IdMotivoDesconto", Target="ID_MOTIVO_DESCONTO", TargetKeyName="", NoUpdatable=false, IsKey=false, IsFK=true, QualifiedEntitySetName="BeltaroOperacional.LJV_MOTIVO_DESCONTO", RelationPropertyName="LJV_MOTIVO_DESCONTO" });
            
            // Returns the list obtained from the base class, now holding this entity's entry with
            // its three property maps.
            return edmMap;
        }
    }
}
