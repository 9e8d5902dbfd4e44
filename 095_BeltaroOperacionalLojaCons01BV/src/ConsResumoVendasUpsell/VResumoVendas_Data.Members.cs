/*
 * Declares sales and return figures for a VResumoVendas_Data row as nullable decimals, along with
 * a month label, a store code, an attendance date and a navigation link to the filter record
 * VResumoVendasFiltro. Every property is a plain auto-property with no logic, so each value is
 * whatever the code that fills the row assigns. Members marked with DataMember pass through the
 * data contract serializer. Those that also carry Display settings supply a label, a position and
 * a visibility for generated UIs. The two methods at the end return the row as a one-item flat
 * list and offer an empty reset hook.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
    /// <summary>
    /// Members of VResumoVendas_Data that the upsell screen's pieces read or set and no piece of this screen declares: the same members
    /// of the sales summary's view (Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas), which this screen repeats.
    /// </summary>
    public partial class VResumoVendas_Data
    {
        /// <summary>
        /// Shown as "PA" with Display Order 28, the highest Order among the members here. Its
        /// FunctionalPoint text asks for Sum aggregation and the standard N2 format, so 3.14159
        /// renders as "3.14" under an English culture. ExcludedAsFilter is true, and both the
        /// filter key and the EdmKey are "0" rather than a column name.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false,  LookUpInfo = "", EdmKey ="0")]
        [FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [DataMember(Name = "PecasPorAtendimento", EmitDefaultValue = true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="PA", Description="", Order=28, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public decimal? PecasPorAtendimento { get; set; }

        /// <summary>
        /// Like every member here that has only a bare DataMember, this is serialized under its own
        /// property name. Because DataMember's EmitDefaultValue defaults to true, a null value is
        /// still written out.
        /// </summary>
        [DataMember]
        public decimal? QtdeItemValeOmni { get; set; }

        /// <summary>
        /// Unlike PecasPorAtendimento, its FunctionalPoint sets ExcludedAsFilter to false and names
        /// the column V_RESUMO_VENDAS.MARKUP as both the filter key and the EdmKey. The N6 format
        /// shows six decimals, so 1.5 renders as "1.500000".
        /// </summary>
        [DataMember(Name="Markup", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Markup", Order=27, Description="", AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[38:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.MARKUP];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.MARKUP")]
        public decimal? Markup { get; set; }

        [DataMember]
        public decimal? ValorDescShowrooming { get; set; }

        [DataMember]
        public decimal? QtdeShowrooming { get; set; }

        [DataMember]
        public decimal? ValorDescontoSubtotalRateio { get; set; }

        [DataMember]
        public decimal? ValorBrutoShowrooming { get; set; }

        [DataMember]
        public decimal? QtdeItemVendaMenosDevolucao { get; set; }

        /// <summary>
        /// The FunctionalPoint marks this as a measure with no aggregation function and an empty
        /// format string. The value is therefore left to default decimal formatting instead of a
        /// fixed number of places.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="TicketMedio", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Ticket Médio", Description="", Order=12, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[true]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
        public decimal? TicketMedio { get; set; }

        [DataMember]
        public decimal? QtdeItemVendaVolume { get; set; }

        [DataMemberAttribute(IsRequired=true, Name="MesAno", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Mês/Ano", Order = 0, AutoGenerateField = false)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="\"\"")]
        public string MesAno { get; set; }

        /// <summary>
        /// Labelled "CMV" at Display Order 9. It follows the same pattern as Markup: it is
        /// filterable through the column named in FilterDataKey and the EdmKey, and it uses the N6
        /// format.
        /// </summary>
        [DataMember(Name="CustoMercadoriaVendida", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="CMV", Order=9, Description="", AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[38:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.CUSTO_MERCADORIA_VENDIDA];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.CUSTO_MERCADORIA_VENDIDA")]
        public decimal? CustoMercadoriaVendida { get; set; }

        [DataMember]
        public decimal? ValorDevolucao { get; set; }

        [DataMember]
        public decimal? ValorFrete { get; set; }

        /// <summary>
        /// Because DateTime is a value type, a row that never assigns this holds DateTime.MinValue
        /// rather than null. AutoGenerateField=false hides it from generated columns, while its
        /// filter key still points at the attendance date column.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="DataAtendimento", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data Atendimento", Description="", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTime];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.DATA_ATENDIMENTO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.DATA_ATENDIMENTO")]
        public System.DateTime DataAtendimento { get; set; }

        /// <summary>
        /// IncludeAttribute makes the domain service send the associated filter record together
        /// with this row. XmlIgnore and SoapIgnore keep the property out of XML and SOAP output.
        /// The association pairs EntityParentUniqueKey on this side with EntityUniqueKey on the
        /// filter, and IsForeignKey marks this side as the holder of the key.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="VResumoVendasFiltro", EmitDefaultValue=true)]
        [System.ServiceModel.DomainServices.Server.IncludeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Xml.Serialization.SoapIgnore()]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_VResumoVendasFiltro_VResumoVendas_DevolucaoPorOperador", "EntityParentUniqueKey", "EntityUniqueKey", IsForeignKey=true)]
        public VResumoVendasFiltro VResumoVendasFiltro { get; set; }

        [DataMember]
        public decimal? ValorCartaoPresente { get; set; }

        [DataMember]
        public decimal? ValorShowrooming { get; set; }

        /// <summary>
        /// Kept as a string, so store codes are compared as text, not as numbers. It sits at
        /// Display Order 2 and is filterable through V_RESUMO_VENDAS.COD_LOJA.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="CodLoja", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cód. Loja", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.COD_LOJA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.COD_LOJA")]
        public string CodLoja { get; set; }

        /// <summary>
        /// IsRequired applies to a nullable type here, so the member must be present when
        /// deserializing, but null counts as present. The C2 format shows the current culture's
        /// currency symbol with two decimals. Display Order 0 is shared with CmvDevolucao and
        /// Participacao, so these three tie for position.
        /// </summary>
        [DataMemberAttribute(IsRequired=true, Name="OutrosValores", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Outros Valores", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public System.Nullable<decimal> OutrosValores { get; set; }

        [DataMember]
        public decimal? QtdeItemCartaoPresente { get; set; }

        [DataMember]
        public decimal? PrecoMedio { get; set; }

        [DataMember]
        public decimal? ValorDescontoItem { get; set; }

        [DataMember]
        public decimal? QtdeCupomDevolucao { get; set; }

        [DataMember]
        public decimal? ValorLiquidoVendaMenosDevolucao { get; set; }

        [DataMember]
        public decimal? QtdeItemVenda { get; set; }

        [DataMember]
        public decimal? ValorBrutoVenda { get; set; }

        [DataMember]
        public decimal? QtdeItemVendaVolumeMenosDevolucaoVolume { get; set; }

        [DataMember]
        public decimal? QtdeItemDevolucao { get; set; }

        [DataMember]
        public decimal? ValorLiquidoVenda { get; set; }

        [DataMember]
        public decimal? ValorValeOmni { get; set; }

        /// <summary>
        /// Uses the same C2 currency format and Order 0 as OutrosValores. Its filter key and EdmKey
        /// are "0" rather than a column, and ExcludedAsFilter is true.
        /// </summary>
        [DataMember(Name="CmvDevolucao", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="CMV Devolução", Order=0, Description="", AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public decimal? CmvDevolucao { get; set; }

        /// <summary>
        /// Builds a new one-element list holding only this row on every call. A caller that adds to
        /// or removes from the list does not affect the row or any later call. The method is
        /// virtual, so a subclass can return more items.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            return new List<object>() { this };
        }

        /// <summary>
        /// Like the other count members, this is a nullable decimal rather than an integer type, so
        /// it can hold null when the source has no value.
        /// </summary>
        [DataMember]
        public decimal? QtdeCupomVenda { get; set; }

        [DataMember]
        public decimal? QtdeItemDevolucaoVolume { get; set; }

        /// <summary>
        /// The body is empty, so calling this changes no state. Being virtual, it is the point
        /// where a subclass would clear detail data of its own.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// Required on deserialization like MesAno, yet nullable. The N2 format rounds what is
        /// shown to two places, so 12.3456 displays as "12.35" under an English culture. The stored
        /// value keeps its full precision.
        /// </summary>
        [DataMember(IsRequired=true, Name="Participacao", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="% Part", Order=0, Description="", AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public decimal? Participacao { get; set; }
    }
}
