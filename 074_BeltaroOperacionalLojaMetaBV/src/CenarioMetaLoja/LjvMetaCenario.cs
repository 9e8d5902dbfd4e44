/*
 * Carries store target scenarios, their per-store periods, each period's daily targets and the
 * per-seller shares between clients and the LJV_META_* tables. Each class maps its stored
 * properties to columns in CreateMetaDataMaps. LjvMetaCenario owns LjvMetaPeriodo rows, which own
 * LjvMetaValor rows, which own LjvMetaVendedor rows. FillDetails walks down this chain through
 * CenarioMetaLojaDomainService queries keyed by the parent's id, GetFlatEntities flattens it
 * parent-first, and ResetChangeState marks the scenario, its periods and their daily targets "N".
 * Save hooks fill scenario defaults before an insert and call CalculoRateio with the period key
 * after a period is inserted or updated. The ParentComposition classes repeat the period, daily
 * target and seller columns without association lists or hooks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja
{
    /// <summary>
    /// Cenário de metas das lojas (LJV_META_CENARIO) with its periods.
    /// </summary>
    [Serializable()]
    [DataContract(Name = @"LjvMetaCenario", IsReference=false)]
    [BeltaroPublicationView(PrimaryKeys = @"LJV_META_CENARIO.ID_META_CENARIO", IsUpdatable = false, EdmName = @"Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[LjvMetaCenario];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ReadOnly[false];EdmEntityName[LJV_META_CENARIO];EntityRelations[LJV_META_CENARIO(LJV_META_CENARIO)#LJV_META_PERIODO(LJV_META_PERIODO)#LJV_META_VALOR(LJV_META_VALOR)#LJV_LOJA(LJV_LOJA)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)];EdmParentEntityName[];IsIQueryable[true]")]
    public partial class LjvMetaCenario : Entity
    {
        /// <summary>
        /// Leaves every field at its type default: IdMetaCenario 0, LxStatusCenario 0,
        /// IndicaPrincipal false, DataCadastro null and the period list null. A scenario built this
        /// way and then inserted gets its date and status from OnSavingChanges instead of from the
        /// loadDefaults constructor.
        /// </summary>
        public LjvMetaCenario() { }

        /// <summary>
        /// Primary key of the scenario, flagged IsAutomaticSequency[true] in its FunctionalPoint
        /// string. FillDetails puts this value into the period search, CreateMetaDataMaps marks it
        /// IsKey, and the FK_LjvMetaCenario_LjvMetaPeriodo association joins it to
        /// LjvMetaPeriodo.IdMetaCenario.
        /// </summary>
        [Key()]
        [DataMember(Name = @"IdMetaCenario")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="IdMetaCenario",Description="",Order=1,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[true];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_CENARIO.ID_META_CENARIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_CENARIO.ID_META_CENARIO")]
        public int IdMetaCenario
        {
            get { return this._IdMetaCenario; }
            set
            {
                // The guard makes assigning the current value a no-op. No validation runs and
                // neither change event fires, so re-setting an unchanged key leaves the
                // notifications silent.
                if (this._IdMetaCenario != value)
                {
                    // Validation sees the proposed value before any event or assignment. If
                    // ValidateProperty throws, the field keeps its old value and no event is
                    // raised, because both Raise calls and the store come after it.
                    this.ValidateProperty("IdMetaCenario", value);
                    // Changing is raised while the old value is still in the field, and Changed
                    // only after the store. Listeners of the first therefore read the old value
                    // and listeners of the second the new one; every column setter in this file
                    // keeps this order.
                    this.RaiseDataMemberChanging("IdMetaCenario");
                    this._IdMetaCenario = value;
                    this.RaiseDataMemberChanged("IdMetaCenario");
                }
            }
        }
        private int _IdMetaCenario;

        /// <summary>
        /// Scenario description, a nullable string (IsNull[true]) mapped to DESC_CENARIO.
        /// LjvMetaPeriodo repeats it as a read-only DescCenario that is not written back with the
        /// period.
        /// </summary>
        [DataMember(Name = @"DescCenario")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="DescCenario",Description="",Order=2,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LJV_META_CENARIO.DESC_CENARIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_CENARIO.DESC_CENARIO")]
        public string DescCenario
        {
            get { return this._DescCenario; }
            set
            {
                // String != compares contents, not references, so assigning an equal string built
                // elsewhere raises nothing. Null and the empty string count as different: moving
                // from null to "" validates and raises both events.
                if (this._DescCenario != value)
                {
                    this.ValidateProperty("DescCenario", value);
                    this.RaiseDataMemberChanging("DescCenario");
                    this._DescCenario = value;
                    this.RaiseDataMemberChanged("DescCenario");
                }
            }
        }
        private string _DescCenario;

        /// <summary>
        /// Free-text observation of the scenario, nullable and mapped to OBS_CENARIO. No method in
        /// this class reads it.
        /// </summary>
        [DataMember(Name = @"ObsCenario")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="ObsCenario",Description="",Order=3,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LJV_META_CENARIO.OBS_CENARIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_CENARIO.OBS_CENARIO")]
        public string ObsCenario
        {
            get { return this._ObsCenario; }
            set
            {
                if (this._ObsCenario != value)
                {
                    this.ValidateProperty("ObsCenario", value);
                    this.RaiseDataMemberChanging("ObsCenario");
                    this._ObsCenario = value;
                    this.RaiseDataMemberChanged("ObsCenario");
                }
            }
        }
        private string _ObsCenario;

        /// <summary>
        /// Registration date, nullable so a client may send none. Both the loadDefaults constructor
        /// and OnSavingChanges (on insert, while still null) fill it with DateTime.Now, which is
        /// the server's local clock, not UTC.
        /// </summary>
        [DataMember(Name = @"DataCadastro")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="DataCadastro",Description="",Order=4,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LJV_META_CENARIO.DATA_CADASTRO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_CENARIO.DATA_CADASTRO")]
        public DateTime? DataCadastro
        {
            get { return this._DataCadastro; }
            set
            {
                // The DateTime? comparison is lifted: null against any date is a change, and two
                // nulls are equal. Two dates compare by ticks only, so the same clock value with
                // another DateTimeKind counts as no change.
                if (this._DataCadastro != value)
                {
                    this.ValidateProperty("DataCadastro", value);
                    this.RaiseDataMemberChanging("DataCadastro");
                    this._DataCadastro = value;
                    this.RaiseDataMemberChanged("DataCadastro");
                }
            }
        }
        private DateTime? _DataCadastro;

        /// <summary>
        /// Flag mapped to INDICA_PRINCIPAL and marked IsNull[false]. A new instance starts false,
        /// and neither constructor nor save hook here sets it.
        /// </summary>
        [DataMember(Name = @"IndicaPrincipal")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="IndicaPrincipal",Description="",Order=5,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_CENARIO.INDICA_PRINCIPAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_CENARIO.INDICA_PRINCIPAL")]
        public bool IndicaPrincipal
        {
            get { return this._IndicaPrincipal; }
            set
            {
                if (this._IndicaPrincipal != value)
                {
                    this.ValidateProperty("IndicaPrincipal", value);
                    this.RaiseDataMemberChanging("IndicaPrincipal");
                    this._IndicaPrincipal = value;
                    this.RaiseDataMemberChanged("IndicaPrincipal");
                }
            }
        }
        private bool _IndicaPrincipal;

        /// <summary>
        /// Scenario status kept as a byte (0 to 255) in LX_STATUS_CENARIO. OnSavingChanges treats 0
        /// as "no status given" and replaces it with 1 on insert, the same value the loadDefaults
        /// constructor sets.
        /// </summary>
        [DataMember(Name = @"LxStatusCenario")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="LxStatusCenario",Description="",Order=6,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_CENARIO.LX_STATUS_CENARIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_CENARIO.LX_STATUS_CENARIO")]
        public byte LxStatusCenario
        {
            get { return this._LxStatusCenario; }
            set
            {
                if (this._LxStatusCenario != value)
                {
                    this.ValidateProperty("LxStatusCenario", value);
                    this.RaiseDataMemberChanging("LxStatusCenario");
                    this._LxStatusCenario = value;
                    this.RaiseDataMemberChanged("LxStatusCenario");
                }
            }
        }
        private byte _LxStatusCenario;

        /// <summary>
        /// Display text kept apart from LxStatusCenario. Its EdmKey and FilterDataKey are empty, it
        /// is ExcludedAsFilter, and CreateMetaDataMaps gives it no column, so it travels only as a
        /// data member and nothing in this class derives it from the status byte.
        /// </summary>
        [DataMember(Name = @"LxStatusCenarioName")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="LxStatusCenarioName",Description="",Order=7,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsAutomaticSequency[false];IsNull[true];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxStatusCenarioName
        {
            get { return this._LxStatusCenarioName; }
            set
            {
                if (this._LxStatusCenarioName != value)
                {
                    this.ValidateProperty("LxStatusCenarioName", value);
                    this.RaiseDataMemberChanging("LxStatusCenarioName");
                    this._LxStatusCenarioName = value;
                    this.RaiseDataMemberChanged("LxStatusCenarioName");
                }
            }
        }
        private string _LxStatusCenarioName;

        /// <summary>
        /// Optional key of an economic group in TBC_GRUPO_ECONOMICO. CreateMetaDataMaps maps it as
        /// a foreign key to the column ID_GPECON_FILTRO, not to a column named after the property,
        /// and its FilterDataKey runs through the group table.
        /// </summary>
        [DataMember(Name = @"IdGpecon")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="IdGpecon",Description="",Order=8,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LJV_META_CENARIO.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_CENARIO.TBC_GRUPO_ECONOMICO.ID_GPECON")]
        public int? IdGpecon
        {
            get { return this._IdGpecon; }
            set
            {
                // int? compares lifted, so null and 0 are distinct values. Clearing the group from
                // 0 to null validates and raises both events.
                if (this._IdGpecon != value)
                {
                    this.ValidateProperty("IdGpecon", value);
                    this.RaiseDataMemberChanging("IdGpecon");
                    this._IdGpecon = value;
                    this.RaiseDataMemberChanged("IdGpecon");
                }
            }
        }
        private int? _IdGpecon;

        /// <summary>
        /// Composed child periods, joined on IdMetaCenario at both ends. DataMember keeps the list
        /// in data contracts, while XmlIgnore and SoapIgnore keep it out of XML and SOAP
        /// serialization; Include and Composition mark it as part of the scenario for the domain
        /// service.
        /// </summary>
        [DataMember(Name = @"LjvMetaPeriodoList")]
        [Include()]
        [Composition()]
        [Display(AutoGenerateField = false)]
        [XmlIgnore()]
        [SoapIgnore()]
        [Association("FK_LjvMetaCenario_LjvMetaPeriodo", "IdMetaCenario", "IdMetaCenario")]
        public List<LjvMetaPeriodo> LjvMetaPeriodoList
        {
            get { return this._LjvMetaPeriodoList; }
            // Only references are compared. Assigning a new list with the same periods raises
            // PropertyChanged, while adding to or removing from the current list raises nothing.
            // Unlike the column setters, there is no validation and no Changing/Changed pair.
            set { if (this._LjvMetaPeriodoList != value) { this._LjvMetaPeriodoList = value; this.RaisePropertyChanged("LjvMetaPeriodoList"); } }
        }
        private List<LjvMetaPeriodo> _LjvMetaPeriodoList;

        /// <summary>This instance followed by the flattened entities of its detail lists.</summary>
        public virtual List<object> GetFlatEntities()
        {
            // The list starts with the scenario itself, so the result is never empty. With no
            // loaded periods it holds exactly one item.
            var list = new List<object> { this };
            // Each period adds its own flattened list, giving parent-first, depth-first order.
            // Take a scenario with periods P1 and P2, each with two daily targets and no seller
            // lists: it yields scenario, P1, V1, V2, P2, V3, V4, seven items in all.
            if (this.LjvMetaPeriodoList != null) foreach (var detail in this.LjvMetaPeriodoList) list.AddRange(detail.GetFlatEntities());
            return list;
        }

        /// <summary>Drops the loaded detail lists.</summary>
        public virtual void ResetDetails()
        {
            // Assigning null goes through the setter, so PropertyChanged fires. The next
            // FillDetails call sees null and queries the periods again.
            this.LjvMetaPeriodoList = null;
        }

        /// <summary>
        /// Loads the detail lists named in viewNames (all when null) with the rows of this entity, filtered further by the
        /// serialized search and the JSON expression; take limits each list when positive. Lists already loaded are kept.
        /// </summary>
        public virtual void FillDetails(CenarioMetaLojaDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
            // A list is queried only when its view is wanted and nothing is loaded yet; an empty
            // list counts as not loaded. With viewNames {"LjvMetaValor"} and no periods loaded,
            // this test fails and the recursion below has nothing to walk, so daily targets load
            // only when "LjvMetaPeriodo" is listed too (or periods were loaded earlier).
            if ((viewNames == null || viewNames.Contains("LjvMetaPeriodo")) && (this.LjvMetaPeriodoList == null || this.LjvMetaPeriodoList.Count == 0))
            {
                // The caller's search is deserialized anew on each call. The association condition
                // added below therefore never leaks into the string passed on to deeper levels. A
                // null or empty string starts from an empty list.
                var entityFilter = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                var associationSearch = new EntitySearch("LjvMetaPeriodo");
                // The three expressions go in as field, operator, value, forming IdMetaCenario ==
                // this scenario's key. With key 42, only periods whose IdMetaCenario is 42 are
                // returned.
                associationSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdMetaCenario"));
                associationSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                associationSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdMetaCenario));
                // The association condition is appended after any conditions the caller sent, in
                // the same list.
                entityFilter.Add(associationSearch);
                // The domain service takes the search as a string, so the list is serialized back.
                // A null JSON expression is passed as an empty string.
                var query = context.GetLjvMetaPeriodoByEntitySearchNoAssociations(SerializationManager<List<EntitySearch>>.ObjectToString(entityFilter), jEntitySearch ?? "");
                // take limits only this one list. With take 10, at most ten periods are kept, and
                // each of them may still load up to ten daily targets; take 0 or negative loads
                // every row. ToList runs the query here, so the loaded list does not follow later
                // changes in the table.
                this.LjvMetaPeriodoList = (take > 0 ? query.Take(take) : query).ToList();
            }
            // The recursion runs even when the list was kept from an earlier load, so periods
            // loaded earlier still get their daily targets filled. The same search, JSON
            // expression, view names and take pass unchanged to each period.
            if (this.LjvMetaPeriodoList != null) foreach (var detail in this.LjvMetaPeriodoList) detail.FillDetails(context, serializedEntitySearch, jEntitySearch, viewNames, take);
        }

        /// <summary>Client change state of the entity: "I" insert, "U" update, "D" delete, "N" unchanged.</summary>
        [DataMember]
        public string ChangeState
        {
            // Plain accessor with no validation and no change events, so setting a state is not
            // itself a data change. The value is null until a client or ResetChangeState sets it.
            get { return _changeState; }
            set { _changeState = value; }
        }
        private string _changeState;

        /// <summary>Marks the entity and its loaded details unchanged ("N").</summary>
        public virtual void ResetChangeState()
        {
            // The scenario is marked first, then each loaded period, which in turn marks its daily
            // targets. A null period list stops the walk at the scenario.
            this.ChangeState = "N";
            if (this.LjvMetaPeriodoList != null) foreach (var detail in this.LjvMetaPeriodoList) detail.ResetChangeState();
        }

        /// <summary>
        /// Extends the list of entity-to-table maps from the base class with the scenario's column
        /// mappings, then returns the same list.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The base list is extended, not replaced, so entries the base class adds stay in the
            // result.
            var metaDatas = base.CreateMetaDataMaps();
            // An entry for LJV_META_CENARIO that the base already made is reused, so the
            // scenario's properties land in one entry. FirstOrDefault yields null when there is
            // none.
            EdmEntityMetaData metaData = metaDatas.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_META_CENARIO").FirstOrDefault();
            if (metaData == null)
            {
                // A new entry records the set name and the EDM type
                // Beltaro.Operacional.BM.LJV_META_CENARIO, with CheckExistence false, and is added
                // to the list so it is returned.
                metaData = new EdmEntityMetaData() { CheckExistence = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_META_CENARIO", EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_META_CENARIO) };
                metaDatas.Add(metaData);
            }
            // Each map pairs a property (Source) with a column (Target). Only the key carries
            // IsKey, and its EdmKey is the same string as in the property's
            // BeltaroPublicationField.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdMetaCenario", Target = "ID_META_CENARIO", EdmKey = "LJV_META_CENARIO.ID_META_CENARIO", IsKey = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_META_CENARIO", RelationPropertyName = "LJV_META_CENARIO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DescCenario", Target = "DESC_CENARIO", EdmKey = "LJV_META_CENARIO.DESC_CENARIO", QualifiedEntitySetName = "BeltaroOperacional.LJV_META_CENARIO", RelationPropertyName = "LJV_META_CENARIO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ObsCenario", Target = "OBS_CENARIO", EdmKey = "LJV_META_CENARIO.OBS_CENARIO", QualifiedEntitySetName = "BeltaroOperacional.LJV_META_CENARIO", RelationPropertyName = "LJV_META_CENARIO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataCadastro", Target = "DATA_CADASTRO", EdmKey = "LJV_META_CENARIO.DATA_CADASTRO", QualifiedEntitySetName = "BeltaroOperacional.LJV_META_CENARIO", RelationPropertyName = "LJV_META_CENARIO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IndicaPrincipal", Target = "INDICA_PRINCIPAL", EdmKey = "LJV_META_CENARIO.INDICA_PRINCIPAL", QualifiedEntitySetName = "BeltaroOperacional.LJV_META_CENARIO", RelationPropertyName = "LJV_META_CENARIO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "LxStatusCenario", Target = "LX_STATUS_CENARIO", EdmKey = "LJV_META_CENARIO.LX_STATUS_CENARIO", QualifiedEntitySetName = "BeltaroOperacional.LJV_META_CENARIO", RelationPropertyName = "LJV_META_CENARIO" });
            // The group key goes into the scenario's entry, but flagged IsFK and tagged with the
            // group's set and relation name rather than the scenario's.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdGpecon", Target = "ID_GPECON_FILTRO", EdmKey = "LJV_META_CENARIO.TBC_GRUPO_ECONOMICO.ID_GPECON", IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.TBC_GRUPO_ECONOMICO", RelationPropertyName = "TBC_GRUPO_ECONOMICO" });
            // LxStatusCenarioName has no map, so seven of the eight column-style properties are
            // mapped.
            return metaDatas;
        }

        /// <summary>A new LjvMetaCenario; with loadDefaults the defaults of a new record are set.</summary>
        public LjvMetaCenario(bool loadDefaults)
        {
            // Defaults apply only when asked; new LjvMetaCenario(false) ends up like the
            // parameterless constructor.
            if (loadDefaults)
            {
                // Both values go through the setters, so validation and events run for each.
                // Status becomes 1 and the date the current local time; an insert then keeps both
                // in OnSavingChanges, because the status is not 0 and the date is not null.
                this.LxStatusCenario = 1;
                this.DataCadastro = DateTime.Now;
            }
        }

        /// <summary>
        /// An update of this entity that carries no member change is only the echo of a change in its details (the
        /// association key): it is dropped (operation None) so the entity is not written again. True when dropped.
        /// </summary>
        public bool AdjustHierarchyForSaving(ChangeSetEntry changeSetEntry, ChangeSet changeSet)
        {
            // Only an update with no member changes is handled. Inserts, deletes and updates that
            // change a column leave the entry untouched and return false.
            if (changeSetEntry.Operation != DomainOperation.Update || changeSetEntry.HasMemberChanges) return false;
            // Setting the entry's operation to None is what keeps the scenario row from being
            // written for this entry.
            changeSetEntry.Operation = DomainOperation.None;
            return true;
        }

        /// <summary>A new scenario gets its registration date (now) and the status "Em Elaboração" (1) when none was given.</summary>
        public void OnSavingChanges(CenarioMetaLojaDomainService context, ChangeOperation operation)
        {
            // Updates and deletes keep whatever values they carry; only inserts get defaults.
            if (operation != ChangeOperation.Insert) return;
            // Only an absent date is filled; a date the client sent is kept.
            if (this.DataCadastro == null) this.DataCadastro = DateTime.Now;
            // Status 0, the byte default, becomes 1. Any other status a client set, such as 2, is
            // kept.
            if (this.LxStatusCenario == 0) this.LxStatusCenario = 1;
        }

        /// <summary>Searching hook of the view: the query is kept as built from the search.</summary>
        public static void OnSearching(ref IQueryable<LjvMetaCenario> query, bool isPaged, List<EntitySearch> entitySearchList)
        {
        }
    }

    /// <summary>
    /// Período de meta de uma loja dentro do cenário (LJV_META_PERIODO).
    /// </summary>
    [Serializable()]
    [DataContract(Name = @"LjvMetaPeriodo", IsReference=false)]
    [BeltaroPublicationView(PrimaryKeys = @"LJV_META_PERIODO.ID_META_PERIODO", IsUpdatable = false, EdmName = @"Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[LjvMetaPeriodo];CompositionHierarchy[LjvMetaCenario];IsOlap[false];IsAggregationView[false];ReadOnly[false];EdmEntityName[LJV_META_PERIODO];EntityRelations[LJV_META_CENARIO(LJV_META_CENARIO)#LJV_META_PERIODO(LJV_META_PERIODO)#LJV_META_VALOR(LJV_META_VALOR)#LJV_LOJA(LJV_LOJA)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)];EdmParentEntityName[LJV_META_CENARIO];IsIQueryable[true]")]
    public partial class LjvMetaPeriodo : Entity
    {
        /// <summary>
        /// Leaves all fields at defaults: keys and weights 0, decimals 0, flags false and both
        /// non-nullable generation dates at DateTime.MinValue. With key 0, OnSavedChanges skips the
        /// calculation.
        /// </summary>
        public LjvMetaPeriodo() { }

        /// <summary>
        /// Period key, IsAutomaticSequency[true]. OnSavedChanges skips CalculoRateio while it is 0
        /// or negative, and FillDetails uses it to select daily targets.
        /// </summary>
        [Key()]
        [DataMember(Name = @"IdMetaPeriodo")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="IdMetaPeriodo",Description="",Order=1,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[true];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_PERIODO.ID_META_PERIODO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_PERIODO.ID_META_PERIODO")]
        public int IdMetaPeriodo
        {
            get { return this._IdMetaPeriodo; }
            set
            {
                if (this._IdMetaPeriodo != value)
                {
                    this.ValidateProperty("IdMetaPeriodo", value);
                    this.RaiseDataMemberChanging("IdMetaPeriodo");
                    this._IdMetaPeriodo = value;
                    this.RaiseDataMemberChanged("IdMetaPeriodo");
                }
            }
        }
        private int _IdMetaPeriodo;

        /// <summary>
        /// Foreign key to the scenario. LoadParent looks the parent up by it, and
        /// FK_LjvMetaCenario_LjvMetaPeriodo joins on it.
        /// </summary>
        [DataMember(Name = @"IdMetaCenario")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="IdMetaCenario",Description="",Order=2,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_PERIODO.LJV_META_CENARIO.ID_META_CENARIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_PERIODO.LJV_META_CENARIO.ID_META_CENARIO")]
        public int IdMetaCenario
        {
            get { return this._IdMetaCenario; }
            set
            {
                if (this._IdMetaCenario != value)
                {
                    this.ValidateProperty("IdMetaCenario", value);
                    this.RaiseDataMemberChanging("IdMetaCenario");
                    this._IdMetaCenario = value;
                    this.RaiseDataMemberChanged("IdMetaCenario");
                }
            }
        }
        private int _IdMetaCenario;

        /// <summary>
        /// Scenario description shown with the period, IsEditable[false] and reached by its EdmKey
        /// through LJV_META_CENARIO. CreateMetaDataMaps gives it no column here, so it is not
        /// written with the period.
        /// </summary>
        [DataMember(Name = @"DescCenario")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="DescCenario",Description="",Order=3,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsAutomaticSequency[false];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LJV_META_PERIODO.LJV_META_CENARIO.DESC_CENARIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_PERIODO.LJV_META_CENARIO.DESC_CENARIO")]
        public string DescCenario
        {
            get { return this._DescCenario; }
            set
            {
                if (this._DescCenario != value)
                {
                    this.ValidateProperty("DescCenario", value);
                    this.RaiseDataMemberChanging("DescCenario");
                    this._DescCenario = value;
                    this.RaiseDataMemberChanged("DescCenario");
                }
            }
        }
        private string _DescCenario;

        /// <summary>
        /// Store key, mapped as IsFK to ID_LOJA under LJV_LOJA. It is a non-nullable int, so a new
        /// period holds 0 until set.
        /// </summary>
        [DataMember(Name = @"IdLoja")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="IdLoja",Description="",Order=4,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_PERIODO.LJV_LOJA.ID_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_PERIODO.LJV_LOJA.ID_LOJA")]
        public int IdLoja
        {
            get { return this._IdLoja; }
            set
            {
                if (this._IdLoja != value)
                {
                    this.ValidateProperty("IdLoja", value);
                    this.RaiseDataMemberChanging("IdLoja");
                    this._IdLoja = value;
                    this.RaiseDataMemberChanged("IdLoja");
                }
            }
        }
        private int _IdLoja;

        /// <summary>
        /// Store code read through LJV_LOJA, IsEditable[false], with no column map in this class.
        /// </summary>
        [DataMember(Name = @"CodLoja")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="CodLoja",Description="",Order=5,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsAutomaticSequency[false];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LJV_META_PERIODO.LJV_LOJA.COD_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_PERIODO.LJV_LOJA.COD_LOJA")]
        public string CodLoja
        {
            get { return this._CodLoja; }
            set
            {
                if (this._CodLoja != value)
                {
                    this.ValidateProperty("CodLoja", value);
                    this.RaiseDataMemberChanging("CodLoja");
                    this._CodLoja = value;
                    this.RaiseDataMemberChanged("CodLoja");
                }
            }
        }
        private string _CodLoja;

        /// <summary>
        /// Store name read through LJV_LOJA like CodLoja, and likewise left out of the column map.
        /// </summary>
        [DataMember(Name = @"DescLoja")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="DescLoja",Description="",Order=6,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsAutomaticSequency[false];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LJV_META_PERIODO.LJV_LOJA.DESC_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_PERIODO.LJV_LOJA.DESC_LOJA")]
        public string DescLoja
        {
            get { return this._DescLoja; }
            set
            {
                if (this._DescLoja != value)
                {
                    this.ValidateProperty("DescLoja", value);
                    this.RaiseDataMemberChanging("DescLoja");
                    this._DescLoja = value;
                    this.RaiseDataMemberChanged("DescLoja");
                }
            }
        }
        private string _DescLoja;

        /// <summary>
        /// Period description, nullable and mapped to DESC_META_PERIODO.
        /// </summary>
        [DataMember(Name = @"DescMetaPeriodo")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="DescMetaPeriodo",Description="",Order=7,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LJV_META_PERIODO.DESC_META_PERIODO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_PERIODO.DESC_META_PERIODO")]
        public string DescMetaPeriodo
        {
            get { return this._DescMetaPeriodo; }
            set
            {
                if (this._DescMetaPeriodo != value)
                {
                    this.ValidateProperty("DescMetaPeriodo", value);
                    this.RaiseDataMemberChanging("DescMetaPeriodo");
                    this._DescMetaPeriodo = value;
                    this.RaiseDataMemberChanged("DescMetaPeriodo");
                }
            }
        }
        private string _DescMetaPeriodo;

        /// <summary>
        /// RateioD1 to RateioD7 are seven int weights, each mapped to its own RATEIO_Dn column and
        /// each 0 in a new period. No method in this class reads or combines them, and their
        /// setters check no range.
        /// </summary>
        [DataMember(Name = @"RateioD1")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="RateioD1",Description="",Order=8,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_PERIODO.RATEIO_D1];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_PERIODO.RATEIO_D1")]
        public int RateioD1
        {
            get { return this._RateioD1; }
            set
            {
                if (this._RateioD1 != value)
                {
                    this.ValidateProperty("RateioD1", value);
                    this.RaiseDataMemberChanging("RateioD1");
                    this._RateioD1 = value;
                    this.RaiseDataMemberChanged("RateioD1");
                }
            }
        }
        private int _RateioD1;

        [DataMember(Name = @"RateioD2")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="RateioD2",Description="",Order=9,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_PERIODO.RATEIO_D2];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_PERIODO.RATEIO_D2")]
        public int RateioD2
        {
            get { return this._RateioD2; }
            set
            {
                if (this._RateioD2 != value)
                {
                    this.ValidateProperty("RateioD2", value);
                    this.RaiseDataMemberChanging("RateioD2");
                    this._RateioD2 = value;
                    this.RaiseDataMemberChanged("RateioD2");
                }
            }
        }
        private int _RateioD2;

        [DataMember(Name = @"RateioD3")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="RateioD3",Description="",Order=10,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_PERIODO.RATEIO_D3];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_PERIODO.RATEIO_D3")]
        public int RateioD3
        {
            get { return this._RateioD3; }
            set
            {
                if (this._RateioD3 != value)
                {
                    this.ValidateProperty("RateioD3", value);
                    this.RaiseDataMemberChanging("RateioD3");
                    this._RateioD3 = value;
                    this.RaiseDataMemberChanged("RateioD3");
                }
            }
        }
        private int _RateioD3;

        [DataMember(Name = @"RateioD4")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="RateioD4",Description="",Order=11,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_PERIODO.RATEIO_D4];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_PERIODO.RATEIO_D4")]
        public int RateioD4
        {
            get { return this._RateioD4; }
            set
            {
                if (this._RateioD4 != value)
                {
                    this.ValidateProperty("RateioD4", value);
                    this.RaiseDataMemberChanging("RateioD4");
                    this._RateioD4 = value;
                    this.RaiseDataMemberChanged("RateioD4");
                }
            }
        }
        private int _RateioD4;

        [DataMember(Name = @"RateioD5")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="RateioD5",Description="",Order=12,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_PERIODO.RATEIO_D5];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_PERIODO.RATEIO_D5")]
        public int RateioD5
        {
            get { return this._RateioD5; }
            set
            {
                if (this._RateioD5 != value)
                {
                    this.ValidateProperty("RateioD5", value);
                    this.RaiseDataMemberChanging("RateioD5");
                    this._RateioD5 = value;
                    this.RaiseDataMemberChanged("RateioD5");
                }
            }
        }
        private int _RateioD5;

        [DataMember(Name = @"RateioD6")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="RateioD6",Description="",Order=13,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_PERIODO.RATEIO_D6];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_PERIODO.RATEIO_D6")]
        public int RateioD6
        {
            get { return this._RateioD6; }
            set
            {
                if (this._RateioD6 != value)
                {
                    this.ValidateProperty("RateioD6", value);
                    this.RaiseDataMemberChanging("RateioD6");
                    this._RateioD6 = value;
                    this.RaiseDataMemberChanged("RateioD6");
                }
            }
        }
        private int _RateioD6;

        /// <summary>
        /// Last of the seven weights; like the others, it stays 0 unless a client sets it.
        /// </summary>
        [DataMember(Name = @"RateioD7")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="RateioD7",Description="",Order=14,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_PERIODO.RATEIO_D7];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_PERIODO.RATEIO_D7")]
        public int RateioD7
        {
            get { return this._RateioD7; }
            set
            {
                if (this._RateioD7 != value)
                {
                    this.ValidateProperty("RateioD7", value);
                    this.RaiseDataMemberChanging("RateioD7");
                    this._RateioD7 = value;
                    this.RaiseDataMemberChanged("RateioD7");
                }
            }
        }
        private int _RateioD7;

        /// <summary>
        /// Start date of the generation range, a non-nullable DateTime. On an update,
        /// OnSavedChanges compares it with DataGeracaoInicialOriginal to decide whether
        /// NaoRedistribuir may skip the calculation.
        /// </summary>
        [DataMember(Name = @"DataGeracaoInicial")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="DataGeracaoInicial",Description="",Order=15,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_PERIODO.DATA_GERACAO_INICIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_PERIODO.DATA_GERACAO_INICIAL")]
        public DateTime DataGeracaoInicial
        {
            get { return this._DataGeracaoInicial; }
            set
            {
                if (this._DataGeracaoInicial != value)
                {
                    this.ValidateProperty("DataGeracaoInicial", value);
                    this.RaiseDataMemberChanging("DataGeracaoInicial");
                    this._DataGeracaoInicial = value;
                    this.RaiseDataMemberChanged("DataGeracaoInicial");
                }
            }
        }
        private DateTime _DataGeracaoInicial;

        /// <summary>
        /// End date of the generation range, mapped to DATA_GERACAO_FINAL. Nothing in this class
        /// compares it with DataGeracaoInicial.
        /// </summary>
        [DataMember(Name = @"DataGeracaoFinal")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="DataGeracaoFinal",Description="",Order=16,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_PERIODO.DATA_GERACAO_FINAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_PERIODO.DATA_GERACAO_FINAL")]
        public DateTime DataGeracaoFinal
        {
            get { return this._DataGeracaoFinal; }
            set
            {
                if (this._DataGeracaoFinal != value)
                {
                    this.ValidateProperty("DataGeracaoFinal", value);
                    this.RaiseDataMemberChanging("DataGeracaoFinal");
                    this._DataGeracaoFinal = value;
                    this.RaiseDataMemberChanged("DataGeracaoFinal");
                }
            }
        }
        private DateTime _DataGeracaoFinal;

        /// <summary>
        /// Period total value, a decimal mapped to VALOR_TOTAL.
        /// </summary>
        [DataMember(Name = @"ValorTotal")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="ValorTotal",Description="",Order=17,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_PERIODO.VALOR_TOTAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_PERIODO.VALOR_TOTAL")]
        public decimal ValorTotal
        {
            get { return this._ValorTotal; }
            set
            {
                // Decimal equality ignores scale, so replacing 100.0 with 100.00 is no change. The
                // stored value keeps one decimal place and no event fires.
                if (this._ValorTotal != value)
                {
                    this.ValidateProperty("ValorTotal", value);
                    this.RaiseDataMemberChanging("ValorTotal");
                    this._ValorTotal = value;
                    this.RaiseDataMemberChanged("ValorTotal");
                }
            }
        }
        private decimal _ValorTotal;

        /// <summary>
        /// Volume is an int here but a decimal in LjvMetaValor, so a daily volume can hold a
        /// fraction such as 33.33 that this period total cannot.
        /// </summary>
        [DataMember(Name = @"Volume")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Volume",Description="",Order=18,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_PERIODO.VOLUME];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_PERIODO.VOLUME")]
        public int Volume
        {
            get { return this._Volume; }
            set
            {
                if (this._Volume != value)
                {
                    this.ValidateProperty("Volume", value);
                    this.RaiseDataMemberChanging("Volume");
                    this._Volume = value;
                    this.RaiseDataMemberChanged("Volume");
                }
            }
        }
        private int _Volume;

        /// <summary>
        /// Ticket count, an int here while the daily target's QtdeTicket is a decimal.
        /// </summary>
        [DataMember(Name = @"QtdeTicket")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="QtdeTicket",Description="",Order=19,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_PERIODO.QTDE_TICKET];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_PERIODO.QTDE_TICKET")]
        public int QtdeTicket
        {
            get { return this._QtdeTicket; }
            set
            {
                if (this._QtdeTicket != value)
                {
                    this.ValidateProperty("QtdeTicket", value);
                    this.RaiseDataMemberChanging("QtdeTicket");
                    this._QtdeTicket = value;
                    this.RaiseDataMemberChanged("QtdeTicket");
                }
            }
        }
        private int _QtdeTicket;

        /// <summary>
        /// Items per ticket as a decimal, mapped to QTDE_ITEM_TICKET.
        /// </summary>
        [DataMember(Name = @"QtdeItemTicket")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="QtdeItemTicket",Description="",Order=20,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_PERIODO.QTDE_ITEM_TICKET];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_PERIODO.QTDE_ITEM_TICKET")]
        public decimal QtdeItemTicket
        {
            get { return this._QtdeItemTicket; }
            set
            {
                if (this._QtdeItemTicket != value)
                {
                    this.ValidateProperty("QtdeItemTicket", value);
                    this.RaiseDataMemberChanging("QtdeItemTicket");
                    this._QtdeItemTicket = value;
                    this.RaiseDataMemberChanged("QtdeItemTicket");
                }
            }
        }
        private decimal _QtdeItemTicket;

        /// <summary>
        /// Average ticket value, a decimal mapped to VALOR_MEDIO_TICKET.
        /// </summary>
        [DataMember(Name = @"ValorMedioTicket")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="ValorMedioTicket",Description="",Order=21,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_PERIODO.VALOR_MEDIO_TICKET];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_PERIODO.VALOR_MEDIO_TICKET")]
        public decimal ValorMedioTicket
        {
            get { return this._ValorMedioTicket; }
            set
            {
                if (this._ValorMedioTicket != value)
                {
                    this.ValidateProperty("ValorMedioTicket", value);
                    this.RaiseDataMemberChanging("ValorMedioTicket");
                    this._ValorMedioTicket = value;
                    this.RaiseDataMemberChanged("ValorMedioTicket");
                }
            }
        }
        private decimal _ValorMedioTicket;

        /// <summary>
        /// Loyalty revenue percentage as a decimal. Its setter checks no range.
        /// </summary>
        [DataMember(Name = @"PorcReceitaFidelidade")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="PorcReceitaFidelidade",Description="",Order=22,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_PERIODO.PORC_RECEITA_FIDELIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_PERIODO.PORC_RECEITA_FIDELIDADE")]
        public decimal PorcReceitaFidelidade
        {
            get { return this._PorcReceitaFidelidade; }
            set
            {
                if (this._PorcReceitaFidelidade != value)
                {
                    this.ValidateProperty("PorcReceitaFidelidade", value);
                    this.RaiseDataMemberChanging("PorcReceitaFidelidade");
                    this._PorcReceitaFidelidade = value;
                    this.RaiseDataMemberChanged("PorcReceitaFidelidade");
                }
            }
        }
        private decimal _PorcReceitaFidelidade;

        /// <summary>
        /// Loyalty redemption percentage as a decimal, with no range check in its setter.
        /// </summary>
        [DataMember(Name = @"PorcResgateFidelidade")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="PorcResgateFidelidade",Description="",Order=23,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_PERIODO.PORC_RESGATE_FIDELIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_PERIODO.PORC_RESGATE_FIDELIDADE")]
        public decimal PorcResgateFidelidade
        {
            get { return this._PorcResgateFidelidade; }
            set
            {
                if (this._PorcResgateFidelidade != value)
                {
                    this.ValidateProperty("PorcResgateFidelidade", value);
                    this.RaiseDataMemberChanging("PorcResgateFidelidade");
                    this._PorcResgateFidelidade = value;
                    this.RaiseDataMemberChanged("PorcResgateFidelidade");
                }
            }
        }
        private decimal _PorcResgateFidelidade;

        /// <summary>
        /// Processing date, the only nullable date stored with the period. Nothing in this class
        /// sets it.
        /// </summary>
        [DataMember(Name = @"DataProcessamento")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="DataProcessamento",Description="",Order=24,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LJV_META_PERIODO.DATA_PROCESSAMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_PERIODO.DATA_PROCESSAMENTO")]
        public DateTime? DataProcessamento
        {
            get { return this._DataProcessamento; }
            set
            {
                if (this._DataProcessamento != value)
                {
                    this.ValidateProperty("DataProcessamento", value);
                    this.RaiseDataMemberChanging("DataProcessamento");
                    this._DataProcessamento = value;
                    this.RaiseDataMemberChanged("DataProcessamento");
                }
            }
        }
        private DateTime? _DataProcessamento;

        /// <summary>
        /// When true, OnSavedChanges returns before CalculoRateio, for inserts and updates alike,
        /// whatever NaoRedistribuir or the dates hold.
        /// </summary>
        [DataMember(Name = @"IndicaNaoDistribuir")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="IndicaNaoDistribuir",Description="",Order=25,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_PERIODO.INDICA_NAO_DISTRIBUIR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_PERIODO.INDICA_NAO_DISTRIBUIR")]
        public bool IndicaNaoDistribuir
        {
            get { return this._IndicaNaoDistribuir; }
            set
            {
                if (this._IndicaNaoDistribuir != value)
                {
                    this.ValidateProperty("IndicaNaoDistribuir", value);
                    this.RaiseDataMemberChanging("IndicaNaoDistribuir");
                    this._IndicaNaoDistribuir = value;
                    this.RaiseDataMemberChanged("IndicaNaoDistribuir");
                }
            }
        }
        private bool _IndicaNaoDistribuir;

        /// <summary>
        /// Amount for distribution, carried only as a data member: its EdmKey is empty, it is
        /// ExcludedAsFilter, and it has no column map.
        /// </summary>
        [DataMember(Name = @"ValorDistribuir")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="ValorDistribuir",Description="",Order=26,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal ValorDistribuir
        {
            get { return this._ValorDistribuir; }
            set
            {
                if (this._ValorDistribuir != value)
                {
                    this.ValidateProperty("ValorDistribuir", value);
                    this.RaiseDataMemberChanging("ValorDistribuir");
                    this._ValorDistribuir = value;
                    this.RaiseDataMemberChanged("ValorDistribuir");
                }
            }
        }
        private decimal _ValorDistribuir;

        /// <summary>
        /// Read by OnSavedChanges: on an update it skips the calculation only while the start date
        /// is unchanged. It has no column map, so it is not stored with the period.
        /// </summary>
        [DataMember(Name = @"NaoRedistribuir")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="NaoRedistribuir",Description="",Order=27,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public bool NaoRedistribuir
        {
            get { return this._NaoRedistribuir; }
            set
            {
                if (this._NaoRedistribuir != value)
                {
                    this.ValidateProperty("NaoRedistribuir", value);
                    this.RaiseDataMemberChanging("NaoRedistribuir");
                    this._NaoRedistribuir = value;
                    this.RaiseDataMemberChanged("NaoRedistribuir");
                }
            }
        }
        private bool _NaoRedistribuir;

        /// <summary>
        /// Start date before editing, unmapped and ExcludedAsFilter. Null makes OnSavedChanges
        /// treat the start date as unchanged, so with NaoRedistribuir set an update skips the
        /// calculation.
        /// </summary>
        [DataMember(Name = @"DataGeracaoInicialOriginal")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="DataGeracaoInicialOriginal",Description="",Order=28,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[true];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public DateTime? DataGeracaoInicialOriginal
        {
            get { return this._DataGeracaoInicialOriginal; }
            set
            {
                if (this._DataGeracaoInicialOriginal != value)
                {
                    this.ValidateProperty("DataGeracaoInicialOriginal", value);
                    this.RaiseDataMemberChanging("DataGeracaoInicialOriginal");
                    this._DataGeracaoInicialOriginal = value;
                    this.RaiseDataMemberChanged("DataGeracaoInicialOriginal");
                }
            }
        }
        private DateTime? _DataGeracaoInicialOriginal;

        /// <summary>
        /// Navigation to the owning scenario, the foreign-key side of the association behind
        /// LjvMetaCenario.LjvMetaPeriodoList. LoadParent fills it.
        /// </summary>
        [DataMember(Name = @"LjvMetaCenario")]
        [Include()]
        [Display(AutoGenerateField = false)]
        [XmlIgnore()]
        [SoapIgnore()]
        [Association("FK_LjvMetaCenario_LjvMetaPeriodo", "IdMetaCenario", "IdMetaCenario", IsForeignKey = true)]
        public LjvMetaCenario LjvMetaCenario
        {
            get { return this._LjvMetaCenario; }
            // Reference check and a plain PropertyChanged only. Assigning a parent does not change
            // IdMetaCenario, so the two can disagree until one is set to match.
            set { if (this._LjvMetaCenario != value) { this._LjvMetaCenario = value; this.RaisePropertyChanged("LjvMetaCenario"); } }
        }
        private LjvMetaCenario _LjvMetaCenario;

        /// <summary>
        /// Composed daily targets joined on IdMetaPeriodo. FillDetails loads them and ResetDetails
        /// drops them.
        /// </summary>
        [DataMember(Name = @"LjvMetaValorList")]
        [Include()]
        [Composition()]
        [Display(AutoGenerateField = false)]
        [XmlIgnore()]
        [SoapIgnore()]
        [Association("FK_LjvMetaPeriodo_LjvMetaValor", "IdMetaPeriodo", "IdMetaPeriodo")]
        public List<LjvMetaValor> LjvMetaValorList
        {
            get { return this._LjvMetaValorList; }
            set { if (this._LjvMetaValorList != value) { this._LjvMetaValorList = value; this.RaisePropertyChanged("LjvMetaValorList"); } }
        }
        private List<LjvMetaValor> _LjvMetaValorList;

        /// <summary>This instance followed by the flattened entities of its detail lists.</summary>
        public virtual List<object> GetFlatEntities()
        {
            // The period comes first, then each daily target's flattened list. A period with three
            // daily targets and no seller lists yields four items.
            var list = new List<object> { this };
            if (this.LjvMetaValorList != null) foreach (var detail in this.LjvMetaValorList) list.AddRange(detail.GetFlatEntities());
            return list;
        }

        /// <summary>Drops the loaded detail lists.</summary>
        public virtual void ResetDetails()
        {
            // Only the daily target list is dropped; the LjvMetaCenario navigation stays set.
            this.LjvMetaValorList = null;
        }

        /// <summary>
        /// Loads the detail lists named in viewNames (all when null) with the rows of this entity, filtered further by the
        /// serialized search and the JSON expression; take limits each list when positive. Lists already loaded are kept.
        /// </summary>
        public virtual void FillDetails(CenarioMetaLojaDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
            // Same rule as at the scenario level, with the view name LjvMetaValor. The list loads
            // when named (or when every view is wanted) and is null or empty.
            if ((viewNames == null || viewNames.Contains("LjvMetaValor")) && (this.LjvMetaValorList == null || this.LjvMetaValorList.Count == 0))
            {
                var entityFilter = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                var associationSearch = new EntitySearch("LjvMetaValor");
                associationSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdMetaPeriodo"));
                associationSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                // The condition is IdMetaPeriodo == this period's key. A period with key 0, not
                // yet saved, searches for daily targets with key 0.
                associationSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdMetaPeriodo));
                entityFilter.Add(associationSearch);
                var query = context.GetLjvMetaValorByEntitySearchNoAssociations(SerializationManager<List<EntitySearch>>.ObjectToString(entityFilter), jEntitySearch ?? "");
                // take applies per period: two periods with take 5 can load ten daily targets in
                // total.
                this.LjvMetaValorList = (take > 0 ? query.Take(take) : query).ToList();
            }
            // Each daily target then loads its seller list with the same arguments.
            if (this.LjvMetaValorList != null) foreach (var detail in this.LjvMetaValorList) detail.FillDetails(context, serializedEntitySearch, jEntitySearch, viewNames, take);
        }

        /// <summary>Client change state of the entity: "I" insert, "U" update, "D" delete, "N" unchanged.</summary>
        [DataMember]
        public string ChangeState
        {
            // Same plain accessor as the scenario's: no events, and null until set.
            get { return _changeState; }
            set { _changeState = value; }
        }
        private string _changeState;

        /// <summary>Marks the entity and its loaded details unchanged ("N").</summary>
        public virtual void ResetChangeState()
        {
            // This period is marked first, then each loaded daily target, which marks only itself.
            this.ChangeState = "N";
            if (this.LjvMetaValorList != null) foreach (var detail in this.LjvMetaValorList) detail.ResetChangeState();
        }

        /// <summary>Loads the parent LjvMetaCenario of this entity (null when there is none).</summary>
        public void LoadParent(CenarioMetaLojaDomainService context)
        {
            // Overwrites the navigation with the domain service's result for IdMetaCenario,
            // replacing any parent already attached.
            this.LjvMetaCenario = context.GetLjvMetaCenarioByKey(this.IdMetaCenario);
        }

        /// <summary>
        /// Builds the period's column map as the scenario does: reuse or create the
        /// LJV_META_PERIODO entry, then append one map per stored property.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var metaDatas = base.CreateMetaDataMaps();
            EdmEntityMetaData metaData = metaDatas.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_META_PERIODO").FirstOrDefault();
            if (metaData == null)
            {
                metaData = new EdmEntityMetaData() { CheckExistence = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_META_PERIODO", EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_META_PERIODO) };
                metaDatas.Add(metaData);
            }
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdMetaPeriodo", Target = "ID_META_PERIODO", EdmKey = "LJV_META_PERIODO.ID_META_PERIODO", IsKey = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_META_PERIODO", RelationPropertyName = "LJV_META_PERIODO" });
            // The scenario key is added to the period's entry, but flagged IsFK and tagged with
            // the scenario's set and relation name. IdLoja on the next line does the same for
            // LJV_LOJA.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdMetaCenario", Target = "ID_META_CENARIO", EdmKey = "LJV_META_PERIODO.LJV_META_CENARIO.ID_META_CENARIO", IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_META_CENARIO", RelationPropertyName = "LJV_META_CENARIO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdLoja", Target = "ID_LOJA", EdmKey = "LJV_META_PERIODO.LJV_LOJA.ID_LOJA", IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", RelationPropertyName = "LJV_LOJA" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DescMetaPeriodo", Target = "DESC_META_PERIODO", EdmKey = "LJV_META_PERIODO.DESC_META_PERIODO", QualifiedEntitySetName = "BeltaroOperacional.LJV_META_PERIODO", RelationPropertyName = "LJV_META_PERIODO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "RateioD1", Target = "RATEIO_D1", EdmKey = "LJV_META_PERIODO.RATEIO_D1", QualifiedEntitySetName = "BeltaroOperacional.LJV_META_PERIODO", RelationPropertyName = "LJV_META_PERIODO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "RateioD2", Target = "RATEIO_D2", EdmKey = "LJV_META_PERIODO.RATEIO_D2", QualifiedEntitySetName = "BeltaroOperacional.LJV_META_PERIODO", RelationPropertyName = "LJV_META_PERIODO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "RateioD3", Target = "RATEIO_D3", EdmKey = "LJV_META_PERIODO.RATEIO_D3", QualifiedEntitySetName = "BeltaroOperacional.LJV_META_PERIODO", RelationPropertyName = "LJV_META_PERIODO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "RateioD4", Target = "RATEIO_D4", EdmKey = "LJV_META_PERIODO.RATEIO_D4", QualifiedEntitySetName = "BeltaroOperacional.LJV_META_PERIODO", RelationPropertyName = "LJV_META_PERIODO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "RateioD5", Target = "RATEIO_D5", EdmKey = "LJV_META_PERIODO.RATEIO_D5", QualifiedEntitySetName = "BeltaroOperacional.LJV_META_PERIODO", RelationPropertyName = "LJV_META_PERIODO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "RateioD6", Target = "RATEIO_D6", EdmKey = "LJV_META_PERIODO.RATEIO_D6", QualifiedEntitySetName = "BeltaroOperacional.LJV_META_PERIODO", RelationPropertyName = "LJV_META_PERIODO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "RateioD7", Target = "RATEIO_D7", EdmKey = "LJV_META_PERIODO.RATEIO_D7", QualifiedEntitySetName = "BeltaroOperacional.LJV_META_PERIODO", RelationPropertyName = "LJV_META_PERIODO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataGeracaoInicial", Target = "DATA_GERACAO_INICIAL", EdmKey = "LJV_META_PERIODO.DATA_GERACAO_INICIAL", QualifiedEntitySetName = "BeltaroOperacional.LJV_META_PERIODO", RelationPropertyName = "LJV_META_PERIODO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataGeracaoFinal", Target = "DATA_GERACAO_FINAL", EdmKey = "LJV_META_PERIODO.DATA_GERACAO_FINAL", QualifiedEntitySetName = "BeltaroOperacional.LJV_META_PERIODO", RelationPropertyName = "LJV_META_PERIODO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ValorTotal", Target = "VALOR_TOTAL", EdmKey = "LJV_META_PERIODO.VALOR_TOTAL", QualifiedEntitySetName = "BeltaroOperacional.LJV_META_PERIODO", RelationPropertyName = "LJV_META_PERIODO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Volume", Target = "VOLUME", EdmKey = "LJV_META_PERIODO.VOLUME", QualifiedEntitySetName = "BeltaroOperacional.LJV_META_PERIODO", RelationPropertyName = "LJV_META_PERIODO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "QtdeTicket", Target = "QTDE_TICKET", EdmKey = "LJV_META_PERIODO.QTDE_TICKET", QualifiedEntitySetName = "BeltaroOperacional.LJV_META_PERIODO", RelationPropertyName = "LJV_META_PERIODO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "QtdeItemTicket", Target = "QTDE_ITEM_TICKET", EdmKey = "LJV_META_PERIODO.QTDE_ITEM_TICKET", QualifiedEntitySetName = "BeltaroOperacional.LJV_META_PERIODO", RelationPropertyName = "LJV_META_PERIODO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ValorMedioTicket", Target = "VALOR_MEDIO_TICKET", EdmKey = "LJV_META_PERIODO.VALOR_MEDIO_TICKET", QualifiedEntitySetName = "BeltaroOperacional.LJV_META_PERIODO", RelationPropertyName = "LJV_META_PERIODO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PorcReceitaFidelidade", Target = "PORC_RECEITA_FIDELIDADE", EdmKey = "LJV_META_PERIODO.PORC_RECEITA_FIDELIDADE", QualifiedEntitySetName = "BeltaroOperacional.LJV_META_PERIODO", RelationPropertyName = "LJV_META_PERIODO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PorcResgateFidelidade", Target = "PORC_RESGATE_FIDELIDADE", EdmKey = "LJV_META_PERIODO.PORC_RESGATE_FIDELIDADE", QualifiedEntitySetName = "BeltaroOperacional.LJV_META_PERIODO", RelationPropertyName = "LJV_META_PERIODO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataProcessamento", Target = "DATA_PROCESSAMENTO", EdmKey = "LJV_META_PERIODO.DATA_PROCESSAMENTO", QualifiedEntitySetName = "BeltaroOperacional.LJV_META_PERIODO", RelationPropertyName = "LJV_META_PERIODO" });
            // IndicaNaoDistribuir is the last map. DescCenario, CodLoja, DescLoja,
            // ValorDistribuir, NaoRedistribuir and DataGeracaoInicialOriginal get none, so 22 of
            // the 28 properties are mapped.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IndicaNaoDistribuir", Target = "INDICA_NAO_DISTRIBUIR", EdmKey = "LJV_META_PERIODO.INDICA_NAO_DISTRIBUIR", QualifiedEntitySetName = "BeltaroOperacional.LJV_META_PERIODO", RelationPropertyName = "LJV_META_PERIODO" });
            return metaDatas;
        }

        /// <summary>A new LjvMetaPeriodo; with loadDefaults the defaults of a new record are set.</summary>
        public LjvMetaPeriodo(bool loadDefaults)
        {
            // Only NaoRedistribuir is set, and a new object already holds false. The setter's
            // guard sees no change, so no validation runs and no event fires.
            if (loadDefaults)
            {
                this.NaoRedistribuir = false;
            }
        }

        /// <summary>
        /// After the period is saved its daily targets (LJV_META_VALOR) and the sellers' shares are generated again by
        /// CalculoRateio, unless the period is marked not to be distributed, or an update asks not to redistribute and
        /// keeps its original start date.
        /// </summary>
        public void OnSavedChanges(CenarioMetaLojaDomainService context, ChangeOperation operation)
        {
            // Deletes and any other operation return at once; only inserts and updates can reach
            // the calculation.
            if (operation != ChangeOperation.Insert && operation != ChangeOperation.Update) return;
            // A period flagged not to distribute never reaches it. Neither does one without a
            // positive key, since both calls take that key.
            if (this.IndicaNaoDistribuir || this.IdMetaPeriodo <= 0) return;
            // An update returns here only when NaoRedistribuir is set and the start date has not
            // moved: either no original was sent, or it equals DataGeracaoInicial. If the start
            // moved from day A to day B, the calculation runs even with NaoRedistribuir set. An
            // insert that passed the checks above always runs it.
            if (operation == ChangeOperation.Update && this.NaoRedistribuir && (this.DataGeracaoInicialOriginal == null || this.DataGeracaoInicialOriginal == this.DataGeracaoInicial)) return;
            // Calcular runs first and CadVendedor second, both with the period key. An exception
            // from Calcular stops the method before CadVendedor is called.
            Beltaro.Operacional.Loja.Meta.BV.Rules.CalculoRateio.Calcular(this.IdMetaPeriodo);
            Beltaro.Operacional.Loja.Meta.BV.Rules.CalculoRateio.CadVendedor(this.IdMetaPeriodo);
        }
    }

    /// <summary>
    /// Meta diária da loja no período (LJV_META_VALOR).
    /// </summary>
    [Serializable()]
    [DataContract(Name = @"LjvMetaValor", IsReference=false)]
    [BeltaroPublicationView(PrimaryKeys = @"LJV_META_VALOR.ID_META_VALOR", IsUpdatable = false, EdmName = @"Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[LjvMetaValor];CompositionHierarchy[LjvMetaCenario];IsOlap[false];IsAggregationView[false];ReadOnly[false];EdmEntityName[LJV_META_VALOR];EntityRelations[LJV_META_CENARIO(LJV_META_CENARIO)#LJV_META_PERIODO(LJV_META_PERIODO)#LJV_META_VALOR(LJV_META_VALOR)#LJV_LOJA(LJV_LOJA)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)];EdmParentEntityName[LJV_META_PERIODO];IsIQueryable[true]")]
    public partial class LjvMetaValor : Entity
    {
        /// <summary>
        /// Fields stay at defaults. The daily target class declares no loadDefaults constructor and
        /// no save hook.
        /// </summary>
        public LjvMetaValor() { }

        /// <summary>
        /// Daily target key, IsAutomaticSequency[true]. FillDetails uses it to select seller rows,
        /// and LjvMetaVendedorList joins on it.
        /// </summary>
        [Key()]
        [DataMember(Name = @"IdMetaValor")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="IdMetaValor",Description="",Order=1,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[true];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_VALOR.ID_META_VALOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_VALOR.ID_META_VALOR")]
        public int IdMetaValor
        {
            get { return this._IdMetaValor; }
            set
            {
                if (this._IdMetaValor != value)
                {
                    this.ValidateProperty("IdMetaValor", value);
                    this.RaiseDataMemberChanging("IdMetaValor");
                    this._IdMetaValor = value;
                    this.RaiseDataMemberChanged("IdMetaValor");
                }
            }
        }
        private int _IdMetaValor;

        /// <summary>
        /// Foreign key to the period, used by LoadParent and by the LjvMetaPeriodo navigation's
        /// association.
        /// </summary>
        [DataMember(Name = @"IdMetaPeriodo")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="IdMetaPeriodo",Description="",Order=2,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_VALOR.LJV_META_PERIODO.ID_META_PERIODO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_VALOR.LJV_META_PERIODO.ID_META_PERIODO")]
        public int IdMetaPeriodo
        {
            get { return this._IdMetaPeriodo; }
            set
            {
                if (this._IdMetaPeriodo != value)
                {
                    this.ValidateProperty("IdMetaPeriodo", value);
                    this.RaiseDataMemberChanging("IdMetaPeriodo");
                    this._IdMetaPeriodo = value;
                    this.RaiseDataMemberChanged("IdMetaPeriodo");
                }
            }
        }
        private int _IdMetaPeriodo;

        /// <summary>
        /// Scenario key reached through the period (its EdmKey path runs via LJV_META_PERIODO),
        /// IsEditable[false]. It is left out of the column map, so it is not written with the daily
        /// target.
        /// </summary>
        [DataMember(Name = @"IdMetaCenario")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="IdMetaCenario",Description="",Order=3,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_VALOR.LJV_META_PERIODO.ID_META_CENARIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_VALOR.LJV_META_PERIODO.ID_META_CENARIO")]
        public int IdMetaCenario
        {
            get { return this._IdMetaCenario; }
            set
            {
                if (this._IdMetaCenario != value)
                {
                    this.ValidateProperty("IdMetaCenario", value);
                    this.RaiseDataMemberChanging("IdMetaCenario");
                    this._IdMetaCenario = value;
                    this.RaiseDataMemberChanged("IdMetaCenario");
                }
            }
        }
        private int _IdMetaCenario;

        /// <summary>
        /// Store key, mapped as IsFK to ID_LOJA like the period's. Nothing here checks that it
        /// matches the period's IdLoja.
        /// </summary>
        [DataMember(Name = @"IdLoja")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="IdLoja",Description="",Order=4,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_VALOR.LJV_LOJA.ID_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_VALOR.LJV_LOJA.ID_LOJA")]
        public int IdLoja
        {
            get { return this._IdLoja; }
            set
            {
                if (this._IdLoja != value)
                {
                    this.ValidateProperty("IdLoja", value);
                    this.RaiseDataMemberChanging("IdLoja");
                    this._IdLoja = value;
                    this.RaiseDataMemberChanged("IdLoja");
                }
            }
        }
        private int _IdLoja;

        /// <summary>
        /// Store code read through LJV_LOJA, IsEditable[false] and unmapped.
        /// </summary>
        [DataMember(Name = @"CodLoja")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="CodLoja",Description="",Order=5,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsAutomaticSequency[false];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LJV_META_VALOR.LJV_LOJA.COD_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_VALOR.LJV_LOJA.COD_LOJA")]
        public string CodLoja
        {
            get { return this._CodLoja; }
            set
            {
                if (this._CodLoja != value)
                {
                    this.ValidateProperty("CodLoja", value);
                    this.RaiseDataMemberChanging("CodLoja");
                    this._CodLoja = value;
                    this.RaiseDataMemberChanged("CodLoja");
                }
            }
        }
        private string _CodLoja;

        /// <summary>
        /// Store name, read-only and unmapped like CodLoja.
        /// </summary>
        [DataMember(Name = @"DescLoja")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="DescLoja",Description="",Order=6,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsAutomaticSequency[false];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LJV_META_VALOR.LJV_LOJA.DESC_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_VALOR.LJV_LOJA.DESC_LOJA")]
        public string DescLoja
        {
            get { return this._DescLoja; }
            set
            {
                if (this._DescLoja != value)
                {
                    this.ValidateProperty("DescLoja", value);
                    this.RaiseDataMemberChanging("DescLoja");
                    this._DescLoja = value;
                    this.RaiseDataMemberChanged("DescLoja");
                }
            }
        }
        private string _DescLoja;

        /// <summary>
        /// Date the target applies to, non-nullable and DateTime.MinValue until set.
        /// </summary>
        [DataMember(Name = @"DataMeta")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="DataMeta",Description="",Order=7,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_VALOR.DATA_META];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_VALOR.DATA_META")]
        public DateTime DataMeta
        {
            get { return this._DataMeta; }
            set
            {
                if (this._DataMeta != value)
                {
                    this.ValidateProperty("DataMeta", value);
                    this.RaiseDataMemberChanging("DataMeta");
                    this._DataMeta = value;
                    this.RaiseDataMemberChanged("DataMeta");
                }
            }
        }
        private DateTime _DataMeta;

        /// <summary>
        /// Target value for the day, a decimal mapped to VALOR_TOTAL of LJV_META_VALOR.
        /// </summary>
        [DataMember(Name = @"ValorTotal")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="ValorTotal",Description="",Order=8,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_VALOR.VALOR_TOTAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_VALOR.VALOR_TOTAL")]
        public decimal ValorTotal
        {
            get { return this._ValorTotal; }
            set
            {
                if (this._ValorTotal != value)
                {
                    this.ValidateProperty("ValorTotal", value);
                    this.RaiseDataMemberChanging("ValorTotal");
                    this._ValorTotal = value;
                    this.RaiseDataMemberChanged("ValorTotal");
                }
            }
        }
        private decimal _ValorTotal;

        /// <summary>
        /// A decimal here, unlike the period's int Volume, so one day's volume can hold a fraction.
        /// </summary>
        [DataMember(Name = @"Volume")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Volume",Description="",Order=9,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_VALOR.VOLUME];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_VALOR.VOLUME")]
        public decimal Volume
        {
            get { return this._Volume; }
            set
            {
                if (this._Volume != value)
                {
                    this.ValidateProperty("Volume", value);
                    this.RaiseDataMemberChanging("Volume");
                    this._Volume = value;
                    this.RaiseDataMemberChanged("Volume");
                }
            }
        }
        private decimal _Volume;

        /// <summary>
        /// Ticket count as a decimal, unlike the period's int QtdeTicket.
        /// </summary>
        [DataMember(Name = @"QtdeTicket")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="QtdeTicket",Description="",Order=10,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_VALOR.QTDE_TICKET];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_VALOR.QTDE_TICKET")]
        public decimal QtdeTicket
        {
            get { return this._QtdeTicket; }
            set
            {
                if (this._QtdeTicket != value)
                {
                    this.ValidateProperty("QtdeTicket", value);
                    this.RaiseDataMemberChanging("QtdeTicket");
                    this._QtdeTicket = value;
                    this.RaiseDataMemberChanged("QtdeTicket");
                }
            }
        }
        private decimal _QtdeTicket;

        /// <summary>
        /// Items per ticket for the day, a decimal mapped to QTDE_ITEM_TICKET.
        /// </summary>
        [DataMember(Name = @"QtdeItemTicket")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="QtdeItemTicket",Description="",Order=11,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_VALOR.QTDE_ITEM_TICKET];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_VALOR.QTDE_ITEM_TICKET")]
        public decimal QtdeItemTicket
        {
            get { return this._QtdeItemTicket; }
            set
            {
                if (this._QtdeItemTicket != value)
                {
                    this.ValidateProperty("QtdeItemTicket", value);
                    this.RaiseDataMemberChanging("QtdeItemTicket");
                    this._QtdeItemTicket = value;
                    this.RaiseDataMemberChanged("QtdeItemTicket");
                }
            }
        }
        private decimal _QtdeItemTicket;

        /// <summary>
        /// Average ticket value for the day, a decimal mapped to VALOR_MEDIO_TICKET.
        /// </summary>
        [DataMember(Name = @"ValorMedioTicket")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="ValorMedioTicket",Description="",Order=12,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_VALOR.VALOR_MEDIO_TICKET];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_VALOR.VALOR_MEDIO_TICKET")]
        public decimal ValorMedioTicket
        {
            get { return this._ValorMedioTicket; }
            set
            {
                if (this._ValorMedioTicket != value)
                {
                    this.ValidateProperty("ValorMedioTicket", value);
                    this.RaiseDataMemberChanging("ValorMedioTicket");
                    this._ValorMedioTicket = value;
                    this.RaiseDataMemberChanged("ValorMedioTicket");
                }
            }
        }
        private decimal _ValorMedioTicket;

        /// <summary>
        /// Loyalty revenue percentage for the day, with no range check in its setter.
        /// </summary>
        [DataMember(Name = @"PorcReceitaFidelidade")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="PorcReceitaFidelidade",Description="",Order=13,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_VALOR.PORC_RECEITA_FIDELIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_VALOR.PORC_RECEITA_FIDELIDADE")]
        public decimal PorcReceitaFidelidade
        {
            get { return this._PorcReceitaFidelidade; }
            set
            {
                if (this._PorcReceitaFidelidade != value)
                {
                    this.ValidateProperty("PorcReceitaFidelidade", value);
                    this.RaiseDataMemberChanging("PorcReceitaFidelidade");
                    this._PorcReceitaFidelidade = value;
                    this.RaiseDataMemberChanged("PorcReceitaFidelidade");
                }
            }
        }
        private decimal _PorcReceitaFidelidade;

        /// <summary>
        /// Loyalty redemption percentage for the day, with no range check in its setter.
        /// </summary>
        [DataMember(Name = @"PorcResgateFidelidade")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="PorcResgateFidelidade",Description="",Order=14,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_VALOR.PORC_RESGATE_FIDELIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_VALOR.PORC_RESGATE_FIDELIDADE")]
        public decimal PorcResgateFidelidade
        {
            get { return this._PorcResgateFidelidade; }
            set
            {
                if (this._PorcResgateFidelidade != value)
                {
                    this.ValidateProperty("PorcResgateFidelidade", value);
                    this.RaiseDataMemberChanging("PorcResgateFidelidade");
                    this._PorcResgateFidelidade = value;
                    this.RaiseDataMemberChanged("PorcResgateFidelidade");
                }
            }
        }
        private decimal _PorcResgateFidelidade;

        /// <summary>
        /// Decimal mapped to PORC_VALOR_DATA. Among these classes only the daily target and its
        /// composition copy carry it.
        /// </summary>
        [DataMember(Name = @"PorcValorData")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="PorcValorData",Description="",Order=15,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_VALOR.PORC_VALOR_DATA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_VALOR.PORC_VALOR_DATA")]
        public decimal PorcValorData
        {
            get { return this._PorcValorData; }
            set
            {
                if (this._PorcValorData != value)
                {
                    this.ValidateProperty("PorcValorData", value);
                    this.RaiseDataMemberChanging("PorcValorData");
                    this._PorcValorData = value;
                    this.RaiseDataMemberChanged("PorcValorData");
                }
            }
        }
        private decimal _PorcValorData;

        /// <summary>
        /// Amount to distribute, a data member only: empty EdmKey, ExcludedAsFilter and no column
        /// map.
        /// </summary>
        [DataMember(Name = @"ValorDistribuir")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="ValorDistribuir",Description="",Order=16,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal ValorDistribuir
        {
            get { return this._ValorDistribuir; }
            set
            {
                if (this._ValorDistribuir != value)
                {
                    this.ValidateProperty("ValorDistribuir", value);
                    this.RaiseDataMemberChanging("ValorDistribuir");
                    this._ValorDistribuir = value;
                    this.RaiseDataMemberChanged("ValorDistribuir");
                }
            }
        }
        private decimal _ValorDistribuir;

        /// <summary>
        /// Seller amount to distribute, likewise a data member only and unmapped.
        /// </summary>
        [DataMember(Name = @"ValorDistribuirVendedor")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="ValorDistribuirVendedor",Description="",Order=17,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal ValorDistribuirVendedor
        {
            get { return this._ValorDistribuirVendedor; }
            set
            {
                if (this._ValorDistribuirVendedor != value)
                {
                    this.ValidateProperty("ValorDistribuirVendedor", value);
                    this.RaiseDataMemberChanging("ValorDistribuirVendedor");
                    this._ValorDistribuirVendedor = value;
                    this.RaiseDataMemberChanged("ValorDistribuirVendedor");
                }
            }
        }
        private decimal _ValorDistribuirVendedor;

        /// <summary>
        /// Navigation to the owning period, the foreign-key side of FK_LjvMetaPeriodo_LjvMetaValor.
        /// LoadParent fills it, and assigning it does not change IdMetaPeriodo.
        /// </summary>
        [DataMember(Name = @"LjvMetaPeriodo")]
        [Include()]
        [Display(AutoGenerateField = false)]
        [XmlIgnore()]
        [SoapIgnore()]
        [Association("FK_LjvMetaPeriodo_LjvMetaValor", "IdMetaPeriodo", "IdMetaPeriodo", IsForeignKey = true)]
        public LjvMetaPeriodo LjvMetaPeriodo
        {
            get { return this._LjvMetaPeriodo; }
            set { if (this._LjvMetaPeriodo != value) { this._LjvMetaPeriodo = value; this.RaisePropertyChanged("LjvMetaPeriodo"); } }
        }
        private LjvMetaPeriodo _LjvMetaPeriodo;

        /// <summary>
        /// Composed seller rows joined on IdMetaValor. FillDetails loads them when LjvMetaVendedor
        /// is among the wanted views.
        /// </summary>
        [DataMember(Name = @"LjvMetaVendedorList")]
        [Include()]
        [Composition()]
        [Display(AutoGenerateField = false)]
        [XmlIgnore()]
        [SoapIgnore()]
        [Association("FK_LjvMetaValor_LjvMetaVendedor", "IdMetaValor", "IdMetaValor")]
        public List<LjvMetaVendedor> LjvMetaVendedorList
        {
            get { return this._LjvMetaVendedorList; }
            set { if (this._LjvMetaVendedorList != value) { this._LjvMetaVendedorList = value; this.RaisePropertyChanged("LjvMetaVendedorList"); } }
        }
        private List<LjvMetaVendedor> _LjvMetaVendedorList;

        /// <summary>This instance followed by the flattened entities of its detail lists.</summary>
        public virtual List<object> GetFlatEntities()
        {
            // The daily target comes first, followed by what each seller row's GetFlatEntities
            // returns. With a null seller list, the result is just this one item.
            var list = new List<object> { this };
            if (this.LjvMetaVendedorList != null) foreach (var detail in this.LjvMetaVendedorList) list.AddRange(detail.GetFlatEntities());
            return list;
        }

        /// <summary>Drops the loaded detail lists.</summary>
        public virtual void ResetDetails()
        {
            // Drops only the seller list; the LjvMetaPeriodo navigation stays.
            this.LjvMetaVendedorList = null;
        }

        /// <summary>
        /// Loads the detail lists named in viewNames (all when null) with the rows of this entity, filtered further by the
        /// serialized search and the JSON expression; take limits each list when positive. Lists already loaded are kept.
        /// </summary>
        public virtual void FillDetails(CenarioMetaLojaDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
            // Sellers load when the view LjvMetaVendedor is wanted (or viewNames is null) and the
            // list is null or empty.
            if ((viewNames == null || viewNames.Contains("LjvMetaVendedor")) && (this.LjvMetaVendedorList == null || this.LjvMetaVendedorList.Count == 0))
            {
                var entityFilter = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                var associationSearch = new EntitySearch("LjvMetaVendedor");
                associationSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdMetaValor"));
                associationSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                // The condition is IdMetaValor == this daily target's key.
                associationSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdMetaValor));
                entityFilter.Add(associationSearch);
                var query = context.GetLjvMetaVendedorByEntitySearchNoAssociations(SerializationManager<List<EntitySearch>>.ObjectToString(entityFilter), jEntitySearch ?? "");
                // ToList runs the query. Unlike the scenario and period levels, no FillDetails
                // call follows, so the walk ends at the seller rows.
                this.LjvMetaVendedorList = (take > 0 ? query.Take(take) : query).ToList();
            }
        }

        /// <summary>Client change state of the entity: "I" insert, "U" update, "D" delete, "N" unchanged.</summary>
        [DataMember]
        public string ChangeState
        {
            // Same plain accessor: no validation and no events.
            get { return _changeState; }
            set { _changeState = value; }
        }
        private string _changeState;

        /// <summary>Marks the entity and its loaded details unchanged ("N").</summary>
        public virtual void ResetChangeState()
        {
            // Only this daily target is marked "N"; its seller rows keep their own ChangeState.
            this.ChangeState = "N";
        }

        /// <summary>Loads the parent LjvMetaPeriodo of this entity (null when there is none).</summary>
        public void LoadParent(CenarioMetaLojaDomainService context)
        {
            // Overwrites the LjvMetaPeriodo navigation with the lookup for IdMetaPeriodo.
            this.LjvMetaPeriodo = context.GetLjvMetaPeriodoByKey(this.IdMetaPeriodo);
        }

        /// <summary>
        /// Builds the column map for LJV_META_VALOR the same way as the period's, reusing an
        /// existing entry for that set or adding a new one.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var metaDatas = base.CreateMetaDataMaps();
            EdmEntityMetaData metaData = metaDatas.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_META_VALOR").FirstOrDefault();
            if (metaData == null)
            {
                metaData = new EdmEntityMetaData() { CheckExistence = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_META_VALOR", EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_META_VALOR) };
                metaDatas.Add(metaData);
            }
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdMetaValor", Target = "ID_META_VALOR", EdmKey = "LJV_META_VALOR.ID_META_VALOR", IsKey = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_META_VALOR", RelationPropertyName = "LJV_META_VALOR" });
            // The period key and the store key go in as IsFK maps, each tagged with its own set
            // and relation name.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdMetaPeriodo", Target = "ID_META_PERIODO", EdmKey = "LJV_META_VALOR.LJV_META_PERIODO.ID_META_PERIODO", IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_META_PERIODO", RelationPropertyName = "LJV_META_PERIODO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdLoja", Target = "ID_LOJA", EdmKey = "LJV_META_VALOR.LJV_LOJA.ID_LOJA", IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", RelationPropertyName = "LJV_LOJA" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataMeta", Target = "DATA_META", EdmKey = "LJV_META_VALOR.DATA_META", QualifiedEntitySetName = "BeltaroOperacional.LJV_META_VALOR", RelationPropertyName = "LJV_META_VALOR" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ValorTotal", Target = "VALOR_TOTAL", EdmKey = "LJV_META_VALOR.VALOR_TOTAL", QualifiedEntitySetName = "BeltaroOperacional.LJV_META_VALOR", RelationPropertyName = "LJV_META_VALOR" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Volume", Target = "VOLUME", EdmKey = "LJV_META_VALOR.VOLUME", QualifiedEntitySetName = "BeltaroOperacional.LJV_META_VALOR", RelationPropertyName = "LJV_META_VALOR" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "QtdeTicket", Target = "QTDE_TICKET", EdmKey = "LJV_META_VALOR.QTDE_TICKET", QualifiedEntitySetName = "BeltaroOperacional.LJV_META_VALOR", RelationPropertyName = "LJV_META_VALOR" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "QtdeItemTicket", Target = "QTDE_ITEM_TICKET", EdmKey = "LJV_META_VALOR.QTDE_ITEM_TICKET", QualifiedEntitySetName = "BeltaroOperacional.LJV_META_VALOR", RelationPropertyName = "LJV_META_VALOR" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ValorMedioTicket", Target = "VALOR_MEDIO_TICKET", EdmKey = "LJV_META_VALOR.VALOR_MEDIO_TICKET", QualifiedEntitySetName = "BeltaroOperacional.LJV_META_VALOR", RelationPropertyName = "LJV_META_VALOR" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PorcReceitaFidelidade", Target = "PORC_RECEITA_FIDELIDADE", EdmKey = "LJV_META_VALOR.PORC_RECEITA_FIDELIDADE", QualifiedEntitySetName = "BeltaroOperacional.LJV_META_VALOR", RelationPropertyName = "LJV_META_VALOR" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PorcResgateFidelidade", Target = "PORC_RESGATE_FIDELIDADE", EdmKey = "LJV_META_VALOR.PORC_RESGATE_FIDELIDADE", QualifiedEntitySetName = "BeltaroOperacional.LJV_META_VALOR", RelationPropertyName = "LJV_META_VALOR" });
            // PorcValorData is the last map. IdMetaCenario, CodLoja, DescLoja, ValorDistribuir and
            // ValorDistribuirVendedor are unmapped, so 12 of the 17 properties get a column.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PorcValorData", Target = "PORC_VALOR_DATA", EdmKey = "LJV_META_VALOR.PORC_VALOR_DATA", QualifiedEntitySetName = "BeltaroOperacional.LJV_META_VALOR", RelationPropertyName = "LJV_META_VALOR" });
            return metaDatas;
        }
    }

    /// <summary>
    /// LjvMetaPeriodo read without its parent scenario (reports and composition grids).
    /// </summary>
    [Serializable()]
    [DataContract(Name = @"LjvMetaPeriodoParentComposition", IsReference=false)]
    [BeltaroPublicationView(PrimaryKeys = @"LJV_META_PERIODO.ID_META_PERIODO", IsUpdatable = false, EdmName = @"Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[LjvMetaPeriodoParentComposition];CompositionHierarchy[LjvMetaPeriodoParentComposition];IsOlap[false];IsAggregationView[false];ReadOnly[false];EdmEntityName[LJV_META_PERIODO];EntityRelations[LJV_META_CENARIO(LJV_META_CENARIO)#LJV_META_PERIODO(LJV_META_PERIODO)#LJV_META_VALOR(LJV_META_VALOR)#LJV_LOJA(LJV_LOJA)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)];EdmParentEntityName[];IsIQueryable[true]")]
    public partial class LjvMetaPeriodoParentComposition : Entity
    {
        /// <summary>
        /// Holds the same 28 period properties as LjvMetaPeriodo, but declares no navigations,
        /// detail lists, FillDetails, LoadParent or save hooks. Saving through this type therefore
        /// calls nothing in this class after the save.
        /// </summary>
        public LjvMetaPeriodoParentComposition() { }

        /// <summary>
        /// Same key and EdmKey as LjvMetaPeriodo.IdMetaPeriodo, so both types address rows of
        /// LJV_META_PERIODO.
        /// </summary>
        [Key()]
        [DataMember(Name = @"IdMetaPeriodo")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="IdMetaPeriodo",Description="",Order=1,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[true];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_PERIODO.ID_META_PERIODO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_PERIODO.ID_META_PERIODO")]
        public int IdMetaPeriodo
        {
            get { return this._IdMetaPeriodo; }
            set
            {
                if (this._IdMetaPeriodo != value)
                {
                    this.ValidateProperty("IdMetaPeriodo", value);
                    this.RaiseDataMemberChanging("IdMetaPeriodo");
                    this._IdMetaPeriodo = value;
                    this.RaiseDataMemberChanged("IdMetaPeriodo");
                }
            }
        }
        private int _IdMetaPeriodo;

        /// <summary>
        /// Scenario key as a plain column; no navigation is declared to follow it.
        /// </summary>
        [DataMember(Name = @"IdMetaCenario")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="IdMetaCenario",Description="",Order=2,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_PERIODO.LJV_META_CENARIO.ID_META_CENARIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_PERIODO.LJV_META_CENARIO.ID_META_CENARIO")]
        public int IdMetaCenario
        {
            get { return this._IdMetaCenario; }
            set
            {
                if (this._IdMetaCenario != value)
                {
                    this.ValidateProperty("IdMetaCenario", value);
                    this.RaiseDataMemberChanging("IdMetaCenario");
                    this._IdMetaCenario = value;
                    this.RaiseDataMemberChanged("IdMetaCenario");
                }
            }
        }
        private int _IdMetaCenario;

        /// <summary>
        /// Read-only scenario description, unmapped here as in LjvMetaPeriodo.
        /// </summary>
        [DataMember(Name = @"DescCenario")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="DescCenario",Description="",Order=3,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsAutomaticSequency[false];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LJV_META_PERIODO.LJV_META_CENARIO.DESC_CENARIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_PERIODO.LJV_META_CENARIO.DESC_CENARIO")]
        public string DescCenario
        {
            get { return this._DescCenario; }
            set
            {
                if (this._DescCenario != value)
                {
                    this.ValidateProperty("DescCenario", value);
                    this.RaiseDataMemberChanging("DescCenario");
                    this._DescCenario = value;
                    this.RaiseDataMemberChanged("DescCenario");
                }
            }
        }
        private string _DescCenario;

        /// <summary>
        /// Store key, mapped as IsFK to ID_LOJA.
        /// </summary>
        [DataMember(Name = @"IdLoja")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="IdLoja",Description="",Order=4,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_PERIODO.LJV_LOJA.ID_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_PERIODO.LJV_LOJA.ID_LOJA")]
        public int IdLoja
        {
            get { return this._IdLoja; }
            set
            {
                if (this._IdLoja != value)
                {
                    this.ValidateProperty("IdLoja", value);
                    this.RaiseDataMemberChanging("IdLoja");
                    this._IdLoja = value;
                    this.RaiseDataMemberChanged("IdLoja");
                }
            }
        }
        private int _IdLoja;

        /// <summary>
        /// Store code read through LJV_LOJA and unmapped.
        /// </summary>
        [DataMember(Name = @"CodLoja")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="CodLoja",Description="",Order=5,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsAutomaticSequency[false];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LJV_META_PERIODO.LJV_LOJA.COD_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_PERIODO.LJV_LOJA.COD_LOJA")]
        public string CodLoja
        {
            get { return this._CodLoja; }
            set
            {
                if (this._CodLoja != value)
                {
                    this.ValidateProperty("CodLoja", value);
                    this.RaiseDataMemberChanging("CodLoja");
                    this._CodLoja = value;
                    this.RaiseDataMemberChanged("CodLoja");
                }
            }
        }
        private string _CodLoja;

        /// <summary>
        /// Store name read through LJV_LOJA and unmapped.
        /// </summary>
        [DataMember(Name = @"DescLoja")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="DescLoja",Description="",Order=6,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsAutomaticSequency[false];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LJV_META_PERIODO.LJV_LOJA.DESC_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_PERIODO.LJV_LOJA.DESC_LOJA")]
        public string DescLoja
        {
            get { return this._DescLoja; }
            set
            {
                if (this._DescLoja != value)
                {
                    this.ValidateProperty("DescLoja", value);
                    this.RaiseDataMemberChanging("DescLoja");
                    this._DescLoja = value;
                    this.RaiseDataMemberChanged("DescLoja");
                }
            }
        }
        private string _DescLoja;

        /// <summary>
        /// Period description, nullable and mapped to DESC_META_PERIODO.
        /// </summary>
        [DataMember(Name = @"DescMetaPeriodo")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="DescMetaPeriodo",Description="",Order=7,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LJV_META_PERIODO.DESC_META_PERIODO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_PERIODO.DESC_META_PERIODO")]
        public string DescMetaPeriodo
        {
            get { return this._DescMetaPeriodo; }
            set
            {
                if (this._DescMetaPeriodo != value)
                {
                    this.ValidateProperty("DescMetaPeriodo", value);
                    this.RaiseDataMemberChanging("DescMetaPeriodo");
                    this._DescMetaPeriodo = value;
                    this.RaiseDataMemberChanged("DescMetaPeriodo");
                }
            }
        }
        private string _DescMetaPeriodo;

        /// <summary>
        /// First of the seven int weights, mapped column for column as in LjvMetaPeriodo and 0 in a
        /// new instance.
        /// </summary>
        [DataMember(Name = @"RateioD1")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="RateioD1",Description="",Order=8,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_PERIODO.RATEIO_D1];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_PERIODO.RATEIO_D1")]
        public int RateioD1
        {
            get { return this._RateioD1; }
            set
            {
                if (this._RateioD1 != value)
                {
                    this.ValidateProperty("RateioD1", value);
                    this.RaiseDataMemberChanging("RateioD1");
                    this._RateioD1 = value;
                    this.RaiseDataMemberChanged("RateioD1");
                }
            }
        }
        private int _RateioD1;

        [DataMember(Name = @"RateioD2")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="RateioD2",Description="",Order=9,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_PERIODO.RATEIO_D2];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_PERIODO.RATEIO_D2")]
        public int RateioD2
        {
            get { return this._RateioD2; }
            set
            {
                if (this._RateioD2 != value)
                {
                    this.ValidateProperty("RateioD2", value);
                    this.RaiseDataMemberChanging("RateioD2");
                    this._RateioD2 = value;
                    this.RaiseDataMemberChanged("RateioD2");
                }
            }
        }
        private int _RateioD2;

        [DataMember(Name = @"RateioD3")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="RateioD3",Description="",Order=10,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_PERIODO.RATEIO_D3];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_PERIODO.RATEIO_D3")]
        public int RateioD3
        {
            get { return this._RateioD3; }
            set
            {
                if (this._RateioD3 != value)
                {
                    this.ValidateProperty("RateioD3", value);
                    this.RaiseDataMemberChanging("RateioD3");
                    this._RateioD3 = value;
                    this.RaiseDataMemberChanged("RateioD3");
                }
            }
        }
        private int _RateioD3;

        [DataMember(Name = @"RateioD4")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="RateioD4",Description="",Order=11,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_PERIODO.RATEIO_D4];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_PERIODO.RATEIO_D4")]
        public int RateioD4
        {
            get { return this._RateioD4; }
            set
            {
                if (this._RateioD4 != value)
                {
                    this.ValidateProperty("RateioD4", value);
                    this.RaiseDataMemberChanging("RateioD4");
                    this._RateioD4 = value;
                    this.RaiseDataMemberChanged("RateioD4");
                }
            }
        }
        private int _RateioD4;

        [DataMember(Name = @"RateioD5")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="RateioD5",Description="",Order=12,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_PERIODO.RATEIO_D5];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_PERIODO.RATEIO_D5")]
        public int RateioD5
        {
            get { return this._RateioD5; }
            set
            {
                if (this._RateioD5 != value)
                {
                    this.ValidateProperty("RateioD5", value);
                    this.RaiseDataMemberChanging("RateioD5");
                    this._RateioD5 = value;
                    this.RaiseDataMemberChanged("RateioD5");
                }
            }
        }
        private int _RateioD5;

        [DataMember(Name = @"RateioD6")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="RateioD6",Description="",Order=13,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_PERIODO.RATEIO_D6];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_PERIODO.RATEIO_D6")]
        public int RateioD6
        {
            get { return this._RateioD6; }
            set
            {
                if (this._RateioD6 != value)
                {
                    this.ValidateProperty("RateioD6", value);
                    this.RaiseDataMemberChanging("RateioD6");
                    this._RateioD6 = value;
                    this.RaiseDataMemberChanged("RateioD6");
                }
            }
        }
        private int _RateioD6;

        /// <summary>
        /// Seventh weight; none of the seven is read by any method in this class.
        /// </summary>
        [DataMember(Name = @"RateioD7")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="RateioD7",Description="",Order=14,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_PERIODO.RATEIO_D7];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_PERIODO.RATEIO_D7")]
        public int RateioD7
        {
            get { return this._RateioD7; }
            set
            {
                if (this._RateioD7 != value)
                {
                    this.ValidateProperty("RateioD7", value);
                    this.RaiseDataMemberChanging("RateioD7");
                    this._RateioD7 = value;
                    this.RaiseDataMemberChanged("RateioD7");
                }
            }
        }
        private int _RateioD7;

        /// <summary>
        /// Start date of the generation range. Here no hook compares it with
        /// DataGeracaoInicialOriginal.
        /// </summary>
        [DataMember(Name = @"DataGeracaoInicial")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="DataGeracaoInicial",Description="",Order=15,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_PERIODO.DATA_GERACAO_INICIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_PERIODO.DATA_GERACAO_INICIAL")]
        public DateTime DataGeracaoInicial
        {
            get { return this._DataGeracaoInicial; }
            set
            {
                if (this._DataGeracaoInicial != value)
                {
                    this.ValidateProperty("DataGeracaoInicial", value);
                    this.RaiseDataMemberChanging("DataGeracaoInicial");
                    this._DataGeracaoInicial = value;
                    this.RaiseDataMemberChanged("DataGeracaoInicial");
                }
            }
        }
        private DateTime _DataGeracaoInicial;

        /// <summary>
        /// End date of the generation range, non-nullable.
        /// </summary>
        [DataMember(Name = @"DataGeracaoFinal")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="DataGeracaoFinal",Description="",Order=16,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_PERIODO.DATA_GERACAO_FINAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_PERIODO.DATA_GERACAO_FINAL")]
        public DateTime DataGeracaoFinal
        {
            get { return this._DataGeracaoFinal; }
            set
            {
                if (this._DataGeracaoFinal != value)
                {
                    this.ValidateProperty("DataGeracaoFinal", value);
                    this.RaiseDataMemberChanging("DataGeracaoFinal");
                    this._DataGeracaoFinal = value;
                    this.RaiseDataMemberChanged("DataGeracaoFinal");
                }
            }
        }
        private DateTime _DataGeracaoFinal;

        /// <summary>
        /// Total value, a decimal; as elsewhere, a scale-only change such as 5.0 to 5.00 raises
        /// nothing.
        /// </summary>
        [DataMember(Name = @"ValorTotal")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="ValorTotal",Description="",Order=17,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_PERIODO.VALOR_TOTAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_PERIODO.VALOR_TOTAL")]
        public decimal ValorTotal
        {
            get { return this._ValorTotal; }
            set
            {
                if (this._ValorTotal != value)
                {
                    this.ValidateProperty("ValorTotal", value);
                    this.RaiseDataMemberChanging("ValorTotal");
                    this._ValorTotal = value;
                    this.RaiseDataMemberChanged("ValorTotal");
                }
            }
        }
        private decimal _ValorTotal;

        /// <summary>
        /// Volume as an int, matching LjvMetaPeriodo.
        /// </summary>
        [DataMember(Name = @"Volume")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Volume",Description="",Order=18,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_PERIODO.VOLUME];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_PERIODO.VOLUME")]
        public int Volume
        {
            get { return this._Volume; }
            set
            {
                if (this._Volume != value)
                {
                    this.ValidateProperty("Volume", value);
                    this.RaiseDataMemberChanging("Volume");
                    this._Volume = value;
                    this.RaiseDataMemberChanged("Volume");
                }
            }
        }
        private int _Volume;

        /// <summary>
        /// Ticket count as an int, matching LjvMetaPeriodo.
        /// </summary>
        [DataMember(Name = @"QtdeTicket")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="QtdeTicket",Description="",Order=19,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_PERIODO.QTDE_TICKET];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_PERIODO.QTDE_TICKET")]
        public int QtdeTicket
        {
            get { return this._QtdeTicket; }
            set
            {
                if (this._QtdeTicket != value)
                {
                    this.ValidateProperty("QtdeTicket", value);
                    this.RaiseDataMemberChanging("QtdeTicket");
                    this._QtdeTicket = value;
                    this.RaiseDataMemberChanged("QtdeTicket");
                }
            }
        }
        private int _QtdeTicket;

        /// <summary>
        /// Items per ticket, a decimal.
        /// </summary>
        [DataMember(Name = @"QtdeItemTicket")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="QtdeItemTicket",Description="",Order=20,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_PERIODO.QTDE_ITEM_TICKET];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_PERIODO.QTDE_ITEM_TICKET")]
        public decimal QtdeItemTicket
        {
            get { return this._QtdeItemTicket; }
            set
            {
                if (this._QtdeItemTicket != value)
                {
                    this.ValidateProperty("QtdeItemTicket", value);
                    this.RaiseDataMemberChanging("QtdeItemTicket");
                    this._QtdeItemTicket = value;
                    this.RaiseDataMemberChanged("QtdeItemTicket");
                }
            }
        }
        private decimal _QtdeItemTicket;

        /// <summary>
        /// Average ticket value, a decimal.
        /// </summary>
        [DataMember(Name = @"ValorMedioTicket")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="ValorMedioTicket",Description="",Order=21,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_PERIODO.VALOR_MEDIO_TICKET];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_PERIODO.VALOR_MEDIO_TICKET")]
        public decimal ValorMedioTicket
        {
            get { return this._ValorMedioTicket; }
            set
            {
                if (this._ValorMedioTicket != value)
                {
                    this.ValidateProperty("ValorMedioTicket", value);
                    this.RaiseDataMemberChanging("ValorMedioTicket");
                    this._ValorMedioTicket = value;
                    this.RaiseDataMemberChanged("ValorMedioTicket");
                }
            }
        }
        private decimal _ValorMedioTicket;

        /// <summary>
        /// Loyalty revenue percentage, a decimal.
        /// </summary>
        [DataMember(Name = @"PorcReceitaFidelidade")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="PorcReceitaFidelidade",Description="",Order=22,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_PERIODO.PORC_RECEITA_FIDELIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_PERIODO.PORC_RECEITA_FIDELIDADE")]
        public decimal PorcReceitaFidelidade
        {
            get { return this._PorcReceitaFidelidade; }
            set
            {
                if (this._PorcReceitaFidelidade != value)
                {
                    this.ValidateProperty("PorcReceitaFidelidade", value);
                    this.RaiseDataMemberChanging("PorcReceitaFidelidade");
                    this._PorcReceitaFidelidade = value;
                    this.RaiseDataMemberChanged("PorcReceitaFidelidade");
                }
            }
        }
        private decimal _PorcReceitaFidelidade;

        /// <summary>
        /// Loyalty redemption percentage, a decimal.
        /// </summary>
        [DataMember(Name = @"PorcResgateFidelidade")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="PorcResgateFidelidade",Description="",Order=23,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_PERIODO.PORC_RESGATE_FIDELIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_PERIODO.PORC_RESGATE_FIDELIDADE")]
        public decimal PorcResgateFidelidade
        {
            get { return this._PorcResgateFidelidade; }
            set
            {
                if (this._PorcResgateFidelidade != value)
                {
                    this.ValidateProperty("PorcResgateFidelidade", value);
                    this.RaiseDataMemberChanging("PorcResgateFidelidade");
                    this._PorcResgateFidelidade = value;
                    this.RaiseDataMemberChanged("PorcResgateFidelidade");
                }
            }
        }
        private decimal _PorcResgateFidelidade;

        /// <summary>
        /// Processing date, nullable.
        /// </summary>
        [DataMember(Name = @"DataProcessamento")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="DataProcessamento",Description="",Order=24,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LJV_META_PERIODO.DATA_PROCESSAMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_PERIODO.DATA_PROCESSAMENTO")]
        public DateTime? DataProcessamento
        {
            get { return this._DataProcessamento; }
            set
            {
                if (this._DataProcessamento != value)
                {
                    this.ValidateProperty("DataProcessamento", value);
                    this.RaiseDataMemberChanging("DataProcessamento");
                    this._DataProcessamento = value;
                    this.RaiseDataMemberChanged("DataProcessamento");
                }
            }
        }
        private DateTime? _DataProcessamento;

        /// <summary>
        /// Flag mapped to INDICA_NAO_DISTRIBUIR. No method in this class reads it.
        /// </summary>
        [DataMember(Name = @"IndicaNaoDistribuir")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="IndicaNaoDistribuir",Description="",Order=25,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_PERIODO.INDICA_NAO_DISTRIBUIR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_PERIODO.INDICA_NAO_DISTRIBUIR")]
        public bool IndicaNaoDistribuir
        {
            get { return this._IndicaNaoDistribuir; }
            set
            {
                if (this._IndicaNaoDistribuir != value)
                {
                    this.ValidateProperty("IndicaNaoDistribuir", value);
                    this.RaiseDataMemberChanging("IndicaNaoDistribuir");
                    this._IndicaNaoDistribuir = value;
                    this.RaiseDataMemberChanged("IndicaNaoDistribuir");
                }
            }
        }
        private bool _IndicaNaoDistribuir;

        /// <summary>
        /// Amount for distribution, a data member only and unmapped.
        /// </summary>
        [DataMember(Name = @"ValorDistribuir")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="ValorDistribuir",Description="",Order=26,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal ValorDistribuir
        {
            get { return this._ValorDistribuir; }
            set
            {
                if (this._ValorDistribuir != value)
                {
                    this.ValidateProperty("ValorDistribuir", value);
                    this.RaiseDataMemberChanging("ValorDistribuir");
                    this._ValorDistribuir = value;
                    this.RaiseDataMemberChanged("ValorDistribuir");
                }
            }
        }
        private decimal _ValorDistribuir;

        /// <summary>
        /// Unmapped switch; this class has no default constructor setting it, so it starts false.
        /// </summary>
        [DataMember(Name = @"NaoRedistribuir")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="NaoRedistribuir",Description="",Order=27,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public bool NaoRedistribuir
        {
            get { return this._NaoRedistribuir; }
            set
            {
                if (this._NaoRedistribuir != value)
                {
                    this.ValidateProperty("NaoRedistribuir", value);
                    this.RaiseDataMemberChanging("NaoRedistribuir");
                    this._NaoRedistribuir = value;
                    this.RaiseDataMemberChanged("NaoRedistribuir");
                }
            }
        }
        private bool _NaoRedistribuir;

        /// <summary>
        /// Earlier start date, unmapped and nullable; no method in this class reads it.
        /// </summary>
        [DataMember(Name = @"DataGeracaoInicialOriginal")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="DataGeracaoInicialOriginal",Description="",Order=28,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[true];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public DateTime? DataGeracaoInicialOriginal
        {
            get { return this._DataGeracaoInicialOriginal; }
            set
            {
                if (this._DataGeracaoInicialOriginal != value)
                {
                    this.ValidateProperty("DataGeracaoInicialOriginal", value);
                    this.RaiseDataMemberChanging("DataGeracaoInicialOriginal");
                    this._DataGeracaoInicialOriginal = value;
                    this.RaiseDataMemberChanged("DataGeracaoInicialOriginal");
                }
            }
        }
        private DateTime? _DataGeracaoInicialOriginal;

        /// <summary>This instance followed by the flattened entities of its detail lists.</summary>
        public virtual List<object> GetFlatEntities()
        {
            // With no detail lists, the result is always exactly one item: this instance.
            var list = new List<object> { this };
            return list;
        }

        /// <summary>Drops the loaded detail lists.</summary>
        public virtual void ResetDetails()
        {
        }

        /// <summary>Client change state of the entity: "I" insert, "U" update, "D" delete, "N" unchanged.</summary>
        [DataMember]
        public string ChangeState
        {
            // Plain accessor with no events, null until set.
            get { return _changeState; }
            set { _changeState = value; }
        }
        private string _changeState;

        /// <summary>Marks the entity and its loaded details unchanged ("N").</summary>
        public virtual void ResetChangeState()
        {
            // Only this instance is marked "N", since the class holds no details.
            this.ChangeState = "N";
        }

        /// <summary>
        /// Targets the same LJV_META_PERIODO entry as LjvMetaPeriodo, with the same 22 maps, so
        /// both types bind their properties to the same columns.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var metaDatas = base.CreateMetaDataMaps();
            EdmEntityMetaData metaData = metaDatas.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_META_PERIODO").FirstOrDefault();
            if (metaData == null)
            {
                metaData = new EdmEntityMetaData() { CheckExistence = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_META_PERIODO", EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_META_PERIODO) };
                metaDatas.Add(metaData);
            }
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdMetaPeriodo", Target = "ID_META_PERIODO", EdmKey = "LJV_META_PERIODO.ID_META_PERIODO", IsKey = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_META_PERIODO", RelationPropertyName = "LJV_META_PERIODO" });
            // The scenario key is added as IsFK with the scenario's set name, as in
            // LjvMetaPeriodo.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdMetaCenario", Target = "ID_META_CENARIO", EdmKey = "LJV_META_PERIODO.LJV_META_CENARIO.ID_META_CENARIO", IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_META_CENARIO", RelationPropertyName = "LJV_META_CENARIO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdLoja", Target = "ID_LOJA", EdmKey = "LJV_META_PERIODO.LJV_LOJA.ID_LOJA", IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", RelationPropertyName = "LJV_LOJA" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DescMetaPeriodo", Target = "DESC_META_PERIODO", EdmKey = "LJV_META_PERIODO.DESC_META_PERIODO", QualifiedEntitySetName = "BeltaroOperacional.LJV_META_PERIODO", RelationPropertyName = "LJV_META_PERIODO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "RateioD1", Target = "RATEIO_D1", EdmKey = "LJV_META_PERIODO.RATEIO_D1", QualifiedEntitySetName = "BeltaroOperacional.LJV_META_PERIODO", RelationPropertyName = "LJV_META_PERIODO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "RateioD2", Target = "RATEIO_D2", EdmKey = "LJV_META_PERIODO.RATEIO_D2", QualifiedEntitySetName = "BeltaroOperacional.LJV_META_PERIODO", RelationPropertyName = "LJV_META_PERIODO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "RateioD3", Target = "RATEIO_D3", EdmKey = "LJV_META_PERIODO.RATEIO_D3", QualifiedEntitySetName = "BeltaroOperacional.LJV_META_PERIODO", RelationPropertyName = "LJV_META_PERIODO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "RateioD4", Target = "RATEIO_D4", EdmKey = "LJV_META_PERIODO.RATEIO_D4", QualifiedEntitySetName = "BeltaroOperacional.LJV_META_PERIODO", RelationPropertyName = "LJV_META_PERIODO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "RateioD5", Target = "RATEIO_D5", EdmKey = "LJV_META_PERIODO.RATEIO_D5", QualifiedEntitySetName = "BeltaroOperacional.LJV_META_PERIODO", RelationPropertyName = "LJV_META_PERIODO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "RateioD6", Target = "RATEIO_D6", EdmKey = "LJV_META_PERIODO.RATEIO_D6", QualifiedEntitySetName = "BeltaroOperacional.LJV_META_PERIODO", RelationPropertyName = "LJV_META_PERIODO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "RateioD7", Target = "RATEIO_D7", EdmKey = "LJV_META_PERIODO.RATEIO_D7", QualifiedEntitySetName = "BeltaroOperacional.LJV_META_PERIODO", RelationPropertyName = "LJV_META_PERIODO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataGeracaoInicial", Target = "DATA_GERACAO_INICIAL", EdmKey = "LJV_META_PERIODO.DATA_GERACAO_INICIAL", QualifiedEntitySetName = "BeltaroOperacional.LJV_META_PERIODO", RelationPropertyName = "LJV_META_PERIODO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataGeracaoFinal", Target = "DATA_GERACAO_FINAL", EdmKey = "LJV_META_PERIODO.DATA_GERACAO_FINAL", QualifiedEntitySetName = "BeltaroOperacional.LJV_META_PERIODO", RelationPropertyName = "LJV_META_PERIODO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ValorTotal", Target = "VALOR_TOTAL", EdmKey = "LJV_META_PERIODO.VALOR_TOTAL", QualifiedEntitySetName = "BeltaroOperacional.LJV_META_PERIODO", RelationPropertyName = "LJV_META_PERIODO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Volume", Target = "VOLUME", EdmKey = "LJV_META_PERIODO.VOLUME", QualifiedEntitySetName = "BeltaroOperacional.LJV_META_PERIODO", RelationPropertyName = "LJV_META_PERIODO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "QtdeTicket", Target = "QTDE_TICKET", EdmKey = "LJV_META_PERIODO.QTDE_TICKET", QualifiedEntitySetName = "BeltaroOperacional.LJV_META_PERIODO", RelationPropertyName = "LJV_META_PERIODO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "QtdeItemTicket", Target = "QTDE_ITEM_TICKET", EdmKey = "LJV_META_PERIODO.QTDE_ITEM_TICKET", QualifiedEntitySetName = "BeltaroOperacional.LJV_META_PERIODO", RelationPropertyName = "LJV_META_PERIODO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ValorMedioTicket", Target = "VALOR_MEDIO_TICKET", EdmKey = "LJV_META_PERIODO.VALOR_MEDIO_TICKET", QualifiedEntitySetName = "BeltaroOperacional.LJV_META_PERIODO", RelationPropertyName = "LJV_META_PERIODO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PorcReceitaFidelidade", Target = "PORC_RECEITA_FIDELIDADE", EdmKey = "LJV_META_PERIODO.PORC_RECEITA_FIDELIDADE", QualifiedEntitySetName = "BeltaroOperacional.LJV_META_PERIODO", RelationPropertyName = "LJV_META_PERIODO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PorcResgateFidelidade", Target = "PORC_RESGATE_FIDELIDADE", EdmKey = "LJV_META_PERIODO.PORC_RESGATE_FIDELIDADE", QualifiedEntitySetName = "BeltaroOperacional.LJV_META_PERIODO", RelationPropertyName = "LJV_META_PERIODO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataProcessamento", Target = "DATA_PROCESSAMENTO", EdmKey = "LJV_META_PERIODO.DATA_PROCESSAMENTO", QualifiedEntitySetName = "BeltaroOperacional.LJV_META_PERIODO", RelationPropertyName = "LJV_META_PERIODO" });
            // Same last map as LjvMetaPeriodo; the same six properties are left out.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IndicaNaoDistribuir", Target = "INDICA_NAO_DISTRIBUIR", EdmKey = "LJV_META_PERIODO.INDICA_NAO_DISTRIBUIR", QualifiedEntitySetName = "BeltaroOperacional.LJV_META_PERIODO", RelationPropertyName = "LJV_META_PERIODO" });
            return metaDatas;
        }
    }

    /// <summary>
    /// LjvMetaValor read without its parent period.
    /// </summary>
    [Serializable()]
    [DataContract(Name = @"LjvMetaValorParentComposition", IsReference=false)]
    [BeltaroPublicationView(PrimaryKeys = @"LJV_META_VALOR.ID_META_VALOR", IsUpdatable = false, EdmName = @"Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[LjvMetaValorParentComposition];CompositionHierarchy[LjvMetaValorParentComposition];IsOlap[false];IsAggregationView[false];ReadOnly[false];EdmEntityName[LJV_META_VALOR];EntityRelations[LJV_META_CENARIO(LJV_META_CENARIO)#LJV_META_PERIODO(LJV_META_PERIODO)#LJV_META_VALOR(LJV_META_VALOR)#LJV_LOJA(LJV_LOJA)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)];EdmParentEntityName[];IsIQueryable[true]")]
    public partial class LjvMetaValorParentComposition : Entity
    {
        /// <summary>
        /// Holds the 17 daily target properties without a period navigation, seller list or
        /// LoadParent.
        /// </summary>
        public LjvMetaValorParentComposition() { }

        /// <summary>
        /// Same key and EdmKey as LjvMetaValor.IdMetaValor.
        /// </summary>
        [Key()]
        [DataMember(Name = @"IdMetaValor")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="IdMetaValor",Description="",Order=1,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[true];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_VALOR.ID_META_VALOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_VALOR.ID_META_VALOR")]
        public int IdMetaValor
        {
            get { return this._IdMetaValor; }
            set
            {
                if (this._IdMetaValor != value)
                {
                    this.ValidateProperty("IdMetaValor", value);
                    this.RaiseDataMemberChanging("IdMetaValor");
                    this._IdMetaValor = value;
                    this.RaiseDataMemberChanged("IdMetaValor");
                }
            }
        }
        private int _IdMetaValor;

        /// <summary>
        /// Period key as a plain column here, with no navigation.
        /// </summary>
        [DataMember(Name = @"IdMetaPeriodo")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="IdMetaPeriodo",Description="",Order=2,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_VALOR.LJV_META_PERIODO.ID_META_PERIODO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_VALOR.LJV_META_PERIODO.ID_META_PERIODO")]
        public int IdMetaPeriodo
        {
            get { return this._IdMetaPeriodo; }
            set
            {
                if (this._IdMetaPeriodo != value)
                {
                    this.ValidateProperty("IdMetaPeriodo", value);
                    this.RaiseDataMemberChanging("IdMetaPeriodo");
                    this._IdMetaPeriodo = value;
                    this.RaiseDataMemberChanged("IdMetaPeriodo");
                }
            }
        }
        private int _IdMetaPeriodo;

        /// <summary>
        /// Scenario key reached through the period, IsEditable[false] and unmapped.
        /// </summary>
        [DataMember(Name = @"IdMetaCenario")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="IdMetaCenario",Description="",Order=3,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_VALOR.LJV_META_PERIODO.ID_META_CENARIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_VALOR.LJV_META_PERIODO.ID_META_CENARIO")]
        public int IdMetaCenario
        {
            get { return this._IdMetaCenario; }
            set
            {
                if (this._IdMetaCenario != value)
                {
                    this.ValidateProperty("IdMetaCenario", value);
                    this.RaiseDataMemberChanging("IdMetaCenario");
                    this._IdMetaCenario = value;
                    this.RaiseDataMemberChanged("IdMetaCenario");
                }
            }
        }
        private int _IdMetaCenario;

        /// <summary>
        /// Store key, mapped as IsFK to ID_LOJA.
        /// </summary>
        [DataMember(Name = @"IdLoja")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="IdLoja",Description="",Order=4,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_VALOR.LJV_LOJA.ID_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_VALOR.LJV_LOJA.ID_LOJA")]
        public int IdLoja
        {
            get { return this._IdLoja; }
            set
            {
                if (this._IdLoja != value)
                {
                    this.ValidateProperty("IdLoja", value);
                    this.RaiseDataMemberChanging("IdLoja");
                    this._IdLoja = value;
                    this.RaiseDataMemberChanged("IdLoja");
                }
            }
        }
        private int _IdLoja;

        /// <summary>
        /// Store code, read-only and unmapped.
        /// </summary>
        [DataMember(Name = @"CodLoja")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="CodLoja",Description="",Order=5,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsAutomaticSequency[false];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LJV_META_VALOR.LJV_LOJA.COD_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_VALOR.LJV_LOJA.COD_LOJA")]
        public string CodLoja
        {
            get { return this._CodLoja; }
            set
            {
                if (this._CodLoja != value)
                {
                    this.ValidateProperty("CodLoja", value);
                    this.RaiseDataMemberChanging("CodLoja");
                    this._CodLoja = value;
                    this.RaiseDataMemberChanged("CodLoja");
                }
            }
        }
        private string _CodLoja;

        /// <summary>
        /// Store name, read-only and unmapped.
        /// </summary>
        [DataMember(Name = @"DescLoja")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="DescLoja",Description="",Order=6,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsAutomaticSequency[false];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LJV_META_VALOR.LJV_LOJA.DESC_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_VALOR.LJV_LOJA.DESC_LOJA")]
        public string DescLoja
        {
            get { return this._DescLoja; }
            set
            {
                if (this._DescLoja != value)
                {
                    this.ValidateProperty("DescLoja", value);
                    this.RaiseDataMemberChanging("DescLoja");
                    this._DescLoja = value;
                    this.RaiseDataMemberChanged("DescLoja");
                }
            }
        }
        private string _DescLoja;

        /// <summary>
        /// Date of the target, non-nullable.
        /// </summary>
        [DataMember(Name = @"DataMeta")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="DataMeta",Description="",Order=7,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_VALOR.DATA_META];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_VALOR.DATA_META")]
        public DateTime DataMeta
        {
            get { return this._DataMeta; }
            set
            {
                if (this._DataMeta != value)
                {
                    this.ValidateProperty("DataMeta", value);
                    this.RaiseDataMemberChanging("DataMeta");
                    this._DataMeta = value;
                    this.RaiseDataMemberChanged("DataMeta");
                }
            }
        }
        private DateTime _DataMeta;

        /// <summary>
        /// Target value for the day, a decimal.
        /// </summary>
        [DataMember(Name = @"ValorTotal")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="ValorTotal",Description="",Order=8,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_VALOR.VALOR_TOTAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_VALOR.VALOR_TOTAL")]
        public decimal ValorTotal
        {
            get { return this._ValorTotal; }
            set
            {
                if (this._ValorTotal != value)
                {
                    this.ValidateProperty("ValorTotal", value);
                    this.RaiseDataMemberChanging("ValorTotal");
                    this._ValorTotal = value;
                    this.RaiseDataMemberChanged("ValorTotal");
                }
            }
        }
        private decimal _ValorTotal;

        /// <summary>
        /// Volume as a decimal, matching LjvMetaValor rather than the period's int.
        /// </summary>
        [DataMember(Name = @"Volume")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Volume",Description="",Order=9,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_VALOR.VOLUME];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_VALOR.VOLUME")]
        public decimal Volume
        {
            get { return this._Volume; }
            set
            {
                if (this._Volume != value)
                {
                    this.ValidateProperty("Volume", value);
                    this.RaiseDataMemberChanging("Volume");
                    this._Volume = value;
                    this.RaiseDataMemberChanged("Volume");
                }
            }
        }
        private decimal _Volume;

        /// <summary>
        /// Ticket count as a decimal, matching LjvMetaValor.
        /// </summary>
        [DataMember(Name = @"QtdeTicket")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="QtdeTicket",Description="",Order=10,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_VALOR.QTDE_TICKET];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_VALOR.QTDE_TICKET")]
        public decimal QtdeTicket
        {
            get { return this._QtdeTicket; }
            set
            {
                if (this._QtdeTicket != value)
                {
                    this.ValidateProperty("QtdeTicket", value);
                    this.RaiseDataMemberChanging("QtdeTicket");
                    this._QtdeTicket = value;
                    this.RaiseDataMemberChanged("QtdeTicket");
                }
            }
        }
        private decimal _QtdeTicket;

        /// <summary>
        /// Items per ticket, a decimal.
        /// </summary>
        [DataMember(Name = @"QtdeItemTicket")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="QtdeItemTicket",Description="",Order=11,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_VALOR.QTDE_ITEM_TICKET];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_VALOR.QTDE_ITEM_TICKET")]
        public decimal QtdeItemTicket
        {
            get { return this._QtdeItemTicket; }
            set
            {
                if (this._QtdeItemTicket != value)
                {
                    this.ValidateProperty("QtdeItemTicket", value);
                    this.RaiseDataMemberChanging("QtdeItemTicket");
                    this._QtdeItemTicket = value;
                    this.RaiseDataMemberChanged("QtdeItemTicket");
                }
            }
        }
        private decimal _QtdeItemTicket;

        /// <summary>
        /// Average ticket value, a decimal.
        /// </summary>
        [DataMember(Name = @"ValorMedioTicket")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="ValorMedioTicket",Description="",Order=12,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_VALOR.VALOR_MEDIO_TICKET];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_VALOR.VALOR_MEDIO_TICKET")]
        public decimal ValorMedioTicket
        {
            get { return this._ValorMedioTicket; }
            set
            {
                if (this._ValorMedioTicket != value)
                {
                    this.ValidateProperty("ValorMedioTicket", value);
                    this.RaiseDataMemberChanging("ValorMedioTicket");
                    this._ValorMedioTicket = value;
                    this.RaiseDataMemberChanged("ValorMedioTicket");
                }
            }
        }
        private decimal _ValorMedioTicket;

        /// <summary>
        /// Loyalty revenue percentage, a decimal.
        /// </summary>
        [DataMember(Name = @"PorcReceitaFidelidade")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="PorcReceitaFidelidade",Description="",Order=13,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_VALOR.PORC_RECEITA_FIDELIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_VALOR.PORC_RECEITA_FIDELIDADE")]
        public decimal PorcReceitaFidelidade
        {
            get { return this._PorcReceitaFidelidade; }
            set
            {
                if (this._PorcReceitaFidelidade != value)
                {
                    this.ValidateProperty("PorcReceitaFidelidade", value);
                    this.RaiseDataMemberChanging("PorcReceitaFidelidade");
                    this._PorcReceitaFidelidade = value;
                    this.RaiseDataMemberChanged("PorcReceitaFidelidade");
                }
            }
        }
        private decimal _PorcReceitaFidelidade;

        /// <summary>
        /// Loyalty redemption percentage, a decimal.
        /// </summary>
        [DataMember(Name = @"PorcResgateFidelidade")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="PorcResgateFidelidade",Description="",Order=14,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_VALOR.PORC_RESGATE_FIDELIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_VALOR.PORC_RESGATE_FIDELIDADE")]
        public decimal PorcResgateFidelidade
        {
            get { return this._PorcResgateFidelidade; }
            set
            {
                if (this._PorcResgateFidelidade != value)
                {
                    this.ValidateProperty("PorcResgateFidelidade", value);
                    this.RaiseDataMemberChanging("PorcResgateFidelidade");
                    this._PorcResgateFidelidade = value;
                    this.RaiseDataMemberChanged("PorcResgateFidelidade");
                }
            }
        }
        private decimal _PorcResgateFidelidade;

        /// <summary>
        /// Decimal mapped to PORC_VALOR_DATA, as in LjvMetaValor.
        /// </summary>
        [DataMember(Name = @"PorcValorData")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="PorcValorData",Description="",Order=15,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_VALOR.PORC_VALOR_DATA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_VALOR.PORC_VALOR_DATA")]
        public decimal PorcValorData
        {
            get { return this._PorcValorData; }
            set
            {
                if (this._PorcValorData != value)
                {
                    this.ValidateProperty("PorcValorData", value);
                    this.RaiseDataMemberChanging("PorcValorData");
                    this._PorcValorData = value;
                    this.RaiseDataMemberChanged("PorcValorData");
                }
            }
        }
        private decimal _PorcValorData;

        /// <summary>
        /// Amount to distribute, a data member only.
        /// </summary>
        [DataMember(Name = @"ValorDistribuir")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="ValorDistribuir",Description="",Order=16,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal ValorDistribuir
        {
            get { return this._ValorDistribuir; }
            set
            {
                if (this._ValorDistribuir != value)
                {
                    this.ValidateProperty("ValorDistribuir", value);
                    this.RaiseDataMemberChanging("ValorDistribuir");
                    this._ValorDistribuir = value;
                    this.RaiseDataMemberChanged("ValorDistribuir");
                }
            }
        }
        private decimal _ValorDistribuir;

        /// <summary>
        /// Seller amount to distribute, a data member only.
        /// </summary>
        [DataMember(Name = @"ValorDistribuirVendedor")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="ValorDistribuirVendedor",Description="",Order=17,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal ValorDistribuirVendedor
        {
            get { return this._ValorDistribuirVendedor; }
            set
            {
                if (this._ValorDistribuirVendedor != value)
                {
                    this.ValidateProperty("ValorDistribuirVendedor", value);
                    this.RaiseDataMemberChanging("ValorDistribuirVendedor");
                    this._ValorDistribuirVendedor = value;
                    this.RaiseDataMemberChanged("ValorDistribuirVendedor");
                }
            }
        }
        private decimal _ValorDistribuirVendedor;

        /// <summary>This instance followed by the flattened entities of its detail lists.</summary>
        public virtual List<object> GetFlatEntities()
        {
            // Always a single item, since there is no seller list to flatten.
            var list = new List<object> { this };
            return list;
        }

        /// <summary>Drops the loaded detail lists.</summary>
        public virtual void ResetDetails()
        {
        }

        /// <summary>Client change state of the entity: "I" insert, "U" update, "D" delete, "N" unchanged.</summary>
        [DataMember]
        public string ChangeState
        {
            // Plain accessor with no events.
            get { return _changeState; }
            set { _changeState = value; }
        }
        private string _changeState;

        /// <summary>Marks the entity and its loaded details unchanged ("N").</summary>
        public virtual void ResetChangeState()
        {
            // Marks only this instance "N".
            this.ChangeState = "N";
        }

        /// <summary>
        /// Targets the LJV_META_VALOR entry with the same 12 maps as LjvMetaValor.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var metaDatas = base.CreateMetaDataMaps();
            EdmEntityMetaData metaData = metaDatas.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_META_VALOR").FirstOrDefault();
            if (metaData == null)
            {
                metaData = new EdmEntityMetaData() { CheckExistence = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_META_VALOR", EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_META_VALOR) };
                metaDatas.Add(metaData);
            }
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdMetaValor", Target = "ID_META_VALOR", EdmKey = "LJV_META_VALOR.ID_META_VALOR", IsKey = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_META_VALOR", RelationPropertyName = "LJV_META_VALOR" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdMetaPeriodo", Target = "ID_META_PERIODO", EdmKey = "LJV_META_VALOR.LJV_META_PERIODO.ID_META_PERIODO", IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_META_PERIODO", RelationPropertyName = "LJV_META_PERIODO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdLoja", Target = "ID_LOJA", EdmKey = "LJV_META_VALOR.LJV_LOJA.ID_LOJA", IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", RelationPropertyName = "LJV_LOJA" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataMeta", Target = "DATA_META", EdmKey = "LJV_META_VALOR.DATA_META", QualifiedEntitySetName = "BeltaroOperacional.LJV_META_VALOR", RelationPropertyName = "LJV_META_VALOR" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ValorTotal", Target = "VALOR_TOTAL", EdmKey = "LJV_META_VALOR.VALOR_TOTAL", QualifiedEntitySetName = "BeltaroOperacional.LJV_META_VALOR", RelationPropertyName = "LJV_META_VALOR" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Volume", Target = "VOLUME", EdmKey = "LJV_META_VALOR.VOLUME", QualifiedEntitySetName = "BeltaroOperacional.LJV_META_VALOR", RelationPropertyName = "LJV_META_VALOR" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "QtdeTicket", Target = "QTDE_TICKET", EdmKey = "LJV_META_VALOR.QTDE_TICKET", QualifiedEntitySetName = "BeltaroOperacional.LJV_META_VALOR", RelationPropertyName = "LJV_META_VALOR" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "QtdeItemTicket", Target = "QTDE_ITEM_TICKET", EdmKey = "LJV_META_VALOR.QTDE_ITEM_TICKET", QualifiedEntitySetName = "BeltaroOperacional.LJV_META_VALOR", RelationPropertyName = "LJV_META_VALOR" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ValorMedioTicket", Target = "VALOR_MEDIO_TICKET", EdmKey = "LJV_META_VALOR.VALOR_MEDIO_TICKET", QualifiedEntitySetName = "BeltaroOperacional.LJV_META_VALOR", RelationPropertyName = "LJV_META_VALOR" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PorcReceitaFidelidade", Target = "PORC_RECEITA_FIDELIDADE", EdmKey = "LJV_META_VALOR.PORC_RECEITA_FIDELIDADE", QualifiedEntitySetName = "BeltaroOperacional.LJV_META_VALOR", RelationPropertyName = "LJV_META_VALOR" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PorcResgateFidelidade", Target = "PORC_RESGATE_FIDELIDADE", EdmKey = "LJV_META_VALOR.PORC_RESGATE_FIDELIDADE", QualifiedEntitySetName = "BeltaroOperacional.LJV_META_VALOR", RelationPropertyName = "LJV_META_VALOR" });
            // Last map; the same five properties as in LjvMetaValor stay unmapped.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PorcValorData", Target = "PORC_VALOR_DATA", EdmKey = "LJV_META_VALOR.PORC_VALOR_DATA", QualifiedEntitySetName = "BeltaroOperacional.LJV_META_VALOR", RelationPropertyName = "LJV_META_VALOR" });
            return metaDatas;
        }
    }

    /// <summary>
    /// LjvMetaVendedor read without its parent daily target.
    /// </summary>
    [Serializable()]
    [DataContract(Name = @"LjvMetaVendedorParentComposition", IsReference=false)]
    [BeltaroPublicationView(PrimaryKeys = @"LJV_META_VENDEDOR.ID_META_VENDEDOR", IsUpdatable = false, EdmName = @"Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[LjvMetaVendedorParentComposition];CompositionHierarchy[LjvMetaVendedorParentComposition];IsOlap[false];IsAggregationView[false];ReadOnly[false];EdmEntityName[LJV_META_VENDEDOR];EntityRelations[LJV_META_CENARIO(LJV_META_CENARIO)#LJV_META_PERIODO(LJV_META_PERIODO)#LJV_META_VALOR(LJV_META_VALOR)#LJV_LOJA(LJV_LOJA)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)];EdmParentEntityName[];IsIQueryable[true]")]
    public partial class LjvMetaVendedorParentComposition : Entity
    {
        /// <summary>
        /// Seller share row with key, daily target key, seller key, two read-only seller fields and
        /// a percentage, and no navigations.
        /// </summary>
        public LjvMetaVendedorParentComposition() { }

        /// <summary>
        /// Key of LJV_META_VENDEDOR, the only long key in this file, so it can exceed int's
        /// 2147483647. IsAutomaticSequency[true].
        /// </summary>
        [Key()]
        [DataMember(Name = @"IdMetaVendedor")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="IdMetaVendedor",Description="",Order=1,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[true];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_VENDEDOR.ID_META_VENDEDOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_VENDEDOR.ID_META_VENDEDOR")]
        public long IdMetaVendedor
        {
            get { return this._IdMetaVendedor; }
            set
            {
                // A long comparison, so any change across the full 64-bit range is seen as a
                // change.
                if (this._IdMetaVendedor != value)
                {
                    this.ValidateProperty("IdMetaVendedor", value);
                    this.RaiseDataMemberChanging("IdMetaVendedor");
                    this._IdMetaVendedor = value;
                    this.RaiseDataMemberChanged("IdMetaVendedor");
                }
            }
        }
        private long _IdMetaVendedor;

        /// <summary>
        /// Daily target key as an int, mapped as IsFK to ID_META_VALOR of LJV_META_VALOR.
        /// </summary>
        [DataMember(Name = @"IdMetaValor")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="IdMetaValor",Description="",Order=2,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_VENDEDOR.LJV_META_VALOR.ID_META_VALOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_VENDEDOR.LJV_META_VALOR.ID_META_VALOR")]
        public int IdMetaValor
        {
            get { return this._IdMetaValor; }
            set
            {
                if (this._IdMetaValor != value)
                {
                    this.ValidateProperty("IdMetaValor", value);
                    this.RaiseDataMemberChanging("IdMetaValor");
                    this._IdMetaValor = value;
                    this.RaiseDataMemberChanged("IdMetaValor");
                }
            }
        }
        private int _IdMetaValor;

        /// <summary>
        /// Seller key, mapped as IsFK to ID_VENDEDOR under LJV_VENDEDOR.
        /// </summary>
        [DataMember(Name = @"IdVendedor")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="IdVendedor",Description="",Order=3,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_VENDEDOR.LJV_VENDEDOR.ID_VENDEDOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_VENDEDOR.LJV_VENDEDOR.ID_VENDEDOR")]
        public int IdVendedor
        {
            get { return this._IdVendedor; }
            set
            {
                if (this._IdVendedor != value)
                {
                    this.ValidateProperty("IdVendedor", value);
                    this.RaiseDataMemberChanging("IdVendedor");
                    this._IdVendedor = value;
                    this.RaiseDataMemberChanged("IdVendedor");
                }
            }
        }
        private int _IdVendedor;

        /// <summary>
        /// Seller code read through LJV_VENDEDOR, IsEditable[false] and unmapped.
        /// </summary>
        [DataMember(Name = @"CodVendedor")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="CodVendedor",Description="",Order=4,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsAutomaticSequency[false];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LJV_META_VENDEDOR.LJV_VENDEDOR.COD_VENDEDOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_VENDEDOR.LJV_VENDEDOR.COD_VENDEDOR")]
        public string CodVendedor
        {
            get { return this._CodVendedor; }
            set
            {
                if (this._CodVendedor != value)
                {
                    this.ValidateProperty("CodVendedor", value);
                    this.RaiseDataMemberChanging("CodVendedor");
                    this._CodVendedor = value;
                    this.RaiseDataMemberChanged("CodVendedor");
                }
            }
        }
        private string _CodVendedor;

        /// <summary>
        /// Seller name read through LJV_VENDEDOR, IsEditable[false] and unmapped.
        /// </summary>
        [DataMember(Name = @"NomeVendedor")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="NomeVendedor",Description="",Order=5,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsAutomaticSequency[false];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LJV_META_VENDEDOR.LJV_VENDEDOR.NOME_VENDEDOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_VENDEDOR.LJV_VENDEDOR.NOME_VENDEDOR")]
        public string NomeVendedor
        {
            get { return this._NomeVendedor; }
            set
            {
                if (this._NomeVendedor != value)
                {
                    this.ValidateProperty("NomeVendedor", value);
                    this.RaiseDataMemberChanging("NomeVendedor");
                    this._NomeVendedor = value;
                    this.RaiseDataMemberChanged("NomeVendedor");
                }
            }
        }
        private string _NomeVendedor;

        /// <summary>
        /// Seller's participation percentage, a decimal mapped to PORC_PARTICIPACAO, with no range
        /// check in its setter.
        /// </summary>
        [DataMember(Name = @"PorcParticipacao")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="PorcParticipacao",Description="",Order=6,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_META_VENDEDOR.PORC_PARTICIPACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_VENDEDOR.PORC_PARTICIPACAO")]
        public decimal PorcParticipacao
        {
            get { return this._PorcParticipacao; }
            set
            {
                if (this._PorcParticipacao != value)
                {
                    this.ValidateProperty("PorcParticipacao", value);
                    this.RaiseDataMemberChanging("PorcParticipacao");
                    this._PorcParticipacao = value;
                    this.RaiseDataMemberChanged("PorcParticipacao");
                }
            }
        }
        private decimal _PorcParticipacao;

        /// <summary>This instance followed by the flattened entities of its detail lists.</summary>
        public virtual List<object> GetFlatEntities()
        {
            // Always just this instance.
            var list = new List<object> { this };
            return list;
        }

        /// <summary>Drops the loaded detail lists.</summary>
        public virtual void ResetDetails()
        {
        }

        /// <summary>Client change state of the entity: "I" insert, "U" update, "D" delete, "N" unchanged.</summary>
        [DataMember]
        public string ChangeState
        {
            // Plain accessor with no events, null until set.
            get { return _changeState; }
            set { _changeState = value; }
        }
        private string _changeState;

        /// <summary>Marks the entity and its loaded details unchanged ("N").</summary>
        public virtual void ResetChangeState()
        {
            // Marks only this instance "N".
            this.ChangeState = "N";
        }

        /// <summary>
        /// Builds the LJV_META_VENDEDOR entry, reusing one the base already made or adding a new
        /// one with CheckExistence false.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var metaDatas = base.CreateMetaDataMaps();
            EdmEntityMetaData metaData = metaDatas.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_META_VENDEDOR").FirstOrDefault();
            if (metaData == null)
            {
                metaData = new EdmEntityMetaData() { CheckExistence = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_META_VENDEDOR", EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_META_VENDEDOR) };
                metaDatas.Add(metaData);
            }
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdMetaVendedor", Target = "ID_META_VENDEDOR", EdmKey = "LJV_META_VENDEDOR.ID_META_VENDEDOR", IsKey = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_META_VENDEDOR", RelationPropertyName = "LJV_META_VENDEDOR" });
            // Daily target key as IsFK, tagged with LJV_META_VALOR's set and relation name.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdMetaValor", Target = "ID_META_VALOR", EdmKey = "LJV_META_VENDEDOR.LJV_META_VALOR.ID_META_VALOR", IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_META_VALOR", RelationPropertyName = "LJV_META_VALOR" });
            // Seller key as IsFK, tagged with LJV_VENDEDOR's set.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdVendedor", Target = "ID_VENDEDOR", EdmKey = "LJV_META_VENDEDOR.LJV_VENDEDOR.ID_VENDEDOR", IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_VENDEDOR", RelationPropertyName = "LJV_VENDEDOR" });
            // Percentage as a plain column of the seller row's own set.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PorcParticipacao", Target = "PORC_PARTICIPACAO", EdmKey = "LJV_META_VENDEDOR.PORC_PARTICIPACAO", QualifiedEntitySetName = "BeltaroOperacional.LJV_META_VENDEDOR", RelationPropertyName = "LJV_META_VENDEDOR" });
            // Four of the six properties are mapped; CodVendedor and NomeVendedor get no column.
            return metaDatas;
        }
    }

}
