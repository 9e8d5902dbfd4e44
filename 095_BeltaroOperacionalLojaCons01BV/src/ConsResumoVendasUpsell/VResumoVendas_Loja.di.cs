/*
 * Holds one row of a sales summary as a bindable entity. Each property wraps a private field, and
 * each setter works the same way: it ignores an equal value; otherwise it runs ValidateProperty,
 * raises a changing notice, stores the value and raises a changed notice. Attributes on every
 * property carry a data-contract name, an XML attribute mapping, a display label and order, and a
 * FunctionalPoint string; most also carry a key string, and the string properties carry a length
 * limit. The CodLoja and DescLoja getters overwrite their field with string.Empty whenever
 * IsNullOrEmpty reports true. LoadParent fills VResumoVendasFiltro by sending the domain service
 * an empty, serialized search list and keeping the first row returned. GetFlatEntities returns a
 * one-item list holding this instance.
 */
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell {
    
    public partial class VResumoVendas_Loja : Beltaro.Data.Entity {
        
        /// <summary>
        /// Backing store for CodLoja. It starts as null and stays that way until the getter first
        /// runs and swaps the value for string.Empty.
        /// </summary>
        private string _CodLoja;
        
        private string _CodOperador;
        
        private string _CodSku;
        
        private string _CodVendedor;
        
        /// <summary>
        /// Starts as null. The setter's lifted != treats null and 0m as different values, so moving
        /// between them counts as a change and raises notifications.
        /// </summary>
        private System.Nullable<decimal> _CustoMercadoriaVendida;
        
        /// <summary>
        /// This field is not nullable, so an instance that is never assigned a date holds
        /// DateTime.MinValue rather than null.
        /// </summary>
        private System.DateTime _DataAtendimento;
        
        private string _DescCanalVenda;
        
        /// <summary>
        /// Backing store for DescLoja. Its getter normalizes it on read in the same way the CodLoja
        /// getter normalizes _CodLoja.
        /// </summary>
        private string _DescLoja;
        
        private string _DescSku;
        
        /// <summary>
        /// A plain int that starts at 0. Assigning 0 to a fresh instance therefore runs no
        /// validation and raises no events.
        /// </summary>
        private int _DiasVendas;
        
        private System.Nullable<int> _IdBandeiraRede;
        
        /// <summary>
        /// Nullable, even though the IdCatalogo data member is marked IsRequired. For data
        /// contracts, IsRequired only means the member must be present during deserialization, so a
        /// null value can still travel in that member.
        /// </summary>
        private System.Nullable<int> _IdCatalogo;
        
        private System.Nullable<int> _IdLjvCanalVenda;
        
        /// <summary>
        /// Starts at 0. Like _DiasVendas, assigning 0 to a fresh instance is treated as no change.
        /// </summary>
        private int _IdLoja;
        
        private System.Nullable<int> _IdOperador;
        
        private System.Nullable<int> _IdSku;
        
        private System.Nullable<int> _IdVendedor;
        
        private System.Nullable<decimal> _Markup;
        
        private string _NomeOperador;
        
        private string _NomeVendedor;
        
        private System.Nullable<decimal> _OutrosValores;
        
        private System.Nullable<decimal> _Participacao;
        
        private System.Nullable<decimal> _PecaAtendimentoTotal;
        
        private System.Nullable<decimal> _PecasPorAtendimento;
        
        private System.Nullable<decimal> _PrecoMedio;
        
        private System.Nullable<decimal> _PrecoMedioTotal;
        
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
        
        private System.Nullable<decimal> _QtdeItensTotal;
        
        private System.Nullable<decimal> _QtdeShowrooming;
        
        private System.Nullable<decimal> _QtdeTicketMedioTotal;
        
        private int _QtdeTickets;
        
        private int _QtdeUpSell;
        
        private System.Nullable<decimal> _TicketMedio;
        
        private System.Nullable<decimal> _ValorBrutoShowrooming;
        
        private System.Nullable<decimal> _ValorBrutoTotal;
        
        private System.Nullable<decimal> _ValorBrutoVenda;
        
        private System.Nullable<decimal> _ValorCartaoPresente;
        
        private System.Nullable<decimal> _ValorDescontoItem;
        
        private System.Nullable<decimal> _ValorDescontoSubtotalRateio;
        
        private System.Nullable<decimal> _ValorDescShowrooming;
        
        private System.Nullable<decimal> _ValorDevolucao;
        
        private System.Nullable<decimal> _ValorFrete;
        
        private System.Nullable<decimal> _ValorLiquidoTotal;
        
        private System.Nullable<decimal> _ValorLiquidoVenda;
        
        private System.Nullable<decimal> _ValorLiquidoVendaMenosDevolucao;
        
        private System.Nullable<decimal> _ValorShowrooming;
        
        private System.Nullable<decimal> _ValorValeOmni;
        
        private System.Guid _entityUniqueKey;
        
        private VResumoVendasFiltro _VResumoVendasFiltro;
        
/// <summary>
/// Fetches a filter row through the domain service. It builds an EntitySearch list, serializes it,
/// passes that text and an empty second argument to
/// GetVResumoVendasFiltroByEntitySearchNoAssociations, and keeps the first result. No field of this
/// row goes into the request, so the request is the same for every instance.
/// </summary>
public void LoadParent(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.ConsResumoVendasUpsellDomainService context)
        {
            // The list is created and left empty, so the serialized search carries no criteria at
            // all.
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> ListFilter = new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>();
                // The service call takes the search as a string, so the list is converted to text
                // using the same generic list type it was built as.
                string filterStr = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>
                >.ObjectToString(ListFilter);
        // Select(r => r) is an identity projection and leaves the rows unchanged. FirstOrDefault
        // takes the first row, or the type's default when the call yields none. That value is
        // assigned in either case, so it replaces whatever the property held before.
        this.VResumoVendasFiltro = context.GetVResumoVendasFiltroByEntitySearchNoAssociations(filterStr,
                "").Select(r => r).FirstOrDefault();
                    }
/// <summary>
/// Builds a new list on every call and puts only this instance in it. A caller can add to or clear
/// the returned list without affecting later calls. The method is virtual, so a derived type can
/// return a longer list.
/// </summary>
public virtual System.Collections.Generic.List<object> GetFlatEntities()
        {
            System.Collections.Generic.List<object> flatEntityList = new System.Collections.Generic.List<object>();
                    flatEntityList.Add(this);
                        return flatEntityList;
        }
        /// <summary>
        /// An empty virtual method. Calling it on this class changes no state; a derived type may
        /// override it to do something.
        /// </summary>
        public virtual void ResetDetails()
        {
        }
/// <summary>
/// A required data member, so deserialization fails when CodLoja is absent. It is written as an XML
/// attribute and labeled "Cód. Loja" with display Order 1. AutoGenerateField is true, and
/// BeltaroStringLength(20) repeats the Precision[20:0] width. IsNull[false] sits alongside a getter
/// that swaps empty values for string.Empty.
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
// The write here goes straight to the field, so it skips ValidateProperty and both notifications.
// Example: on a fresh instance, reading CodLoja stores "". A later CodLoja = "" is then equal and
// raises nothing. CodLoja = null differs from "", so it raises both events and stores null, and
// the next read turns that null back into "".
if (_CodLoja.IsNullOrEmpty()) _CodLoja = string.Empty;
                            return this._CodLoja;
            }
            set {
                // An equal value returns early, so reassigning the current value runs no
                // validation and raises no events. Otherwise ValidateProperty sees the incoming
                // value first, so an exception there leaves both the field and the listeners
                // untouched. Changing is raised while the old value is still stored and Changed
                // after the write, so handlers can read the before and after states through the
                // property.
                if ((this._CodLoja != value)) {
                    this.ValidateProperty("CodLoja", value);
                    this.RaiseDataMemberChanging("CodLoja");
                    this._CodLoja = value;
                    this.RaiseDataMemberChanged("CodLoja");
                }
            }
        }
/// <summary>
/// An optional data member with AutoGenerateField false and display Order 2. Its length limit is
/// 20, and IsNull[true] matches a getter that returns whatever is stored, including null.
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
                // Strings compare by value under !=, so assigning a different string instance with
                // the same characters counts as no change.
                if ((this._CodOperador != value)) {
                    this.ValidateProperty("CodOperador", value);
                    this.RaiseDataMemberChanging("CodOperador");
                    this._CodOperador = value;
                    this.RaiseDataMemberChanged("CodOperador");
                }
            }
        }
/// <summary>
/// The length limit is 25 here, while the other code fields use 20. BeltaroStringLength(25) and
/// Precision[25:0] repeat the same width in two places.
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
[System.Runtime.Serialization.DataMemberAttribute(Name="CodVendedor", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Cod Vendedor", Description = "", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.BeltaroStringLength(20)]
        [Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.COD_VENDEDOR];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.COD_VENDEDOR")]
        public string CodVendedor {
            get {
                return this._CodVendedor;
            }
            set {
                if ((this._CodVendedor != value)) {
                    this.ValidateProperty("CodVendedor", value);
                    this.RaiseDataMemberChanging("CodVendedor");
                    this._CodVendedor = value;
                    this.RaiseDataMemberChanged("CodVendedor");
                }
            }
        }
[System.Runtime.Serialization.DataMemberAttribute(Name="CustoMercadoriaVendida", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "CMV", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[38:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.CUSTO_MERCADORIA_VENDIDA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.CUSTO_MERCADORIA_VENDIDA")]
        public System.Nullable<decimal> CustoMercadoriaVendida {
            get {
                return this._CustoMercadoriaVendida;
            }
            set {
                // Decimal == compares values, not scale. If the field holds 1.0m, assigning 1.00m
                // counts as equal and is skipped, so the stored value keeps its one-decimal scale.
                // Going from null to 0m, however, does count as a change.
                if ((this._CustoMercadoriaVendida != value)) {
                    this.ValidateProperty("CustoMercadoriaVendida", value);
                    this.RaiseDataMemberChanging("CustoMercadoriaVendida");
                    this._CustoMercadoriaVendida = value;
                    this.RaiseDataMemberChanged("CustoMercadoriaVendida");
                }
            }
        }
/// <summary>
/// A required data member labeled "Data do Atendimento" with DataFormatString[d] for a short date.
/// The 92-day limit appears only in the display Description; this setter holds no range test of its
/// own.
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
                // DateTime != compares ticks and ignores Kind. A Utc value and a Local value with
                // the same ticks count as equal, so the incoming Kind is not stored.
                if ((this._DataAtendimento != value)) {
                    this.ValidateProperty("DataAtendimento", value);
                    this.RaiseDataMemberChanging("DataAtendimento");
                    this._DataAtendimento = value;
                    this.RaiseDataMemberChanged("DataAtendimento");
                }
            }
        }
/// <summary>
/// An optional channel description, up to 60 characters, with display Order 10 and ObjectClass
/// LookUpTextBox. The getter returns null when nothing has been assigned.
/// </summary>
[System.Runtime.Serialization.DataMemberAttribute(Name="DescCanalVenda", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Canal de Venda", Description = "", Order = 10, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.BeltaroStringLength(60)]
        [Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.DESC_CANAL_VENDA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.DESC_CANAL_VENDA")]
        public string DescCanalVenda {
            get {
                return this._DescCanalVenda;
            }
            set {
                if ((this._DescCanalVenda != value)) {
                    this.ValidateProperty("DescCanalVenda", value);
                    this.RaiseDataMemberChanging("DescCanalVenda");
                    this._DescCanalVenda = value;
                    this.RaiseDataMemberChanged("DescCanalVenda");
                }
            }
        }
[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DescLoja", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Loja", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.BeltaroStringLength(60)]
        [Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.DESC_LOJA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.DESC_LOJA")]
        public string DescLoja {
            get {
// As in CodLoja, this write bypasses the setter, so a listener receives no notice when a null
// field becomes string.Empty on read.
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
/// At 120 characters, this is the widest string limit among these properties. Its display Order 9
/// matches CustoMercadoriaVendida, so Order alone does not decide which of the two comes first.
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
/// A required data member. FunctionalPoint marks it IsEditable[false] and ExcludedAsFilter[true],
/// yet EditableAttribute(true) and the public setter still let code write it. Its FilterDataKey and
/// EdmKey are the text "0" rather than a V_RESUMO_VENDAS column key.
/// </summary>
[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DiasVendas", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Dias c/ Venda", Description = "", Order = 0, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
        public int DiasVendas {
            get {
                return this._DiasVendas;
            }
            set {
                if ((this._DiasVendas != value)) {
                    this.ValidateProperty("DiasVendas", value);
                    this.RaiseDataMemberChanging("DiasVendas");
                    this._DiasVendas = value;
                    this.RaiseDataMemberChanged("DiasVendas");
                }
            }
        }
/// <summary>
/// An optional nullable int with display Order 15, the same Order as IdSku. FilterDataKey and
/// EdmKey both name V_RESUMO_VENDAS.ID_BANDEIRA_REDE.
/// </summary>
[System.Runtime.Serialization.DataMemberAttribute(Name="IdBandeiraRede", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Bandeira Rede", Description = "", Order = 15, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.ID_BANDEIRA_REDE];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.ID_BANDEIRA_REDE")]
        public System.Nullable<int> IdBandeiraRede {
            get {
                return this._IdBandeiraRede;
            }
            set {
                if ((this._IdBandeiraRede != value)) {
                    this.ValidateProperty("IdBandeiraRede", value);
                    this.RaiseDataMemberChanging("IdBandeiraRede");
                    this._IdBandeiraRede = value;
                    this.RaiseDataMemberChanged("IdBandeiraRede");
                }
            }
        }
/// <summary>
/// A required data member that is nullable in code. FunctionalPoint sets IsNull[false],
/// IsEditable[false] and ExcludedAsFilter[true]. FilterDataKey and EdmKey hold the four-letter text
/// "null", which is not a null reference.
/// </summary>
[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdCatalogo", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "IdCatalogo", Description = "", Order = 0, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[null];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="null")]
        public System.Nullable<int> IdCatalogo {
            get {
                return this._IdCatalogo;
            }
            set {
                if ((this._IdCatalogo != value)) {
                    this.ValidateProperty("IdCatalogo", value);
                    this.RaiseDataMemberChanging("IdCatalogo");
                    this._IdCatalogo = value;
                    this.RaiseDataMemberChanged("IdCatalogo");
                }
            }
        }
[System.Runtime.Serialization.DataMemberAttribute(Name="IdLjvCanalVenda", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Ljv Canal Venda", Description = "", Order = 18, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.ID_LJV_CANAL_VENDA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.ID_LJV_CANAL_VENDA")]
        public System.Nullable<int> IdLjvCanalVenda {
            get {
                return this._IdLjvCanalVenda;
            }
            set {
                if ((this._IdLjvCanalVenda != value)) {
                    this.ValidateProperty("IdLjvCanalVenda", value);
                    this.RaiseDataMemberChanging("IdLjvCanalVenda");
                    this._IdLjvCanalVenda = value;
                    this.RaiseDataMemberChanged("IdLjvCanalVenda");
                }
            }
        }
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
                // Int equality means assigning 0 to a fresh instance raises nothing. Assigning 5
                // twice raises events only the first time.
                if ((this._IdLoja != value)) {
                    this.ValidateProperty("IdLoja", value);
                    this.RaiseDataMemberChanging("IdLoja");
                    this._IdLoja = value;
                    this.RaiseDataMemberChanged("IdLoja");
                }
            }
        }
/// <summary>
/// An optional nullable int with display Order 14. Null is a distinct value for the setter's
/// comparison, not the same as 0.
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
/// An optional nullable int with display Order 15, which it shares with IdBandeiraRede.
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
                // The lifted != treats null and 0 as different. Setting IdSku from null to 0
                // raises both events, and setting it from 0 to 0 raises neither.
                if ((this._IdSku != value)) {
                    this.ValidateProperty("IdSku", value);
                    this.RaiseDataMemberChanging("IdSku");
                    this._IdSku = value;
                    this.RaiseDataMemberChanged("IdSku");
                }
            }
        }
    }
}
