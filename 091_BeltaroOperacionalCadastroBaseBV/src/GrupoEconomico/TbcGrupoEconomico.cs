/*
 * Holds one TBC_GRUPO_ECONOMICO row as a change-tracked entity and tells the data layer how each
 * property maps to a column. Each editable property setter ignores an equal value; otherwise it
 * passes the new value to ValidateProperty, raises changing, stores it and raises changed, in that
 * order. IdGpeconCadastro's setter skips the validation step. CreateMetaDataMaps takes the base
 * list, finds or adds the map for BeltaroOperacional.TBC_GRUPO_ECONOMICO, and appends
 * property-to-column entries with ID_GPECON as the only key. GetFlatEntities and ResetDetails
 * present the row as a single entity with no detail collections.
 */
namespace Beltaro.Operacional.CadastroBase.BV.GrupoEconomico
{
    using Beltaro.Data;
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;

    /// <summary>
    /// The publication view of TBC_GRUPO_ECONOMICO for the GrupoEconomico screen (missing from the first commit; its domain service, controllers
    /// and authorization attributes name it): one property per column of the table, keyed on TBC_GRUPO_ECONOMICO.ID_GPECON.
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "TBC_GRUPO_ECONOMICO.ID_GPECON", IsUpdatable = true, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TbcGrupoEconomico];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];Entities[TBC_GRUPO_ECONOMICO:IdGpecon];SubQueryInfo[];EdmEntityName[TBC_GRUPO_ECONOMICO];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "TbcGrupoEconomico")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.CadastroBase.BV.GrupoEconomico.TbcGrupoEconomico")]
    public class TbcGrupoEconomico : Beltaro.Data.Entity
    {
        /// <summary>
        /// The parameterless form is the one serializers and composition use; it forwards true to
        /// the bool overload.
        /// </summary>
        public TbcGrupoEconomico() : this(true)
        {
        }

        /// <summary>
        /// Sets nothing, so a new instance keeps the field defaults: 0 for the int, short and byte
        /// fields, false for IndicaMoedaForte, and null for the nullable and string fields.
        /// </summary>
        public TbcGrupoEconomico(bool setDefaults)
        {
        }

        /// <summary>
        /// Required in the data contract and IsNull[false]. As an int it cannot be null, so an
        /// unset value is 0, and EmitDefaultValue = true still writes that 0 out.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_GRUPO_ECONOMICO.ID_BELTARO];IsMeasure[false]")]
        [DataMember(IsRequired = true, Name = "IdBeltaro", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_GRUPO_ECONOMICO.ID_BELTARO")]
        [Editable(true)]
        [Display(Name = "IdBeltaro", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public int IdBeltaro {
            get { return this._IdBeltaro; }
            set {
                // The equality check keeps a repeated assignment from validating or raising
                // events, so only real edits are seen as changes.
                if (this._IdBeltaro != value) {
                    // ValidateProperty receives the new value while the field still holds the old
                    // one, because the store happens two steps later.
                    base.ValidateProperty("IdBeltaro", value);
                    this.RaiseDataMemberChanging("IdBeltaro");
                    this._IdBeltaro = value;
                    this.RaiseDataMemberChanged("IdBeltaro");
                }
            }
        }
        private int _IdBeltaro;

        /// <summary>
        /// The key. [Key] here, PrimaryKeys on the class and IsKey = true in CreateMetaDataMaps all
        /// name ID_GPECON, so change all three together. IsAutomaticSequency[false] and
        /// Editable(true) mean the metadata marks the value as set by the caller, not as a
        /// sequence.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
        [DataMember(IsRequired = true, Name = "IdGpecon", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Key]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_GRUPO_ECONOMICO.ID_GPECON")]
        [Editable(true)]
        [Display(Name = "IdGpecon", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public int IdGpecon {
            get { return this._IdGpecon; }
            set {
                if (this._IdGpecon != value) {
                    base.ValidateProperty("IdGpecon", value);
                    this.RaiseDataMemberChanging("IdGpecon");
                    this._IdGpecon = value;
                    this.RaiseDataMemberChanged("IdGpecon");
                }
            }
        }
        private int _IdGpecon;

        // The key again under the name the screen's export sorts on (GetTbcGrupoEconomicoToExcel), filled by the queries; saves read IdGpecon.
        [FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
        [DataMember(Name = "IdGpeconCadastro", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_GRUPO_ECONOMICO.ID_GPECON")]
        [Editable(false)]
        [Display(Name = "IdGpeconCadastro", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public int IdGpeconCadastro {
            get { return this._IdGpeconCadastro; }
            set {
                if (this._IdGpeconCadastro != value) {
                    // This setter has no ValidateProperty call, so any int is stored after the
                    // changing event without the base check the other setters run.
                    this.RaiseDataMemberChanging("IdGpeconCadastro");
                    this._IdGpeconCadastro = value;
                    this.RaiseDataMemberChanged("IdGpeconCadastro");
                }
            }
        }
        private int _IdGpeconCadastro;

        /// <summary>
        /// Nullable to match IsNull[true], and null means no value, which is not the same as 0.
        /// LjvTerminal's relation list joins this table a second time under the alias
        /// GPECON_SUPERIOR, which shows a group can point at another row of the same table.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_GRUPO_ECONOMICO.ID_GPECON_SUPERIOR];IsMeasure[false]")]
        [DataMember(Name = "IdGpeconSuperior", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_GRUPO_ECONOMICO.ID_GPECON_SUPERIOR")]
        [Editable(true)]
        [Display(Name = "IdGpeconSuperior", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public int? IdGpeconSuperior {
            get { return this._IdGpeconSuperior; }
            set {
                // Nullable comparison: a null-to-0 or 0-to-null assignment counts as a change and
                // raises both events, while null to null raises nothing.
                if (this._IdGpeconSuperior != value) {
                    base.ValidateProperty("IdGpeconSuperior", value);
                    this.RaiseDataMemberChanging("IdGpeconSuperior");
                    this._IdGpeconSuperior = value;
                    this.RaiseDataMemberChanged("IdGpeconSuperior");
                }
            }
        }
        private int? _IdGpeconSuperior;

        /// <summary>
        /// A short, so it holds values from -32768 to 32767. It is optional in the data contract
        /// and nullable in the column metadata.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_GRUPO_ECONOMICO.ID_MOEDA_INDICADOR];IsMeasure[false]")]
        [DataMember(Name = "IdMoedaIndicador", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_GRUPO_ECONOMICO.ID_MOEDA_INDICADOR")]
        [Editable(true)]
        [Display(Name = "IdMoedaIndicador", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public short? IdMoedaIndicador {
            get { return this._IdMoedaIndicador; }
            set {
                if (this._IdMoedaIndicador != value) {
                    base.ValidateProperty("IdMoedaIndicador", value);
                    this.RaiseDataMemberChanging("IdMoedaIndicador");
                    this._IdMoedaIndicador = value;
                    this.RaiseDataMemberChanged("IdMoedaIndicador");
                }
            }
        }
        private short? _IdMoedaIndicador;

        /// <summary>
        /// Optional int reference. IsNull[true] allows the column to stay empty, and that empty
        /// state arrives here as null.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_GRUPO_ECONOMICO.ID_PFJ];IsMeasure[false]")]
        [DataMember(Name = "IdPfj", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_GRUPO_ECONOMICO.ID_PFJ")]
        [Editable(true)]
        [Display(Name = "IdPfj", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public int? IdPfj {
            get { return this._IdPfj; }
            set {
                if (this._IdPfj != value) {
                    base.ValidateProperty("IdPfj", value);
                    this.RaiseDataMemberChanging("IdPfj");
                    this._IdPfj = value;
                    this.RaiseDataMemberChanged("IdPfj");
                }
            }
        }
        private int? _IdPfj;

        /// <summary>
        /// BeltaroStringLength(60) and Precision[60:0] both state the column width, so change them
        /// together. The column is required and IsNull[false], unlike IndicaGpeconMaster.
        /// </summary>
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO];IsMeasure[false]")]
        [DataMember(IsRequired = true, Name = "DescGrupoEconomico", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroStringLength(60)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO")]
        [Editable(true)]
        [Display(Name = "DescGrupoEconomico", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string DescGrupoEconomico {
            get { return this._DescGrupoEconomico; }
            set {
                // String != compares the characters, so assigning a different instance with the
                // same text raises nothing. null and "" differ, so switching between them is a
                // change.
                if (this._DescGrupoEconomico != value) {
                    base.ValidateProperty("DescGrupoEconomico", value);
                    this.RaiseDataMemberChanging("DescGrupoEconomico");
                    this._DescGrupoEconomico = value;
                    this.RaiseDataMemberChanged("DescGrupoEconomico");
                }
            }
        }
        private string _DescGrupoEconomico;

        /// <summary>
        /// A required bool, so the value false is sent and stored like any other, and there is no
        /// third "unset" state.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_GRUPO_ECONOMICO.INDICA_MOEDA_FORTE];IsMeasure[false]")]
        [DataMember(IsRequired = true, Name = "IndicaMoedaForte", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_GRUPO_ECONOMICO.INDICA_MOEDA_FORTE")]
        [Editable(true)]
        [Display(Name = "IndicaMoedaForte", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public bool IndicaMoedaForte {
            get { return this._IndicaMoedaForte; }
            set {
                if (this._IndicaMoedaForte != value) {
                    base.ValidateProperty("IndicaMoedaForte", value);
                    this.RaiseDataMemberChanging("IndicaMoedaForte");
                    this._IndicaMoedaForte = value;
                    this.RaiseDataMemberChanged("IndicaMoedaForte");
                }
            }
        }
        private bool _IndicaMoedaForte;

        /// <summary>
        /// Declared as byte, so the property can only carry 0 to 255. A required member with no
        /// null state.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_GRUPO_ECONOMICO.FATOR_CAMBIO];IsMeasure[false]")]
        [DataMember(IsRequired = true, Name = "FatorCambio", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_GRUPO_ECONOMICO.FATOR_CAMBIO")]
        [Editable(true)]
        [Display(Name = "FatorCambio", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public byte FatorCambio {
            get { return this._FatorCambio; }
            set {
                // Byte comparison: an assignment is skipped only when the value is numerically
                // equal, for example 5 to 5.
                if (this._FatorCambio != value) {
                    base.ValidateProperty("FatorCambio", value);
                    this.RaiseDataMemberChanging("FatorCambio");
                    this._FatorCambio = value;
                    this.RaiseDataMemberChanged("FatorCambio");
                }
            }
        }
        private byte _FatorCambio;

        /// <summary>
        /// A string limited to 10 characters, matching Precision[10:0], and nullable, unlike
        /// IndicaMoedaForte, which is a bool. Keep the length attribute and the precision in step.
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_GRUPO_ECONOMICO.INDICA_GPECON_MASTER];IsMeasure[false]")]
        [DataMember(Name = "IndicaGpeconMaster", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroStringLength(10)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_GRUPO_ECONOMICO.INDICA_GPECON_MASTER")]
        [Editable(true)]
        [Display(Name = "IndicaGpeconMaster", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string IndicaGpeconMaster {
            get { return this._IndicaGpeconMaster; }
            set {
                if (this._IndicaGpeconMaster != value) {
                    base.ValidateProperty("IndicaGpeconMaster", value);
                    this.RaiseDataMemberChanging("IndicaGpeconMaster");
                    this._IndicaGpeconMaster = value;
                    this.RaiseDataMemberChanged("IndicaGpeconMaster");
                }
            }
        }
        private string _IndicaGpeconMaster;

        public virtual List<object> GetFlatEntities()
        {
            // Builds a new list on each call holding only this instance, so a caller that adds to
            // the result does not alter the entity.
            return new List<object> { this };
        }

        /// <summary>
        /// The entity holds no detail collections, so there is no state to clear.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// Builds on the base result rather than replacing it, so maps the base made for other
        /// entity sets stay in the returned list.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var metaData = base.CreateMetaDataMaps();
            // Matching is by the qualified set name string alone. If the base list held two maps
            // with this name, only the first would receive the entries below.
            var entityMetaData = metaData.FirstOrDefault(e => e.QualifiedEntitySetName == "BeltaroOperacional.TBC_GRUPO_ECONOMICO");
            if (entityMetaData == null)
            {
                // New maps start with CheckExistence false and use the BM type for this table. The
                // set name here must equal the string searched for above, because both refer to
                // the same map.
                entityMetaData = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.TBC_GRUPO_ECONOMICO), QualifiedEntitySetName = "BeltaroOperacional.TBC_GRUPO_ECONOMICO" };
                metaData.Add(entityMetaData);
            }
            // Each entry pairs Source, a property name on this class, with Target, a column of
            // TBC_GRUPO_ECONOMICO. EdmKey repeats the EdmKey in that property's
            // BeltaroPublicationField, and a name that is wrong in any of the three breaks the
            // link for that column.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "TBC_GRUPO_ECONOMICO.ID_BELTARO", Source = "IdBeltaro", Target = "ID_BELTARO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.TBC_GRUPO_ECONOMICO", RelationPropertyName = "TBC_GRUPO_ECONOMICO" });
            // The only entry with IsKey = true, matching the Key attribute on IdGpecon.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "TBC_GRUPO_ECONOMICO.ID_GPECON", Source = "IdGpecon", Target = "ID_GPECON", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.TBC_GRUPO_ECONOMICO", RelationPropertyName = "TBC_GRUPO_ECONOMICO" });
            // Mapped as a plain column with IsFK = false, so this map declares no relation through
            // ID_GPECON_SUPERIOR.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "TBC_GRUPO_ECONOMICO.ID_GPECON_SUPERIOR", Source = "IdGpeconSuperior", Target = "ID_GPECON_SUPERIOR", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.TBC_GRUPO_ECONOMICO", RelationPropertyName = "TBC_GRUPO_ECONOMICO" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "TBC_GRUPO_ECONOMICO.ID_MOEDA_INDICADOR", Source = "IdMoedaIndicador", Target = "ID_MOEDA_INDICADOR", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.TBC_GRUPO_ECONOMICO", RelationPropertyName = "TBC_GRUPO_ECONOMICO" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "TBC_GRUPO_ECONOMICO.ID_PFJ", Source = "IdPfj", Target = "ID_PFJ", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.TBC_GRUPO_ECONOMICO", RelationPropertyName = "TBC_GRUPO_ECONOMICO" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO", Source = "DescGrupoEconomico", Target = "DESC_GRUPO_ECONOMICO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.TBC_GRUPO_ECONOMICO", RelationPropertyName = "TBC_GRUPO_ECONOMICO" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "TBC_GRUPO_ECONOMICO.INDICA_MOEDA_FORTE", Source = "IndicaMoedaForte", Target = "INDICA_MOEDA_FORTE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.TBC_GRUPO_ECONOMICO", RelationPropertyName = "TBC_GRUPO_ECONOMICO" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "TBC_GRUPO_ECONOMICO.FATOR_CAMBIO", Source = "FatorCambio", Target = "FATOR_CAMBIO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.TBC_GRUPO_ECONOMICO", RelationPropertyName = "TBC_GRUPO_ECONOMICO" });
            // Nine entries are added for the ten public properties. IdGpeconCadastro has none, so
            // this method never ties it to a column.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "TBC_GRUPO_ECONOMICO.INDICA_GPECON_MASTER", Source = "IndicaGpeconMaster", Target = "INDICA_GPECON_MASTER", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.TBC_GRUPO_ECONOMICO", RelationPropertyName = "TBC_GRUPO_ECONOMICO" });
            // Returns the same list the base produced, now holding this set's map whether it was
            // found or newly added.
            return metaData;
        }

    }
}
