/*
 * Defines a view row for W_LJV_META_COMPARA_LOJA_VENDEDOR that pairs store, branch, scenario,
 * period and salesperson identifiers with planned (Meta), pending (Pendente) and realized
 * (Realizado) figures for revenue, ticket counts, items per ticket, average ticket, volume and
 * loyalty percentages, plus a child collection of WLjvMetaComparaLojaVendedorAgrupada rows. Every
 * scalar setter follows the same sequence: skip equal values, validate, raise the changing
 * notification, store, then raise the changed notification. FillDetails loads the children from
 * ConsultaMetaLojaVendedorDomainService. GetFlatEntities flattens parent and children into one
 * list, and ResetDetails clears them depth first. AdjustHierarchyForSaving links unparented child
 * entries of a ChangeSet to this row by their indexes, and CreateMetaDataMaps ties each stored
 * property to its view column.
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
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
namespace Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor {
    /// <summary>
    /// The class attributes publish the type as not updatable and make EntityUniqueKey the primary
    /// key. They declare a two-level composition of this type over
    /// WLjvMetaComparaLojaVendedorAgrupada, name IdVendedor as the key of the underlying
    /// W_LJV_META_COMPARA_LOJA_VENDEDOR entity, and export the class through MEF as object with an
    /// ImplementationName metadata entry equal to its full type name. Code that discovers the type
    /// by that metadata depends on the string matching the namespace and class name, so renaming
    /// either means editing the string too.
    /// </summary>
    [Serializable()]
    [BeltaroPublicationView(PrimaryKeys = "WLjvMetaComparaLojaVendedor.EntityUniqueKey", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[WLjvMetaComparaLojaVendedor,WLjvMetaComparaLojaVendedor.WLjvMetaComparaLojaVendedorAgrupada];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];Entities[W_LJV_META_COMPARA_LOJA_VENDEDOR:IdVendedor];SubQueryInfo[];EdmEntityName[W_LJV_META_COMPARA_LOJA_VENDEDOR];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference = false, Name = "WLjvMetaComparaLojaVendedor")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor.WLjvMetaComparaLojaVendedor")]
    public class WLjvMetaComparaLojaVendedor : Beltaro.Data.Entity {
        /// <summary>
        /// Backing fields, one per public property. The setters are the only writers, except for
        /// _entityUniqueKey and _WLjvMetaComparaLojaVendedorAgrupadaList, which their getters also
        /// fill on first read.
        /// </summary>
        private string _CodigoFilial;
        private string _CodLoja;
        private string _CodVendedor;
        private string _Cpf;
        /// <summary>
        /// A DateTime field cannot be null, so until DataMeta is assigned it holds
        /// default(DateTime), which is DateTime.MinValue.
        /// </summary>
        private DateTime _DataMeta;
        private string _DescCenario;
        private string _DescLoja;
        private string _DescMetaPeriodo;
        /// <summary>
        /// The int identifiers start at 0 rather than null, so an unassigned IdFilialPfj, IdGpecon,
        /// IdLoja, IdMetaCenario, IdMetaPeriodo or IdVendedor reads as 0 and cannot be told apart
        /// from a real 0.
        /// </summary>
        private int _IdFilialPfj;
        private int _IdGpecon;
        private int _IdLoja;
        private int _IdMetaCenario;
        private int _IdMetaPeriodo;
        private int _IdVendedor;
        private string _NomeFilial;
        private string _NomeVendedor;
        /// <summary>
        /// The measure fields are decimal? and start as null, so an absent value stays distinct
        /// from 0 through the getters and setters.
        /// </summary>
        private decimal? _PorcParticipacao;
        private decimal? _PorcReceitaFidelidadeMeta;
        private decimal? _PorcReceitaFidelidadePendente;
        private decimal? _PorcReceitaFidelidadeRealizado;
        private decimal? _PorcResgateFidelidadeMeta;
        private decimal? _PorcResgateFidelidadePendente;
        private decimal? _PorcResgateFidelidadeRealizado;
        private decimal? _QtdeItemTicketMeta;
        private decimal? _QtdeItemTicketPendente;
        private decimal? _QtdeItemTicketRealizado;
        private decimal? _QtdeTicketMeta;
        private decimal? _QtdeTicketPendente;
        private decimal? _QtdeTicketRealizado;
        private decimal? _ValorMedioTicketMeta;
        private decimal? _ValorMedioTicketPendente;
        private decimal? _ValorMedioTicketRealizado;
        private decimal? _ValorTotalMeta;
        private decimal? _ValorTotalPendente;
        private decimal? _ValorTotalRealizado;
        private decimal? _VolumeMeta;
        private decimal? _VolumeTotalPendente;
        private decimal? _VolumeTotalRealizado;
        private string _DescComissaoPeriodo;
        private decimal? _PercAtingimentoReceita;
        /// <summary>
        /// Holds the row identity. The EntityUniqueKey getter fills it on first read, so this field
        /// is not read directly anywhere else.
        /// </summary>
        private System.Guid _entityUniqueKey;
        /// <summary>
        /// Child rows of this view row. The property getter never hands out null: a null field is
        /// replaced by an empty List on the next read.
        /// </summary>
        private IEnumerable<WLjvMetaComparaLojaVendedorAgrupada> _WLjvMetaComparaLojaVendedorAgrupadaList;
        /// <summary>
        /// Returns the entity in the hierarchy
        /// Used by the replication mechanisms
        /// </summary>
        /// <remarks>Note: this implementation must be always called in the derived objects</remarks>
        /// <returns>Returns the full hierarchy of the entity</returns>
        public virtual List<Object> GetFlatEntities() {
            // The result starts with this entity, and each child's own flattened list is then
            // appended in enumeration order. For two children with no descendants the result is
            // [this, child1, child2], so the parent always comes before its children.
            var retList = new List<Object> { this };
            // The null test sees the lazily created list from the getter. Count() walks the
            // sequence once to size it before foreach walks it again, so a deferred query assigned
            // to the property would be evaluated twice.
            if (WLjvMetaComparaLojaVendedorAgrupadaList != null && WLjvMetaComparaLojaVendedorAgrupadaList.Count() > 0) { // Replication
                // WLjvMetaComparaLojaVendedorAgrupadaList
                foreach (var item in WLjvMetaComparaLojaVendedorAgrupadaList) {
                    // Each child is flattened through its own GetFlatEntities, so any rows a child
                    // owns come right after that child and before its next sibling. The result is
                    // a depth-first, pre-order listing.
                    retList.AddRange(item.GetFlatEntities());
                }
            }
            // A new List is built on every call, so adding to or removing from the result does not
            // change WLjvMetaComparaLojaVendedorAgrupadaList. Only the entity references inside it
            // are shared.
            return retList;
        }

        /// <summary>
        /// Resets the internal details of this entity
        /// used for the replication engine. 
        /// It also calls the detail resets
        /// </summary>
        public virtual void ResetDetails() {
            // WLjvMetaComparaLojaVendedorAgrupadaList
            if (WLjvMetaComparaLojaVendedorAgrupadaList != null) {
                // Children are reset before the reference to them is dropped, so detail
                // collections below them are cleared first, depth first, down the hierarchy.
                foreach (var currEntity in WLjvMetaComparaLojaVendedorAgrupadaList) {
                    currEntity.ResetDetails();
                }
                // Storing null does not make the property read as null. The next get creates a
                // fresh empty List, which FillDetails then treats as not yet loaded and fills
                // again.
                WLjvMetaComparaLojaVendedorAgrupadaList = null;
            }
        }

        /// <summary>
        /// Fills the details of this entity
        /// used for the replication engine. 
        /// It should recover also the hierarchy of details
        /// </summary>
        /// <param name="context">Current DomainService</param>
        /// <param name="serializedEntitySearch">Serialized search for the main entitySet</param>
        /// <param name="jEntitySearch">Serialized search for the EntitySets specific queries</param>
        /// <param name="viewNames">Names of the views (aliases for the EntitySets) that should be loaded</param>
        /// <param name="take">Max number of rows returned</param>
        public virtual void FillDetails(ConsultaMetaLojaVendedorDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0) {
            // WLjvMetaComparaLojaVendedorAgrupadaList
            if (viewNames == null || viewNames.Contains("WLjvMetaComparaLojaVendedorAgrupada")) {
                // Runs only when viewNames is null or names WLjvMetaComparaLojaVendedorAgrupada;
                // with viewNames ["Other"] nothing is loaded. A null or empty
                // serializedEntitySearch becomes an empty filter list, and any other string is
                // parsed as List<EntitySearch>.
                var listEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                // Serializing the list back gives the domain service a filter string in every
                // case, including when the caller passed no filter.
                var strEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(listEntitySearch);
                // Rows are fetched only when no children are present. A second call after a
                // successful load keeps the existing rows and ignores any new filter or take, so
                // ResetDetails must run first to reload with other criteria.
                if (WLjvMetaComparaLojaVendedorAgrupadaList == null || WLjvMetaComparaLojaVendedorAgrupadaList.Count() == 0) {
                    // A positive take requests the first take rows, starting at offset 0. For take
                    // 50 the call is GetPagedWLjvMetaComparaLojaVendedorAgrupada(strEntitySearch,
                    // 0, 50, jEntitySearch). A take of 0 or less uses the unpaged query without
                    // associations. Both branches end in ToArray, so the query runs once here and
                    // later reads of the property do not query again.
                    if (take > 0)
                        WLjvMetaComparaLojaVendedorAgrupadaList = context.GetPagedWLjvMetaComparaLojaVendedorAgrupada(strEntitySearch, 0, take, jEntitySearch).ToArray();
                    else
                        WLjvMetaComparaLojaVendedorAgrupadaList = context.GetWLjvMetaComparaLojaVendedorAgrupadaByEntitySearchNoAssociations(strEntitySearch, jEntitySearch).Select(r => r).ToArray();
                }
            }
        }

        /// <summary>
        /// Adjusts the hierarchy of this entity. This gives senses to the
        /// dependency tree.
        /// </summary>
        /// <param name="entity">Incoming Entity</param>
        /// <param name="changeSet"></param>
        /// <returns></returns>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet) {
            // Stays false unless this call adopts children. The caller receives true only when
            // association entries were written to the change set.
            var hasChange = false;
            // WLjvMetaComparaLojaVendedorAgrupadaList
            var entities203 = changeSet.ChangeSetEntries.Where(e => e.Entity is WLjvMetaComparaLojaVendedorAgrupada && ((WLjvMetaComparaLojaVendedorAgrupada)e.Entity).WLjvMetaComparaLojaVendedor == null && e.Associations == null && e.OriginalAssociations == null).ToList();
            // entities203 holds child entries that have no parent object and neither current nor
            // original associations, which are children the change set has not tied to any parent.
            // Adoption needs at least one such entry and an empty child list on this entity; if
            // this entity already has children, none are adopted and the method returns false.
            if (entities203.Count > 0 && WLjvMetaComparaLojaVendedorAgrupadaList.Count() == 0) {
                // Every unparented child in the change set is assigned to this parent. When a
                // change set carries several parent rows, the first one whose
                // AdjustHierarchyForSaving runs takes all such children, because it sets their
                // parent and associations and later calls no longer select them.
                WLjvMetaComparaLojaVendedorAgrupadaList = entities203.Select(e => (WLjvMetaComparaLojaVendedorAgrupada)e.Entity).ToList();

                // Associations are expressed as positions in ChangeSetEntries, not as object
                // references, so indexes are collected for each adopted child.
                List<int> assocList203 = new List<int>();
                // entity is expected to be an entry of changeSet. If it is not, IndexOf gives -1
                // and that value is written into each child's association.
                int pIndex203 = changeSet.ChangeSetEntries.IndexOf(entity);

                // With entries [parent, childA, childB] at positions 0, 1 and 2, assocList203
                // becomes [1, 2] and each child is given {"WLjvMetaComparaLojaVendedor": [0]}. The
                // object link and the index link are both set, so each child points to this parent
                // in both forms.
                foreach (var item in entities203) {
                    assocList203.Add(changeSet.ChangeSetEntries.IndexOf(item));
                    ((WLjvMetaComparaLojaVendedorAgrupada)item.Entity).WLjvMetaComparaLojaVendedor = this;

                    // A new dictionary can be created unconditionally because the selection only
                    // took entries whose Associations was null.
                    item.Associations = new Dictionary<string, int[]>();
                    // The key names the child's navigation back to its parent. The value is a
                    // one-element array holding the parent's change-set position.
                    item.Associations.Add("WLjvMetaComparaLojaVendedor", new int[] { pIndex203 });
                }
                // Set only after all children are linked, so a true result means the parent and
                // every adopted child were updated together.
                hasChange = true;
                // The parent entry may already carry associations for other roles, so an existing
                // dictionary is kept and only a null one is replaced.
                if (entity.Associations == null) {
                    entity.Associations = new Dictionary<string, int[]>();
                }
                // Dictionary.Add throws when the key already exists. The parent entry must not
                // already hold a WLjvMetaComparaLojaVendedorAgrupadaList association, so each
                // parent entry can take part in adoption at most once.
                entity.Associations.Add("WLjvMetaComparaLojaVendedorAgrupadaList", assocList203.ToArray());
            }
            // Returns whether this call wrote associations. An empty change set, no unparented
            // children, or an already populated child list all give false.
            return hasChange;
        }
        #region Propriedades publicas de manipulação de EF.
        /// <summary>
        /// Codigo da Filial
        /// </summary>
        [Beltaro.Tools.BeltaroStringLength(18)]
        [FunctionalPoint("Precision[18:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.CODIGO_FILIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.CODIGO_FILIAL")]
        [Display(Description = "", GroupName = "", Name = "Codigo Filial", AutoGenerateField = true, Order = (3))]
        [DataMember(EmitDefaultValue = true, Name = "CodigoFilial")]
        [XmlAttribute()]
        [EditableAttribute(allowEdit: true)]
        public string CodigoFilial {
            // Plain read of the backing field, with no lazy loading or formatting. The attributes
            // limit CodigoFilial to 18 characters and allow null.
            get {
                return _CodigoFilial;
            }
            set {
                // Equal values return early, so assigning the same string raises no events and
                // skips validation. String != compares ordinally and is case-sensitive, so
                // changing "a" to "A" counts as a change.
                if ((_CodigoFilial != value)) {
                    // Validation runs before any notification. If ValidateProperty throws, neither
                    // event fires and the field keeps its old value.
                    this.ValidateProperty("CodigoFilial", value);
                    // The changing notification is raised while the old value is still stored, and
                    // the changed notification after the new value is in place. A listener reading
                    // CodigoFilial during the first sees the old value and during the second sees
                    // the new one.
                    RaiseDataMemberChanging("CodigoFilial");
                    _CodigoFilial = value;
                    RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }

        /// <summary>
        /// Codigo da Loja
        /// </summary>
        [Beltaro.Tools.BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvMetaPeriodo];LookUpTitle[Seleção de (Código da Loja)];LookUpQuery[executeLookUpLjvMetaPeriodo];LookUpFinalize[finalizeLookUpLjvMetaPeriodo];LookUpDisplayColumns[{\"CodLoja\" : \"Cod Loja\", \"DescLoja\" : \"Desc Loja\", \"IdLoja\" : \"Id Loja\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : true}];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.COD_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#CodLoja#false##200##Cod Loja#0#true##::LookUpLjvMetaPeriodo##false#false##LJV_META_PERIODO#Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor#IQueryable#CodLoja,DescLoja,IdLoja[CodLoja,DescLoja,IdLoja]##true#false", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.COD_LOJA")]
        [Display(Description = "", GroupName = "", Name = "Código da Loja", AutoGenerateField = true, Order = (1))]
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "CodLoja")]
        [XmlAttribute()]
        [EditableAttribute(allowEdit: true)]
        public string CodLoja {
            // CodLoja is marked required through DataMember IsRequired, limited to 20 characters,
            // and shown with Order 1. Its lookup, LookUpLjvMetaPeriodo, is the same one used by
            // DescLoja and IdLoja, and all three list the CodLoja, DescLoja and IdLoja columns.
            get {
                return _CodLoja;
            }
            set {
                // Same sequence as the other setters: compare, validate, notify changing, store,
                // notify changed. Because the comparison is ordinal, trailing spaces or a case
                // change in a store code count as a new value and raise both notifications.
                if ((_CodLoja != value)) {
                    this.ValidateProperty("CodLoja", value);
                    RaiseDataMemberChanging("CodLoja");
                    _CodLoja = value;
                    RaiseDataMemberChanged("CodLoja");
                }
            }
        }

        /// <summary>
        /// Codigo do Vendedor 
        /// </summary>
        [Beltaro.Tools.BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvMetaVendedor];LookUpTitle[Seleção de (Código do Vendedor )];LookUpQuery[executeLookUpLjvMetaVendedor];LookUpFinalize[finalizeLookUpLjvMetaVendedor];LookUpDisplayColumns[{\"CodVendedor\" : \"Cod Vendedor\", \"NomeVendedor\" : \"Nome Vendedor\", \"IdVendedor\" : \"Id Vendedor\"}];LookUpColumns[{\"CodVendedor\" : true, \"NomeVendedor\" : true, \"IdVendedor\" : false}];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.COD_VENDEDOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#CodVendedor#false##200##Cod Vendedor#0#true##::LookUpLjvMetaVendedor##false#true##LJV_META_VENDEDOR#Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor#IQueryable#CodVendedor,NomeVendedor,IdVendedor[CodVendedor,NomeVendedor,IdVendedor]##true#false", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.COD_VENDEDOR")]
        [Display(Description = "", GroupName = "", Name = "Código do Vendedor ", AutoGenerateField = true, Order = (2))]
        [DataMember(EmitDefaultValue = true, Name = "CodVendedor")]
        [XmlAttribute()]
        [EditableAttribute(allowEdit: true)]
        public string CodVendedor {
            // CodVendedor allows null and holds up to 20 characters. Its lookup,
            // LookUpLjvMetaVendedor, is shared with IdVendedor and NomeVendedor, and that lookup
            // hides the IdVendedor column (LookUpColumns false) while still listing it for
            // display.
            get {
                return _CodVendedor;
            }
            set {
                // Setting null when the field is already null is treated as no change. Setting
                // null over a non-null code raises both notifications, because string inequality
                // treats null as different from any string.
                if ((_CodVendedor != value)) {
                    this.ValidateProperty("CodVendedor", value);
                    RaiseDataMemberChanging("CodVendedor");
                    _CodVendedor = value;
                    RaiseDataMemberChanged("CodVendedor");
                }
            }
        }

        /// <summary>
        /// Cpf
        /// </summary>
        [Beltaro.Tools.BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.CPF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.CPF")]
        [Display(Description = "", GroupName = "", Name = "Cpf", AutoGenerateField = true, Order = (4))]
        [DataMember(EmitDefaultValue = true, Name = "Cpf")]
        [XmlAttribute()]
        [EditableAttribute(allowEdit: true)]
        public string Cpf {
            // Cpf is a plain TextBox field of up to 20 characters that allows null and has no
            // lookup. The value is returned exactly as stored, without masking or formatting.
            get {
                return _Cpf;
            }
            set {
                // Only an actual change of text passes this test, so repeated assignments of the
                // same Cpf from a data-binding round trip do not trigger validation.
                if ((_Cpf != value)) {
                    this.ValidateProperty("Cpf", value);
                    RaiseDataMemberChanging("Cpf");
                    _Cpf = value;
                    RaiseDataMemberChanged("Cpf");
                }
            }
        }

        /// <summary>
        /// Data
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.DATA_META];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.DATA_META")]
        [Display(Description = "", GroupName = "", Name = "Data", AutoGenerateField = true, Order = (5))]
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "DataMeta")]
        [XmlAttribute()]
        [EditableAttribute(allowEdit: true)]
        public DateTime DataMeta {
            // DataMeta is a required, non-nullable DateTime displayed with the short date format
            // string d. An unassigned row reports DateTime.MinValue.
            get {
                return _DataMeta;
            }
            set {
                // DateTime equality compares only the tick count and ignores Kind. A value that
                // differs from the stored one only in Kind counts as equal, raises no events and
                // leaves the stored Kind unchanged.
                if ((_DataMeta != value)) {
                    this.ValidateProperty("DataMeta", value);
                    RaiseDataMemberChanging("DataMeta");
                    _DataMeta = value;
                    RaiseDataMemberChanged("DataMeta");
                }
            }
        }

        /// <summary>
        /// Cenário
        /// </summary>
        [Beltaro.Tools.BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvMetaCenario];LookUpTitle[Seleção de (Cenário)];LookUpQuery[executeLookUpLjvMetaCenario];LookUpFinalize[finalizeLookUpLjvMetaCenario];LookUpDisplayColumns[{\"IdMetaCenario\" : \"Código do Cenário\", \"DescCenario\" : \"Cenário\"}];LookUpColumns[{\"IdMetaCenario\" : true, \"DescCenario\" : true}];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.DESC_CENARIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#DescCenario#false##600##Cenário#1#true##::LookUpLjvMetaCenario##false#false##LJV_META_CENARIO#Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor#IQueryable###true#false", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.DESC_CENARIO")]
        [Display(Description = "", GroupName = "", Name = "Cenário", AutoGenerateField = true, Order = (6))]
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "DescCenario")]
        [XmlAttribute()]
        [EditableAttribute(allowEdit: true)]
        public string DescCenario {
            // DescCenario is required, limited to 60 characters, and uses the LookUpLjvMetaCenario
            // lookup together with IdMetaCenario. That lookup shows IdMetaCenario and DescCenario
            // as its columns.
            get {
                return _DescCenario;
            }
            set {
                // The text comparison happens before validation, so a repeated invalid value that
                // was already stored is not validated again.
                if ((_DescCenario != value)) {
                    this.ValidateProperty("DescCenario", value);
                    RaiseDataMemberChanging("DescCenario");
                    _DescCenario = value;
                    RaiseDataMemberChanged("DescCenario");
                }
            }
        }

        /// <summary>
        /// Loja
        /// </summary>
        [Beltaro.Tools.BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvMetaPeriodo];LookUpTitle[Seleção de (Loja)];LookUpQuery[executeLookUpLjvMetaPeriodo];LookUpFinalize[finalizeLookUpLjvMetaPeriodo];LookUpDisplayColumns[{\"CodLoja\" : \"Cod Loja\", \"DescLoja\" : \"Desc Loja\", \"IdLoja\" : \"Id Loja\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : true}];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.DESC_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#DescLoja#false##600##Desc Loja#1#true##::LookUpLjvMetaPeriodo##false#false##LJV_META_PERIODO#Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor#IQueryable#CodLoja,DescLoja,IdLoja[CodLoja,DescLoja,IdLoja]##true#false", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.DESC_LOJA")]
        [Display(Description = "", GroupName = "", Name = "Loja", AutoGenerateField = true, Order = (7))]
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "DescLoja")]
        [XmlAttribute()]
        [EditableAttribute(allowEdit: true)]
        public string DescLoja {
            // DescLoja is required, holds up to 60 characters, and comes from the same
            // LookUpLjvMetaPeriodo lookup as CodLoja and IdLoja. Its Display Order is 7.
            get {
                return _DescLoja;
            }
            set {
                // The guard keeps an unchanged description from raising change notifications. Only
                // a different string, or a switch between null and text, runs the full sequence.
                if ((_DescLoja != value)) {
                    this.ValidateProperty("DescLoja", value);
                    RaiseDataMemberChanging("DescLoja");
                    _DescLoja = value;
                    RaiseDataMemberChanged("DescLoja");
                }
            }
        }

        /// <summary>
        /// Periodo
        /// </summary>
        [Beltaro.Tools.BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.DESC_META_PERIODO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.DESC_META_PERIODO")]
        [Display(Description = "", GroupName = "", Name = "Periodo", AutoGenerateField = true, Order = (8))]
        [DataMember(EmitDefaultValue = true, Name = "DescMetaPeriodo")]
        [XmlAttribute()]
        [EditableAttribute(allowEdit: true)]
        public string DescMetaPeriodo {
            // DescMetaPeriodo allows null and holds up to 60 characters. It has no lookup of its
            // own even though its FunctionalPoint marks it as a LookUpTextBox.
            get {
                return _DescMetaPeriodo;
            }
            set {
                // Same guarded sequence as the other string properties: no events are raised when
                // the period description is reassigned with identical text.
                if ((_DescMetaPeriodo != value)) {
                    this.ValidateProperty("DescMetaPeriodo", value);
                    RaiseDataMemberChanging("DescMetaPeriodo");
                    _DescMetaPeriodo = value;
                    RaiseDataMemberChanged("DescMetaPeriodo");
                }
            }
        }

        /// <summary>
        /// Id Filial Pfj
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_FILIAL_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_FILIAL_PFJ")]
        [Display(Description = "", GroupName = "", Name = "Id Filial Pfj", AutoGenerateField = true, Order = (9))]
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "IdFilialPfj")]
        [XmlAttribute()]
        [EditableAttribute(allowEdit: true)]
        public int IdFilialPfj {
            // IdFilialPfj is a required int with declared precision 12:0. Because the type is int,
            // the largest value it can hold is Int32.MaxValue (2147483647), which is fewer digits
            // than 12.
            get {
                return _IdFilialPfj;
            }
            set {
                // Integer comparison by value. Writing 0 to a never-assigned row is no change,
                // because the field already holds 0, so no notifications fire.
                if ((_IdFilialPfj != value)) {
                    this.ValidateProperty("IdFilialPfj", value);
                    RaiseDataMemberChanging("IdFilialPfj");
                    _IdFilialPfj = value;
                    RaiseDataMemberChanged("IdFilialPfj");
                }
            }
        }

        /// <summary>
        /// Id Gpecon
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_GPECON];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_GPECON")]
        [Display(Description = "", GroupName = "", Name = "Id Gpecon", AutoGenerateField = true, Order = (10))]
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "IdGpecon")]
        [XmlAttribute()]
        [EditableAttribute(allowEdit: true)]
        public int IdGpecon {
            // IdGpecon is a required numeric identifier shown with a NumericTextBox and Display
            // Order 10. It has no lookup.
            get {
                return _IdGpecon;
            }
            set {
                // Assigning the same number is ignored. Any other value, including a negative one,
                // goes on to ValidateProperty, since nothing in this setter limits the range.
                if ((_IdGpecon != value)) {
                    this.ValidateProperty("IdGpecon", value);
                    RaiseDataMemberChanging("IdGpecon");
                    _IdGpecon = value;
                    RaiseDataMemberChanged("IdGpecon");
                }
            }
        }

        /// <summary>
        /// Id Loja
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvMetaPeriodo];LookUpTitle[Seleção de (Id Loja)];LookUpQuery[executeLookUpLjvMetaPeriodo];LookUpFinalize[finalizeLookUpLjvMetaPeriodo];LookUpDisplayColumns[{\"CodLoja\" : \"Cod Loja\", \"DescLoja\" : \"Desc Loja\", \"IdLoja\" : \"Id Loja\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : true}];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"Int32#IdLoja#true##12:0##Id Loja#2#true##::LookUpLjvMetaPeriodo##false#false##LJV_META_PERIODO#Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor#IQueryable#CodLoja,DescLoja,IdLoja[CodLoja,DescLoja,IdLoja]##true#false", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_LOJA")]
        [Display(Description = "", GroupName = "", Name = "Id Loja", AutoGenerateField = true, Order = (11))]
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "IdLoja")]
        [XmlAttribute()]
        [EditableAttribute(allowEdit: true)]
        public int IdLoja {
            // IdLoja is required and is the third column tied to LookUpLjvMetaPeriodo, along with
            // CodLoja and DescLoja. Its BeltaroPublicationField lists Int32 as its lookup type.
            get {
                return _IdLoja;
            }
            set {
                // Changes to the store id run through validation and both notifications like every
                // other scalar property. Nothing here keeps IdLoja in step with CodLoja or
                // DescLoja.
                if ((_IdLoja != value)) {
                    this.ValidateProperty("IdLoja", value);
                    RaiseDataMemberChanging("IdLoja");
                    _IdLoja = value;
                    RaiseDataMemberChanged("IdLoja");
                }
            }
        }

        /// <summary>
        /// Código do Cenário
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvMetaCenario];LookUpTitle[Seleção de (Código do Cenário)];LookUpQuery[executeLookUpLjvMetaCenario];LookUpFinalize[finalizeLookUpLjvMetaCenario];LookUpDisplayColumns[{\"IdMetaCenario\" : \"Código do Cenário\", \"DescCenario\" : \"Cenário\"}];LookUpColumns[{\"IdMetaCenario\" : true, \"DescCenario\" : true}];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_META_CENARIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"Int32#IdMetaCenario#true##12:0##Código do Cenário#0#true##::LookUpLjvMetaCenario##false#false##LJV_META_CENARIO#Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor#IQueryable###true#false", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_META_CENARIO")]
        [Display(Description = "", GroupName = "", Name = "Código do Cenário", AutoGenerateField = true, Order = (12))]
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "IdMetaCenario")]
        [XmlAttribute()]
        [EditableAttribute(allowEdit: true)]
        public int IdMetaCenario {
            // IdMetaCenario is required and shares the LookUpLjvMetaCenario lookup with
            // DescCenario. Its display name, Código do Cenário, is also the lookup's column header
            // for IdMetaCenario.
            get {
                return _IdMetaCenario;
            }
            set {
                // A write of the current scenario id is dropped before validation. A different id
                // runs the full sequence without touching DescCenario.
                if ((_IdMetaCenario != value)) {
                    this.ValidateProperty("IdMetaCenario", value);
                    RaiseDataMemberChanging("IdMetaCenario");
                    _IdMetaCenario = value;
                    RaiseDataMemberChanged("IdMetaCenario");
                }
            }
        }

        /// <summary>
        /// Id Meta Periodo
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_META_PERIODO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_META_PERIODO")]
        [Display(Description = "", GroupName = "", Name = "Id Meta Periodo", AutoGenerateField = true, Order = (13))]
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "IdMetaPeriodo")]
        [XmlAttribute()]
        [EditableAttribute(allowEdit: true)]
        public int IdMetaPeriodo {
            // IdMetaPeriodo is a required int with no lookup. It is distinct from DescMetaPeriodo,
            // which is a separate, nullable text column.
            get {
                return _IdMetaPeriodo;
            }
            set {
                // Guarded like the other ints, so resetting the period id to its current value
                // raises nothing.
                if ((_IdMetaPeriodo != value)) {
                    this.ValidateProperty("IdMetaPeriodo", value);
                    RaiseDataMemberChanging("IdMetaPeriodo");
                    _IdMetaPeriodo = value;
                    RaiseDataMemberChanged("IdMetaPeriodo");
                }
            }
        }

        /// <summary>
        /// Id Vendedor
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvMetaVendedor];LookUpTitle[Seleção de (Id Vendedor)];LookUpQuery[executeLookUpLjvMetaVendedor];LookUpFinalize[finalizeLookUpLjvMetaVendedor];LookUpDisplayColumns[{\"CodVendedor\" : \"Cod Vendedor\", \"NomeVendedor\" : \"Nome Vendedor\", \"IdVendedor\" : \"Id Vendedor\"}];LookUpColumns[{\"CodVendedor\" : true, \"NomeVendedor\" : true, \"IdVendedor\" : false}];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_VENDEDOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"Int32#IdVendedor#true##12:0##Id Vendedor#3#false##::LookUpLjvMetaVendedor##false#true##LJV_META_VENDEDOR#Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor#IQueryable#CodVendedor,NomeVendedor,IdVendedor[CodVendedor,NomeVendedor,IdVendedor]##true#false", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_VENDEDOR")]
        [Display(Description = "", GroupName = "", Name = "Id Vendedor", AutoGenerateField = true, Order = (14))]
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "IdVendedor")]
        [XmlAttribute()]
        [EditableAttribute(allowEdit: true)]
        public int IdVendedor {
            // IdVendedor is the only column marked IsKey in CreateMetaDataMaps and the key named
            // in the class Entities attribute. The [Key] used by the entity framework here is
            // EntityUniqueKey, so row identity on the client does not depend on this value.
            get {
                return _IdVendedor;
            }
            set {
                // Changing the salesperson id raises the usual notifications. CodVendedor and
                // NomeVendedor are not updated alongside it.
                if ((_IdVendedor != value)) {
                    this.ValidateProperty("IdVendedor", value);
                    RaiseDataMemberChanging("IdVendedor");
                    _IdVendedor = value;
                    RaiseDataMemberChanged("IdVendedor");
                }
            }
        }

        /// <summary>
        /// Nome Filial
        /// </summary>
        [Beltaro.Tools.BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.NOME_FILIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.NOME_FILIAL")]
        [Display(Description = "", GroupName = "", Name = "Nome Filial", AutoGenerateField = true, Order = (15))]
        [DataMember(EmitDefaultValue = true, Name = "NomeFilial")]
        [XmlAttribute()]
        [EditableAttribute(allowEdit: true)]
        public string NomeFilial {
            // NomeFilial allows null, holds up to 60 characters, and is shown as a plain TextBox
            // with Display Order 15.
            get {
                return _NomeFilial;
            }
            set {
                // The branch name is compared ordinally, so a name differing only in case is a
                // change and goes through validation.
                if ((_NomeFilial != value)) {
                    this.ValidateProperty("NomeFilial", value);
                    RaiseDataMemberChanging("NomeFilial");
                    _NomeFilial = value;
                    RaiseDataMemberChanged("NomeFilial");
                }
            }
        }

        /// <summary>
        /// Vendedor
        /// </summary>
        [Beltaro.Tools.BeltaroStringLength(120)]
        [FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvMetaVendedor];LookUpTitle[Seleção de (Vendedor)];LookUpQuery[executeLookUpLjvMetaVendedor];LookUpFinalize[finalizeLookUpLjvMetaVendedor];LookUpDisplayColumns[{\"CodVendedor\" : \"Cod Vendedor\", \"NomeVendedor\" : \"Nome Vendedor\", \"IdVendedor\" : \"Id Vendedor\"}];LookUpColumns[{\"CodVendedor\" : true, \"NomeVendedor\" : true, \"IdVendedor\" : false}];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.NOME_VENDEDOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#NomeVendedor#false##1200##Nome Vendedor#1#true##::LookUpLjvMetaVendedor##false#true##LJV_META_VENDEDOR#Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor#IQueryable#CodVendedor,NomeVendedor,IdVendedor[CodVendedor,NomeVendedor,IdVendedor]##true#false", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.NOME_VENDEDOR")]
        [Display(Description = "", GroupName = "", Name = "Vendedor", AutoGenerateField = true, Order = (16))]
        [DataMember(EmitDefaultValue = true, Name = "NomeVendedor")]
        [XmlAttribute()]
        [EditableAttribute(allowEdit: true)]
        public string NomeVendedor {
            // NomeVendedor allows up to 120 characters, twice the limit of the other description
            // fields, and is the third field bound to LookUpLjvMetaVendedor.
            get {
                return _NomeVendedor;
            }
            set {
                // Same guarded sequence. A null name replacing a stored name, or the reverse,
                // raises both notifications.
                if ((_NomeVendedor != value)) {
                    this.ValidateProperty("NomeVendedor", value);
                    RaiseDataMemberChanging("NomeVendedor");
                    _NomeVendedor = value;
                    RaiseDataMemberChanged("NomeVendedor");
                }
            }
        }

        /// <summary>
        /// % de Participação
        /// </summary>
        [FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_PARTICIPACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_PARTICIPACAO")]
        [Display(Description = "", GroupName = "", Name = "% de Participação", AutoGenerateField = true, Order = (17))]
        [DataMember(EmitDefaultValue = true, Name = "PorcParticipacao")]
        [XmlAttribute()]
        [EditableAttribute(allowEdit: true)]
        public decimal? PorcParticipacao {
            // PorcParticipacao has declared precision 5:2, so the largest value that fits is
            // 999.99. It is shown with format N2, and null means no value rather than zero.
            get {
                return _PorcParticipacao;
            }
            set {
                // Lifted decimal? comparison: null and 0 are different, so going from null to 0
                // raises both events. Decimal equality ignores scale, so replacing 1.5 with 1.50
                // counts as equal and raises nothing.
                if ((_PorcParticipacao != value)) {
                    this.ValidateProperty("PorcParticipacao", value);
                    RaiseDataMemberChanging("PorcParticipacao");
                    _PorcParticipacao = value;
                    RaiseDataMemberChanged("PorcParticipacao");
                }
            }
        }

        /// <summary>
        /// % Receita Fidelidade Planejado
        /// </summary>
        [FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RECEITA_FIDELIDADE_META];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RECEITA_FIDELIDADE_META")]
        [Display(Description = "", GroupName = "", Name = "% Receita Fidelidade Planejado", AutoGenerateField = true, Order = (18))]
        [DataMember(EmitDefaultValue = true, Name = "PorcReceitaFidelidadeMeta")]
        [XmlAttribute()]
        [EditableAttribute(allowEdit: true)]
        public decimal? PorcReceitaFidelidadeMeta {
            // PorcReceitaFidelidadeMeta is the planned loyalty-revenue percentage, 5:2 with format
            // N2, so it holds at most 999.99 and displays two decimals.
            get {
                return _PorcReceitaFidelidadeMeta;
            }
            set {
                // Nullable comparison as in the other measures: a transition between null and any
                // number, including 0, always counts as a change.
                if ((_PorcReceitaFidelidadeMeta != value)) {
                    this.ValidateProperty("PorcReceitaFidelidadeMeta", value);
                    RaiseDataMemberChanging("PorcReceitaFidelidadeMeta");
                    _PorcReceitaFidelidadeMeta = value;
                    RaiseDataMemberChanged("PorcReceitaFidelidadeMeta");
                }
            }
        }

        /// <summary>
        /// % Receita Fidelidade Pendente
        /// </summary>
        [FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RECEITA_FIDELIDADE_PENDENTE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RECEITA_FIDELIDADE_PENDENTE")]
        [Display(Description = "", GroupName = "", Name = "% Receita Fidelidade Pendente", AutoGenerateField = true, Order = (19))]
        [DataMember(EmitDefaultValue = true, Name = "PorcReceitaFidelidadePendente")]
        [XmlAttribute()]
        [EditableAttribute(allowEdit: true)]
        public decimal? PorcReceitaFidelidadePendente {
            // PorcReceitaFidelidadePendente uses the same 5:2 precision and N2 format as the
            // planned value. Its Display Order 19 places it between the planned and realized
            // columns.
            get {
                return _PorcReceitaFidelidadePendente;
            }
            set {
                // Equal decimal values, regardless of trailing zeros, skip validation and
                // notifications.
                if ((_PorcReceitaFidelidadePendente != value)) {
                    this.ValidateProperty("PorcReceitaFidelidadePendente", value);
                    RaiseDataMemberChanging("PorcReceitaFidelidadePendente");
                    _PorcReceitaFidelidadePendente = value;
                    RaiseDataMemberChanged("PorcReceitaFidelidadePendente");
                }
            }
        }

        /// <summary>
        /// Porc Receita Fidelidade Realizado
        /// </summary>
        [FunctionalPoint("Precision[19:6];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RECEITA_FIDELIDADE_REALIZADO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RECEITA_FIDELIDADE_REALIZADO")]
        [Display(Description = "", GroupName = "", Name = "Porc Receita Fidelidade Realizado", AutoGenerateField = true, Order = (20))]
        [DataMember(EmitDefaultValue = true, Name = "PorcReceitaFidelidadeRealizado")]
        [XmlAttribute()]
        [EditableAttribute(allowEdit: true)]
        public decimal? PorcReceitaFidelidadeRealizado {
            // Unlike the planned and pending percentages, PorcReceitaFidelidadeRealizado is
            // declared 19:6 and formatted N6, so a realized value such as 12.345678 shows all six
            // decimals while the planned one shows two.
            get {
                return _PorcReceitaFidelidadeRealizado;
            }
            set {
                // Guarded nullable write. A value such as 12.3456780 equals 12.345678 under
                // decimal equality and raises no events.
                if ((_PorcReceitaFidelidadeRealizado != value)) {
                    this.ValidateProperty("PorcReceitaFidelidadeRealizado", value);
                    RaiseDataMemberChanging("PorcReceitaFidelidadeRealizado");
                    _PorcReceitaFidelidadeRealizado = value;
                    RaiseDataMemberChanged("PorcReceitaFidelidadeRealizado");
                }
            }
        }

        /// <summary>
        /// % Resgate Fidelidade Planejado
        /// </summary>
        [FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RESGATE_FIDELIDADE_META];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RESGATE_FIDELIDADE_META")]
        [Display(Description = "", GroupName = "", Name = "% Resgate Fidelidade Planejado", AutoGenerateField = true, Order = (21))]
        [DataMember(EmitDefaultValue = true, Name = "PorcResgateFidelidadeMeta")]
        [XmlAttribute()]
        [EditableAttribute(allowEdit: true)]
        public decimal? PorcResgateFidelidadeMeta {
            // PorcResgateFidelidadeMeta is the planned loyalty-redemption percentage, 5:2 with
            // format N2, mirroring the revenue counterpart.
            get {
                return _PorcResgateFidelidadeMeta;
            }
            set {
                // Same comparison and notification sequence as the other percentages.
                // Null-to-value and value-to-null both count as changes.
                if ((_PorcResgateFidelidadeMeta != value)) {
                    this.ValidateProperty("PorcResgateFidelidadeMeta", value);
                    RaiseDataMemberChanging("PorcResgateFidelidadeMeta");
                    _PorcResgateFidelidadeMeta = value;
                    RaiseDataMemberChanged("PorcResgateFidelidadeMeta");
                }
            }
        }

        /// <summary>
        /// % Resgate Fidelidade Pendente
        /// </summary>
        [FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RESGATE_FIDELIDADE_PENDENTE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RESGATE_FIDELIDADE_PENDENTE")]
        [Display(Description = "", GroupName = "", Name = "% Resgate Fidelidade Pendente", AutoGenerateField = true, Order = (22))]
        [DataMember(EmitDefaultValue = true, Name = "PorcResgateFidelidadePendente")]
        [XmlAttribute()]
        [EditableAttribute(allowEdit: true)]
        public decimal? PorcResgateFidelidadePendente {
            // PorcResgateFidelidadePendente keeps the 5:2 precision and N2 format of the planned
            // redemption percentage.
            get {
                return _PorcResgateFidelidadePendente;
            }
            set {
                // Assigning the current pending percentage again leaves everything untouched, with
                // no validation and no events.
                if ((_PorcResgateFidelidadePendente != value)) {
                    this.ValidateProperty("PorcResgateFidelidadePendente", value);
                    RaiseDataMemberChanging("PorcResgateFidelidadePendente");
                    _PorcResgateFidelidadePendente = value;
                    RaiseDataMemberChanged("PorcResgateFidelidadePendente");
                }
            }
        }

        /// <summary>
        /// Porc Resgate Fidelidade Realizado
        /// </summary>
        [FunctionalPoint("Precision[19:6];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RESGATE_FIDELIDADE_REALIZADO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RESGATE_FIDELIDADE_REALIZADO")]
        [Display(Description = "", GroupName = "", Name = "Porc Resgate Fidelidade Realizado", AutoGenerateField = true, Order = (23))]
        [DataMember(EmitDefaultValue = true, Name = "PorcResgateFidelidadeRealizado")]
        [XmlAttribute()]
        [EditableAttribute(allowEdit: true)]
        public decimal? PorcResgateFidelidadeRealizado {
            // PorcResgateFidelidadeRealizado is declared 19:6 and formatted N6, matching the
            // realized revenue percentage rather than its planned and pending siblings.
            get {
                return _PorcResgateFidelidadeRealizado;
            }
            set {
                // Guarded nullable write with the usual order: validate, notify changing, store,
                // notify changed.
                if ((_PorcResgateFidelidadeRealizado != value)) {
                    this.ValidateProperty("PorcResgateFidelidadeRealizado", value);
                    RaiseDataMemberChanging("PorcResgateFidelidadeRealizado");
                    _PorcResgateFidelidadeRealizado = value;
                    RaiseDataMemberChanged("PorcResgateFidelidadeRealizado");
                }
            }
        }

        /// <summary>
        /// Qtde. Itens Ticket Planejada
        /// </summary>
        [FunctionalPoint("Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_ITEM_TICKET_META];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_ITEM_TICKET_META")]
        [Display(Description = "", GroupName = "", Name = "Qtde. Itens Ticket Planejada", AutoGenerateField = true, Order = (24))]
        [DataMember(EmitDefaultValue = true, Name = "QtdeItemTicketMeta")]
        [XmlAttribute()]
        [EditableAttribute(allowEdit: true)]
        public decimal? QtdeItemTicketMeta {
            // QtdeItemTicketMeta is declared 15:5 but formatted N6, so a stored value with five
            // decimals, such as 2.12345, displays with a trailing sixth digit as 2.123450.
            get {
                return _QtdeItemTicketMeta;
            }
            set {
                // Nullable equality guard. Only a real change in the planned items-per-ticket
                // value triggers validation.
                if ((_QtdeItemTicketMeta != value)) {
                    this.ValidateProperty("QtdeItemTicketMeta", value);
                    RaiseDataMemberChanging("QtdeItemTicketMeta");
                    _QtdeItemTicketMeta = value;
                    RaiseDataMemberChanged("QtdeItemTicketMeta");
                }
            }
        }

        /// <summary>
        /// Qtde. Itens Ticket Pendente
        /// </summary>
        [FunctionalPoint("Precision[19:6];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_ITEM_TICKET_PENDENTE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_ITEM_TICKET_PENDENTE")]
        [Display(Description = "", GroupName = "", Name = "Qtde. Itens Ticket Pendente", AutoGenerateField = true, Order = (25))]
        [DataMember(EmitDefaultValue = true, Name = "QtdeItemTicketPendente")]
        [XmlAttribute()]
        [EditableAttribute(allowEdit: true)]
        public decimal? QtdeItemTicketPendente {
            // QtdeItemTicketPendente is declared 19:6 and formatted N6, wider than the planned
            // value's 15:5.
            get {
                return _QtdeItemTicketPendente;
            }
            set {
                // Same guarded sequence. An unchanged pending count raises no notifications.
                if ((_QtdeItemTicketPendente != value)) {
                    this.ValidateProperty("QtdeItemTicketPendente", value);
                    RaiseDataMemberChanging("QtdeItemTicketPendente");
                    _QtdeItemTicketPendente = value;
                    RaiseDataMemberChanged("QtdeItemTicketPendente");
                }
            }
        }

        /// <summary>
        /// Qtde Item Ticket Realizado
        /// </summary>
        [FunctionalPoint("Precision[19:6];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_ITEM_TICKET_REALIZADO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_ITEM_TICKET_REALIZADO")]
        [Display(Description = "", GroupName = "", Name = "Qtde Item Ticket Realizado", AutoGenerateField = true, Order = (26))]
        [DataMember(EmitDefaultValue = true, Name = "QtdeItemTicketRealizado")]
        [XmlAttribute()]
        [EditableAttribute(allowEdit: true)]
        public decimal? QtdeItemTicketRealizado {
            // QtdeItemTicketRealizado is 19:6 with format N6, the same shape as the pending value.
            get {
                return _QtdeItemTicketRealizado;
            }
            set {
                // A transition between null and a number counts as a change even when that number
                // is 0.
                if ((_QtdeItemTicketRealizado != value)) {
                    this.ValidateProperty("QtdeItemTicketRealizado", value);
                    RaiseDataMemberChanging("QtdeItemTicketRealizado");
                    _QtdeItemTicketRealizado = value;
                    RaiseDataMemberChanged("QtdeItemTicketRealizado");
                }
            }
        }

        /// <summary>
        /// Qtde. Tickets Planejada
        /// </summary>
        [FunctionalPoint("Precision[19:6];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_TICKET_META];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_TICKET_META")]
        [Display(Description = "", GroupName = "", Name = "Qtde. Tickets Planejada", AutoGenerateField = true, Order = (27))]
        [DataMember(EmitDefaultValue = true, Name = "QtdeTicketMeta")]
        [XmlAttribute()]
        [EditableAttribute(allowEdit: true)]
        public decimal? QtdeTicketMeta {
            // QtdeTicketMeta is the planned ticket count, stored as decimal? with 19:6 precision
            // and displayed with six decimals, so a whole count of 40 shows as 40.000000.
            get {
                return _QtdeTicketMeta;
            }
            set {
                // Guarded nullable write. Writing 40 over 40.000000 is equal under decimal
                // comparison and is skipped.
                if ((_QtdeTicketMeta != value)) {
                    this.ValidateProperty("QtdeTicketMeta", value);
                    RaiseDataMemberChanging("QtdeTicketMeta");
                    _QtdeTicketMeta = value;
                    RaiseDataMemberChanged("QtdeTicketMeta");
                }
            }
        }

        /// <summary>
        /// Qtde. Tickets Pendente
        /// </summary>
        [FunctionalPoint("Precision[19:6];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_TICKET_PENDENTE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_TICKET_PENDENTE")]
        [Display(Description = "", GroupName = "", Name = "Qtde. Tickets Pendente", AutoGenerateField = true, Order = (28))]
        [DataMember(EmitDefaultValue = true, Name = "QtdeTicketPendente")]
        [XmlAttribute()]
        [EditableAttribute(allowEdit: true)]
        public decimal? QtdeTicketPendente {
            // QtdeTicketPendente uses the same 19:6 precision and N6 format as the planned ticket
            // count.
            get {
                return _QtdeTicketPendente;
            }
            set {
                // The usual equality guard, followed by validate, changing, store and changed.
                if ((_QtdeTicketPendente != value)) {
                    this.ValidateProperty("QtdeTicketPendente", value);
                    RaiseDataMemberChanging("QtdeTicketPendente");
                    _QtdeTicketPendente = value;
                    RaiseDataMemberChanged("QtdeTicketPendente");
                }
            }
        }

        /// <summary>
        /// Qtde Ticket Realizado
        /// </summary>
        [FunctionalPoint("Precision[19:6];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_TICKET_REALIZADO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_TICKET_REALIZADO")]
        [Display(Description = "", GroupName = "", Name = "Qtde Ticket Realizado", AutoGenerateField = true, Order = (29))]
        [DataMember(EmitDefaultValue = true, Name = "QtdeTicketRealizado")]
        [XmlAttribute()]
        [EditableAttribute(allowEdit: true)]
        public decimal? QtdeTicketRealizado {
            // QtdeTicketRealizado is 19:6 with format N6 and Display Order 29, completing the
            // planned, pending and realized trio of ticket counts.
            get {
                return _QtdeTicketRealizado;
            }
            set {
                // No events are raised when the realized count is reassigned with the same value.
                if ((_QtdeTicketRealizado != value)) {
                    this.ValidateProperty("QtdeTicketRealizado", value);
                    RaiseDataMemberChanging("QtdeTicketRealizado");
                    _QtdeTicketRealizado = value;
                    RaiseDataMemberChanged("QtdeTicketRealizado");
                }
            }
        }

        /// <summary>
        /// Valor Médio Ticket Planejado
        /// </summary>
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_MEDIO_TICKET_META];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_MEDIO_TICKET_META")]
        [Display(Description = "", GroupName = "", Name = "Valor Médio Ticket Planejado", AutoGenerateField = true, Order = (30))]
        [DataMember(EmitDefaultValue = true, Name = "ValorMedioTicketMeta")]
        [XmlAttribute()]
        [EditableAttribute(allowEdit: true)]
        public decimal? ValorMedioTicketMeta {
            // ValorMedioTicketMeta is the planned average ticket value, 15:2 with format N2. Its
            // Display Order of 30 is also used by PercAtingimentoReceita.
            get {
                return _ValorMedioTicketMeta;
            }
            set {
                // Guarded nullable write. A monetary value is compared by amount, so 10.0 and
                // 10.00 are equal.
                if ((_ValorMedioTicketMeta != value)) {
                    this.ValidateProperty("ValorMedioTicketMeta", value);
                    RaiseDataMemberChanging("ValorMedioTicketMeta");
                    _ValorMedioTicketMeta = value;
                    RaiseDataMemberChanged("ValorMedioTicketMeta");
                }
            }
        }

        /// <summary>
        /// Valor Médio Ticket Pendente
        /// </summary>
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_MEDIO_TICKET_PENDENTE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_MEDIO_TICKET_PENDENTE")]
        [Display(Description = "", GroupName = "", Name = "Valor Médio Ticket Pendente", AutoGenerateField = true, Order = (31))]
        [DataMember(EmitDefaultValue = true, Name = "ValorMedioTicketPendente")]
        [XmlAttribute()]
        [EditableAttribute(allowEdit: true)]
        public decimal? ValorMedioTicketPendente {
            // ValorMedioTicketPendente is 15:2 with format N2, the same shape as the planned
            // average ticket.
            get {
                return _ValorMedioTicketPendente;
            }
            set {
                // An unchanged pending average skips validation and both notifications.
                if ((_ValorMedioTicketPendente != value)) {
                    this.ValidateProperty("ValorMedioTicketPendente", value);
                    RaiseDataMemberChanging("ValorMedioTicketPendente");
                    _ValorMedioTicketPendente = value;
                    RaiseDataMemberChanged("ValorMedioTicketPendente");
                }
            }
        }

        /// <summary>
        /// Valor Medio Ticket Realizado
        /// </summary>
        [FunctionalPoint("Precision[19:6];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_MEDIO_TICKET_REALIZADO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_MEDIO_TICKET_REALIZADO")]
        [Display(Description = "", GroupName = "", Name = "Valor Medio Ticket Realizado", AutoGenerateField = true, Order = (32))]
        [DataMember(EmitDefaultValue = true, Name = "ValorMedioTicketRealizado")]
        [XmlAttribute()]
        [EditableAttribute(allowEdit: true)]
        public decimal? ValorMedioTicketRealizado {
            // ValorMedioTicketRealizado is declared 19:6 and formatted N6, so the realized average
            // keeps six decimals where planned and pending show two.
            get {
                return _ValorMedioTicketRealizado;
            }
            set {
                // Guarded like the other measures. Null and 0 are distinct values here.
                if ((_ValorMedioTicketRealizado != value)) {
                    this.ValidateProperty("ValorMedioTicketRealizado", value);
                    RaiseDataMemberChanging("ValorMedioTicketRealizado");
                    _ValorMedioTicketRealizado = value;
                    RaiseDataMemberChanged("ValorMedioTicketRealizado");
                }
            }
        }

        /// <summary>
        /// Valor da Receita Planejado
        /// </summary>
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_META];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_META")]
        [Display(Description = "", GroupName = "", Name = "Valor da Receita Planejado", AutoGenerateField = true, Order = (33))]
        [DataMember(EmitDefaultValue = true, Name = "ValorTotalMeta")]
        [XmlAttribute()]
        [EditableAttribute(allowEdit: true)]
        public decimal? ValorTotalMeta {
            // ValorTotalMeta is the planned revenue, 15:2 with format N2. Its column is the
            // divisor in the PercAtingimentoReceita formula.
            get {
                return _ValorTotalMeta;
            }
            set {
                // Changing the planned revenue does not update PercAtingimentoReceita. That
                // property only holds whatever value it is given.
                if ((_ValorTotalMeta != value)) {
                    this.ValidateProperty("ValorTotalMeta", value);
                    RaiseDataMemberChanging("ValorTotalMeta");
                    _ValorTotalMeta = value;
                    RaiseDataMemberChanged("ValorTotalMeta");
                }
            }
        }

        /// <summary>
        /// Valor da Receita Pendente
        /// </summary>
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_PENDENTE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_PENDENTE")]
        [Display(Description = "", GroupName = "", Name = "Valor da Receita Pendente", AutoGenerateField = true, Order = (34))]
        [DataMember(EmitDefaultValue = true, Name = "ValorTotalPendente")]
        [XmlAttribute()]
        [EditableAttribute(allowEdit: true)]
        public decimal? ValorTotalPendente {
            // ValorTotalPendente is the pending revenue, 15:2 with format N2.
            get {
                return _ValorTotalPendente;
            }
            set {
                // The usual guard and notification order. An unchanged pending revenue raises
                // nothing.
                if ((_ValorTotalPendente != value)) {
                    this.ValidateProperty("ValorTotalPendente", value);
                    RaiseDataMemberChanging("ValorTotalPendente");
                    _ValorTotalPendente = value;
                    RaiseDataMemberChanged("ValorTotalPendente");
                }
            }
        }

        /// <summary>
        /// Valor da Receita Realizado
        /// </summary>
        [FunctionalPoint("Precision[19:6];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_REALIZADO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_REALIZADO")]
        [Display(Description = "", GroupName = "", Name = "Valor da Receita Realizado", AutoGenerateField = true, Order = (35))]
        [DataMember(EmitDefaultValue = true, Name = "ValorTotalRealizado")]
        [XmlAttribute()]
        [EditableAttribute(allowEdit: true)]
        public decimal? ValorTotalRealizado {
            // ValorTotalRealizado is declared 19:6 but formatted N2, so a stored 1234.567891
            // displays rounded to two decimals as 1,234.57 under an invariant-style culture. It is
            // the numerator in the PercAtingimentoReceita formula.
            get {
                return _ValorTotalRealizado;
            }
            set {
                // Storing a new realized revenue leaves PercAtingimentoReceita as it was, since no
                // property here derives one value from another.
                if ((_ValorTotalRealizado != value)) {
                    this.ValidateProperty("ValorTotalRealizado", value);
                    RaiseDataMemberChanging("ValorTotalRealizado");
                    _ValorTotalRealizado = value;
                    RaiseDataMemberChanged("ValorTotalRealizado");
                }
            }
        }

        /// <summary>
        /// Volume Planejado
        /// </summary>
        [FunctionalPoint("Precision[19:6];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.VOLUME_META];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.VOLUME_META")]
        [Display(Description = "", GroupName = "", Name = "Volume Planejado", AutoGenerateField = true, Order = (36))]
        [DataMember(EmitDefaultValue = true, Name = "VolumeMeta")]
        [XmlAttribute()]
        [EditableAttribute(allowEdit: true)]
        public decimal? VolumeMeta {
            // VolumeMeta is the planned volume, 19:6 with format N6. Its column is mapped as
            // VOLUME_META, while the pending and realized columns carry VOLUME_TOTAL in their
            // names.
            get {
                return _VolumeMeta;
            }
            set {
                // Guarded nullable write, validated before notifications.
                if ((_VolumeMeta != value)) {
                    this.ValidateProperty("VolumeMeta", value);
                    RaiseDataMemberChanging("VolumeMeta");
                    _VolumeMeta = value;
                    RaiseDataMemberChanged("VolumeMeta");
                }
            }
        }

        /// <summary>
        /// Volume Pendente
        /// </summary>
        [FunctionalPoint("Precision[19:6];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.VOLUME_TOTAL_PENDENTE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.VOLUME_TOTAL_PENDENTE")]
        [Display(Description = "", GroupName = "", Name = "Volume Pendente", AutoGenerateField = true, Order = (37))]
        [DataMember(EmitDefaultValue = true, Name = "VolumeTotalPendente")]
        [XmlAttribute()]
        [EditableAttribute(allowEdit: true)]
        public decimal? VolumeTotalPendente {
            // VolumeTotalPendente is 19:6 with format N6 and Display Order 37.
            get {
                return _VolumeTotalPendente;
            }
            set {
                // An unchanged pending volume raises no events. A switch between null and a number
                // always does.
                if ((_VolumeTotalPendente != value)) {
                    this.ValidateProperty("VolumeTotalPendente", value);
                    RaiseDataMemberChanging("VolumeTotalPendente");
                    _VolumeTotalPendente = value;
                    RaiseDataMemberChanged("VolumeTotalPendente");
                }
            }
        }

        /// <summary>
        /// Volume Total Realizado
        /// </summary>
        [FunctionalPoint("Precision[19:6];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.VOLUME_TOTAL_REALIZADO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.VOLUME_TOTAL_REALIZADO")]
        [Display(Description = "", GroupName = "", Name = "Volume Total Realizado", AutoGenerateField = true, Order = (38))]
        [DataMember(EmitDefaultValue = true, Name = "VolumeTotalRealizado")]
        [XmlAttribute()]
        [EditableAttribute(allowEdit: true)]
        public decimal? VolumeTotalRealizado {
            // VolumeTotalRealizado is 19:6 with format N6, the last measure in Display Order (38).
            get {
                return _VolumeTotalRealizado;
            }
            set {
                // Same guarded sequence as the other measures.
                if ((_VolumeTotalRealizado != value)) {
                    this.ValidateProperty("VolumeTotalRealizado", value);
                    RaiseDataMemberChanging("VolumeTotalRealizado");
                    _VolumeTotalRealizado = value;
                    RaiseDataMemberChanged("VolumeTotalRealizado");
                }
            }
        }

        /// <summary>
        /// Período de Apuração da Comissão
        /// </summary>
        [Beltaro.Tools.BeltaroStringLength(60)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLjvComissaoPeriodoLoja];LookUpTitle[Seleção de (Período de Apuração da Comissão)];LookUpQuery[executeLookUpLjvComissaoPeriodoLoja];LookUpFinalize[finalizeLookUpLjvComissaoPeriodoLoja];LookUpDisplayColumns[{\"DescComissaoPeriodo\" : \"Descrição do Período da Comissão\"}];LookUpColumns[{\"DescComissaoPeriodo\" : true}];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#DescComissaoPeriodo#false##600##Descrição do Período da Comissão#0#true##::LookUpLjvComissaoPeriodoLoja##false#false##LJV_COMISSAO_PERIODO_LOJA#Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor#IQueryable###true#false", EdmKey = "\"\"")]
        [Display(Description = "", GroupName = "", Name = "Período de Apuração da Comissão", AutoGenerateField = true, Order = (0))]
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "DescComissaoPeriodo")]
        [XmlAttribute()]
        [EditableAttribute(allowEdit: true)]
        public string DescComissaoPeriodo {
            // DescComissaoPeriodo has Display Order 0, so it sorts ahead of every other field. It
            // is required, limited to 60 characters, excluded as a filter, and tied to
            // LookUpLjvComissaoPeriodoLoja. It has no entry in CreateMetaDataMaps, so its value
            // comes only from what is assigned to the property.
            get {
                return _DescComissaoPeriodo;
            }
            set {
                // Assignment follows the standard guarded sequence. The property's FunctionalPoint
                // settings do not affect what this setter accepts.
                if ((_DescComissaoPeriodo != value)) {
                    this.ValidateProperty("DescComissaoPeriodo", value);
                    RaiseDataMemberChanging("DescComissaoPeriodo");
                    _DescComissaoPeriodo = value;
                    RaiseDataMemberChanged("DescComissaoPeriodo");
                }
            }
        }

        /// <summary>
        /// % Atingimento Receita
        /// </summary>
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[(W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_REALIZADO / (W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_META = 0 ? 1 : W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_META) * 100)];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "(W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_REALIZADO / (W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_META == 0 ? 1 : W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_META) * 100)")]
        [Display(Description = "", GroupName = "", Name = "% Atingimento Receita", AutoGenerateField = true, Order = (30))]
        [DataMember(EmitDefaultValue = true, Name = "PercAtingimentoReceita")]
        [XmlAttribute()]
        [EditableAttribute(allowEdit: true)]
        public decimal? PercAtingimentoReceita {
            // The EdmKey attached to PercAtingimentoReceita holds the formula
            // VALOR_TOTAL_REALIZADO / (VALOR_TOTAL_META == 0 ? 1 : VALOR_TOTAL_META) * 100. With
            // realized 1500 and planned 1200 the result is 125. With a planned value of 0 the
            // divisor becomes 1, so realized 300 gives 30000. The attribute also declares Sum
            // aggregation.
            get {
                return _PercAtingimentoReceita;
            }
            set {
                // The property itself only stores the value it is given. Nothing in this class
                // evaluates the formula, and it has no entry in CreateMetaDataMaps.
                if ((_PercAtingimentoReceita != value)) {
                    this.ValidateProperty("PercAtingimentoReceita", value);
                    RaiseDataMemberChanging("PercAtingimentoReceita");
                    _PercAtingimentoReceita = value;
                    RaiseDataMemberChanged("PercAtingimentoReceita");
                }
            }
        }

        #region Identificacao do objeto para alteração modo Visão
        /// <summary>
        /// EntityUniqueKey is the [Key] of this entity and the PrimaryKeys value in the class
        /// attribute. The composition association pairs it with each child's EntityParentUniqueKey,
        /// so children are matched to this row by this Guid rather than by a database column.
        /// </summary>
        [Key()]
        [XmlAttribute()]
        [EditableAttribute(allowEdit: true)]
        [DataMember()]
        public System.Guid EntityUniqueKey {
            get {
                // When IsNullOrEmpty reports the stored key as unset, a new Guid is generated and
                // kept. Every later read returns the same value, so a row gets its identity the
                // first time anything asks for it.
                if (_entityUniqueKey.IsNullOrEmpty())
                    _entityUniqueKey = System.Guid.NewGuid();
                // The returned key is the stored one, so serializing a row and reading it back
                // through the setter preserves the identity the parent-child association relies
                // on.
                return _entityUniqueKey;
            }
            set {
                // Assigning a key replaces any generated one. The usual validation and
                // notifications run only when the Guid actually differs.
                if (_entityUniqueKey != value) {
                    this.ValidateProperty("EntityUniqueKey", value);
                    RaiseDataMemberChanging("EntityUniqueKey");
                    _entityUniqueKey = value;
                    RaiseDataMemberChanged("EntityUniqueKey");
                }
            }
        }
        #endregion
        #endregion
        #region Propriedades de composição EF.
        /// <summary>
        /// Collection property for WLjvMetaComparaLojaVendedorAgrupadaList
        /// </summary>
        [XmlIgnore()]
        [Include()]
        [Display(AutoGenerateField = false)]
        [Composition()]
        [XmlAttribute()]
        [SoapIgnore()]
        [DataMember()]
        [Association("FK_WLjvMetaComparaLojaVendedor_WLjvMetaComparaLojaVendedorAgrupada", "EntityUniqueKey", "EntityParentUniqueKey")]
        public IEnumerable<WLjvMetaComparaLojaVendedorAgrupada> WLjvMetaComparaLojaVendedorAgrupadaList {
            // The child collection is never handed out as null. A null field is replaced by an
            // empty List on each read, so callers such as GetFlatEntities and FillDetails can
            // enumerate without a null check.
            get {
                // This lazy creation is why ResetDetails can set the property to null: the next
                // read yields an empty list instead of null.
                if (_WLjvMetaComparaLojaVendedorAgrupadaList == null)
                    _WLjvMetaComparaLojaVendedorAgrupadaList = new List<WLjvMetaComparaLojaVendedorAgrupada>();
                return _WLjvMetaComparaLojaVendedorAgrupadaList;
            }
            // The setter compares references, not contents. Assigning a different collection with
            // the same rows still raises the notification, while adding to the current List in
            // place raises nothing.
            set {
                if (_WLjvMetaComparaLojaVendedorAgrupadaList != value) {
                    // Unlike the scalar setters, there is no ValidateProperty call and no
                    // RaiseDataMemberChanging or RaiseDataMemberChanged. Only RaisePropertyChanged
                    // is raised, after the new collection is stored.
                    this._WLjvMetaComparaLojaVendedorAgrupadaList = value;
                    RaisePropertyChanged("WLjvMetaComparaLojaVendedorAgrupadaList");
                }
            }
        }
        #endregion
        #region Maps for Entity Data Model 

        /// <summary>
        /// The map starts from the base class result so that mappings from Beltaro.Data.Entity are
        /// kept, and this method appends this view's column mappings to it.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps() {
            List<EdmEntityMetaData> metaData = base.CreateMetaDataMaps();

            // The entry is found by QualifiedEntitySetName. If the base result already holds one
            // for this entity set, the property maps below are appended to that existing entry
            // instead of a new one.
            var map = metaData.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR").FirstOrDefault();

            if (map == null) {
                // A new entry names W_LJV_META_COMPARA_LOJA_VENDEDOR as the EDM type, sets
                // CheckExistence to false and uses the same qualified set name that the lookup
                // above searched for, so a later search by that name finds it.
                map = new EdmEntityMetaData() {
                    CheckExistence = false,
                    EdmEntityType = typeof(global::Beltaro.Operacional.BM.W_LJV_META_COMPARA_LOJA_VENDEDOR),
                    QualifiedEntitySetName = @"BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR"
                };
                // The new entry is added before its PropertiesMap is filled. Since the entry is a
                // reference, the additions below still show up in the returned list.
                metaData.Add(map);
            }
            // Each entry ties a property (Source) to a column (Target) under an EdmKey. The EdmKey
            // has the same text as that property's BeltaroPublicationField EdmKey, for example Cpf
            // and W_LJV_META_COMPARA_LOJA_VENDEDOR.CPF. Entries are appended with no check for an
            // existing Source, so each property should appear once.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() {
                EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.CPF",
                Source = "Cpf",
                Target = "CPF",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = @"BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR",
                RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR"
            });
            // IdLoja maps to ID_LOJA. Like every other entry here, NoUpdatable is false even
            // though the class attribute publishes the view as not updatable.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() {
                EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_LOJA",
                Source = "IdLoja",
                Target = "ID_LOJA",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = @"BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR",
                RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR"
            });
            // CodLoja maps to COD_LOJA. The entry order does not follow Display Order, so entries
            // can be added or moved without changing how fields are shown.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() {
                EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.COD_LOJA",
                Source = "CodLoja",
                Target = "COD_LOJA",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = @"BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR",
                RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR"
            });
            // DataMeta maps to DATA_META, the only date column in this map.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() {
                EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.DATA_META",
                Source = "DataMeta",
                Target = "DATA_META",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = @"BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR",
                RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR"
            });
            // DescLoja maps to DESC_LOJA, paired with CodLoja and IdLoja from the same store
            // lookup.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() {
                EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.DESC_LOJA",
                Source = "DescLoja",
                Target = "DESC_LOJA",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = @"BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR",
                RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR"
            });
            // IdGpecon maps to ID_GPECON.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() {
                EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_GPECON",
                Source = "IdGpecon",
                Target = "ID_GPECON",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = @"BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR",
                RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR"
            });
            // IdVendedor is the only entry with IsKey set to true, and the only one that sets
            // TargetKeyName. This matches the IdVendedor key named in the class Entities
            // attribute.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() {
                EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_VENDEDOR",
                Source = "IdVendedor",
                Target = "ID_VENDEDOR",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = @"BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR",
                RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR"
            });
            // NomeFilial maps to NOME_FILIAL.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() {
                EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.NOME_FILIAL",
                Source = "NomeFilial",
                Target = "NOME_FILIAL",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = @"BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR",
                RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR"
            });
            // VolumeMeta maps to VOLUME_META. The property name and the column name agree here,
            // while the pending and realized volumes add Total to both.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() {
                EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.VOLUME_META",
                Source = "VolumeMeta",
                Target = "VOLUME_META",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = @"BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR",
                RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR"
            });
            // CodVendedor maps to COD_VENDEDOR.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() {
                EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.COD_VENDEDOR",
                Source = "CodVendedor",
                Target = "COD_VENDEDOR",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = @"BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR",
                RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR"
            });
            // DescCenario maps to DESC_CENARIO.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() {
                EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.DESC_CENARIO",
                Source = "DescCenario",
                Target = "DESC_CENARIO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = @"BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR",
                RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR"
            });
            // CodigoFilial maps to CODIGO_FILIAL.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() {
                EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.CODIGO_FILIAL",
                Source = "CodigoFilial",
                Target = "CODIGO_FILIAL",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = @"BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR",
                RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR"
            });
            // IdFilialPfj maps to ID_FILIAL_PFJ.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() {
                EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_FILIAL_PFJ",
                Source = "IdFilialPfj",
                Target = "ID_FILIAL_PFJ",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = @"BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR",
                RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR"
            });
            // NomeVendedor maps to NOME_VENDEDOR.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() {
                EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.NOME_VENDEDOR",
                Source = "NomeVendedor",
                Target = "NOME_VENDEDOR",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = @"BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR",
                RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR"
            });
            // IdMetaCenario maps to ID_META_CENARIO and is not flagged as a key or foreign key,
            // despite being an identifier.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() {
                EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_META_CENARIO",
                Source = "IdMetaCenario",
                Target = "ID_META_CENARIO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = @"BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR",
                RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR"
            });
            // IdMetaPeriodo maps to ID_META_PERIODO, also with IsFK false.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() {
                EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_META_PERIODO",
                Source = "IdMetaPeriodo",
                Target = "ID_META_PERIODO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = @"BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR",
                RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR"
            });
            // QtdeTicketMeta maps to QTDE_TICKET_META.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() {
                EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_TICKET_META",
                Source = "QtdeTicketMeta",
                Target = "QTDE_TICKET_META",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = @"BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR",
                RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR"
            });
            // ValorTotalMeta maps to VALOR_TOTAL_META, the column used as the divisor in the
            // PercAtingimentoReceita formula.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() {
                EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_META",
                Source = "ValorTotalMeta",
                Target = "VALOR_TOTAL_META",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = @"BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR",
                RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR"
            });
            // DescMetaPeriodo maps to DESC_META_PERIODO.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() {
                EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.DESC_META_PERIODO",
                Source = "DescMetaPeriodo",
                Target = "DESC_META_PERIODO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = @"BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR",
                RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR"
            });
            // PorcParticipacao maps to PORC_PARTICIPACAO.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() {
                EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_PARTICIPACAO",
                Source = "PorcParticipacao",
                Target = "PORC_PARTICIPACAO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = @"BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR",
                RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR"
            });
            // QtdeTicketPendente maps to QTDE_TICKET_PENDENTE.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() {
                EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_TICKET_PENDENTE",
                Source = "QtdeTicketPendente",
                Target = "QTDE_TICKET_PENDENTE",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = @"BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR",
                RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR"
            });
            // ValorTotalPendente maps to VALOR_TOTAL_PENDENTE.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() {
                EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_PENDENTE",
                Source = "ValorTotalPendente",
                Target = "VALOR_TOTAL_PENDENTE",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = @"BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR",
                RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR"
            });
            // QtdeItemTicketMeta maps to QTDE_ITEM_TICKET_META.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() {
                EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_ITEM_TICKET_META",
                Source = "QtdeItemTicketMeta",
                Target = "QTDE_ITEM_TICKET_META",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = @"BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR",
                RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR"
            });
            // QtdeTicketRealizado maps to QTDE_TICKET_REALIZADO.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() {
                EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_TICKET_REALIZADO",
                Source = "QtdeTicketRealizado",
                Target = "QTDE_TICKET_REALIZADO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = @"BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR",
                RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR"
            });
            // ValorTotalRealizado maps to VALOR_TOTAL_REALIZADO, the numerator of the
            // PercAtingimentoReceita formula.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() {
                EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_REALIZADO",
                Source = "ValorTotalRealizado",
                Target = "VALOR_TOTAL_REALIZADO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = @"BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR",
                RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR"
            });
            // VolumeTotalPendente maps to VOLUME_TOTAL_PENDENTE.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() {
                EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.VOLUME_TOTAL_PENDENTE",
                Source = "VolumeTotalPendente",
                Target = "VOLUME_TOTAL_PENDENTE",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = @"BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR",
                RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR"
            });
            // VolumeTotalRealizado maps to VOLUME_TOTAL_REALIZADO.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() {
                EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.VOLUME_TOTAL_REALIZADO",
                Source = "VolumeTotalRealizado",
                Target = "VOLUME_TOTAL_REALIZADO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = @"BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR",
                RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR"
            });
            // ValorMedioTicketMeta maps to VALOR_MEDIO_TICKET_META.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() {
                EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_MEDIO_TICKET_META",
                Source = "ValorMedioTicketMeta",
                Target = "VALOR_MEDIO_TICKET_META",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = @"BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR",
                RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR"
            });
            // QtdeItemTicketPendente maps to QTDE_ITEM_TICKET_PENDENTE.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() {
                EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_ITEM_TICKET_PENDENTE",
                Source = "QtdeItemTicketPendente",
                Target = "QTDE_ITEM_TICKET_PENDENTE",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = @"BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR",
                RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR"
            });
            // QtdeItemTicketRealizado maps to QTDE_ITEM_TICKET_REALIZADO.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() {
                EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_ITEM_TICKET_REALIZADO",
                Source = "QtdeItemTicketRealizado",
                Target = "QTDE_ITEM_TICKET_REALIZADO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = @"BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR",
                RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR"
            });
            // ValorMedioTicketPendente maps to VALOR_MEDIO_TICKET_PENDENTE.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() {
                EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_MEDIO_TICKET_PENDENTE",
                Source = "ValorMedioTicketPendente",
                Target = "VALOR_MEDIO_TICKET_PENDENTE",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = @"BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR",
                RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR"
            });
            // PorcReceitaFidelidadeMeta maps to PORC_RECEITA_FIDELIDADE_META.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() {
                EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RECEITA_FIDELIDADE_META",
                Source = "PorcReceitaFidelidadeMeta",
                Target = "PORC_RECEITA_FIDELIDADE_META",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = @"BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR",
                RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR"
            });
            // PorcResgateFidelidadeMeta maps to PORC_RESGATE_FIDELIDADE_META.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() {
                EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RESGATE_FIDELIDADE_META",
                Source = "PorcResgateFidelidadeMeta",
                Target = "PORC_RESGATE_FIDELIDADE_META",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = @"BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR",
                RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR"
            });
            // ValorMedioTicketRealizado maps to VALOR_MEDIO_TICKET_REALIZADO.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() {
                EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_MEDIO_TICKET_REALIZADO",
                Source = "ValorMedioTicketRealizado",
                Target = "VALOR_MEDIO_TICKET_REALIZADO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = @"BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR",
                RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR"
            });
            // PorcReceitaFidelidadePendente maps to PORC_RECEITA_FIDELIDADE_PENDENTE.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() {
                EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RECEITA_FIDELIDADE_PENDENTE",
                Source = "PorcReceitaFidelidadePendente",
                Target = "PORC_RECEITA_FIDELIDADE_PENDENTE",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = @"BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR",
                RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR"
            });
            // PorcResgateFidelidadePendente maps to PORC_RESGATE_FIDELIDADE_PENDENTE.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() {
                EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RESGATE_FIDELIDADE_PENDENTE",
                Source = "PorcResgateFidelidadePendente",
                Target = "PORC_RESGATE_FIDELIDADE_PENDENTE",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = @"BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR",
                RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR"
            });
            // PorcReceitaFidelidadeRealizado maps to PORC_RECEITA_FIDELIDADE_REALIZADO.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() {
                EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RECEITA_FIDELIDADE_REALIZADO",
                Source = "PorcReceitaFidelidadeRealizado",
                Target = "PORC_RECEITA_FIDELIDADE_REALIZADO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = @"BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR",
                RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR"
            });
            // PorcResgateFidelidadeRealizado maps to PORC_RESGATE_FIDELIDADE_REALIZADO. This is
            // the last of 38 entries, one for each stored field. DescComissaoPeriodo and
            // PercAtingimentoReceita, whose EdmKeys are not plain column names of this view, have
            // no entry.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() {
                EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RESGATE_FIDELIDADE_REALIZADO",
                Source = "PorcResgateFidelidadeRealizado",
                Target = "PORC_RESGATE_FIDELIDADE_REALIZADO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = @"BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR",
                RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR"
            });

            // The returned list holds the base entries plus this view's entry with its 38 property
            // maps. A property added to the class needs its own entry here, with a Target column,
            // before the data layer maps it.
            return metaData;
        }
        #endregion

        /// <summary>
        /// A static hook for the LookUpLjvMetaVendedor lookup that takes the query by ref. Its body
        /// is empty, so searchDefinition comes back exactly as it was passed, whatever propertyName
        /// or entitySearch hold.
        /// </summary>
        public static void OnLookingUpLookUpLjvMetaVendedor(ref System.Linq.IQueryable<LookUpLjvMetaVendedor> searchDefinition, string propertyName, EntitySearch entitySearch) {
        }
    }
}
