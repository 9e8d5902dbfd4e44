/*
 * Defines the ConferenciaCaixas entity, a record per store and date key with credit and debit
 * totals, a checked flag and a selection flag, that owns a collection of
 * ConferenciaCaixaLancamento children and refers to one Filtros entity. Scalar properties share
 * one change pattern: skip equal values, validate, raise a changing event, assign, then raise a
 * changed event. FillDetails loads the children through the ConferenciaCaixaDomainService,
 * matching on ChaveData and IdLoja, and LoadParent fetches the Filtros whose Id equals this Id. On
 * save, AdjustHierarchyForSaving links loose children in the change set to this parent by
 * change-set position, and GetFlatEntities flattens the whole tree into one list. ResetDetails
 * clears the loaded children recursively so a later FillDetails can load them again.
 */
namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Data.SqlTypes;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.Collections.Generic;
    using System.ServiceModel.DomainServices.Server;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using Beltaro.Tools;
    
    /// <summary>
    /// The publication attribute names EntityUniqueKey as the primary key and sets IsUpdatable to
    /// false. The children are tied to this parent in two ways: by the EntityUniqueKey to
    /// EntityParentUniqueKey association on the list property, and by the ChaveData and IdLoja pair
    /// in the queries and change-set matching below.
    /// </summary>
    [System.Serializable]
    [Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys = "ConferenciaCaixas.EntityUniqueKey", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[Movimentação dos Caixas];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];Entities[:IdLoja];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[];EntityRelations[ ];EdmParentEntityName[LJV_LOJA];IsIQueryable[true]")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference = false, Name = "ConferenciaCaixas")]
    public class ConferenciaCaixas : Beltaro.Data.Entity
    {
        /// <summary>
        /// Backing value for Id, which is also the value LoadParent compares against Filtros.Id.
        /// </summary>
        private int _Id;
        private string _Filial;
        private System.DateTime _Data;
        private System.Nullable<decimal> _TotalCredito;
        private int _IdLoja;
        private bool _Conferido;
        private bool _Selecionar;
        /// <summary>
        /// Together with _IdLoja, this is the pair every child query and every change-set match
        /// uses to decide which ConferenciaCaixaLancamento rows belong to this record.
        /// </summary>
        private string _ChaveData;
        private System.Nullable<decimal> _TotalDebito;
        /// <summary>
        /// Generated on first read by the EntityUniqueKey getter when the stored value is reported
        /// empty, so it is stable for the object's lifetime once read.
        /// </summary>
        private System.Guid _entityUniqueKey;
        /// <summary>
        /// Filled by LoadParent or by deserialization. It stays null until one of these runs, or
        /// when no Filtros matches.
        /// </summary>
        private Filtros _Filtros;
        /// <summary>
        /// Lazily replaced by an empty List on read. It is set to a materialized array by
        /// FillDetails, to a List by AdjustHierarchyForSaving, and back to null by ResetDetails.
        /// </summary>
        private System.Collections.Generic.IEnumerable<ConferenciaCaixaLancamento> _ConferenciaCaixaLancamentoList;

        /// <summary>
        /// Builds a single search, Id == this.Id, on the Filtros view, serializes it into the
        /// string form the domain service accepts, and keeps the first result.
        /// </summary>
        public void LoadParent(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.ConferenciaCaixaDomainService context)
        {
        	var dynamicFilters = new List<Beltaro.Tools.EntitySearch>();
        
            var eSFiltros = new Beltaro.Tools.EntitySearch("Filtros");
            eSFiltros.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Member, @"Id"));
            eSFiltros.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operator, @"=="));
            // The constant captures Id at call time, so Id must already be set before LoadParent
            // is called.
            eSFiltros.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Constant, Id));
            dynamicFilters.Add(eSFiltros);
        	var serializedEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(dynamicFilters);
        	// FirstOrDefault leaves Filtros null when nothing matches. Assigning through the
        	// property raises the Filtros change notification only when the reference actually
        	// changes.
        	Filtros = context.GetFiltrosByEntitySearchNoAssociations(serializedEntitySearch, string.Empty).Select(r => r).FirstOrDefault();
        }
    
        // Método utilizado na durante o processamento de gravação dos registros
        public virtual System.Collections.Generic.List<object> GetFlatEntities()
        {
            // The parent goes first, so callers see each parent before its children in the
            // flattened list.
            var flatEntities = new System.Collections.Generic.List<object>() { this };
            
            // The getter never returns null because it creates an empty list on read, so in
            // practice only the Count() test decides. Count() enumerates the sequence, which is
            // cheap here because FillDetails stores an array.
            if (ConferenciaCaixaLancamentoList != null && ConferenciaCaixaLancamentoList.Count() > 0)
            {
                foreach(var entityInstance in ConferenciaCaixaLancamentoList)
                {
                    // The recursion is depth-first. For example, with two children that each
                    // return only themselves, the result is [this, child1, child2]. Grandchildren
                    // follow their own parent before the next sibling.
                    flatEntities.AddRange(entityInstance.GetFlatEntities());
                }
            }
            
            return flatEntities;
        }

        // Reseta o conteúdo das propriedades de composição do pai atual
        public virtual void ResetDetails()
        {
            // Reading the property creates an empty list when the field is null, so this test
            // always passes. With no children, the loop does nothing and the setter below still
            // replaces that new list with null and raises the change notification.
            if(ConferenciaCaixaLancamentoList != null)
            {
                foreach(var entityInstance in ConferenciaCaixaLancamentoList)
                {
                    // Children are cleared before the list is dropped so the whole subtree
                    // releases its loaded details, not just this level.
                    entityInstance.ResetDetails();
                }
                // After this, the next read of the property returns a fresh empty list. That empty
                // list is what lets FillDetails query again.
                ConferenciaCaixaLancamentoList = null;
            }
        }
        
        // Metodo utilizado no preenche os detalhes dos registros na tela
        public virtual void FillDetails(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.ConferenciaCaixaDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
            // A null viewNames loads every detail view. Otherwise the children load only when the
            // array names ConferenciaCaixaLancamento exactly, because Contains compares whole
            // strings.
            if (viewNames == null || viewNames.Contains(@"ConferenciaCaixaLancamento"))
            {
                // Any filters the caller passed are kept, and the parent-match search is appended
                // to them. For example, one caller filter plus this search gives a two-entry list
                // that is serialized back into a single string.
                var entityListDynamicFilters = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
                var eSConferenciaCaixaLancamentoList = new Beltaro.Tools.EntitySearch("ConferenciaCaixaLancamento");
                eSConferenciaCaixaLancamentoList.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Member, @"ChaveData"));
                eSConferenciaCaixaLancamentoList.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operator, @"=="));
                // ChaveData and IdLoja below are taken from this instance at call time, so both
                // must be set before FillDetails runs or the query will match the wrong rows.
                eSConferenciaCaixaLancamentoList.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Constant, ChaveData));
                eSConferenciaCaixaLancamentoList.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.LogicalOperator, @"&&"));
                eSConferenciaCaixaLancamentoList.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Member, @"IdLoja"));
                eSConferenciaCaixaLancamentoList.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operator, @"=="));
                eSConferenciaCaixaLancamentoList.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Constant, IdLoja));
                entityListDynamicFilters.Add(eSConferenciaCaixaLancamentoList);
                // The combined filter is serialized even when the children are already loaded and
                // the query below is skipped.
                var entityListSerializedEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entityListDynamicFilters);
                // Children are loaded only when the list is empty, so a second FillDetails call
                // never overwrites rows already present. Call ResetDetails first to force a
                // reload.
                if (ConferenciaCaixaLancamentoList == null || ConferenciaCaixaLancamentoList.Count() == 0)
                {
                    // A positive take asks for the first page, offset 0, of take rows. For
                    // example, take = 20 returns at most 20 children. Zero or a negative take
                    // falls through to the unpaged query.
                    if (take > 0)
                        ConferenciaCaixaLancamentoList = context.GetPagedConferenciaCaixaLancamento(entityListSerializedEntitySearch, 0, take, jEntitySearch).ToArray();
                    else ConferenciaCaixaLancamentoList = context.GetConferenciaCaixaLancamentoByEntitySearchNoAssociations(entityListSerializedEntitySearch, jEntitySearch).Select(r => r).ToArray();
                }                
            }
        }

        // Ajuste para possível alteração de hierarquia por inclusão de pai passado como associação
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
            // Stays false unless loose children are found and linked, which tells the caller
            // whether the change set was modified.
            var hasChanged = false;
            
            // A change-set entry counts as a loose child of this parent only when it holds a
            // ConferenciaCaixaLancamento, has no parent reference, has neither current nor
            // original associations, and has the same ChaveData (compared by string value) and the
            // same IdLoja.
            var childrenDetailEntities = changeSet.ChangeSetEntries.Where(e => e.Entity is Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.ConferenciaCaixaLancamento && ((Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.ConferenciaCaixaLancamento)e.Entity).ConferenciaCaixas == null && e.Associations == null && e.OriginalAssociations == null && ((Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.ConferenciaCaixaLancamento)e.Entity).ChaveData == ChaveData && ((Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.ConferenciaCaixaLancamento)e.Entity).IdLoja.Equals(IdLoja)).ToList();
            // Linking happens only when this parent holds no children yet. An already populated
            // list blocks it, even if matching loose entries exist. The getter never returns null,
            // so Count() is safe here.
            if (childrenDetailEntities.Count > 0 && ConferenciaCaixaLancamentoList.Count() == 0)
            {
                // The children are copied into a new List, which replaces the list reference and
                // raises the list's change notification.
                ConferenciaCaixaLancamentoList = childrenDetailEntities.Select(e => e.Entity as Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.ConferenciaCaixaLancamento).ToList();
                var changedEntityPositions = new List<int>();
                // The parent's position in ChangeSetEntries is what the children's associations
                // point to. IndexOf returns -1 if entity is not in this change set.
                var currentParentPosition = changeSet.ChangeSetEntries.IndexOf(entity);
                
                foreach (var children in childrenDetailEntities)
                {
                    // Positions are gathered in the same order as childrenDetailEntities. For
                    // example, children found at indexes 2 and 5 give [2, 5].
                    changedEntityPositions.Add(changeSet.ChangeSetEntries.IndexOf(children));                    
                    ((Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.ConferenciaCaixaLancamento)children.Entity).ConferenciaCaixas = this;
                    
                    // A new dictionary is needed because the match criteria above require
                    // Associations to be null. Each child then points to the single parent
                    // position, for example { "ConferenciaCaixas": [0] }.
                    children.Associations = new Dictionary<string, int[]>();
                    children.Associations.Add(@"ConferenciaCaixas", new int[] { currentParentPosition });
                }
                
                hasChanged = true;
                // The parent may already carry associations for other members, so an existing
                // dictionary is reused rather than replaced.
                if (entity.Associations == null)
                	entity.Associations = new Dictionary<string, int[]>();
                // Dictionary.Add throws if the key is already present, so this runs at most once
                // per parent entry. The second call's Count() check normally prevents a repeat,
                // because the list is no longer empty after the first call.
                entity.Associations.Add(@"ConferenciaCaixaLancamentoList", changedEntityPositions.ToArray());                
            }
            
            return hasChanged;
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "Id", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public int Id
        {
            get { return _Id; }
            set
            {
                // The same setter pattern repeats for every scalar property. Assigning an equal
                // value does nothing: no validation and no events. Validation runs before the
                // changing event and the assignment, so if ValidateProperty throws, the field
                // keeps its old value.
                if (_Id != value)
                {
                    ValidateProperty("Id", value);
                    RaiseDataMemberChanging("Id");
                    _Id = value;
                    RaiseDataMemberChanged("Id");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "Filial", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Loja", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string Filial
        {
            get { return _Filial; }
            set
            {
                // String inequality compares by value, so assigning a different string instance
                // with the same text raises no events.
                if (_Filial != value)
                {
                    ValidateProperty("Filial", value);
                    RaiseDataMemberChanging("Filial");
                    _Filial = value;
                    RaiseDataMemberChanged("Filial");
                }
            }
        }

        /// <summary>
        /// DataFormatString declares a day/month/year display format for this date.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "Data", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Data", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public System.DateTime Data
        {
            get { return _Data; }
            set
            {
                // DateTime equality compares ticks only. A value that differs only in Kind counts
                // as equal and is not stored.
                if (_Data != value)
                {
                    ValidateProperty("Data", value);
                    RaiseDataMemberChanging("Data");
                    _Data = value;
                    RaiseDataMemberChanged("Data");
                }
            }
        }

        /// <summary>
        /// Declared nullable with a 15:2 precision and an N2 display format. Null stands for no
        /// credit total, which is distinct from zero.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "TotalCredito", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Total de Créditos", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public System.Nullable<decimal> TotalCredito
        {
            get { return _TotalCredito; }
            set
            {
                // The lifted comparison treats null and a value as different and two nulls as
                // equal. For example, null to 0 raises events, but null to null does not.
                if (_TotalCredito != value)
                {
                    ValidateProperty("TotalCredito", value);
                    RaiseDataMemberChanging("TotalCredito");
                    _TotalCredito = value;
                    RaiseDataMemberChanged("TotalCredito");
                }
            }
        }

        /// <summary>
        /// The second half of the parent-child match key, used alongside ChaveData in FillDetails
        /// and AdjustHierarchyForSaving.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "IdLoja", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public int IdLoja
        {
            get { return _IdLoja; }
            set
            {
                if (_IdLoja != value)
                {
                    ValidateProperty("IdLoja", value);
                    RaiseDataMemberChanging("IdLoja");
                    _IdLoja = value;
                    RaiseDataMemberChanged("IdLoja");
                }
            }
        }

        /// <summary>
        /// Displayed as a check box captioned Movimento Integrado. It is a plain flag with the
        /// shared setter pattern.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "Conferido", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Movimento Integrado", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public bool Conferido
        {
            get { return _Conferido; }
            set
            {
                if (_Conferido != value)
                {
                    ValidateProperty("Conferido", value);
                    RaiseDataMemberChanging("Conferido");
                    _Conferido = value;
                    RaiseDataMemberChanged("Conferido");
                }
            }
        }

        /// <summary>
        /// A check-box flag with the shared setter pattern. Nothing in this class reads it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "Selecionar", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Selecionar", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public bool Selecionar
        {
            get { return _Selecionar; }
            set
            {
                if (_Selecionar != value)
                {
                    ValidateProperty("Selecionar", value);
                    RaiseDataMemberChanging("Selecionar");
                    _Selecionar = value;
                    RaiseDataMemberChanged("Selecionar");
                }
            }
        }

        /// <summary>
        /// The first half of the parent-child match key. Children in the change set must carry the
        /// same string for AdjustHierarchyForSaving to link them.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "ChaveData", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
        public string ChaveData
        {
            get { return _ChaveData; }
            set
            {
                if (_ChaveData != value)
                {
                    ValidateProperty("ChaveData", value);
                    RaiseDataMemberChanging("ChaveData");
                    _ChaveData = value;
                    RaiseDataMemberChanged("ChaveData");
                }
            }
        }

        /// <summary>
        /// The debit counterpart of TotalCredito, with the same nullable 15:2 declaration and N2
        /// display format.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "TotalDebito", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Total de Débitos", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public System.Nullable<decimal> TotalDebito
        {
            get { return _TotalDebito; }
            set
            {
                if (_TotalDebito != value)
                {
                    ValidateProperty("TotalDebito", value);
                    RaiseDataMemberChanging("TotalDebito");
                    _TotalDebito = value;
                    RaiseDataMemberChanged("TotalDebito");
                }
            }
        }

        /// <summary>
        /// Marked as the entity key, and also the parent side of the association to the children's
        /// EntityParentUniqueKey.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "EntityUniqueKey", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute]
        public System.Guid EntityUniqueKey
        {
            get
            {
                // When the framework's IsNullOrEmpty check reports the boxed key as empty, a new
                // Guid is generated and stored. This path assigns the field directly, so it raises
                // no change events and skips validation.
                if (((object)_entityUniqueKey).IsNullOrEmpty())
                    _entityUniqueKey = System.Guid.NewGuid();
                return _entityUniqueKey;
            }
            set
            {
                // An explicit assignment replaces any generated key and goes through the normal
                // validate-and-notify sequence.
                if (_entityUniqueKey != value)
                {
                    ValidateProperty("EntityUniqueKey", value);
                    RaiseDataMemberChanging("EntityUniqueKey");
                    _entityUniqueKey = value;
                    RaiseDataMemberChanged("EntityUniqueKey");
                }
            }
        }

        /// <summary>
        /// Foreign-key association matching this Id to Filtros.Id. It is included in serialization
        /// but excluded from XML and SOAP serialization.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "Filtros", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ServiceModel.DomainServices.Server.IncludeAttribute]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = false)]
        [System.Xml.Serialization.XmlIgnore]
        [System.Xml.Serialization.SoapIgnore]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_Filtros_ConferenciaCaixas", "Id", "Id", IsForeignKey = true)]
        public Filtros Filtros
        {
            get { return _Filtros; }
            set
            {
                // Navigation properties compare by reference and raise only RaisePropertyChanged.
                // No validation and no data-member changing or changed events run for them.
                if (!ReferenceEquals(_Filtros, value))
                {
                    _Filtros = value;
                    RaisePropertyChanged("Filtros");
                }
            }
        }

        /// <summary>
        /// A composition association, so the children are treated as owned by this parent. It is
        /// ignored by XML and SOAP serialization but included in data-contract serialization.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.Xml.Serialization.XmlAttribute]
        [System.ServiceModel.DomainServices.Server.IncludeAttribute]
        [System.ComponentModel.DataAnnotations.CompositionAttribute]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = false)]
        [System.Xml.Serialization.SoapIgnore]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_ConferenciaCaixas_ConferenciaCaixaLancamento", "EntityUniqueKey", "EntityParentUniqueKey", IsForeignKey = false)]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "ConferenciaCaixaLancamentoList", EmitDefaultValue = true)]
        public System.Collections.Generic.IEnumerable<ConferenciaCaixaLancamento> ConferenciaCaixaLancamentoList
        {
            get
            {
                // Lazy creation means readers never see null. ResetDetails relies on this: it sets
                // the field to null so that the next read produces an empty list.
                if (_ConferenciaCaixaLancamentoList == null)
                    _ConferenciaCaixaLancamentoList = new System.Collections.Generic.List<ConferenciaCaixaLancamento>();
                return _ConferenciaCaixaLancamentoList;
            }
            set
            {
                // Assigning the same collection instance raises nothing. Changes made inside the
                // collection are not detected, because only the reference is compared.
                if (!ReferenceEquals(_ConferenciaCaixaLancamentoList, value))
                {
                    _ConferenciaCaixaLancamentoList = value;
                    RaisePropertyChanged("ConferenciaCaixaLancamentoList");
                }
            }
        }
    }
}
