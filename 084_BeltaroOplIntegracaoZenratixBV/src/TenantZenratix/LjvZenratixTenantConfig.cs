/*
 * Represents one row of LJV_ZENRATIX_TENANT_CONFIG as a serializable entity with a text code, a
 * text description, an integer key, an integer sync interval and eight boolean switches. Every
 * property setter follows one pattern. When the new value equals the stored one it does nothing;
 * otherwise it validates the value, raises a changing notice, stores the value and raises a
 * changed notice, all through Beltaro.Data.Entity. CreateMetaDataMaps adds to the base class's
 * metadata list one map for the entity set BeltaroOperacional.LJV_ZENRATIX_TENANT_CONFIG, pairing
 * each property with its column. The same property and column names are repeated as string
 * literals in the attributes, the setters and the map entries, so a rename has to change all of
 * them together.
 */
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.LinqExtensions;

namespace Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix
{
    /// <summary>
    /// A flat view over the single table LJV_ZENRATIX_TENANT_CONFIG, keyed by ID_TENANT_CONFIG, with
    /// no related entities or child lists. The data contract name is fixed, so renaming the class
    /// keeps the serialized name. The ImplementationName metadata spells out the full type name and
    /// has to be updated by hand if the class or namespace is renamed.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "LjvZenratixTenantConfig")]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvZenratixTenantConfig];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LJV_ZENRATIX_TENANT_CONFIG];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys = "LJV_ZENRATIX_TENANT_CONFIG.ID_TENANT_CONFIG", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [Export(typeof(Object))]
    [ExportMetadata("ImplementationName", "Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix.LjvZenratixTenantConfig")]
    public class LjvZenratixTenantConfig : Beltaro.Data.Entity
    {
        /// <summary>
        /// Backing fields for the twelve properties below, one per property, each written only
        /// inside its own setter so that every change passes through validation and notification.
        /// After construction the two strings are null, the integers are 0 and the booleans are
        /// false. Those defaults are what a serializer writes until a setter runs.
        /// </summary>
        private string _CodConfig;
        private string _DescConfig;
        /// <summary>
        /// Backs the key column ID_TENANT_CONFIG and stays 0 until IdTenantConfig is assigned, so a
        /// freshly constructed instance carries key 0.
        /// </summary>
        private int _IdTenantConfig;
        /// <summary>
        /// First of the eight switch fields; all are plain booleans with no third state, so a
        /// missing column value cannot be told apart from false once it reaches this class.
        /// </summary>
        private bool _IntegraCampanhas;
        private bool _IntegraClientes;
        private bool _IntegraFidelidade;
        private bool _IntegraLojas;
        private bool _IntegraPrecos;
        private bool _IntegraProdutos;
        private bool _IntegraVendas;
        private bool _IntegraVendedores;
        /// <summary>
        /// Holds the INTERVALO_SYNC value exactly as assigned; this class applies no range, unit or
        /// conversion, so zero and negative numbers are stored like any other number after
        /// ValidateProperty has run.
        /// </summary>
        private int _IntervaloSync;

        #region __ Constructors ____________________________________________

        /// <summary>
        /// Creates a new instance of LjvZenratixTenantConfig class
        /// </summary>
        public LjvZenratixTenantConfig()
        {
        }

        #endregion								/ Constructors /


        #region __ Methods _________________________________________________

        /// <summary>
        /// It takes all the related entities and puts them into a flat list. The parent object is also included in the result.
        /// </summary>
        /// <returns>A list of all related entities and the parent onject.</returns>
        public virtual List<Object> GetFlatEntities()
        {
            // A new list is built on every call with this instance as its only element, since the
            // view has no related entities to flatten. Callers can therefore change the returned
            // list without affecting later calls, and a subclass overriding this virtual method
            // can call the base and append more items.
            List<Object> entityList = new List<Object>()
            {
                this
              };
            // The result always has exactly one element, so it is never null or empty.
            return entityList;
        }

        /// <summary>
        /// Finds all the child lists and initializes it
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        #endregion								/ Methods /

        #region __ Properties ______________________________________________

        /// <summary>
        /// IsRequired makes DataContractSerializer reject input that lacks CodConfig, and
        /// EmitDefaultValue = true writes the member even when it is null. Serialized data
        /// therefore always carries the member. The 20 in BeltaroStringLength matches
        /// Precision[20:0] in the FunctionalPoint string, and FilterDataKey repeats the EdmKey of
        /// the same column.
        /// </summary>
        [DataMember(IsRequired = true, Name = "CodConfig", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ZENRATIX_TENANT_CONFIG.COD_CONFIG];IsMeasure[false]")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ZENRATIX_TENANT_CONFIG.COD_CONFIG")]
        [BeltaroStringLength(20)]
        public string CodConfig
        {
            get
            {
                return this._CodConfig;
            }
            set
            {
                // For strings != compares content, not references. Assigning a different string
                // object with the same text counts as no change: no validation runs and no notice
                // is raised.
                if (this._CodConfig != value)
                {
                    // Validation comes first, before both notices and before the field changes.
                    // The literal passed here and to both notices names the property and has to
                    // stay equal to it if the property is renamed.
                    base.ValidateProperty("CodConfig", value);
                    // Raised while _CodConfig still holds the old value, so a handler that reads
                    // CodConfig at this point sees the previous value.
                    base.RaiseDataMemberChanging("CodConfig");
                    this._CodConfig = value;
                    // Raised only after the assignment, so handlers see the new value. For
                    // example, changing CodConfig from "A" to "B" raises the changing notice while
                    // "A" is stored, and raises the changed notice once "B" is stored.
                    base.RaiseDataMemberChanged("CodConfig");
                }
            }
        }

        /// <summary>
        /// Uses the same contract as CodConfig: required when deserializing, written even when
        /// null, and limited to 20 characters by BeltaroStringLength. Display Order 2 places it
        /// right after the code when fields are generated from the Display attributes.
        /// </summary>
        [DataMember(IsRequired = true, Name = "DescConfig", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ZENRATIX_TENANT_CONFIG.DESC_CONFIG];IsMeasure[false]")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Nome da Configuração", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ZENRATIX_TENANT_CONFIG.DESC_CONFIG")]
        [BeltaroStringLength(20)]
        public string DescConfig
        {
            get
            {
                return this._DescConfig;
            }
            set
            {
                // This is the same content-based guard as CodConfig. Equal text skips validation
                // and both notices entirely.
                if (this._DescConfig != value)
                {
                    base.ValidateProperty("DescConfig", value);
                    base.RaiseDataMemberChanging("DescConfig");
                    this._DescConfig = value;
                    base.RaiseDataMemberChanged("DescConfig");
                }
            }
        }

        /// <summary>
        /// The only member marked [Key]. This agrees with PrimaryKeys on the class and with the
        /// single IsKey entry in CreateMetaDataMaps. AutoGenerateField is false, so field
        /// generators that honour Display leave it out. IsAutomaticSequency[true] in the
        /// FunctionalPoint string is the only place in the class where that flag is true.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdTenantConfig", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ZENRATIX_TENANT_CONFIG.ID_TENANT_CONFIG];IsMeasure[false]")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Tenant Config", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [Key()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ZENRATIX_TENANT_CONFIG.ID_TENANT_CONFIG")]
        public int IdTenantConfig
        {
            get
            {
                return this._IdTenantConfig;
            }
            set
            {
                // Integer comparison, so reassigning the same id is a no-op. Going from 0 to 7
                // validates and notifies; setting 7 when 7 is already stored does neither.
                if (this._IdTenantConfig != value)
                {
                    // The key goes through the same validation and notice sequence as every other
                    // property; nothing in this setter treats it differently.
                    base.ValidateProperty("IdTenantConfig", value);
                    base.RaiseDataMemberChanging("IdTenantConfig");
                    this._IdTenantConfig = value;
                    base.RaiseDataMemberChanged("IdTenantConfig");
                }
            }
        }

        /// <summary>
        /// First of the eight switches, which all share one shape: CheckBox in the FunctionalPoint
        /// string, Precision[0:0], required in the data contract and written even when false. A
        /// serialized row therefore always states all eight flags.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IntegraCampanhas", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ZENRATIX_TENANT_CONFIG.INTEGRA_CAMPANHAS];IsMeasure[false]")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Integra Campanhas", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ZENRATIX_TENANT_CONFIG.INTEGRA_CAMPANHAS")]
        public bool IntegraCampanhas
        {
            get
            {
                return this._IntegraCampanhas;
            }
            set
            {
                // For a bool the guard lets only a real flip, false to true or true to false,
                // reach validation and the two notices; repeated assignments of the same value are
                // silent.
                if (this._IntegraCampanhas != value)
                {
                    base.ValidateProperty("IntegraCampanhas", value);
                    base.RaiseDataMemberChanging("IntegraCampanhas");
                    this._IntegraCampanhas = value;
                    base.RaiseDataMemberChanged("IntegraCampanhas");
                }
            }
        }

        /// <summary>
        /// Declared like IntegraCampanhas, with Display Order 5 and its own column INTEGRA_CLIENTES
        /// as EdmKey and FilterDataKey.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IntegraClientes", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ZENRATIX_TENANT_CONFIG.INTEGRA_CLIENTES];IsMeasure[false]")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Integra Clientes", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ZENRATIX_TENANT_CONFIG.INTEGRA_CLIENTES")]
        public bool IntegraClientes
        {
            get
            {
                return this._IntegraClientes;
            }
            set
            {
                // The same flip-only guard applies here; the member name passed below must match
                // this property.
                if (this._IntegraClientes != value)
                {
                    base.ValidateProperty("IntegraClientes", value);
                    base.RaiseDataMemberChanging("IntegraClientes");
                    this._IntegraClientes = value;
                    base.RaiseDataMemberChanged("IntegraClientes");
                }
            }
        }

        /// <summary>
        /// Declared like the other switches, with Display Order 6 and the column
        /// INTEGRA_FIDELIDADE.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IntegraFidelidade", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ZENRATIX_TENANT_CONFIG.INTEGRA_FIDELIDADE];IsMeasure[false]")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Integra Fidelidade", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ZENRATIX_TENANT_CONFIG.INTEGRA_FIDELIDADE")]
        public bool IntegraFidelidade
        {
            get
            {
                return this._IntegraFidelidade;
            }
            set
            {
                // A notice is raised only on an actual flip of the stored value.
                if (this._IntegraFidelidade != value)
                {
                    base.ValidateProperty("IntegraFidelidade", value);
                    base.RaiseDataMemberChanging("IntegraFidelidade");
                    this._IntegraFidelidade = value;
                    base.RaiseDataMemberChanged("IntegraFidelidade");
                }
            }
        }

        /// <summary>
        /// Display Order 7; the Order values on the switches decide where each one appears among
        /// generated fields, after the code and description.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IntegraLojas", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ZENRATIX_TENANT_CONFIG.INTEGRA_LOJAS];IsMeasure[false]")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Integra Lojas", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ZENRATIX_TENANT_CONFIG.INTEGRA_LOJAS")]
        public bool IntegraLojas
        {
            get
            {
                return this._IntegraLojas;
            }
            set
            {
                // The same guard and sequence apply: compare, validate, notify changing, store,
                // notify changed.
                if (this._IntegraLojas != value)
                {
                    base.ValidateProperty("IntegraLojas", value);
                    base.RaiseDataMemberChanging("IntegraLojas");
                    this._IntegraLojas = value;
                    base.RaiseDataMemberChanged("IntegraLojas");
                }
            }
        }

        /// <summary>
        /// Display Order 8, mapped to INTEGRA_PRECOS in both attributes and in CreateMetaDataMaps.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IntegraPrecos", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ZENRATIX_TENANT_CONFIG.INTEGRA_PRECOS];IsMeasure[false]")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Integra Precos", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ZENRATIX_TENANT_CONFIG.INTEGRA_PRECOS")]
        public bool IntegraPrecos
        {
            get
            {
                return this._IntegraPrecos;
            }
            set
            {
                // The same flip-only guard applies here.
                if (this._IntegraPrecos != value)
                {
                    base.ValidateProperty("IntegraPrecos", value);
                    base.RaiseDataMemberChanging("IntegraPrecos");
                    this._IntegraPrecos = value;
                    base.RaiseDataMemberChanged("IntegraPrecos");
                }
            }
        }

        /// <summary>
        /// Display Order 9, mapped to INTEGRA_PRODUTOS.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IntegraProdutos", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ZENRATIX_TENANT_CONFIG.INTEGRA_PRODUTOS];IsMeasure[false]")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Integra Produtos", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ZENRATIX_TENANT_CONFIG.INTEGRA_PRODUTOS")]
        public bool IntegraProdutos
        {
            get
            {
                return this._IntegraProdutos;
            }
            set
            {
                // An unchanged value leaves the field and any listeners untouched.
                if (this._IntegraProdutos != value)
                {
                    base.ValidateProperty("IntegraProdutos", value);
                    base.RaiseDataMemberChanging("IntegraProdutos");
                    this._IntegraProdutos = value;
                    base.RaiseDataMemberChanged("IntegraProdutos");
                }
            }
        }

        /// <summary>
        /// Display Order 10, mapped to INTEGRA_VENDAS.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IntegraVendas", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ZENRATIX_TENANT_CONFIG.INTEGRA_VENDAS];IsMeasure[false]")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Integra Vendas", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ZENRATIX_TENANT_CONFIG.INTEGRA_VENDAS")]
        public bool IntegraVendas
        {
            get
            {
                return this._IntegraVendas;
            }
            set
            {
                // The same flip-only guard applies here.
                if (this._IntegraVendas != value)
                {
                    base.ValidateProperty("IntegraVendas", value);
                    base.RaiseDataMemberChanging("IntegraVendas");
                    this._IntegraVendas = value;
                    base.RaiseDataMemberChanged("IntegraVendas");
                }
            }
        }

        /// <summary>
        /// Last of the eight switches, mapped to INTEGRA_VENDEDORES in both attributes and in the
        /// final map entry.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IntegraVendedores", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ZENRATIX_TENANT_CONFIG.INTEGRA_VENDEDORES];IsMeasure[false]")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Integra Vendedores", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ZENRATIX_TENANT_CONFIG.INTEGRA_VENDEDORES")]
        public bool IntegraVendedores
        {
            get
            {
                return this._IntegraVendedores;
            }
            set
            {
                // The same guard and notice order as the other switches.
                if (this._IntegraVendedores != value)
                {
                    base.ValidateProperty("IntegraVendedores", value);
                    base.RaiseDataMemberChanging("IntegraVendedores");
                    this._IntegraVendedores = value;
                    base.RaiseDataMemberChanged("IntegraVendedores");
                }
            }
        }

        /// <summary>
        /// Integer edited through a NumericTextBox with Precision[10:0]. Display Order 11 makes it
        /// the last generated field. Like every other member it is required in the data contract
        /// and written even when 0.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IntervaloSync", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ZENRATIX_TENANT_CONFIG.INTERVALO_SYNC];IsMeasure[false]")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Intervalo de Sincronização ", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ZENRATIX_TENANT_CONFIG.INTERVALO_SYNC")]
        public int IntervaloSync
        {
            get
            {
                return this._IntervaloSync;
            }
            set
            {
                // Only a different number triggers validation and notices. Setting 30 when 30 is
                // already stored does nothing.
                if (this._IntervaloSync != value)
                {
                    base.ValidateProperty("IntervaloSync", value);
                    base.RaiseDataMemberChanging("IntervaloSync");
                    this._IntervaloSync = value;
                    base.RaiseDataMemberChanged("IntervaloSync");
                }
            }
        }
        #endregion									/ Properties /

        #region __ Relations _______________________________________________

        #endregion								/ Relations /

        #region __ QueryMethods ____________________________________________


        #endregion								/ QueryMethods /


        #region __ Map to EDM object _______________________________________

        /// <summary>
        /// Adds maps entities to an Edm object
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Stays unassigned until the lookup below either returns an existing map or a new one
            // is built.
            EdmEntityMetaData map;
            // Starts from the base class's list, so any maps supplied by Beltaro.Data.Entity are
            // kept and this entity's map sits alongside them.
            List<EdmEntityMetaData> resultList = base.CreateMetaDataMaps();
            // Looks up the entry by its qualified entity-set name; if several entries share that
            // name, only the first one is extended.
            map = resultList.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_ZENRATIX_TENANT_CONFIG")
                .FirstOrDefault();
            // A missing entry gives the default value, and only then is a fresh map built and
            // appended. If the base already returned a map with this name, it is reused and the
            // entries below are appended to its existing PropertiesMap.
            if (map == default(EdmEntityMetaData))
            {
                // EdmEntityType ties the map to the LJV_ZENRATIX_TENANT_CONFIG type in
                // Beltaro.Operacional.BM, which must have a member for every Target added below.
                map = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_ZENRATIX_TENANT_CONFIG),
                    QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT_CONFIG"
                };
                // The map is appended before any property entries are added; since the same object
                // is then filled in, the list ends up holding the complete map.
                resultList.Add(map);
            }

            // Source must equal a property name of this class and Target a column of
            // LJV_ZENRATIX_TENANT_CONFIG. EdmKey repeats the EdmKey and FilterDataKey declared on
            // the property, so a column rename has to change all of them together.
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LJV_ZENRATIX_TENANT_CONFIG.COD_CONFIG",
                Source = "CodConfig",
                Target = "COD_CONFIG",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT_CONFIG",
                RelationPropertyName = "LJV_ZENRATIX_TENANT_CONFIG"
            });


            // Every entry carries the same QualifiedEntitySetName and RelationPropertyName, which
            // tie it to the one table. Among the non-key entries only EdmKey, Source and Target
            // differ.
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LJV_ZENRATIX_TENANT_CONFIG.DESC_CONFIG",
                Source = "DescConfig",
                Target = "DESC_CONFIG",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT_CONFIG",
                RelationPropertyName = "LJV_ZENRATIX_TENANT_CONFIG"
            });


            // The entries follow their own order rather than the declaration order. Each of the
            // twelve properties appears exactly once, as a Source matched to the column of the
            // same meaning.
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LJV_ZENRATIX_TENANT_CONFIG.INTEGRA_LOJAS",
                Source = "IntegraLojas",
                Target = "INTEGRA_LOJAS",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT_CONFIG",
                RelationPropertyName = "LJV_ZENRATIX_TENANT_CONFIG"
            });


            // Maps IntegraPrecos to INTEGRA_PRECOS, with EdmKey equal to the property's EdmKey and
            // FilterDataKey.
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LJV_ZENRATIX_TENANT_CONFIG.INTEGRA_PRECOS",
                Source = "IntegraPrecos",
                Target = "INTEGRA_PRECOS",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT_CONFIG",
                RelationPropertyName = "LJV_ZENRATIX_TENANT_CONFIG"
            });


            // Maps IntegraVendas to INTEGRA_VENDAS as a plain, non-key column.
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LJV_ZENRATIX_TENANT_CONFIG.INTEGRA_VENDAS",
                Source = "IntegraVendas",
                Target = "INTEGRA_VENDAS",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT_CONFIG",
                RelationPropertyName = "LJV_ZENRATIX_TENANT_CONFIG"
            });


            // Maps IntervaloSync to INTERVALO_SYNC, the only non-key integer column.
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LJV_ZENRATIX_TENANT_CONFIG.INTERVALO_SYNC",
                Source = "IntervaloSync",
                Target = "INTERVALO_SYNC",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT_CONFIG",
                RelationPropertyName = "LJV_ZENRATIX_TENANT_CONFIG"
            });


            // The one entry with IsKey true and an explicit empty TargetKeyName. It matches the
            // [Key] attribute and the PrimaryKeys value on the class. IsFK is false here as
            // everywhere else, since the view declares no relations.
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LJV_ZENRATIX_TENANT_CONFIG.ID_TENANT_CONFIG",
                Source = "IdTenantConfig",
                Target = "ID_TENANT_CONFIG",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT_CONFIG",
                RelationPropertyName = "LJV_ZENRATIX_TENANT_CONFIG"
            });


            // The switch entries resume after the key entry, starting with IntegraClientes to
            // INTEGRA_CLIENTES.
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LJV_ZENRATIX_TENANT_CONFIG.INTEGRA_CLIENTES",
                Source = "IntegraClientes",
                Target = "INTEGRA_CLIENTES",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT_CONFIG",
                RelationPropertyName = "LJV_ZENRATIX_TENANT_CONFIG"
            });


            // Maps IntegraProdutos to INTEGRA_PRODUTOS.
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LJV_ZENRATIX_TENANT_CONFIG.INTEGRA_PRODUTOS",
                Source = "IntegraProdutos",
                Target = "INTEGRA_PRODUTOS",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT_CONFIG",
                RelationPropertyName = "LJV_ZENRATIX_TENANT_CONFIG"
            });


            // Maps IntegraCampanhas to INTEGRA_CAMPANHAS.
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LJV_ZENRATIX_TENANT_CONFIG.INTEGRA_CAMPANHAS",
                Source = "IntegraCampanhas",
                Target = "INTEGRA_CAMPANHAS",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT_CONFIG",
                RelationPropertyName = "LJV_ZENRATIX_TENANT_CONFIG"
            });


            // Maps IntegraFidelidade to INTEGRA_FIDELIDADE.
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LJV_ZENRATIX_TENANT_CONFIG.INTEGRA_FIDELIDADE",
                Source = "IntegraFidelidade",
                Target = "INTEGRA_FIDELIDADE",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT_CONFIG",
                RelationPropertyName = "LJV_ZENRATIX_TENANT_CONFIG"
            });


            // Last of the twelve entries. A new column needs a field, a property whose EdmKey and
            // FilterDataKey name the column, and one more entry here whose Source equals the
            // property name.
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LJV_ZENRATIX_TENANT_CONFIG.INTEGRA_VENDEDORES",
                Source = "IntegraVendedores",
                Target = "INTEGRA_VENDEDORES",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT_CONFIG",
                RelationPropertyName = "LJV_ZENRATIX_TENANT_CONFIG"
            });

            // Returns the base list with this entity's map included, whether that map was found or
            // newly added.
            return resultList;
        }
        #endregion								/ Map to EDM /

    }
}
