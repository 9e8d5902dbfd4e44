/*
 * Stands for one dashboard search as a single in-memory record that owns four lists of cube rows.
 * OnSearchingReplacement builds the record from the criteria without any query. FillDetails then
 * asks the domain service for each wanted view and stamps every returned row with this record's
 * EntityUniqueKey, which ties the children to the parent. GetFlatEntities walks the tree
 * parent-first, and ResetDetails empties it again. The lazy getters mean callers never see a null
 * list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap
{
    /// <summary>
    /// Filter record of the attendance dashboard: it echoes the store criteria of the search and is the parent of the cube
    /// rows (LjvAtendimento, LjvItem, LjvPagamentoAtendimento, LjvDesconto), whose queries take its conditions as theirs.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="LjvAtendimentoFiltros")]
    [Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys="LjvAtendimentoFiltros.EntityUniqueKey", IsUpdatable=false, EdmName="")]
    [System.Serializable()]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[Filtros];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvAtendimentoFiltros,LjvAtendimentoFiltros.LjvAtendimento,LjvAtendimentoFiltros.LjvItem,LjvAtendimentoFiltros.LjvPagamentoAtendimento,LjvAtendimentoFiltros.LjvDesconto];IsOlap[true];OlapCatalogName[connBeltaroTabular];CubeName[Model];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[];EntityRelations[ ];EdmParentEntityName[];IsIQueryable[false]")]
    public partial class LjvAtendimentoFiltros : Beltaro.Data.Entity
    {
        /// <summary>One filter record whose fields are copied from the search criteria; nothing is read.</summary>
        public static IEnumerable<LjvAtendimentoFiltros> OnSearchingReplacement(List<EntitySearch> entitySearchList)
        {
            // The record gets no key here; EntityUniqueKey is made on its first read, so the key
            // differs on every search.
            var filtro = new LjvAtendimentoFiltros();
            filtro.CopyFromSearch(entitySearchList);
            // The search always yields exactly one record, even when the criteria are empty or
            // match no store.
            return new List<LjvAtendimentoFiltros> { filtro };
        }

        /// <summary>This record followed by its detail rows.</summary>
        public virtual List<object> GetFlatEntities()
        {
            // The parent must come first so it precedes its children in the flat list; the order
            // of the four blocks below fixes the order of the child groups.
            var result = new List<object> { this };
            // The list getters replace null with an empty list, so these loops run safely even
            // after ResetDetails.
            foreach (var detail in LjvAtendimentoList) result.AddRange(detail.GetFlatEntities());
            foreach (var detail in LjvItemList) result.AddRange(detail.GetFlatEntities());
            foreach (var detail in LjvPagamentoAtendimentoList) result.AddRange(detail.GetFlatEntities());
            foreach (var detail in LjvDescontoList) result.AddRange(detail.GetFlatEntities());
            return result;
        }

        /// <summary>Drops the detail rows.</summary>
        public virtual void ResetDetails()
        {
            // Setting null raises PropertyChanged only when a list was held; the next read then
            // yields a fresh empty list rather than null.
            LjvAtendimentoList = null;
            LjvItemList = null;
            LjvPagamentoAtendimentoList = null;
            LjvDescontoList = null;
        }

        /// <summary>Loads the detail rows of the named views (all when viewNames is null) by the same criteria.</summary>
        public virtual void FillDetails(ConsultaOperacionalAtendimentoLojaDashOlapDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
            // Names are matched exactly against the class names, so "ljvItem" would load nothing.
            // Views that are left out keep whatever rows they held before; they are not cleared.
            // Reading EntityUniqueKey inside the lambda makes the key on the first call if it is
            // unset, so every child across all four lists gets the same parent key.
            if (viewNames == null || viewNames.Contains("LjvAtendimento")) LjvAtendimentoList = Link(context.GetLjvAtendimentoByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch), d => d.EntityParentUniqueKey = EntityUniqueKey, take);
            if (viewNames == null || viewNames.Contains("LjvItem")) LjvItemList = Link(context.GetLjvItemByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch), d => d.EntityParentUniqueKey = EntityUniqueKey, take);
            if (viewNames == null || viewNames.Contains("LjvPagamentoAtendimento")) LjvPagamentoAtendimentoList = Link(context.GetLjvPagamentoAtendimentoByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch), d => d.EntityParentUniqueKey = EntityUniqueKey, take);
            if (viewNames == null || viewNames.Contains("LjvDesconto")) LjvDescontoList = Link(context.GetLjvDescontoByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch), d => d.EntityParentUniqueKey = EntityUniqueKey, take);
        }

        /// <summary>
        /// Runs the query once, trims it, stamps each row, and hands back a List so the lists never
        /// re-run the query.
        /// </summary>
        private static List<T> Link<T>(IEnumerable<T> rows, Action<T> link, int take)
        {
            // Any take of zero or less keeps every row; for example, take=50 against 200 rows
            // keeps the first 50 in service order. ToList forces the query to run here, before the
            // rows are linked.
            var list = (take > 0 ? rows.Take(take) : rows).ToList();
            // The link action changes the materialized rows, so the stamp survives because the
            // same instances are returned.
            list.ForEach(link);
            return list;
        }

        /// <summary>
        /// Store code criterion, tied to cube member [LJV_LOJA].[COD_LOJA].[COD_LOJA], which is the
        /// same FilterDataKey as LjvDesconto.CodLoja; its value list comes from the
        /// LookUpEntityAdapter1Loja lookup. Null is allowed, per IsNull[true].
        /// </summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cód. Loja", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="CodLoja")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[[LJV_LOJA].[COD_LOJA].[COD_LOJA]];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="LookUpEntityAdapter1Loja", EdmKey="")]
        public string CodLoja { get; set; }

        /// <summary>
        /// Store description criterion on [LJV_LOJA].[LOJA].[LOJA]; unlike CodLoja it has no
        /// lookup.
        /// </summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Loja", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=2)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="DescLoja")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[[LJV_LOJA].[LOJA].[LOJA]];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public string DescLoja { get; set; }

        /// <summary>
        /// AutoGenerateField=false keeps this criterion off generated forms, yet it still maps to
        /// [LJV_LOJA].[ID_BANDEIRA_REDE].
        /// </summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Bandeira", Description="", AutoGenerateField=false, GroupName="", ResourceType=null, Order=3)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="IdBandeiraRede")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[[LJV_LOJA].[ID_BANDEIRA_REDE].[ID_BANDEIRA_REDE]];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public string IdBandeiraRede { get; set; }

        /// <summary>
        /// Holds Guid.Empty until the getter or the setter fills it.
        /// </summary>
        private Guid _entityUniqueKey;

        /// <summary>The record key: a new Guid on the first read while unset; the detail rows point at it.</summary>
        [System.ComponentModel.DataAnnotations.Key()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="EntityUniqueKey")]
        [System.Xml.Serialization.XmlAttribute()]
        public Guid EntityUniqueKey
        {
            // Once made, the key stays stable, so the rows stamped by FillDetails keep matching
            // the parent until someone assigns a different key.
            get { if (_entityUniqueKey.IsNullOrEmpty()) _entityUniqueKey = Guid.NewGuid(); return _entityUniqueKey; }
            // An equal value is ignored with no events. Otherwise validation runs before the
            // changing notice, and the field is assigned between the changing and changed notices.
            set { if (_entityUniqueKey != value) { ValidateProperty("EntityUniqueKey", value); RaiseDataMemberChanging("EntityUniqueKey"); _entityUniqueKey = value; RaiseDataMemberChanged("EntityUniqueKey"); } }
        }

        /// <summary>
        /// The four backing fields stay null until their property is first read or set.
        /// </summary>
        private IEnumerable<LjvAtendimento> _LjvAtendimentoList;
        private IEnumerable<LjvItem> _LjvItemList;
        private IEnumerable<LjvPagamentoAtendimento> _LjvPagamentoAtendimentoList;
        private IEnumerable<LjvDesconto> _LjvDescontoList;

        /// <summary>
        /// The composition link joins this record's EntityUniqueKey to each child's
        /// EntityParentUniqueKey. IncludeAttribute sends the children along with the parent, while
        /// XmlIgnore leaves them out of XML serialization.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IncludeAttribute()]
        [System.ComponentModel.DataAnnotations.CompositionAttribute()]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_LjvAtendimentoFiltros_LjvAtendimento", "EntityUniqueKey", "EntityParentUniqueKey", IsForeignKey=false)]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="LjvAtendimentoList")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.Xml.Serialization.XmlIgnore()]
        public IEnumerable<LjvAtendimento> LjvAtendimentoList
        {
            // The getter never returns null: a missing list becomes an empty List that is kept for
            // later reads.
            get { return _LjvAtendimentoList ?? (_LjvAtendimentoList = new List<LjvAtendimento>()); }
            // Only a different instance raises PropertyChanged. Assigning the same list after
            // changing its contents stays silent.
            set { if (!object.ReferenceEquals(_LjvAtendimentoList, value)) { _LjvAtendimentoList = value; RaisePropertyChanged("LjvAtendimentoList"); } }
        }

        /// <summary>
        /// The same composition pattern as LjvAtendimentoList, for item rows.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IncludeAttribute()]
        [System.ComponentModel.DataAnnotations.CompositionAttribute()]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_LjvAtendimentoFiltros_LjvItem", "EntityUniqueKey", "EntityParentUniqueKey", IsForeignKey=false)]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="LjvItemList")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.Xml.Serialization.XmlIgnore()]
        public IEnumerable<LjvItem> LjvItemList
        {
            // Lazily creates and keeps an empty list, so enumeration never fails.
            get { return _LjvItemList ?? (_LjvItemList = new List<LjvItem>()); }
            set { if (!object.ReferenceEquals(_LjvItemList, value)) { _LjvItemList = value; RaisePropertyChanged("LjvItemList"); } }
        }

        /// <summary>
        /// The same composition pattern, for payment rows.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IncludeAttribute()]
        [System.ComponentModel.DataAnnotations.CompositionAttribute()]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_LjvAtendimentoFiltros_LjvPagamentoAtendimento", "EntityUniqueKey", "EntityParentUniqueKey", IsForeignKey=false)]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="LjvPagamentoAtendimentoList")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.Xml.Serialization.XmlIgnore()]
        public IEnumerable<LjvPagamentoAtendimento> LjvPagamentoAtendimentoList
        {
            // Lazily creates and keeps an empty list, so enumeration never fails.
            get { return _LjvPagamentoAtendimentoList ?? (_LjvPagamentoAtendimentoList = new List<LjvPagamentoAtendimento>()); }
            set { if (!object.ReferenceEquals(_LjvPagamentoAtendimentoList, value)) { _LjvPagamentoAtendimentoList = value; RaisePropertyChanged("LjvPagamentoAtendimentoList"); } }
        }

        /// <summary>
        /// The composition to the discount rows, whose LjvAtendimentoFiltros property is the other
        /// end of this association.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IncludeAttribute()]
        [System.ComponentModel.DataAnnotations.CompositionAttribute()]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_LjvAtendimentoFiltros_LjvDesconto", "EntityUniqueKey", "EntityParentUniqueKey", IsForeignKey=false)]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="LjvDescontoList")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.Xml.Serialization.XmlIgnore()]
        public IEnumerable<LjvDesconto> LjvDescontoList
        {
            // Lazily creates and keeps an empty list, so enumeration never fails.
            get { return _LjvDescontoList ?? (_LjvDescontoList = new List<LjvDesconto>()); }
            set { if (!object.ReferenceEquals(_LjvDescontoList, value)) { _LjvDescontoList = value; RaisePropertyChanged("LjvDescontoList"); } }
        }
    }
}
