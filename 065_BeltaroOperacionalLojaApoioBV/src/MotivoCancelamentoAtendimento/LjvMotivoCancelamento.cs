/*
 * Describes one cancellation reason row of the LJV_MOTIVO_CANCELAMENTO view as an entity with four
 * values, each held in a private field and reached only through its property. Each setter skips
 * work when the value is unchanged; otherwise it validates, raises a changing event, stores the
 * value and raises a changed event, in that order. GetFlatEntities and ResetDetails cover only
 * this row and leave the detail list filled by FillDetails or AdjustHierarchyForSaving as it is.
 * CreateMetaDataMaps builds on the base class's maps and ties each property to its column of the
 * view, with IdMotivoCancelamento as the only key.
 */
using System.Linq;

namespace Beltaro.Operacional.Loja.Apoio.BV.MotivoCancelamentoAtendimento {
    
    
    [global::System.Serializable()]
    [global::Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys="LJV_MOTIVO_CANCELAMENTO.ID_MOTIVO_CANCELAMENTO", IsUpdatable=false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
    [global::Beltaro.Tools.FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvMotivoCancelamento];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LJV_MOTIVO_CANCELAMENTO];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="LjvMotivoCancelamento")]
    [global::System.ComponentModel.Composition.ExportAttribute(typeof(object))]
    [global::System.ComponentModel.Composition.ExportMetadataAttribute("ImplementationName", "Beltaro.Operacional.Loja.Apoio.BV.MotivoCancelamentoAtendimento.LjvMotivoCancelamento")]
    public partial class LjvMotivoCancelamento : global::Beltaro.Data.Entity {
        
        /// <summary>
        /// Backing store for DescMotivoCancelamento, which is declared with a length limit of 60.
        /// Writing the field directly would skip validation and both change events.
        /// </summary>
        private string _DescMotivoCancelamento;
        
        /// <summary>
        /// Backing store for the key. FillDetails loads detail rows that carry this value, and
        /// AdjustHierarchyForSaving links detached detail entries that carry it. Changing it
        /// therefore changes which details either method finds.
        /// </summary>
        private short _IdMotivoCancelamento;
        
        /// <summary>
        /// Backing store for Inativo. It is false until a setter or deserialization assigns it.
        /// </summary>
        private bool _Inativo;
        
        /// <summary>
        /// Backing store for IndicaCancelamentoItem. It is false until assigned.
        /// </summary>
        private bool _IndicaCancelamentoItem;
        

        /// <summary>
        /// Returns a new list holding only this entity, so the caller gets one element. Rows in
        /// LjvMotivoCancelamentoBandeiraList are not added here. Each call builds a fresh list, so
        /// changing the result does not touch the entity.
        /// </summary>
        public virtual global::System.Collections.Generic.List<object> GetFlatEntities() {
            global::System.Collections.Generic.List<object> flathierarchy = new global::System.Collections.Generic.List<object>();
            flathierarchy.Add(this);
            return flathierarchy;
        }
        

        /// <summary>
        /// Has an empty body, so calling it clears nothing. LjvMotivoCancelamentoBandeiraList keeps
        /// whatever FillDetails or AdjustHierarchyForSaving put there.
        /// </summary>
        public virtual void ResetDetails() {
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DescMotivoCancelamento", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, GroupName="", Name="Desc Motivo Cancelamento", Description="", Order=1, ResourceType=null)]
        [global::Beltaro.Tools.BeltaroStringLength(60)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false]" +
            ";DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[]" +
            ";OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];O" +
            "bjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];" +
            "FilterDataKey[LJV_MOTIVO_CANCELAMENTO.DESC_MOTIVO_CANCELAMENTO];IsMeasure[false" +
            "]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_MOTIVO_CANCELAMENTO.DESC_MOTIVO_CANCELAMENTO")]
        public string DescMotivoCancelamento {
            get {
                return this._DescMotivoCancelamento;
            }
            set {
                // String inequality compares contents, so assigning an equal text, or null over
                // null, raises no events and skips validation.
                if ((this._DescMotivoCancelamento != value)) {
                    // Validation comes first, so a value that fails it is rejected before any
                    // changing notification goes out and before the field is overwritten.
                    this.ValidateProperty("DescMotivoCancelamento", value);
                    this.RaiseDataMemberChanging("DescMotivoCancelamento");
                    // The store sits between the two events. Changing handlers still read the old
                    // text, and changed handlers read the new one.
                    this._DescMotivoCancelamento = value;
                    this.RaiseDataMemberChanged("DescMotivoCancelamento");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdMotivoCancelamento", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, GroupName="", Name="Id Motivo Cancelamento", Description="", Order=2, ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[" +
            "];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];O" +
            "bjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[" +
            "false];FilterDataKey[LJV_MOTIVO_CANCELAMENTO.ID_MOTIVO_CANCELAMENTO];IsMeasure[f" +
            "alse]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_MOTIVO_CANCELAMENTO.ID_MOTIVO_CANCELAMENTO")]
        public short IdMotivoCancelamento {
            get {
                return this._IdMotivoCancelamento;
            }
            set {
                // Comparing the two short values means that reassigning the same key does nothing.
                // A new key goes through the same validate, changing, store, changed order as the
                // other properties.
                if ((this._IdMotivoCancelamento != value)) {
                    this.ValidateProperty("IdMotivoCancelamento", value);
                    // Handlers of this changing event still see the old key. Detail rows already
                    // linked keep the IdMotivoCancelamento they were loaded or saved with.
                    this.RaiseDataMemberChanging("IdMotivoCancelamento");
                    this._IdMotivoCancelamento = value;
                    this.RaiseDataMemberChanged("IdMotivoCancelamento");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="Inativo", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, GroupName="", Name="Inativo", Description="", Order=3, ResourceType=null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false]" +
            ";DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[]" +
            ";OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];O" +
            "bjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false]" +
            ";FilterDataKey[LJV_MOTIVO_CANCELAMENTO.INATIVO];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_MOTIVO_CANCELAMENTO.INATIVO")]
        public bool Inativo {
            get {
                return this._Inativo;
            }
            set {
                // No events fire when the flag is set to its current value. For example, setting
                // Inativo to true twice raises changing and changed only once.
                if ((this._Inativo != value)) {
                    this.ValidateProperty("Inativo", value);
                    // The changing event is raised after validation and before the store, so
                    // listeners see the old flag.
                    this.RaiseDataMemberChanging("Inativo");
                    this._Inativo = value;
                    this.RaiseDataMemberChanged("Inativo");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IndicaCancelamentoItem", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, GroupName="", Name="Indica Cancelamento Item", Description="", Order=4, ResourceType=null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false]" +
            ";DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[]" +
            ";OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];O" +
            "bjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false]" +
            ";FilterDataKey[LJV_MOTIVO_CANCELAMENTO.INDICA_CANCELAMENTO_ITEM];IsMeasure[false" +
            "]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_MOTIVO_CANCELAMENTO.INDICA_CANCELAMENTO_ITEM")]
        public bool IndicaCancelamentoItem {
            get {
                return this._IndicaCancelamentoItem;
            }
            set {
                // Same guard as Inativo. A repeated assignment of the same flag is ignored.
                if ((this._IndicaCancelamentoItem != value)) {
                    this.ValidateProperty("IndicaCancelamentoItem", value);
                    // The order matches the other setters: validate, raise changing, store, raise
                    // changed.
                    this.RaiseDataMemberChanging("IndicaCancelamentoItem");
                    this._IndicaCancelamentoItem = value;
                    this.RaiseDataMemberChanged("IndicaCancelamentoItem");
                }
            }
        }
        

        /// <summary>
        /// Starts from the list the base class builds and reuses its entry for the
        /// LJV_MOTIVO_CANCELAMENTO entity set when there is one. It then appends one property map
        /// per column, in the order INATIVO, ID_MOTIVO_CANCELAMENTO, DESC_MOTIVO_CANCELAMENTO,
        /// INDICA_CANCELAMENTO_ITEM.
        /// </summary>
        public override global::System.Collections.Generic.List<global::Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps() {
            global::System.Collections.Generic.List<global::Beltaro.Data.EdmEntityMetaData> result = base.CreateMetaDataMaps();
            // FirstOrDefault gives null when the base list has no entry with this qualified set
            // name. The block below then creates the entry.
            global::Beltaro.Data.EdmEntityMetaData mainMap = result.Where(e => (e.QualifiedEntitySetName == "BeltaroOperacional.LJV_MOTIVO_CANCELAMENTO")).FirstOrDefault();
            if ((mainMap == null)) {
                // The new entry is tied to the model type LJV_MOTIVO_CANCELAMENTO and added to
                // result, so the property maps added below reach the caller either way.
                mainMap = new global::Beltaro.Data.EdmEntityMetaData();
                mainMap.CheckExistence = false;
                mainMap.EdmEntityType = typeof(global::Beltaro.Operacional.BM.LJV_MOTIVO_CANCELAMENTO);
                mainMap.QualifiedEntitySetName = "BeltaroOperacional.LJV_MOTIVO_CANCELAMENTO";
                result.Add(mainMap);
            }
            // Each map pairs a property name (Source) with a column (Target). The EdmKey matches
            // the one in that property's BeltaroPublicationFieldAttribute, so a renamed property
            // or column has to change in both places.
            mainMap.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap() {
                        EdmKey = "LJV_MOTIVO_CANCELAMENTO.INATIVO",
                        Source = "Inativo",
                        Target = "INATIVO",
                        NoUpdatable = false,
                        IsKey = false,
                        IsFK = false,
                        QualifiedEntitySetName = "BeltaroOperacional.LJV_MOTIVO_CANCELAMENTO",
                        RelationPropertyName = "LJV_MOTIVO_CANCELAMENTO",
                    });
            mainMap.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap() {
                        // This is the only entry with IsKey true, matching the KeyAttribute on
                        // IdMotivoCancelamento. It is also the only entry that sets TargetKeyName,
                        // here to an empty string.
                        EdmKey = "LJV_MOTIVO_CANCELAMENTO.ID_MOTIVO_CANCELAMENTO",
                        Source = "IdMotivoCancelamento",
                        Target = "ID_MOTIVO_CANCELAMENTO",
                        TargetKeyName = "",
                        NoUpdatable = false,
                        IsKey = true,
                        IsFK = false,
                        QualifiedEntitySetName = "BeltaroOperacional.LJV_MOTIVO_CANCELAMENTO",
                        RelationPropertyName = "LJV_MOTIVO_CANCELAMENTO",
                    });
            mainMap.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap() {
                        // Every entry has IsFK false. No column of this view is mapped as a
                        // reference to another table, even though the detail rows point back here
                        // through IdMotivoCancelamento.
                        EdmKey = "LJV_MOTIVO_CANCELAMENTO.DESC_MOTIVO_CANCELAMENTO",
                        Source = "DescMotivoCancelamento",
                        Target = "DESC_MOTIVO_CANCELAMENTO",
                        NoUpdatable = false,
                        IsKey = false,
                        IsFK = false,
                        QualifiedEntitySetName = "BeltaroOperacional.LJV_MOTIVO_CANCELAMENTO",
                        RelationPropertyName = "LJV_MOTIVO_CANCELAMENTO",
                    });
            mainMap.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap() {
                        EdmKey = "LJV_MOTIVO_CANCELAMENTO.INDICA_CANCELAMENTO_ITEM",
                        Source = "IndicaCancelamentoItem",
                        Target = "INDICA_CANCELAMENTO_ITEM",
                        NoUpdatable = false,
                        IsKey = false,
                        IsFK = false,
                        QualifiedEntitySetName = "BeltaroOperacional.LJV_MOTIVO_CANCELAMENTO",
                        RelationPropertyName = "LJV_MOTIVO_CANCELAMENTO",
                    });
            // Returns the base entries together with the four maps added above. When the base list
            // already held this set's entry, the maps were appended to that same entry object.
            return result;
        }
    }
}
