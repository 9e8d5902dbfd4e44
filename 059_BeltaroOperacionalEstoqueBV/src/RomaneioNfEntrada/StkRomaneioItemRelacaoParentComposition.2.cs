/*
 * Declares a serializable entity whose values follow relations out from an item-relation record.
 * It holds a serial-number flag, two stock-movement factors, a purchase order number and a serial
 * number. It also holds a returned quantity, four item amounts, and the Bairro, Cep and CnpjCpf
 * fields. Every property pairs a backing field with a setter that does nothing when the new value
 * equals the stored one. Otherwise the setter calls ValidateProperty, raises the changing
 * notification, stores the value and raises the changed notification, in that order. The
 * attributes control data-contract and XML serialization, display names and order, string length
 * limits, and the Beltaro metadata whose FilterDataKey and EdmKey name the relation path behind
 * each value.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada
{
    public partial class StkRomaneioItemRelacaoParentComposition : Beltaro.Data.Entity
    {
        /// <summary>
        /// Only this property sets IsRequired=true on its DataMember, so a data-contract
        /// deserializer rejects a payload that lacks IndicaNumeroSerie. Being a non-nullable bool,
        /// it has no null state, and EmitDefaultValue=true still writes false on output. The
        /// FunctionalPoint string marks it as a CheckBox with IsNull[false].
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IndicaNumeroSerie", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Indica Numero Serie", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.INDICA_NUMERO_SERIE];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.INDICA_NUMERO_SERIE")]
        public bool IndicaNumeroSerie
        {
            // The getter returns the stored field directly, with no computation, so reading any
            // property in this class never validates or raises notifications.
            get
            {
                return this._IndicaNumeroSerie;
            }
            set
            {
                // The equality guard turns a repeat assignment into a no-op. If the stored value
                // is false and true is set twice, only the first set validates and raises the
                // changing/changed pair.
                if ((this._IndicaNumeroSerie != value))
                {
                    // Validation runs before either notification and before the assignment, so if
                    // it throws, no listener is told of a change and the stored value stays as it
                    // was.
                    this.ValidateProperty("IndicaNumeroSerie", value);
                    // The changing notification fires while the field still holds the old value,
                    // so a handler reading IndicaNumeroSerie at this point sees the previous
                    // state.
                    this.RaiseDataMemberChanging("IndicaNumeroSerie");
                    this._IndicaNumeroSerie = value;
                    // Raised only after the assignment, so listeners reacting to the change read
                    // the new value; moving this above the assignment would hand them stale data.
                    this.RaiseDataMemberChanged("IndicaNumeroSerie");
                }
            }
        }

        /// <summary>
        /// LxFatorStkMovQtde and LxFatorStkMovValor share the LX_FATOR_STK_MOV domain in their
        /// metadata. They are plain ints, so unlike most numeric members here they cannot hold
        /// null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="LxFatorStkMovQtde", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Fator de Mov. de Qtde", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_FATOR_STK_MOV];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE")]
        public int LxFatorStkMovQtde
        {
            get
            {
                return this._LxFatorStkMovQtde;
            }
            set
            {
                // Int comparison is by value, so assigning the value already stored skips
                // validation and both notifications.
                if ((this._LxFatorStkMovQtde != value))
                {
                    this.ValidateProperty("LxFatorStkMovQtde", value);
                    this.RaiseDataMemberChanging("LxFatorStkMovQtde");
                    this._LxFatorStkMovQtde = value;
                    this.RaiseDataMemberChanged("LxFatorStkMovQtde");
                }
            }
        }

        /// <summary>
        /// Same shape as LxFatorStkMovQtde but mapped to the value-factor column. Its Display Order
        /// of 3 places it just after the quantity factor's 2 in generated layouts.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="LxFatorStkMovValor", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Fator de Mov. de Valor", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_FATOR_STK_MOV];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_VALOR];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_VALOR")]
        public int LxFatorStkMovValor
        {
            get
            {
                return this._LxFatorStkMovValor;
            }
            set
            {
                if ((this._LxFatorStkMovValor != value))
                {
                    this.ValidateProperty("LxFatorStkMovValor", value);
                    this.RaiseDataMemberChanging("LxFatorStkMovValor");
                    this._LxFatorStkMovValor = value;
                    this.RaiseDataMemberChanged("LxFatorStkMovValor");
                }
            }
        }

        /// <summary>
        /// NumeroPedido is nullable, and its metadata marks it as a LookUpTextBox with
        /// IsNull[true]. Its FilterDataKey reaches the number through the order item and the order.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="NumeroPedido", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Pedido de Compra", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.NUMERO_PEDIDO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.NUMERO_PEDIDO")]
        public System.Nullable<int> NumeroPedido
        {
            get
            {
                return this._NumeroPedido;
            }
            set
            {
                // This uses the lifted != for int?: null against 5 is unequal and runs the body,
                // null against null is equal and skips it, and 5 against 5 skips it.
                if ((this._NumeroPedido != value))
                {
                    this.ValidateProperty("NumeroPedido", value);
                    this.RaiseDataMemberChanging("NumeroPedido");
                    this._NumeroPedido = value;
                    this.RaiseDataMemberChanged("NumeroPedido");
                }
            }
        }

        /// <summary>
        /// BeltaroStringLength(40) matches Precision[40:0] in the metadata. The setter below stores
        /// the string exactly as passed, with no trimming or truncation of its own.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="NumeroSerie", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Número Série SKU", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.BeltaroStringLength(40)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.NUMERO_SERIE];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.NUMERO_SERIE")]
        public string NumeroSerie
        {
            get
            {
                return this._NumeroSerie;
            }
            set
            {
                // String != compares contents ordinally. A different instance with the same
                // characters is a no-op, while "ABC" against "abc", or null against "", counts as
                // a change and raises both notifications.
                if ((this._NumeroSerie != value))
                {
                    this.ValidateProperty("NumeroSerie", value);
                    this.RaiseDataMemberChanging("NumeroSerie");
                    this._NumeroSerie = value;
                    this.RaiseDataMemberChanged("NumeroSerie");
                }
            }
        }

        /// <summary>
        /// DataFormatString N0 shows the returned quantity with no decimal places, which matches
        /// Precision[15:0], even though the decimal type itself could carry fractions.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="QtdeRomaneioItemRetornado", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Quantidade Retornada", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM_RETORNADO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM_RETORNADO")]
        public System.Nullable<decimal> QtdeRomaneioItemRetornado
        {
            get
            {
                return this._QtdeRomaneioItemRetornado;
            }
            set
            {
                // Decimal equality ignores scale. If 2.0m is stored, assigning 2.00m compares
                // equal, nothing fires, and the stored value keeps its original scale of one
                // digit.
                if ((this._QtdeRomaneioItemRetornado != value))
                {
                    this.ValidateProperty("QtdeRomaneioItemRetornado", value);
                    this.RaiseDataMemberChanging("QtdeRomaneioItemRetornado");
                    this._QtdeRomaneioItemRetornado = value;
                    this.RaiseDataMemberChanged("QtdeRomaneioItemRetornado");
                }
            }
        }

        /// <summary>
        /// ValorAcrescimoItem, ValorCompoeMedio, ValorDescontoItem and ValorRomaneioItem all carry
        /// Precision[15:2] and N2. Under an en-US culture, 1234.5 displays as 1,234.50.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="ValorAcrescimoItem", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Valor de Acréscimo", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.VALOR_ACRESCIMO_ITEM];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.VALOR_ACRESCIMO_ITEM")]
        public System.Nullable<decimal> ValorAcrescimoItem
        {
            get
            {
                return this._ValorAcrescimoItem;
            }
            set
            {
                // Null and 0m are distinct values here, so moving from null to 0m runs validation
                // and raises both notifications, and moving back to null does so again.
                if ((this._ValorAcrescimoItem != value))
                {
                    this.ValidateProperty("ValorAcrescimoItem", value);
                    this.RaiseDataMemberChanging("ValorAcrescimoItem");
                    this._ValorAcrescimoItem = value;
                    this.RaiseDataMemberChanged("ValorAcrescimoItem");
                }
            }
        }

        /// <summary>
        /// Like its three sibling amounts, ValorCompoeMedio is nullable and read through a single
        /// STK_ROMANEIO_ITEM column, per its EdmKey.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="ValorCompoeMedio", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Valor Compõe Custo", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.VALOR_COMPOE_MEDIO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.VALOR_COMPOE_MEDIO")]
        public System.Nullable<decimal> ValorCompoeMedio
        {
            get
            {
                return this._ValorCompoeMedio;
            }
            set
            {
                // Each setter passes the property name as a string literal four times. Renaming
                // the property without updating all four would validate and notify under the old
                // name, and listeners matching the new name would miss the change.
                if ((this._ValorCompoeMedio != value))
                {
                    this.ValidateProperty("ValorCompoeMedio", value);
                    this.RaiseDataMemberChanging("ValorCompoeMedio");
                    this._ValorCompoeMedio = value;
                    this.RaiseDataMemberChanged("ValorCompoeMedio");
                }
            }
        }

        /// <summary>
        /// ValorDescontoItem shares Display Order 9 with ValorCompoeMedio, so Order alone does not
        /// fix their relative position in generated layouts.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="ValorDescontoItem", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Valor de Desconto", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.VALOR_DESCONTO_ITEM];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.VALOR_DESCONTO_ITEM")]
        public System.Nullable<decimal> ValorDescontoItem
        {
            get
            {
                return this._ValorDescontoItem;
            }
            set
            {
                if ((this._ValorDescontoItem != value))
                {
                    this.ValidateProperty("ValorDescontoItem", value);
                    this.RaiseDataMemberChanging("ValorDescontoItem");
                    this._ValorDescontoItem = value;
                    this.RaiseDataMemberChanged("ValorDescontoItem");
                }
            }
        }

        /// <summary>
        /// ValorRomaneioItem, displayed as the total value, has Order 5, which places it ahead of
        /// the increase and discount amounts at 8 and 9.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="ValorRomaneioItem", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Valor Total", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM")]
        public System.Nullable<decimal> ValorRomaneioItem
        {
            get
            {
                return this._ValorRomaneioItem;
            }
            set
            {
                // As with the other decimal amounts, a change of scale alone, such as 10.5m to
                // 10.50m, is treated as no change.
                if ((this._ValorRomaneioItem != value))
                {
                    this.ValidateProperty("ValorRomaneioItem", value);
                    this.RaiseDataMemberChanging("ValorRomaneioItem");
                    this._ValorRomaneioItem = value;
                    this.RaiseDataMemberChanged("ValorRomaneioItem");
                }
            }
        }

        /// <summary>
        /// Bairro, Cep and CnpjCpf follow a different path than the item fields. Their EdmKey
        /// starts at STK_ROMANEIO and runs through TBC_FILIAL to TBC_PFJ, and their FilterDataKey
        /// prefixes that path with STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="Bairro", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Bairro", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.BeltaroStringLength(60)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.BAIRRO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.BAIRRO")]
        public string Bairro
        {
            get
            {
                return this._Bairro;
            }
            set
            {
                // Setting the same text again raises nothing. Bairro's declared limit is 60
                // characters, both in BeltaroStringLength and in Precision[60:0].
                if ((this._Bairro != value))
                {
                    this.ValidateProperty("Bairro", value);
                    this.RaiseDataMemberChanging("Bairro");
                    this._Bairro = value;
                    this.RaiseDataMemberChanged("Bairro");
                }
            }
        }

        /// <summary>
        /// Cep is a string limited to 10 characters rather than a number, so a value such as
        /// 01234-567 keeps its hyphen and its leading zero.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="Cep", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="CEP", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.BeltaroStringLength(10)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.CEP];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.CEP")]
        public string Cep
        {
            get
            {
                return this._Cep;
            }
            set
            {
                if ((this._Cep != value))
                {
                    this.ValidateProperty("Cep", value);
                    this.RaiseDataMemberChanging("Cep");
                    this._Cep = value;
                    this.RaiseDataMemberChanged("Cep");
                }
            }
        }

        /// <summary>
        /// AutoGenerateField=false keeps CnpjCpf out of automatically generated UI fields; it is
        /// the only member here with that setting. It is still serialized and still validated and
        /// notified like the rest.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="CnpjCpf", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="CNPJ/CPF da Filial", Description="", Order=1, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [Beltaro.Tools.BeltaroStringLength(20)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.CNPJ_CPF];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.CNPJ_CPF")]
        public string CnpjCpf
        {
            get
            {
                return this._CnpjCpf;
            }
            set
            {
                // The guard and the validate, changing, assign, changed order match every other
                // property here, so code listening for CnpjCpf gets the same notification pair.
                if ((this._CnpjCpf != value))
                {
                    this.ValidateProperty("CnpjCpf", value);
                    this.RaiseDataMemberChanging("CnpjCpf");
                    this._CnpjCpf = value;
                    // This changed notification is the last step of the setter.
                    this.RaiseDataMemberChanged("CnpjCpf");
                }
            }
        }
    }
}
