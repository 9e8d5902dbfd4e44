/*
 * Builds read-only rows for the attendance dashboard listing, per store, the sale operations used
 * in its uncancelled sales of type 1. OnSearchingReplacement filters LJV_ATENDIMENTO by a
 * caller-supplied string predicate (null or empty becomes "true" and keeps all rows), projects
 * store, city, channel and operation values, runs the query, and groups the loaded rows in memory.
 * Each distinct combination of those seven values becomes one row, with no count or sum attached.
 * Rows get a Guid key on first read and point to their parent filter record through
 * EntityParentUniqueKey; LoadLjvAtendimentoDashList fetches those records through the domain
 * service.
 */
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash
{
    /// <summary>
    /// The store's sales by sale operation (tab Operação de Venda of the attendance dashboard). Read-only aggregation view over LJV_ATENDIMENTO, child of the filter
    /// record LjvAtendimentoDash. Its members are those the dashboard's service pieces, business filter, excluded filters and
    /// controllers read (keys, measures, the store's city and sales channel, the day), grouped by its dimensions.
    /// </summary>
    [System.Serializable()]
    [Beltaro.Tools.BeltaroPublicationViewAttribute(IsUpdatable=false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional", PrimaryKeys="OperacaoVenda.EntityUniqueKey")]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[Operação de Venda];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[true];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LJV_ATENDIMENTO];EntityRelations[];EdmParentEntityName[LJV_ATENDIMENTO];IsIQueryable[true]")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="OperacaoVenda")]
    public partial class OperacaoVenda : Beltaro.Data.Entity
    {
        /// <summary>The filter record (navigation LjvAtendimentoDashList of the feed), read with no criteria.</summary>
        public List<LjvAtendimentoDash> LoadLjvAtendimentoDashList(ConsultaOperacionalAtendimentoLojaDashDomainService context)
        {
            // The criteria parameter is a string, so the empty list is serialized before the call.
            string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(new List<EntitySearch>());
            return context.GetLjvAtendimentoDashByEntitySearchNoAssociations(entitySearch, "").ToList();
        }

        /// <summary>The view's rows: the LJV_ATENDIMENTO rows the filter text selects, read flat and grouped here.</summary>
        public static IQueryable<OperacaoVenda> OnSearchingReplacement(BeltaroOperacional context, string dynQuery = null, List<ObjectParameter> parameters = null, List<EntitySearch> entitySearchList = null)
        {
            // The sales (type 1) that were not cancelled (inferred: returns and cancellations have tabs of their own).
            var rows = context.LJV_ATENDIMENTO.Where(dynQuery.IsNullOrEmpty() ? "true" : dynQuery, (parameters ?? new List<ObjectParameter>()).ToArray())
                .Where(a => a.LX_TIPO_ATENDIMENTO == 1 && !a.ATENDIMENTO_CANCELADO)
                .Select(a => new
                {
                    IdLoja = a.ID_LOJA,
                    CodLoja = a.LJV_LOJA.COD_LOJA,
                    Cidade = a.LJV_LOJA.CIDADE,
                    CodCanalVenda = a.LJV_LOJA.LJV_CANAL_VENDA.COD_CANAL_VENDA,
                    DescCanalVenda = a.LJV_LOJA.LJV_CANAL_VENDA.DESC_CANAL_VENDA,
                    IdOperacaoVenda = a.ID_OPERACAO_VENDA,
                    DescOperacao = a.LJV_OPERACAO_VENDA.DESC_OPERACAO
                }).ToList();
            // rows is a list: the ToList above sent the filters and the projection, with its
            // LJV_LOJA, LJV_CANAL_VENDA and LJV_OPERACAO_VENDA navigations, to the database as one
            // query, so grouping happens in memory. The seven-member anonymous key compares by
            // value, so each store gets one row per operation it used. For example, four sales of
            // store 5, three under operation 10 and one under operation 12, give two rows. A null
            // operation id is a key value like any other, so such sales of a store share one row.
            var result = rows.GroupBy(r => new
                {
                    r.IdLoja,
                    r.CodLoja,
                    r.Cidade,
                    r.CodCanalVenda,
                    r.DescCanalVenda,
                    r.IdOperacaoVenda,
                    r.DescOperacao
                })
                .Select(g => new OperacaoVenda
                {
                    IdLoja = g.Key.IdLoja,
                    CodLoja = g.Key.CodLoja,
                    Cidade = g.Key.Cidade,
                    CodCanalVenda = g.Key.CodCanalVenda,
                    DescCanalVenda = g.Key.DescCanalVenda,
                    IdOperacaoVenda = g.Key.IdOperacaoVenda,
                    DescOperacao = g.Key.DescOperacao
                }).ToList();
            // AsQueryable wraps the in-memory list, so operators a caller adds later run over
            // these objects and not in the database; a filter that matches nothing gives an empty
            // sequence.
            return result.AsQueryable();
        }

        /// <summary>
        /// Store id, first member of the group key; it is non-nullable, matching IsNull[false],
        /// with LJV_ATENDIMENTO.ID_LOJA as its FilterDataKey.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="IdLoja", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Loja", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.ID_LOJA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO.ID_LOJA")]
        public int IdLoja { get; set; }

        /// <summary>
        /// Store code read through the LJV_LOJA navigation; being in the key, it repeats on each
        /// operation row of the store.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="CodLoja", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cód. Loja", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.LJV_LOJA.COD_LOJA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO.LJV_LOJA.COD_LOJA")]
        public string CodLoja { get; set; }

        // Filters the model rows by their day (the filter record's day); the rows are not grouped by it, so it stays unset,
        // as AtendimentoVendedor leaves a dimension that was not asked for.
        [System.Runtime.Serialization.DataMemberAttribute(Name="DataAtendimento", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data Atendimento", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTime];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.DATA_ATENDIMENTO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO.DATA_ATENDIMENTO")]
        public System.DateTime DataAtendimento { get; set; }

        /// <summary>
        /// Store city; it is part of the key, so a null city groups like any other value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="Cidade", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cidade", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.LJV_LOJA.CIDADE];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO.LJV_LOJA.CIDADE")]
        public string Cidade { get; set; }

        /// <summary>
        /// Channel code read through LJV_LOJA and LJV_CANAL_VENDA. AutoGenerateField=false keeps it
        /// out of automatically generated columns, and its ExcludedAsFilter is true, unlike the
        /// store and operation members.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="CodCanalVenda", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cód. Canal de Venda", Description="", Order=5, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO.LJV_LOJA.LJV_CANAL_VENDA.COD_CANAL_VENDA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO.LJV_LOJA.LJV_CANAL_VENDA.COD_CANAL_VENDA")]
        public string CodCanalVenda { get; set; }

        /// <summary>
        /// Channel description, grouped together with the code, so it adds rows only if one code
        /// appears with different descriptions.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="DescCanalVenda", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Canal de Venda", Description="", Order=6, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO.LJV_LOJA.LJV_CANAL_VENDA.DESC_CANAL_VENDA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO.LJV_LOJA.LJV_CANAL_VENDA.DESC_CANAL_VENDA")]
        public string DescCanalVenda { get; set; }

        // Inferred from the view's name (as the sales summary's view of the same name groups): no file of the dashboard reads it.
        [System.Runtime.Serialization.DataMemberAttribute(Name="IdOperacaoVenda", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Operação", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.ID_OPERACAO_VENDA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO.ID_OPERACAO_VENDA")]
        public int? IdOperacaoVenda { get; set; }

        // Inferred from the view's name (as the sales summary's view of the same name groups): no file of the dashboard reads it.
        [System.Runtime.Serialization.DataMemberAttribute(Name="DescOperacao", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Operação de Venda", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.LJV_OPERACAO_VENDA.DESC_OPERACAO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO.LJV_OPERACAO_VENDA.DESC_OPERACAO")]
        public string DescOperacao { get; set; }

        /// <summary>
        /// Foreign key of FK_LjvAtendimentoDash_OperacaoVenda, holding the parent
        /// LjvAtendimentoDash's EntityUniqueKey; rows from OnSearchingReplacement keep Guid.Empty
        /// here until it is assigned.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="EntityParentUniqueKey", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public System.Guid EntityParentUniqueKey { get; set; }

        /// <summary>
        /// Backing field; it is Guid.Empty until the first read of EntityUniqueKey or an
        /// assignment.
        /// </summary>
        private System.Guid _entityUniqueKey;

        /// <summary>
        /// The only member marked Key and the one named in PrimaryKeys; the grouped members are not
        /// declared as a key, even though each combination occurs only once in a result.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="EntityUniqueKey", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        public System.Guid EntityUniqueKey
        {
            // The first read of an empty field stores a new Guid, so one object keeps its key,
            // while a second search builds new objects with new keys for the same combinations.
            get { if (_entityUniqueKey.IsNullOrEmpty()) _entityUniqueKey = System.Guid.NewGuid(); return this._entityUniqueKey; }
            // Compares against the field, not the getter, so setting never generates a key. A
            // changed value is validated and announced as changing before the assignment, and
            // announced as changed after it.
            set { if (this._entityUniqueKey != value) { this.ValidateProperty("EntityUniqueKey", value); this.RaiseDataMemberChanging("EntityUniqueKey"); this._entityUniqueKey = value; this.RaiseDataMemberChanged("EntityUniqueKey"); } }
        }

        /// <summary>
        /// Backing field of the parent link, null until assigned; OnSearchingReplacement leaves it
        /// unset.
        /// </summary>
        private LjvAtendimentoDash _LjvAtendimentoDash;

        /// <summary>
        /// Navigation to the parent filter record, joined through EntityParentUniqueKey. Include
        /// sends it with the row from the domain service, while XmlIgnore and SoapIgnore keep it
        /// out of XML and SOAP serialization.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="LjvAtendimentoDash", EmitDefaultValue=true)]
        [System.ServiceModel.DomainServices.Server.IncludeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Xml.Serialization.SoapIgnore()]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_LjvAtendimentoDash_OperacaoVenda", "EntityParentUniqueKey", "EntityUniqueKey", IsForeignKey=true)]
        public LjvAtendimentoDash LjvAtendimentoDash
        {
            // Returns the stored object; nothing here looks it up from EntityParentUniqueKey.
            get { return this._LjvAtendimentoDash; }
            // Raises PropertyChanged only on a different reference and does not touch
            // EntityParentUniqueKey, so the link and the key are set separately.
            set { if (this._LjvAtendimentoDash != value) { this._LjvAtendimentoDash = value; this.RaisePropertyChanged("LjvAtendimentoDash"); } }
        }
    }
}
