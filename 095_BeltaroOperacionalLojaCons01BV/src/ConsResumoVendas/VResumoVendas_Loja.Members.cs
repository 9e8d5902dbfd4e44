/*
 * Declares the stored data of the store-level sales summary row. It has nullable decimal and int
 * backing fields, a parent filter reference and a Guid key field. It also has public
 * auto-properties for the columns of V_RESUMO_VENDAS, each tagged with serialization, display,
 * length and publication metadata that ties it to a column path. A further group of plain data
 * members carries only DataMember. GetFlatEntities and ResetDetails are the per-row hooks: the row
 * flattens to itself alone and has no details to clear.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
    /// <summary>
    /// Members of VResumoVendas_Loja that its pieces read or set and no piece declares (backing fields of the pieces' properties and
    /// the columns the query projects), declared with the attributes of the same members in the module's sibling views; the class
    /// carries the siblings' FunctionalPoint, whose EdmEntityName (V_RESUMO_VENDAS) the searches' data keys are read against.
    /// </summary>
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[Loja];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[true];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[V_RESUMO_VENDAS];EntityRelations[];EdmParentEntityName[V_RESUMO_VENDAS];IsIQueryable[true]")]
    public partial class VResumoVendas_Loja : Beltaro.Data.Entity
    {
        /// <summary>
        /// Nullable decimal fields start as null, so an unset measure reads as no value rather than
        /// zero; System.Nullable&lt;System.Decimal&gt; and decimal? name the same type, so the
        /// mixed spellings below do not change behaviour.
        /// </summary>
        private System.Nullable<System.Decimal> _CmvDevolucao;
        private decimal? _QtdeItemVendaMenosDevolucao;
        private decimal? _QtdeItemVendaVolume;
        private decimal? _QtdeItemVendaVolumeMenosDevolucaoVolume;
        private decimal? _QtdeItensTotal;
        private decimal? _QtdeShowrooming;
        private decimal? _QtdeTicketMedioTotal;
        /// <summary>
        /// _QtdeTickets and _QtdeUpSell are plain int, so unlike the decimal? fields they start at
        /// 0 and can never hold null.
        /// </summary>
        private int _QtdeTickets;
        private int _QtdeUpSell;
        private decimal? _TicketMedio;
        /// <summary>
        /// Reference to the parent filter record; it stays null until something assigns it.
        /// </summary>
        private VResumoVendasFiltro _VResumoVendasFiltro;
        private decimal? _ValorBrutoShowrooming;
        private decimal? _ValorBrutoTotal;
        private decimal? _ValorBrutoVenda;
        private decimal? _ValorCartaoPresente;
        private decimal? _ValorDescShowrooming;
        private decimal? _ValorDescontoItem;
        private decimal? _ValorDescontoSubtotalRateio;
        private System.Nullable<System.Decimal> _ValorDevolucao;
        private System.Nullable<System.Decimal> _ValorFrete;
        private System.Nullable<System.Decimal> _ValorLiquidoTotal;
        private System.Nullable<System.Decimal> _ValorLiquidoVenda;
        private System.Nullable<System.Decimal> _ValorLiquidoVendaMenosDevolucao;
        private System.Nullable<System.Decimal> _ValorShowrooming;
        private System.Nullable<System.Decimal> _ValorValeOmni;
        /// <summary>
        /// A Guid field starts as Guid.Empty until assigned.
        /// </summary>
        private System.Guid _entityUniqueKey;

        /// <summary>
        /// IsRequired=true makes DataContract deserialization fail when the CodLoja element is
        /// absent; the 20-character string length matches Precision[20:0], and FilterDataKey and
        /// EdmKey both point at the same V_RESUMO_VENDAS.COD_LOJA column.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="CodLoja", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Cód. Loja", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.BeltaroStringLength(20)]
        [Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.COD_LOJA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.COD_LOJA")]
        public string CodLoja { get; set; }

        /// <summary>
        /// Not marked IsRequired and nullable (IsNull[true]), so a row may come without a cost
        /// value; Precision[38:2] gives the column's scale while DataFormatString N6 only sets the
        /// displayed decimals.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="CustoMercadoriaVendida", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "CMV", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[38:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.CUSTO_MERCADORIA_VENDIDA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.CUSTO_MERCADORIA_VENDIDA")]
        public System.Nullable<decimal> CustoMercadoriaVendida { get; set; }

        /// <summary>
        /// Shown with display Order 8, after CodLoja's Order 1; the string length of 60 matches
        /// Precision[60:0].
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DescLoja", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Loja", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.BeltaroStringLength(60)]
        [Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.DESC_LOJA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.DESC_LOJA")]
        public string DescLoja { get; set; }

        /// <summary>
        /// AutoGenerateField=false keeps this out of generated UI fields, and
        /// ExcludedAsFilter[true] with EdmKey "0" instead of a column path keeps it out of
        /// filtering; as an int it reads 0 when not set.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DiasVendas", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Dias c/ Venda", Description = "", Order = 0, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
        public int DiasVendas { get; set; }

        /// <summary>
        /// Non-nullable int, so a row without a value carries 0 rather than null; it maps to
        /// V_RESUMO_VENDAS.ID_LOJA.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdLoja", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Loja", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.ID_LOJA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.ID_LOJA")]
        public int IdLoja { get; set; }

        /// <summary>
        /// The short attribute names resolve through the using directives to the same attribute
        /// types spelled out in full on the other members; Markup is optional in serialization
        /// because IsRequired is not set.
        /// </summary>
        [DataMember(Name="Markup", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Markup", Order=27, Description="", AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[38:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.MARKUP];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.MARKUP")]
        public decimal? Markup { get; set; }

        /// <summary>
        /// IsRequired=true applies to the element being present, not to its value, so a null
        /// OutrosValores still has to be serialized; C2 formats it as currency with two decimals.
        /// </summary>
        [DataMemberAttribute(IsRequired=true, Name="OutrosValores", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Outros Valores", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public System.Nullable<decimal> OutrosValores { get; set; }

        /// <summary>
        /// Precision[5:2] allows values up to 999.99, shown with N2; like the other "0"-keyed
        /// members it is excluded as a filter.
        /// </summary>
        [DataMember(IsRequired=true, Name="Participacao", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="% Part", Order=0, Description="", AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public decimal? Participacao { get; set; }

        /// <summary>
        /// The only member here whose FunctionalPoint asks for AggregationFunction[Sum], where the
        /// others use None; it is still excluded as a filter.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false,  LookUpInfo = "", EdmKey ="0")]
        [FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [DataMember(Name = "PecasPorAtendimento", EmitDefaultValue = true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="PA", Description="", Order=28, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public decimal? PecasPorAtendimento { get; set; }

        /// <summary>
        /// These plain members carry only DataMember, so they serialize under their property names
        /// and have no display, filter or publication metadata.
        /// </summary>
        [DataMember]
        public decimal? PrecoMedio { get; set; }

        [DataMember]
        public decimal? QtdeCupomDevolucao { get; set; }

        [DataMember]
        public decimal? QtdeCupomVenda { get; set; }

        [DataMember]
        public decimal? QtdeItemCartaoPresente { get; set; }

        [DataMember]
        public decimal? QtdeItemDevolucao { get; set; }

        [DataMember]
        public decimal? QtdeItemDevolucaoVolume { get; set; }

        [DataMember]
        public decimal? QtdeItemValeOmni { get; set; }

        [DataMember]
        public decimal? QtdeItemVenda { get; set; }
    
        /// <summary>
        /// Returns a new one-element list holding this row; nothing nested is added, so callers
        /// that flatten rows see each summary row exactly once.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            return new List<object>() { this };
        }

        /// <summary>
        /// Intentionally empty: the row keeps no detail collections to clear.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// PecaAtendimentoTotal and PrecoMedioTotal carry no attributes at all, unlike the members
        /// above.
        /// </summary>
        public decimal? PecaAtendimentoTotal { get; set; }

        public decimal? PrecoMedioTotal { get; set; }
    }
}
