/*
 * Holds the upsell screen's per-seller sales summary row: nullable numeric measures and text keys
 * that mirror columns of the V_RESUMO_VENDAS view, plus OnSearchingReplacement, which builds the
 * rows. The search gets its base query from VResumoVendas_Loja.CriaVResumoVendasByRawQuery for the
 * Vendedor tab. It groups that query by seller id, code and name, then fills each row with column
 * sums, a distinct-day count and three ratios that fall back to 0 when their divisor is 0.
 * Properties with private backing fields pass every real change through ValidateProperty,
 * RaiseDataMemberChanging, the assignment and RaiseDataMemberChanged, in that order.
 * Auto-properties skip all of these steps.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Loja.Cons01.BV.Enums;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
    /// <summary>
    /// Members of VResumoVendas_Vendedor that the upsell screen's pieces read or set and no piece of this screen declares: the same members
    /// of the sales summary's view (Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas), which this screen repeats, and its class's
    /// FunctionalPoint (the one of the piece VResumoVendas_Vendedor.3, left out of the build), whose EdmEntityName (V_RESUMO_VENDAS) the
    /// searches' data keys are read against.
    /// </summary>
    [global::Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[Vendedor];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[V_RESUMO_VENDAS];EntityRelations[];EdmParentEntityName[V_RESUMO_VENDAS];IsIQueryable[true]")]
    public partial class VResumoVendas_Vendedor
    {
        /// <summary>
        /// Pieces per service. OnSearchingReplacement computes it as the seller's net item count
        /// (sum of QTDE_ITEM_VENDA_MENOS_DEVOLUCAO) divided by sales coupons plus upsells minus
        /// return coupons, and uses 0 when that count is 0. Example: 22 net items over 10 coupons +
        /// 2 upsells − 1 return = 11 gives 2. No single view column holds this derived value, so
        /// its EdmKey is "0" and the attribute excludes it as a filter.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="PecasPorAtendimento", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="PA", Description="", Order=28, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
        public global::System.Nullable<decimal> PecasPorAtendimento
        {
            get
            {
                // Returns the stored field as it is, with no recalculation. The value is whatever
                // the search projection or a later setter put there, and it is null until one of
                // them runs.
                return _PecasPorAtendimento;
            }
            set
            {
                // The lifted != on Nullable<decimal> treats null and null as equal, and null
                // against any number as different. Decimal equality compares values, not scale, so
                // setting 2.00 over 2.0 is not a change. Setting null over 0 is a change. Only a
                // real change reaches validation and the change events.
                if (_PecasPorAtendimento != value)
                {
                    // Validation runs before anything is touched. If it throws, the field keeps
                    // its old value and no change event is raised.
                    ValidateProperty("PecasPorAtendimento", value);
                    // Changing is raised while the field still holds the old value, so listeners
                    // can read the previous state. Moving the assignment above this call would
                    // hide that state from them.
                    RaiseDataMemberChanging("PecasPorAtendimento");
                    _PecasPorAtendimento = value;
                    // Raised only after the assignment, so a handler that reads
                    // PecasPorAtendimento here already gets the new value.
                    RaiseDataMemberChanged("PecasPorAtendimento");
                }
            }
        }

        /// <summary>
        /// Per-seller sum of QTDE_ITEM_VALE_OMNI. Unlike the derived ratios, its EdmKey names a
        /// real view column and it is not excluded as a filter. That lets the screen filter on it
        /// against V_RESUMO_VENDAS.QTDE_ITEM_VALE_OMNI. It is shown with N0, so fractional
        /// quantities appear rounded.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="QtdeItemValeOmni", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Qtd. Vale Omni", Description="", Order=22, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_VALE_OMNI];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.QTDE_ITEM_VALE_OMNI")]
        public global::System.Nullable<decimal> QtdeItemValeOmni
        {
            get
            {
                return _QtdeItemValeOmni;
            }
            set
            {
                // Uses the same value-based guard as the other decimal measures. Assigning the sum
                // the projection already stored raises nothing.
                if (_QtdeItemValeOmni != value)
                {
                    ValidateProperty("QtdeItemValeOmni", value);
                    RaiseDataMemberChanging("QtdeItemValeOmni");
                    _QtdeItemValeOmni = value;
                    RaiseDataMemberChanged("QtdeItemValeOmni");
                }
            }
        }

        /// <summary>
        /// Per-seller sum of QTDE_SHOWROOMING. The attribute marks it not editable, with no
        /// aggregation function and excluded as a filter, although it has a view-column EdmKey.
        /// Display order 0 places it apart from the numbered measures.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="QtdeShowrooming", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Qtde Showrooming", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[V_RESUMO_VENDAS.QTDE_SHOWROOMING];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.QTDE_SHOWROOMING")]
        public global::System.Nullable<decimal> QtdeShowrooming
        {
            get
            {
                return _QtdeShowrooming;
            }
            set
            {
                if (_QtdeShowrooming != value)
                {
                    ValidateProperty("QtdeShowrooming", value);
                    RaiseDataMemberChanging("QtdeShowrooming");
                    _QtdeShowrooming = value;
                    RaiseDataMemberChanged("QtdeShowrooming");
                }
            }
        }

        /// <summary>
        /// Per-seller sum of VALOR_BRUTO_SHOWROOMING, shown as currency (C2). The data contract
        /// marks it IsRequired while the type stays nullable. With EmitDefaultValue true, a null is
        /// still written out when the row is serialized, so the required member is present.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="ValorBrutoShowrooming", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Valor Bruto Showrooming", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[V_RESUMO_VENDAS.VALOR_BRUTO_SHOWROOMING];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.VALOR_BRUTO_SHOWROOMING")]
        public global::System.Nullable<decimal> ValorBrutoShowrooming
        {
            get
            {
                return _ValorBrutoShowrooming;
            }
            set
            {
                // A null sum from the query compared with a later numeric assignment counts as a
                // change and raises both events.
                if (_ValorBrutoShowrooming != value)
                {
                    ValidateProperty("ValorBrutoShowrooming", value);
                    RaiseDataMemberChanging("ValorBrutoShowrooming");
                    _ValorBrutoShowrooming = value;
                    RaiseDataMemberChanged("ValorBrutoShowrooming");
                }
            }
        }

        /// <summary>
        /// Per-seller sum of QTDE_ITEM_VENDA_MENOS_DEVOLUCAO. The same sum is the numerator of
        /// PecasPorAtendimento and the divisor of PrecoMedio. When it totals 0, PrecoMedio is
        /// forced to 0 rather than dividing.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="QtdeItemVendaMenosDevolucao", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Qtd. Itens - Devolução", Description="", Order=25, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO")]
        public global::System.Nullable<decimal> QtdeItemVendaMenosDevolucao
        {
            get
            {
                return _QtdeItemVendaMenosDevolucao;
            }
            set
            {
                if (_QtdeItemVendaMenosDevolucao != value)
                {
                    ValidateProperty("QtdeItemVendaMenosDevolucao", value);
                    RaiseDataMemberChanging("QtdeItemVendaMenosDevolucao");
                    _QtdeItemVendaMenosDevolucao = value;
                    RaiseDataMemberChanged("QtdeItemVendaMenosDevolucao");
                }
            }
        }

        /// <summary>
        /// Average ticket: the sum of VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO divided by sales coupons
        /// plus upsells minus return coupons, and 0 when that count is 0. Example: 550 net value
        /// over 10 + 2 − 1 = 11 services gives 50. Adding upsells to the divisor means upsells
        /// lower the average ticket. If any of the summed counts comes back null, the == 0 test is
        /// false and the lifted division yields null rather than 0.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="TicketMedio", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Ticket Médio", Description="", Order=28, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
        public global::System.Nullable<decimal> TicketMedio
        {
            get
            {
                return _TicketMedio;
            }
            set
            {
                if (_TicketMedio != value)
                {
                    ValidateProperty("TicketMedio", value);
                    RaiseDataMemberChanging("TicketMedio");
                    _TicketMedio = value;
                    RaiseDataMemberChanged("TicketMedio");
                }
            }
        }

        /// <summary>
        /// Per-seller sum of QTDE_ITEM_VENDA_VOLUME. The attribute gives it AggregationFunction
        /// None, while most sibling counts carry Sum, so any grid totals drawn from that setting
        /// treat this column differently.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="QtdeItemVendaVolume", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Volume", Description="", Order=47, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME")]
        public global::System.Nullable<decimal> QtdeItemVendaVolume
        {
            get
            {
                return _QtdeItemVendaVolume;
            }
            set
            {
                if (_QtdeItemVendaVolume != value)
                {
                    ValidateProperty("QtdeItemVendaVolume", value);
                    RaiseDataMemberChanging("QtdeItemVendaVolume");
                    _QtdeItemVendaVolume = value;
                    RaiseDataMemberChanged("QtdeItemVendaVolume");
                }
            }
        }

        /// <summary>
        /// Per-seller sum of QTDE_ITEM_CARTAO_PRESENTE, filterable through its view-column EdmKey.
        /// The matching value column, VALOR_CARTAO_PRESENTE, is summed into ValorCartaoPresente by
        /// the same projection.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="QtdeItemCartaoPresente", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Qtd. Cartão Presente", Description="", Order=22, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_CARTAO_PRESENTE];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.QTDE_ITEM_CARTAO_PRESENTE")]
        public global::System.Nullable<decimal> QtdeItemCartaoPresente
        {
            get
            {
                return _QtdeItemCartaoPresente;
            }
            set
            {
                if (_QtdeItemCartaoPresente != value)
                {
                    ValidateProperty("QtdeItemCartaoPresente", value);
                    RaiseDataMemberChanging("QtdeItemCartaoPresente");
                    _QtdeItemCartaoPresente = value;
                    RaiseDataMemberChanged("QtdeItemCartaoPresente");
                }
            }
        }

        /// <summary>
        /// Average price per net item: the sum of VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO divided by
        /// the sum of QTDE_ITEM_VENDA_MENOS_DEVOLUCAO, and 0 when the item sum is 0. Example: 550
        /// over 22 items gives 25. Unlike TicketMedio, its divisor ignores coupons and upsells.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="PrecoMedio", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Preço Médio", Description="", Order=28, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
        public global::System.Nullable<decimal> PrecoMedio
        {
            get
            {
                return _PrecoMedio;
            }
            set
            {
                if (_PrecoMedio != value)
                {
                    ValidateProperty("PrecoMedio", value);
                    RaiseDataMemberChanging("PrecoMedio");
                    _PrecoMedio = value;
                    RaiseDataMemberChanged("PrecoMedio");
                }
            }
        }

        /// <summary>
        /// Per-seller sum of QTDE_CUPOM_DEVOLUCAO. It is subtracted in the divisor shared by
        /// TicketMedio and PecasPorAtendimento, so more returns raise both ratios for the same
        /// value. Its EdmKey is "0" even though it comes from a view column, so it is not
        /// filterable.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="QtdeCupomDevolucao", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Qtd. Cupons Devolução", Description="", Order=23, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[38:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
        public global::System.Nullable<decimal> QtdeCupomDevolucao
        {
            get
            {
                return _QtdeCupomDevolucao;
            }
            set
            {
                if (_QtdeCupomDevolucao != value)
                {
                    ValidateProperty("QtdeCupomDevolucao", value);
                    RaiseDataMemberChanging("QtdeCupomDevolucao");
                    _QtdeCupomDevolucao = value;
                    RaiseDataMemberChanged("QtdeCupomDevolucao");
                }
            }
        }

        /// <summary>
        /// Per-seller sum of QTDE_ITEM_VENDA, gross of returns. QtdeItemDevolucao and
        /// QtdeItemVendaMenosDevolucao are summed separately from their own columns, not derived
        /// from this one.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="QtdeItemVenda", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Qtd. Itens", Description="", Order=24, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_VENDA];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.QTDE_ITEM_VENDA")]
        public global::System.Nullable<decimal> QtdeItemVenda
        {
            get
            {
                return _QtdeItemVenda;
            }
            set
            {
                if (_QtdeItemVenda != value)
                {
                    ValidateProperty("QtdeItemVenda", value);
                    RaiseDataMemberChanging("QtdeItemVenda");
                    _QtdeItemVenda = value;
                    RaiseDataMemberChanged("QtdeItemVenda");
                }
            }
        }

        /// <summary>
        /// Per-seller sum of VALOR_BRUTO_VENDA, shown as currency. The ratios in the search use the
        /// net value columns, not this gross value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ValorBrutoVenda", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Valor Bruto", Description="", Order=26, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.VALOR_BRUTO_VENDA];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.VALOR_BRUTO_VENDA")]
        public global::System.Nullable<decimal> ValorBrutoVenda
        {
            get
            {
                return _ValorBrutoVenda;
            }
            set
            {
                if (_ValorBrutoVenda != value)
                {
                    ValidateProperty("ValorBrutoVenda", value);
                    RaiseDataMemberChanging("ValorBrutoVenda");
                    _ValorBrutoVenda = value;
                    RaiseDataMemberChanged("ValorBrutoVenda");
                }
            }
        }

        /// <summary>
        /// Per-seller sum of QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME. It is read from its own
        /// column rather than computed as QtdeItemVendaVolume minus QtdeItemDevolucaoVolume.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="QtdeItemVendaVolumeMenosDevolucaoVolume", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Volume - Devolução", Description="", Order=25, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME")]
        public global::System.Nullable<decimal> QtdeItemVendaVolumeMenosDevolucaoVolume
        {
            get
            {
                return _QtdeItemVendaVolumeMenosDevolucaoVolume;
            }
            set
            {
                if (_QtdeItemVendaVolumeMenosDevolucaoVolume != value)
                {
                    ValidateProperty("QtdeItemVendaVolumeMenosDevolucaoVolume", value);
                    RaiseDataMemberChanging("QtdeItemVendaVolumeMenosDevolucaoVolume");
                    _QtdeItemVendaVolumeMenosDevolucaoVolume = value;
                    RaiseDataMemberChanged("QtdeItemVendaVolumeMenosDevolucaoVolume");
                }
            }
        }

        /// <summary>
        /// Per-seller sum of QTDE_ITEM_DEVOLUCAO, filterable through its view-column EdmKey. It
        /// takes no part in any ratio the search computes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="QtdeItemDevolucao", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Qtd. Itens Devolução", Description="", Order=23, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO")]
        public global::System.Nullable<decimal> QtdeItemDevolucao
        {
            get
            {
                return _QtdeItemDevolucao;
            }
            set
            {
                if (_QtdeItemDevolucao != value)
                {
                    ValidateProperty("QtdeItemDevolucao", value);
                    RaiseDataMemberChanging("QtdeItemDevolucao");
                    _QtdeItemDevolucao = value;
                    RaiseDataMemberChanged("QtdeItemDevolucao");
                }
            }
        }

        /// <summary>
        /// Per-seller sum of QTDE_CUPOM_VENDA. It is the first term of the services count (coupons
        /// + upsells − return coupons) that divides TicketMedio and PecasPorAtendimento. Like
        /// QtdeCupomDevolucao, its EdmKey is "0".
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="QtdeCupomVenda", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Qtd. Cupons", Description="", Order=23, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[38:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
        public global::System.Nullable<decimal> QtdeCupomVenda
        {
            get
            {
                return _QtdeCupomVenda;
            }
            set
            {
                if (_QtdeCupomVenda != value)
                {
                    ValidateProperty("QtdeCupomVenda", value);
                    RaiseDataMemberChanging("QtdeCupomVenda");
                    _QtdeCupomVenda = value;
                    RaiseDataMemberChanged("QtdeCupomVenda");
                }
            }
        }

        /// <summary>
        /// Per-seller sum of QTDE_ITEM_DEVOLUCAO_VOLUME, with AggregationFunction None, the same as
        /// QtdeItemVendaVolume.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="QtdeItemDevolucaoVolume", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Volume Devolução", Description="", Order=43, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME")]
        public global::System.Nullable<decimal> QtdeItemDevolucaoVolume
        {
            get
            {
                return _QtdeItemDevolucaoVolume;
            }
            set
            {
                if (_QtdeItemDevolucaoVolume != value)
                {
                    ValidateProperty("QtdeItemDevolucaoVolume", value);
                    RaiseDataMemberChanging("QtdeItemDevolucaoVolume");
                    _QtdeItemDevolucaoVolume = value;
                    RaiseDataMemberChanged("QtdeItemDevolucaoVolume");
                }
            }
        }

        /// <summary>
        /// Seller code, taken straight from the group key in OnSearchingReplacement. As an
        /// auto-property, setting it runs no validation and raises no change events.
        /// </summary>
        [DataMember(Name="CodVendedor", EmitDefaultValue=true)]
        [Display(Name="Cód. Vendedor", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.COD_VENDEDOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.COD_VENDEDOR")]
        public string CodVendedor { get; set; }

        /// <summary>
        /// Builds the query behind the seller tab and returns it unexecuted, so callers can still
        /// add filters, ordering or paging before it runs. dynQuery and parameters are passed by
        /// reference to the base builder. Whatever that builder leaves in them is visible to this
        /// method's locals only, since this method takes them by value. entitySearchList is
        /// forwarded unchanged.
        /// </summary>
        public static IQueryable<VResumoVendas_Vendedor> OnSearchingReplacement(BeltaroOperacional context, string dynQuery = null, List<ObjectParameter> parameters = null, List<EntitySearch> entitySearchList = null)
        {
            // Abas.Vendedor tells the shared builder which tab the rows are for. The returned
            // query supplies the uppercase view columns that the grouping below reads.
            var query = VResumoVendas_Loja.CriaVResumoVendasByRawQuery(context, ref dynQuery, ref parameters, entitySearchList, Abas.Vendedor);
            // Each distinct (ID_VENDEDOR, COD_VENDEDOR, NOME_VENDEDOR) triple becomes one row, so
            // a seller id seen under two names yields two rows. Counts and values are plain group
            // sums, and DiasVendas counts distinct days. The ratios repeat their sums inside the
            // conditional expressions instead of reusing the summed properties, because an object
            // initializer cannot read members it is still setting.
            return query.GroupBy(e => new { e.ID_VENDEDOR, e.COD_VENDEDOR, e.NOME_VENDEDOR }).Select(grupo => new VResumoVendas_Vendedor
            {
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

        /// <summary>
        /// Per-seller sum of OUTROS_VALORES, shown as currency. Its EdmKey is "0" and it is
        /// excluded as a filter. As an auto-property, the projection sets it without validation or
        /// events.
        /// </summary>
        [DataMemberAttribute(IsRequired=true, Name="OutrosValores", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Outros Valores", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public System.Nullable<decimal> OutrosValores { get; set; }

        /// <summary>
        /// Number of distinct DATA_ATENDIMENTO values in the seller's group. Example: rows dated
        /// the 1st, the 1st and the 3rd count as 2 days. The type is a non-null int because Count
        /// always returns a number, and every group has at least one row.
        /// </summary>
        [DataMemberAttribute(IsRequired=true, Name="DiasVendas", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Dias c/ Venda", Order = 0, AutoGenerateField = false)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="0")]
        public int DiasVendas { get; set; }

        /// <summary>
        /// Seller id from the group key. It is nullable, so rows without an id collapse into one
        /// group per distinct code and name. AutoGenerateField false keeps it out of generated
        /// columns.
        /// </summary>
        [DataMember(Name="IdVendedor", EmitDefaultValue=true)]
        [Display(Name="Id Vendedor", Description="", Order=1, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.ID_VENDEDOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.ID_VENDEDOR")]
        public int? IdVendedor { get; set; }

        /// <summary>
        /// Seller name from the group key. Because the name is part of the key, any spelling
        /// difference between rows of one seller splits that seller into separate rows.
        /// </summary>
        [DataMember(Name="NomeVendedor", EmitDefaultValue=true)]
        [Display(Name="Vendedor", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.NOME_VENDEDOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.NOME_VENDEDOR")]
        public string NomeVendedor { get; set; }

        /// <summary>
        /// Returns a new list holding only this row, so a flattened view of a seller row is the row
        /// itself. Derived types may override it to add more objects.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            // A fresh list on each call, so a caller that adds to it does not affect later calls.
            return new List<object>() { this };
        }

        /// <summary>
        /// Never set by OnSearchingReplacement, so on search rows it stays null. Its EdmKey is the
        /// literal string "null", not a view column, and the attribute excludes it as a filter.
        /// </summary>
        [DataMember(IsRequired=true, Name="IdCatalogo", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="IdCatalogo", Order=0, Description="", AutoGenerateField=false, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[null];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "null")]
        public int? IdCatalogo { get; set; }

        /// <summary>
        /// Does nothing at this level. There are no detail collections on this row to clear, and
        /// derived types can override it to add their own reset.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// Share of the total, in percent: the seller's sum of VALOR_LIQUIDO_VENDA divided by the
        /// group's average of VALOR_LIQUIDO_VENDA_COM_DEVOLUCAO_TOTAL, times 100, and 0 when that
        /// average is 0. Example: 2000 over a total of 10000 gives 20. When every row of the group
        /// carries the same total, the average equals that total, so the division uses the overall
        /// figure rather than a sum of repeated totals.
        /// </summary>
        [DataMember(IsRequired=true, Name="Participacao", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="% Part", Order=0, Description="", AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public decimal? Participacao { get; set; }

        /// <summary>
        /// Backing fields for the properties with change notification. The store and product fields
        /// (_CodLoja through _IdSku) belong to properties the seller search never assigns. On
        /// search rows these keep their defaults: null strings, 0 for _IdLoja and DateTime.MinValue
        /// for _DataAtendimento.
        /// </summary>
        private string _CodLoja;
        private string _CodOperador;
        private string _CodSku;
        private System.DateTime _DataAtendimento;
        private string _DescLoja;
        private string _DescSku;
        private int _IdLoja;
        private System.Nullable<int> _IdOperador;
        private System.Nullable<int> _IdSku;
        /// <summary>
        /// The nullable decimal measures start as null and stay null until the projection or a
        /// setter stores a value. A null that came from the query is therefore indistinguishable
        /// from one that was never set.
        /// </summary>
        private System.Nullable<decimal> _PecasPorAtendimento;
        private System.Nullable<decimal> _PrecoMedio;
        private System.Nullable<decimal> _QtdeCupomDevolucao;
        private System.Nullable<decimal> _QtdeCupomVenda;
        private System.Nullable<decimal> _QtdeItemCartaoPresente;
        private System.Nullable<decimal> _QtdeItemDevolucao;
        private System.Nullable<decimal> _QtdeItemDevolucaoVolume;
        private System.Nullable<decimal> _QtdeItemValeOmni;
        private System.Nullable<decimal> _QtdeItemVenda;
        private System.Nullable<decimal> _QtdeItemVendaMenosDevolucao;
        private System.Nullable<decimal> _QtdeItemVendaVolume;
        private System.Nullable<decimal> _QtdeItemVendaVolumeMenosDevolucaoVolume;
        private System.Nullable<decimal> _QtdeShowrooming;
        private System.Nullable<decimal> _TicketMedio;
        private System.Nullable<decimal> _ValorBrutoShowrooming;
        private System.Nullable<decimal> _ValorBrutoVenda;

/// <summary>
/// Store code tied to V_RESUMO_VENDAS.COD_LOJA and marked IsRequired with a length of 20. The
/// seller grouping does not set it, so on search rows it reads as an empty string by way of the
/// getter below.
/// </summary>
[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="CodLoja", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Cód. Loja", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.BeltaroStringLength(20)]
        [Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.COD_LOJA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.COD_LOJA")]
        public string CodLoja {
            get {
if (_CodLoja.IsNullOrEmpty()) _CodLoja = string.Empty;
                            return this._CodLoja;
            }
            set {
                // String != compares content. Once a read has stored "", assigning null still
                // counts as a change and raises both events. Assigning "" again does not.
                if ((this._CodLoja != value)) {
                    this.ValidateProperty("CodLoja", value);
                    this.RaiseDataMemberChanging("CodLoja");
                    this._CodLoja = value;
                    this.RaiseDataMemberChanged("CodLoja");
                }
            }
        }

/// <summary>
/// Operator code, tied to COD_OPERADOR. It has no null normalization, so unlike CodLoja it returns
/// null until set. AutoGenerateField false hides it from generated columns.
/// </summary>
[System.Runtime.Serialization.DataMemberAttribute(Name="CodOperador", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Cód. Operador", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.BeltaroStringLength(20)]
        [Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.COD_OPERADOR];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.COD_OPERADOR")]
        public string CodOperador {
            get {
                return this._CodOperador;
            }
            set {
                if ((this._CodOperador != value)) {
                    this.ValidateProperty("CodOperador", value);
                    this.RaiseDataMemberChanging("CodOperador");
                    this._CodOperador = value;
                    this.RaiseDataMemberChanged("CodOperador");
                }
            }
        }

/// <summary>
/// Product code with a string length of 25, tied to COD_SKU. It can return null and is not filled
/// by the seller search.
/// </summary>
[System.Runtime.Serialization.DataMemberAttribute(Name="CodSku", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Cód. Produto", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.BeltaroStringLength(25)]
        [Beltaro.Tools.FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.COD_SKU];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.COD_SKU")]
        public string CodSku {
            get {
                return this._CodSku;
            }
            set {
                if ((this._CodSku != value)) {
                    this.ValidateProperty("CodSku", value);
                    this.RaiseDataMemberChanging("CodSku");
                    this._CodSku = value;
                    this.RaiseDataMemberChanged("CodSku");
                }
            }
        }

/// <summary>
/// Service date, tied to DATA_ATENDIMENTO. It is non-nullable, so an unset row reports
/// DateTime.MinValue. The same view column is what OnSearchingReplacement counts distinctly for
/// DiasVendas, but this property itself is left unset there.
/// </summary>
[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DataAtendimento", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Data do Atendimento", Description = "Intervalo máximo 92 dias", Order = 6, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.DATA_ATENDIMENTO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.DATA_ATENDIMENTO")]
        public System.DateTime DataAtendimento {
            get {
                return this._DataAtendimento;
            }
            set {
                // DateTime inequality compares ticks only and ignores Kind. Assigning the same
                // instant with a different Kind is not treated as a change and raises nothing.
                if ((this._DataAtendimento != value)) {
                    this.ValidateProperty("DataAtendimento", value);
                    this.RaiseDataMemberChanging("DataAtendimento");
                    this._DataAtendimento = value;
                    this.RaiseDataMemberChanged("DataAtendimento");
                }
            }
        }

/// <summary>
/// Store description with a string length of 60, tied to DESC_LOJA and marked IsRequired. It is
/// shown as a lookup field and receives the same empty-string normalization as CodLoja.
/// </summary>
[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DescLoja", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Loja", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.BeltaroStringLength(60)]
        [Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.DESC_LOJA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.DESC_LOJA")]
        public string DescLoja {
            get {
// Stores string.Empty silently on the first read of a null or empty value. A later assignment of
// null is then seen as a change.
if (_DescLoja.IsNullOrEmpty()) _DescLoja = string.Empty;
                            return this._DescLoja;
            }
            set {
                if ((this._DescLoja != value)) {
                    this.ValidateProperty("DescLoja", value);
                    this.RaiseDataMemberChanging("DescLoja");
                    this._DescLoja = value;
                    this.RaiseDataMemberChanged("DescLoja");
                }
            }
        }

/// <summary>
/// Product description with a string length of 120, tied to DESC_SKU. It can return null, and
/// AutoGenerateField false hides it from generated columns.
/// </summary>
[System.Runtime.Serialization.DataMemberAttribute(Name="DescSku", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Produto", Description = "", Order = 9, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.BeltaroStringLength(120)]
        [Beltaro.Tools.FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.DESC_SKU];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.DESC_SKU")]
        public string DescSku {
            get {
                return this._DescSku;
            }
            set {
                if ((this._DescSku != value)) {
                    this.ValidateProperty("DescSku", value);
                    this.RaiseDataMemberChanging("DescSku");
                    this._DescSku = value;
                    this.RaiseDataMemberChanged("DescSku");
                }
            }
        }

/// <summary>
/// Store id, a non-null int marked IsRequired. It reads 0 until set, and the seller search does not
/// set it.
/// </summary>
[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdLoja", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Loja", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.ID_LOJA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.ID_LOJA")]
        public int IdLoja {
            get {
                return this._IdLoja;
            }
            set {
                // Plain int comparison. Setting 0 on a fresh row matches the default and raises no
                // events.
                if ((this._IdLoja != value)) {
                    this.ValidateProperty("IdLoja", value);
                    this.RaiseDataMemberChanging("IdLoja");
                    this._IdLoja = value;
                    this.RaiseDataMemberChanged("IdLoja");
                }
            }
        }

/// <summary>
/// Nullable operator id, tied to ID_OPERADOR. It is left null by the seller search, and assigning
/// null over null raises nothing.
/// </summary>
[System.Runtime.Serialization.DataMemberAttribute(Name="IdOperador", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Operador", Description = "", Order = 14, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.ID_OPERADOR];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.ID_OPERADOR")]
        public System.Nullable<int> IdOperador {
            get {
                return this._IdOperador;
            }
            set {
                if ((this._IdOperador != value)) {
                    this.ValidateProperty("IdOperador", value);
                    this.RaiseDataMemberChanging("IdOperador");
                    this._IdOperador = value;
                    this.RaiseDataMemberChanged("IdOperador");
                }
            }
        }

/// <summary>
/// Nullable product id, tied to ID_SKU. Like the other product fields, it is not populated when
/// rows come from the seller grouping.
/// </summary>
[System.Runtime.Serialization.DataMemberAttribute(Name="IdSku", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Sku", Description = "", Order = 15, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.ID_SKU];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.ID_SKU")]
        public System.Nullable<int> IdSku {
            get {
                return this._IdSku;
            }
            set {
                if ((this._IdSku != value)) {
                    this.ValidateProperty("IdSku", value);
                    this.RaiseDataMemberChanging("IdSku");
                    this._IdSku = value;
                    this.RaiseDataMemberChanged("IdSku");
                }
            }
        }

		/// <summary>
		/// Operator name as an auto-property with a different attribute set from its siblings. It
		/// maps to NOME_OPERADOR through DataTypeProperty, is marked as an entity key field, and is
		/// limited to 249 characters. Setting it runs no ValidateProperty and raises no change
		/// events.
		/// </summary>
		[DataMember(Name="NomeOperador", Order=0, IsRequired=false)]
		[FunctionalPointEntityKeyField]
		[StringLength(249, ErrorMessage = "O campo {1} deve ter no máximo {0} caracteres.")]
		[GridViewColumnGeneration(ColumnType = Beltaro.Data.GridViewColumnType.TextBoxColumn)]
	    [DataTypeProperty("NOME_OPERADOR")]
		public string NomeOperador
		{ get; set; }
    }
}
