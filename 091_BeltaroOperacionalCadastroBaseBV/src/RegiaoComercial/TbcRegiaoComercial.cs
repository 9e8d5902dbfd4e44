/*
 * Holds the data of one TBC_REGIAO_COMERCIAL entity for the Beltaro data layer, including its own
 * code, description, key, Inativo flag and level, plus the key and display text of a parent row
 * and of a TBC_GRUPO_ECONOMICO row. Every property except TemporaryIdRegiaoComercial uses the same
 * setter sequence: skip an equal value, otherwise validate, raise a changing notice, store, then
 * raise a changed notice. TemporaryIdRegiaoComercial copies the real key lazily when read while
 * reported empty. CreateMetaDataMaps extends the base class's metadata list with column maps tying
 * seven properties to the entity set, including a self-referencing foreign key for the parent row.
 */
namespace Beltaro.Operacional.CadastroBase.BV.RegiaoComercial
{
    using Beltaro.Tools;
    using System;
    using System.Runtime.Serialization;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Xml.Serialization;

    /// <summary>
    /// BeltaroPublicationView names TBC_REGIAO_COMERCIAL.ID_REGIAO_COMERCIAL as the primary key
    /// with IsUpdatable false. The MEF Export under contract object, together with
    /// ImplementationName metadata holding the full type name, lets an importer collecting plain
    /// objects pick this class by that string. DataContract with IsReference false means the
    /// serializer writes the graph without preserving shared object references.
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "TBC_REGIAO_COMERCIAL.ID_REGIAO_COMERCIAL", IsUpdatable = false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TbcRegiaoComercial];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdRegiaoComercial];ReadOnly[false];Entities[TBC_REGIAO_COMERCIAL:IdRegiaoComercial|TBC_GRUPO_ECONOMICO:IdGpecon|TBC_REGIAO_COMERCIAL:IdRegiaoComercialSuperior];SubQueryInfo[];EdmEntityName[TBC_REGIAO_COMERCIAL];EntityRelations[REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false,  Name = "TbcRegiaoComercial")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.CadastroBase.BV.RegiaoComercial.TbcRegiaoComercial")]
    public class TbcRegiaoComercial : Beltaro.Data.Entity
    {
        /// <summary>
        /// The entity's own code. DataMember IsRequired true makes DataContractSerializer reject
        /// input lacking a CodRegiaoComercial element. BeltaroStringLength and Precision[6:0] both
        /// give 6, so changing the width means editing both attributes.
        /// </summary>
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_REGIAO_COMERCIAL.COD_REGIAO_COMERCIAL];IsMeasure[false]")]
        [DataMember(IsRequired = true, Name = "CodRegiaoComercial", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroStringLength(6)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_REGIAO_COMERCIAL.COD_REGIAO_COMERCIAL")]
        [Editable(true)]
        [Display(Name = "Codigo da Região Comercial", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string CodRegiaoComercial {
            get { return this._CodRegiaoComercial; }
            set {
                // Equality check first: assigning the value already held, e.g. "N01" over "N01",
                // returns without validating or raising either event, so listeners only see real
                // changes. String != compares contents, not references.
                if (this._CodRegiaoComercial != value) {
                    // Validation comes before any notice or store, so if ValidateProperty throws,
                    // the field and listeners still hold the old value.
                    base.ValidateProperty("CodRegiaoComercial", value);
                    // Raised while the field still holds the old value, so a handler reading the
                    // property here sees the value being replaced.
                    this.RaiseDataMemberChanging("CodRegiaoComercial");
                    this._CodRegiaoComercial = value;
                    // Raised after the store, so handlers reading the getter get the new value.
                    this.RaiseDataMemberChanged("CodRegiaoComercial");
                }
            }
        }
        
        /// <summary>
        /// Code of the parent row. Its FunctionalPoint names the same LookUpRegiaoSuperior lookup,
        /// query and finalize handlers as DescRegiaoComercialSuperior and
        /// IdRegiaoComercialSuperior, so the three share one lookup configuration. IsNull[true] and
        /// the absent IsRequired allow a row with no parent, and CreateMetaDataMaps adds no column
        /// map for this property.
        /// </summary>
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpRegiaoSuperior];LookUpTitle[Seleção de (Código Região Comercial Sup.)];LookUpQuery[executeLookUpRegiaoSuperior];LookUpFinalize[finalizeLookUpRegiaoSuperior];LookUpDisplayColumns[{\"CodRegiaoComercialSuperior\" : \"Código da Região Comercial Superior\", \"DescRegiaoComercialSuperior\" : \"Região Comercial Superior\", \"IdRegiaoComercialSuperior\" : \"Id Regiao Comercial\"}];LookUpColumns[{\"CodRegiaoComercialSuperior\" : true, \"DescRegiaoComercialSuperior\" : true, \"IdRegiaoComercialSuperior\" : false}];FilterDataKey[TBC_REGIAO_COMERCIAL.REGIAO_SUPERIOR.COD_REGIAO_COMERCIAL];IsMeasure[false]")]
        [DataMember(Name = "CodRegiaoComercialSuperior", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroStringLength(6)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodRegiaoComercialSuperior#false##6:0##Código da Região Comercial Superior#0#true##::LookUpRegiaoSuperior##false#false#REGIAO_SUPERIOR#TBC_REGIAO_COMERCIAL#Beltaro.Operacional.CadastroBase.BV.RegiaoComercial#IQueryable###true#false", EdmKey = "TBC_REGIAO_COMERCIAL.REGIAO_SUPERIOR.COD_REGIAO_COMERCIAL")]
        [Editable(true)]
        [Display(Name = "Código Região Comercial Sup.", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string CodRegiaoComercialSuperior {
            get { return this._CodRegiaoComercialSuperior; }
            set {
                // Same validate, notify, store, notify order as CodRegiaoComercial. Null over null
                // counts as equal and is skipped; null replaced by "N01" is a change and raises
                // both events.
                if (this._CodRegiaoComercialSuperior != value) {
                    base.ValidateProperty("CodRegiaoComercialSuperior", value);
                    this.RaiseDataMemberChanging("CodRegiaoComercialSuperior");
                    this._CodRegiaoComercialSuperior = value;
                    this.RaiseDataMemberChanged("CodRegiaoComercialSuperior");
                }
            }
        }
        
        /// <summary>
        /// Display text reached through the TBC_GRUPO_ECONOMICO relation, configured with IdGpecon
        /// under the LookUpTbcGrupoEconomico lookup. IsRequired true makes it mandatory in
        /// serialized data, even though CreateMetaDataMaps adds no column map for it.
        /// </summary>
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcGrupoEconomico];LookUpTitle[Seleção de (Grupo Econômico)];LookUpQuery[executeLookUpTbcGrupoEconomico];LookUpFinalize[finalizeLookUpTbcGrupoEconomico];LookUpDisplayColumns[{\"IdGpecon\" : \"Código do Grupo Econômico\", \"DescGrupoEconomico\" : \"Grupo Econômico\"}];LookUpColumns[{\"IdGpecon\" : true, \"DescGrupoEconomico\" : true}];FilterDataKey[TBC_REGIAO_COMERCIAL.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO];IsMeasure[false]")]
        [DataMember(IsRequired = true, Name = "DescGrupoEconomico", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroStringLength(60)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescGrupoEconomico#false##60:0##Grupo Econômico#1#true##::LookUpTbcGrupoEconomico##false#false#TBC_GRUPO_ECONOMICO#TBC_GRUPO_ECONOMICO#Beltaro.Operacional.CadastroBase.BV.RegiaoComercial#IQueryable###true#false", EdmKey = "TBC_REGIAO_COMERCIAL.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO")]
        [Editable(true)]
        [Display(Name = "Grupo Econômico", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string DescGrupoEconomico {
            get { return this._DescGrupoEconomico; }
            set {
                // Same equality guard; a lookup writing back an unchanged description raises
                // nothing.
                if (this._DescGrupoEconomico != value) {
                    base.ValidateProperty("DescGrupoEconomico", value);
                    this.RaiseDataMemberChanging("DescGrupoEconomico");
                    this._DescGrupoEconomico = value;
                    this.RaiseDataMemberChanged("DescGrupoEconomico");
                }
            }
        }
        
        /// <summary>
        /// The entity's own description, width 60 and IsNull[true]. CreateMetaDataMaps maps it to
        /// DESC_REGIAO_COMERCIAL.
        /// </summary>
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_REGIAO_COMERCIAL.DESC_REGIAO_COMERCIAL];IsMeasure[false]")]
        [DataMember(Name = "DescRegiaoComercial", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroStringLength(60)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_REGIAO_COMERCIAL.DESC_REGIAO_COMERCIAL")]
        [Editable(true)]
        [Display(Name = "Região Comercial", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string DescRegiaoComercial {
            get { return this._DescRegiaoComercial; }
            set {
                // Null and empty string differ under !=, so switching between them does raise
                // change events.
                if (this._DescRegiaoComercial != value) {
                    base.ValidateProperty("DescRegiaoComercial", value);
                    this.RaiseDataMemberChanging("DescRegiaoComercial");
                    this._DescRegiaoComercial = value;
                    this.RaiseDataMemberChanged("DescRegiaoComercial");
                }
            }
        }
        
        /// <summary>
        /// Parent row's description, shown through the shared LookUpRegiaoSuperior lookup. Like the
        /// parent code, it has no column map in CreateMetaDataMaps.
        /// </summary>
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpRegiaoSuperior];LookUpTitle[Seleção de (Região Comercial Sup.)];LookUpQuery[executeLookUpRegiaoSuperior];LookUpFinalize[finalizeLookUpRegiaoSuperior];LookUpDisplayColumns[{\"CodRegiaoComercialSuperior\" : \"Código da Região Comercial Superior\", \"DescRegiaoComercialSuperior\" : \"Região Comercial Superior\", \"IdRegiaoComercialSuperior\" : \"Id Regiao Comercial\"}];LookUpColumns[{\"CodRegiaoComercialSuperior\" : true, \"DescRegiaoComercialSuperior\" : true, \"IdRegiaoComercialSuperior\" : false}];FilterDataKey[TBC_REGIAO_COMERCIAL.REGIAO_SUPERIOR.DESC_REGIAO_COMERCIAL];IsMeasure[false]")]
        [DataMember(Name = "DescRegiaoComercialSuperior", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroStringLength(60)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescRegiaoComercialSuperior#false##60:0##Região Comercial Superior#1#true##::LookUpRegiaoSuperior##false#false#REGIAO_SUPERIOR#TBC_REGIAO_COMERCIAL#Beltaro.Operacional.CadastroBase.BV.RegiaoComercial#IQueryable###true#false", EdmKey = "TBC_REGIAO_COMERCIAL.REGIAO_SUPERIOR.DESC_REGIAO_COMERCIAL")]
        [Editable(true)]
        [Display(Name = "Região Comercial Sup.", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string DescRegiaoComercialSuperior {
            get { return this._DescRegiaoComercialSuperior; }
            set {
                if (this._DescRegiaoComercialSuperior != value) {
                    base.ValidateProperty("DescRegiaoComercialSuperior", value);
                    this.RaiseDataMemberChanging("DescRegiaoComercialSuperior");
                    this._DescRegiaoComercialSuperior = value;
                    this.RaiseDataMemberChanged("DescRegiaoComercialSuperior");
                }
            }
        }
        
        /// <summary>
        /// Foreign key to TBC_GRUPO_ECONOMICO, as a non-nullable int. An entity that never had it
        /// set therefore holds 0 rather than null. IsRequired true demands it in serialized data,
        /// and its map in CreateMetaDataMaps has IsFK true.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcGrupoEconomico];LookUpTitle[Seleção de (Código Grupo Econômico)];LookUpQuery[executeLookUpTbcGrupoEconomico];LookUpFinalize[finalizeLookUpTbcGrupoEconomico];LookUpDisplayColumns[{\"IdGpecon\" : \"Código do Grupo Econômico\", \"DescGrupoEconomico\" : \"Grupo Econômico\"}];LookUpColumns[{\"IdGpecon\" : true, \"DescGrupoEconomico\" : true}];FilterDataKey[TBC_REGIAO_COMERCIAL.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
        [DataMember(IsRequired = true, Name = "IdGpecon", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdGpecon#true##12:0##Código do Grupo Econômico#0#true##::LookUpTbcGrupoEconomico##false#false#TBC_GRUPO_ECONOMICO#TBC_GRUPO_ECONOMICO#Beltaro.Operacional.CadastroBase.BV.RegiaoComercial#IQueryable###true#false", EdmKey = "TBC_REGIAO_COMERCIAL.TBC_GRUPO_ECONOMICO.ID_GPECON")]
        [Editable(true)]
        [Display(Name = "Código Grupo Econômico", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public int IdGpecon {
            get { return this._IdGpecon; }
            set {
                // Value comparison on int: setting 0 on a new entity, whose field already defaults
                // to 0, raises no events.
                if (this._IdGpecon != value) {
                    base.ValidateProperty("IdGpecon", value);
                    this.RaiseDataMemberChanging("IdGpecon");
                    this._IdGpecon = value;
                    this.RaiseDataMemberChanged("IdGpecon");
                }
            }
        }
        
        /// <summary>
        /// Primary key. [Key()] here, IsKey true in CreateMetaDataMaps and PrimaryKeys on the class
        /// all point at ID_REGIAO_COMERCIAL. FunctionalPoint marks it IsAutomaticSequency[true].
        /// TemporaryIdRegiaoComercial copies from this property's backing field.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_REGIAO_COMERCIAL.ID_REGIAO_COMERCIAL];IsMeasure[false]")]
        [DataMember(IsRequired = true, Name = "IdRegiaoComercial", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_REGIAO_COMERCIAL.ID_REGIAO_COMERCIAL")]
        [Key()]
        [Editable(true)]
        [Display(Name = "Id. Região Comercial", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public int IdRegiaoComercial {
            get { return this._IdRegiaoComercial; }
            set {
                // Unlike TemporaryIdRegiaoComercial, a change here is validated and raises both
                // events.
                if (this._IdRegiaoComercial != value) {
                    base.ValidateProperty("IdRegiaoComercial", value);
                    this.RaiseDataMemberChanging("IdRegiaoComercial");
                    this._IdRegiaoComercial = value;
                    this.RaiseDataMemberChanged("IdRegiaoComercial");
                }
            }
        }
        
        /// <summary>
        /// Nullable link to another TBC_REGIAO_COMERCIAL row through the REGIAO_SUPERIOR relation;
        /// null means no parent. AutoGenerateField false keeps it out of UIs that generate fields
        /// from DataAnnotations. The lookup's LookUpColumns hides it while showing the parent code
        /// and description.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpRegiaoSuperior];LookUpTitle[Seleção de (Id Regiao Comercial)];LookUpQuery[executeLookUpRegiaoSuperior];LookUpFinalize[finalizeLookUpRegiaoSuperior];LookUpDisplayColumns[{\"CodRegiaoComercialSuperior\" : \"Código da Região Comercial Superior\", \"DescRegiaoComercialSuperior\" : \"Região Comercial Superior\", \"IdRegiaoComercialSuperior\" : \"Id Regiao Comercial\"}];LookUpColumns[{\"CodRegiaoComercialSuperior\" : true, \"DescRegiaoComercialSuperior\" : true, \"IdRegiaoComercialSuperior\" : false}];FilterDataKey[TBC_REGIAO_COMERCIAL.REGIAO_SUPERIOR.ID_REGIAO_COMERCIAL];IsMeasure[false]")]
        [DataMember(Name = "IdRegiaoComercialSuperior", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdRegiaoComercialSuperior#true##12:0##Id Regiao Comercial#2#false##::LookUpRegiaoSuperior##false#false#REGIAO_SUPERIOR#TBC_REGIAO_COMERCIAL#Beltaro.Operacional.CadastroBase.BV.RegiaoComercial#IQueryable###true#false", EdmKey = "TBC_REGIAO_COMERCIAL.REGIAO_SUPERIOR.ID_REGIAO_COMERCIAL")]
        [Editable(true)]
        [Display(Name = "Id Regiao Comercial", Description = "", Order = 5, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public System.Nullable<int> IdRegiaoComercialSuperior {
            get { return this._IdRegiaoComercialSuperior; }
            set {
                // Lifted != on Nullable<int>: null against null is equal and skipped; null against
                // 7, or 7 against null, is a change; 7 against 7 is skipped.
                if (this._IdRegiaoComercialSuperior != value) {
                    base.ValidateProperty("IdRegiaoComercialSuperior", value);
                    this.RaiseDataMemberChanging("IdRegiaoComercialSuperior");
                    this._IdRegiaoComercialSuperior = value;
                    this.RaiseDataMemberChanged("IdRegiaoComercialSuperior");
                }
            }
        }
        
        /// <summary>
        /// Being a bool, it reads false both on a new entity and after an explicit false.
        /// EmitDefaultValue true means false is still written, and IsRequired true means it must be
        /// present when read back.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_REGIAO_COMERCIAL.INATIVO];IsMeasure[false]")]
        [DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_REGIAO_COMERCIAL.INATIVO")]
        [Editable(true)]
        [Display(Name = "Inativo", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public bool Inativo {
            get { return this._Inativo; }
            set {
                // Flipping false to true or back always passes the guard, since a bool has only
                // two values.
                if (this._Inativo != value) {
                    base.ValidateProperty("Inativo", value);
                    this.RaiseDataMemberChanging("Inativo");
                    this._Inativo = value;
                    this.RaiseDataMemberChanged("Inativo");
                }
            }
        }
        
        /// <summary>
        /// Nullable byte, so the value is null or 0 to 255. Precision[3:0] matches the three digits
        /// a byte can need.
        /// </summary>
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_REGIAO_COMERCIAL.NIVEL_REGIAO];IsMeasure[false]")]
        [DataMember(Name = "NivelRegiao", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_REGIAO_COMERCIAL.NIVEL_REGIAO")]
        [Editable(true)]
        [Display(Name = "Nível Região", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public System.Nullable<byte> NivelRegiao {
            get { return this._NivelRegiao; }
            set {
                // Lifted comparison as for IdRegiaoComercialSuperior: null to 0 is a change, 0 to
                // 0 is not.
                if (this._NivelRegiao != value) {
                    base.ValidateProperty("NivelRegiao", value);
                    this.RaiseDataMemberChanging("NivelRegiao");
                    this._NivelRegiao = value;
                    this.RaiseDataMemberChanged("NivelRegiao");
                }
            }
        }
        
        /// <summary>
        /// Working copy of the key, named in the class FunctionalPoint as TemporaryKeyName. It
        /// carries no FunctionalPoint or BeltaroPublicationField of its own and gets no map in
        /// CreateMetaDataMaps.
        /// </summary>
        [DataMember(Name = "TemporaryIdRegiaoComercial", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id. Região Comercial (Tmp)", Description = "Temporary Key", Order = 5, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public int TemporaryIdRegiaoComercial {
            get {
                // Lazy fill on read. When ObjectExtension.IsNullOrEmpty reports the stored value
                // as empty, the current _IdRegiaoComercial is copied in, so reading after the key
                // was set to 42 yields 42. Once the field holds a value the check does not report
                // as empty, later key changes no longer reach it, and a read therefore can change
                // state.
                if (ObjectExtension.IsNullOrEmpty(this._TemporaryIdRegiaoComercial)) this._TemporaryIdRegiaoComercial = this._IdRegiaoComercial;
                return this._TemporaryIdRegiaoComercial; }
            // Plain store with no ValidateProperty call and no change events, so listeners
            // tracking the other properties are not told when this value changes.
            set { if (this._TemporaryIdRegiaoComercial != value) this._TemporaryIdRegiaoComercial = value; }
        }
        
        /// <summary>
        /// Backing fields. Setters write them only past the equality check, and the temporary key
        /// getter reads _IdRegiaoComercial directly rather than through its property.
        /// </summary>
        private string _CodRegiaoComercial;
        private string _CodRegiaoComercialSuperior;
        private string _DescGrupoEconomico;
        private string _DescRegiaoComercial;
        private string _DescRegiaoComercialSuperior;
        private int _IdGpecon;
        private int _IdRegiaoComercial;
        private System.Nullable<int> _IdRegiaoComercialSuperior;
        private int _TemporaryIdRegiaoComercial;
        private bool _Inativo;
        private System.Nullable<byte> _NivelRegiao;
        /// <summary>
        /// Returns a new list holding only this entity. Each call builds a fresh list, so a caller
        /// may add or remove items without touching the entity. Being virtual, a derived class can
        /// return more entities.
        /// </summary>
        public virtual List<object> GetFlatEntities() {
            List<object> oRetorno = new List<object>(){ this };
            return oRetorno;
        }
        
        /// <summary>
        /// Virtual and empty: nothing is reset when it is called on this class itself.
        /// </summary>
        public virtual void ResetDetails() {
        }
        
        /// <summary>
        /// Starts from the base list, then finds or creates the entry for
        /// BeltaroOperacional.TBC_REGIAO_COMERCIAL. It then appends seven property maps, each
        /// pairing an entity property (Source) with a column name (Target) under an EdmKey path.
        /// </summary>
        public override  List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<Beltaro.Data.EdmEntityMetaData> result = base.CreateMetaDataMaps();
            Beltaro.Data.EdmEntityMetaData item;
            // Matches QualifiedEntitySetName by exact string. FirstOrDefault takes the first
            // match, or yields null when the base list has none.
            item = result.Where((Beltaro.Data.EdmEntityMetaData e)=>  e.QualifiedEntitySetName == "BeltaroOperacional.TBC_REGIAO_COMERCIAL").FirstOrDefault();
            // A new entry is created only when the base supplied none. It gets CheckExistence
            // false and the TBC_REGIAO_COMERCIAL type from the Beltaro.Operacional.BM namespace.
            if (item == null) 
            {
                item = new Beltaro.Data.EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.Operacional.BM.TBC_REGIAO_COMERCIAL),
                    QualifiedEntitySetName = "BeltaroOperacional.TBC_REGIAO_COMERCIAL"
                };
                // Added to the list before its maps are filled. Because item is a reference, the
                // maps added below land on this same list entry.
                result.Add(item);
            }
            // Maps are appended with Add, not replaced. When the base already supplied an item
            // with maps, those stay in front of the seven added here.
            item.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                EdmKey = "TBC_REGIAO_COMERCIAL.INATIVO",
                Source = "Inativo",
                Target = "INATIVO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.TBC_REGIAO_COMERCIAL",
                RelationPropertyName = "TBC_REGIAO_COMERCIAL"
            });
            // Each following map has the same shape and differs in Source, Target, EdmKey and the
            // IsKey or IsFK flags.
            item.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                EdmKey = "TBC_REGIAO_COMERCIAL.NIVEL_REGIAO",
                Source = "NivelRegiao",
                Target = "NIVEL_REGIAO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.TBC_REGIAO_COMERCIAL",
                RelationPropertyName = "TBC_REGIAO_COMERCIAL"
            });
            // The only map with IsKey true, matching [Key()] on IdRegiaoComercial.
            item.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                EdmKey = "TBC_REGIAO_COMERCIAL.ID_REGIAO_COMERCIAL",
                Source = "IdRegiaoComercial",
                Target = "ID_REGIAO_COMERCIAL",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.TBC_REGIAO_COMERCIAL",
                RelationPropertyName = "TBC_REGIAO_COMERCIAL"
            });
            // The two own-column string properties map straight to COD_REGIAO_COMERCIAL and
            // DESC_REGIAO_COMERCIAL, with neither flag set.
            item.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                EdmKey = "TBC_REGIAO_COMERCIAL.COD_REGIAO_COMERCIAL",
                Source = "CodRegiaoComercial",
                Target = "COD_REGIAO_COMERCIAL",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.TBC_REGIAO_COMERCIAL",
                RelationPropertyName = "TBC_REGIAO_COMERCIAL"
            });
            item.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                EdmKey = "TBC_REGIAO_COMERCIAL.DESC_REGIAO_COMERCIAL",
                Source = "DescRegiaoComercial",
                Target = "DESC_REGIAO_COMERCIAL",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.TBC_REGIAO_COMERCIAL",
                RelationPropertyName = "TBC_REGIAO_COMERCIAL"
            });
            // IsFK true, with QualifiedEntitySetName and RelationPropertyName both
            // TBC_GRUPO_ECONOMICO. The map sits in this entity's entry while naming the related
            // set and relation it points to.
            item.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                EdmKey = "TBC_REGIAO_COMERCIAL.TBC_GRUPO_ECONOMICO.ID_GPECON",
                Source = "IdGpecon",
                Target = "ID_GPECON",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroOperacional.TBC_GRUPO_ECONOMICO",
                RelationPropertyName = "TBC_GRUPO_ECONOMICO"
            });
            // Same Target and entity set as the key map above. Only the EdmKey path,
            // RelationPropertyName REGIAO_SUPERIOR and IsFK true tell the parent link apart from
            // the row's own ID_REGIAO_COMERCIAL, so matching maps by Target alone would find two
            // entries.
            item.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                EdmKey = "TBC_REGIAO_COMERCIAL.REGIAO_SUPERIOR.ID_REGIAO_COMERCIAL",
                Source = "IdRegiaoComercialSuperior",
                Target = "ID_REGIAO_COMERCIAL",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroOperacional.TBC_REGIAO_COMERCIAL",
                RelationPropertyName = "REGIAO_SUPERIOR"
            });
            // Returns the list received from the base, now holding the entry for this entity set
            // with its seven added maps.
            return result;
        }
    }
}
