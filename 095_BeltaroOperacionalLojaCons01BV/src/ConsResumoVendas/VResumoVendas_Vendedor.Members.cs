/*
 * Supplies the per-seller rows of the sales summary. OnSearchingReplacement asks
 * VResumoVendas_Loja.CriaVResumoVendasByRawQuery for the raw rows of the seller tab, handing over
 * dynQuery and parameters by reference. It then groups those rows by seller and store and projects
 * totals, a count of distinct sale days, per-ticket and per-item ratios and a share of net sales.
 * Everything stays an IQueryable, so the grouping and arithmetic become part of the database query
 * when the result is enumerated. The properties declared here are the group-key columns, which map
 * to paths on V_RESUMO_VENDAS, and computed columns, several of them marked IsRequired.
 */
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Loja.Cons01.BV.Enums;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
    /// <summary>
    /// Members of VResumoVendas_Vendedor that its pieces read or set and no piece declares (backing fields of the pieces' properties and
    /// the columns the query projects), declared with the attributes of the same members in the module's sibling views.
    /// </summary>
    public partial class VResumoVendas_Vendedor : Beltaro.Data.Entity
    {
        /// <summary>
        /// Sixteen nullable decimals, each null until written.
        /// </summary>
        private global::System.Nullable<decimal> _PecasPorAtendimento;
        private global::System.Nullable<decimal> _PrecoMedio;
        private global::System.Nullable<decimal> _QtdeCupomDevolucao;
        private global::System.Nullable<decimal> _QtdeCupomVenda;
        private global::System.Nullable<decimal> _QtdeItemCartaoPresente;
        private global::System.Nullable<decimal> _QtdeItemDevolucao;
        private global::System.Nullable<decimal> _QtdeItemDevolucaoVolume;
        private global::System.Nullable<decimal> _QtdeItemValeOmni;
        private global::System.Nullable<decimal> _QtdeItemVenda;
        private global::System.Nullable<decimal> _QtdeItemVendaMenosDevolucao;
        private global::System.Nullable<decimal> _QtdeItemVendaVolume;
        private global::System.Nullable<decimal> _QtdeItemVendaVolumeMenosDevolucaoVolume;
        private global::System.Nullable<decimal> _QtdeShowrooming;
        private global::System.Nullable<decimal> _TicketMedio;
        private global::System.Nullable<decimal> _ValorBrutoShowrooming;
        private global::System.Nullable<decimal> _ValorBrutoVenda;

        /// <summary>
        /// Count of distinct attendance dates among the group's rows: a seller with rows dated the
        /// 1st, the 1st and the 3rd gets 2.
        /// </summary>
        [DataMemberAttribute(IsRequired=true, Name="DiasVendas", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Dias c/ Venda", Order = 0, AutoGenerateField = false)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="0")]
        public int DiasVendas { get; set; }

        /// <summary>
        /// Not assigned by the query, so rows returned by OnSearchingReplacement hold null.
        /// </summary>
        [DataMember(IsRequired=true, Name="IdCatalogo", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="IdCatalogo", Order=0, Description="", AutoGenerateField=false, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[null];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "null")]
        public int? IdCatalogo { get; set; }

        /// <summary>
        /// Sum of OUTROS_VALORES for the group, shown with the standard currency format C2.
        /// </summary>
        [DataMemberAttribute(IsRequired=true, Name="OutrosValores", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Outros Valores", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public System.Nullable<decimal> OutrosValores { get; set; }

        /// <summary>
        /// Percentage of the group's summed VALOR_LIQUIDO_VENDA over the average of
        /// VALOR_LIQUIDO_VENDA_COM_DEVOLUCAO_TOTAL in the same rows, or 0 when that average is 0.
        /// That column is averaged, not summed, so if every row carries the same total it counts
        /// once: a sum of 2,500 against a repeated 10,000 gives 25, shown with N2 as 25.00.
        /// </summary>
        [DataMember(IsRequired=true, Name="Participacao", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="% Part", Order=0, Description="", AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public decimal? Participacao { get; set; }
    
        /// <summary>
        /// Part of the group key; rows whose id is null form their own group.
        /// </summary>
        [DataMember(Name="IdVendedor", EmitDefaultValue=true)]
        [Display(Name="Id Vendedor", Description="", Order=1, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.ID_VENDEDOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.ID_VENDEDOR")]
        public int? IdVendedor { get; set; }

        /// <summary>
        /// Grouped together with the id, so it does not split a seller's rows as long as the code
        /// is the same for that id.
        /// </summary>
        [DataMember(Name="CodVendedor", EmitDefaultValue=true)]
        [Display(Name="Cód. Vendedor", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.COD_VENDEDOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.COD_VENDEDOR")]
        public string CodVendedor { get; set; }

        /// <summary>
        /// Also in the group key, alongside the id and the code.
        /// </summary>
        [DataMember(Name="NomeVendedor", EmitDefaultValue=true)]
        [Display(Name="Vendedor", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.NOME_VENDEDOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.NOME_VENDEDOR")]
        public string NomeVendedor { get; set; }

        /// <summary>
        /// The store is part of the key, so a seller with sales in two stores gets two rows, each
        /// with its own DiasVendas, ratios and Participacao.
        /// </summary>
        [DataMember(Name="CodLoja", EmitDefaultValue=true)]
        [Display(Name="Cód. Loja", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.COD_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.COD_LOJA")]
        public string CodLoja { get; set; }

        /// <summary>
        /// In the group key together with the store code, and read straight from it.
        /// </summary>
        [DataMember(Name="DescLoja", EmitDefaultValue=true)]
        [Display(Name="Loja", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.DESC_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.DESC_LOJA")]
        public string DescLoja { get; set; }

        /// <summary>
        /// One-element list with only this row; there are no child rows to flatten.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            return new List<object>() { this };
        }

        /// <summary>
        /// Nothing to reset: the class declares no detail collections.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// The per-seller summary over the sellers' raw query (tab Vendedor), summed like the per-day view VResumoVendas_Data:
        /// one row per seller and store (the export's sort), the ratios tested for a zero divisor first (tickets are sales coupons plus upsells minus
        /// return coupons).
        /// </summary>
        public static IQueryable<VResumoVendas_Vendedor> OnSearchingReplacement(BeltaroOperacional context, string dynQuery = null, List<ObjectParameter> parameters = null, List<EntitySearch> entitySearchList = null)
        {
            // The helper takes dynQuery and parameters by reference, so it may rewrite them, and
            // Abas.Vendedor selects the seller tab's variant of the raw query. Nothing is
            // enumerated here: the GroupBy below and all its Sum, Average and Distinct calls are
            // composed onto the same query and run in the database.
            var query = VResumoVendas_Loja.CriaVResumoVendasByRawQuery(context, ref dynQuery, ref parameters, entitySearchList, Abas.Vendedor);
            // Worked example for one group: 10 sales coupons, 2 upsells and 2 return coupons give
            // a divisor of 10. A net value after returns of 1,500 then yields TicketMedio 150.
            // With 30 net items, PrecoMedio is 1,500 / 30 = 50 and PecasPorAtendimento is 30 / 10
            // = 3. TicketMedio and PrecoMedio divide VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO, while
            // Participacao divides VALOR_LIQUIDO_VENDA.
            return query.GroupBy(e => new { e.ID_VENDEDOR, e.COD_VENDEDOR, e.NOME_VENDEDOR, e.COD_LOJA, e.DESC_LOJA }).Select(grupo => new VResumoVendas_Vendedor
            {
                CodLoja = grupo.Key.COD_LOJA,
                DescLoja = grupo.Key.DESC_LOJA,
                IdVendedor = grupo.Key.ID_VENDEDOR,
                CodVendedor = grupo.Key.COD_VENDEDOR,
                NomeVendedor = grupo.Key.NOME_VENDEDOR,
                DiasVendas = grupo.Select(e => e.DATA_ATENDIMENTO).Distinct().Count(),
                QtdeItemCartaoPresente = grupo.Sum(e => e.QTDE_ITEM_CARTAO_PRESENTE),
                QtdeItemValeOmni = grupo.Sum(e => e.QTDE_ITEM_VALE_OMNI),
                QtdeItemDevolucao = grupo.Sum(e => e.QTDE_ITEM_DEVOLUCAO),
                QtdeItemDevolucaoVolume = grupo.Sum(e => e.QTDE_ITEM_DEVOLUCAO_VOLUME),
                QtdeItemVenda = grupo.Sum(e => e.QTDE_ITEM_VENDA),
                QtdeItemVendaVolume = grupo.Sum(e => e.QTDE_ITEM_VENDA_VOLUME),
                QtdeItemVendaMenosDevolucao = grupo.Sum(e => e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO),
                QtdeItemVendaVolumeMenosDevolucaoVolume = grupo.Sum(e => e.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME),
                ValorBrutoVenda = grupo.Sum(e => e.VALOR_BRUTO_VENDA),
                ValorCartaoPresente = grupo.Sum(e => e.VALOR_CARTAO_PRESENTE),
                ValorValeOmni = grupo.Sum(e => e.VALOR_VALE_OMNI),
                ValorDescontoItem = grupo.Sum(e => e.VALOR_DESCONTO_ITEM),
                ValorDescontoSubtotalRateio = grupo.Sum(e => e.VALOR_DESCONTO_SUBTOTAL_RATEIO),
                ValorDevolucao = grupo.Sum(e => e.VALOR_DEVOLUCAO),
                ValorLiquidoVenda = grupo.Sum(e => e.VALOR_LIQUIDO_VENDA),
                ValorLiquidoVendaMenosDevolucao = grupo.Sum(e => e.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO),
                QtdeCupomDevolucao = grupo.Sum(e => e.QTDE_CUPOM_DEVOLUCAO),
                QtdeCupomVenda = grupo.Sum(e => e.QTDE_CUPOM_VENDA),
                TicketMedio = grupo.Sum(e => e.QTDE_CUPOM_VENDA) + grupo.Sum(e => e.QTDE_UPSELLS) - grupo.Sum(e => e.QTDE_CUPOM_DEVOLUCAO) == 0 ? 0 : grupo.Sum(e => e.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO) / (grupo.Sum(e => e.QTDE_CUPOM_VENDA) + grupo.Sum(e => e.QTDE_UPSELLS) - grupo.Sum(e => e.QTDE_CUPOM_DEVOLUCAO)),
                PrecoMedio = grupo.Sum(e => e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO) == 0 ? 0 : grupo.Sum(e => e.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO) / grupo.Sum(e => e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO),
                PecasPorAtendimento = grupo.Sum(e => e.QTDE_CUPOM_VENDA) + grupo.Sum(e => e.QTDE_UPSELLS) - grupo.Sum(e => e.QTDE_CUPOM_DEVOLUCAO) == 0 ? 0 : grupo.Sum(e => e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO) / (grupo.Sum(e => e.QTDE_CUPOM_VENDA) + grupo.Sum(e => e.QTDE_UPSELLS) - grupo.Sum(e => e.QTDE_CUPOM_DEVOLUCAO)),
                Participacao = grupo.Average(e => e.VALOR_LIQUIDO_VENDA_COM_DEVOLUCAO_TOTAL) == 0 ? 0 : ((grupo.Sum(e => e.VALOR_LIQUIDO_VENDA) / grupo.Average(e => e.VALOR_LIQUIDO_VENDA_COM_DEVOLUCAO_TOTAL)) * 100),
                QtdeShowrooming = grupo.Sum(e => e.QTDE_SHOWROOMING),
                ValorShowrooming = grupo.Sum(e => e.VALOR_SHOWROOMING),
                ValorBrutoShowrooming = grupo.Sum(e => e.VALOR_BRUTO_SHOWROOMING),
                ValorDescShowrooming = grupo.Sum(e => e.VALOR_DESCONTO_SHOWROOMING),
                ValorFrete = grupo.Sum(e => e.VALOR_FRETE),
                OutrosValores = grupo.Sum(e => e.OUTROS_VALORES)
            });
        }
    }
}
