/*
 * Adds thirteen serializable properties to GalralioPedidoItemParentComposition. Almost all of
 * their mapping keys point at the parent order (GALRALIO_PEDIDO) or at its branch, supplier and
 * operation relations; two quantities are keyed to the literal 0 instead. Each getter returns its
 * backing field directly, and each setter does nothing when the new value equals the stored one. A
 * real change always runs in the same order: ValidateProperty, then RaiseDataMemberChanging, then
 * the field write, then RaiseDataMemberChanged. Because of that order, anything triggered by the
 * changing notification still reads the old value through the getter. The attributes carry the
 * DataContract and XML names, the display order and the FunctionalPoint metadata string.
 */
using Beltaro.Data;
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Beltaro.Operacional.Compra.BV.PedidoCompra
{
    #region Composições
    public partial class GalralioPedidoItemParentComposition : Entity
    {
        #region Propriedades
        /// <summary>
        /// Freight type stored as a byte, so values run from 0 to 255, inside the three-digit
        /// Precision declared in FunctionalPoint. The metadata renders it as a ComboBox over the
        /// LX_MODALIDADE_FRETE domain. Its DefaultValue names a setting in brackets rather than
        /// giving a literal number.
        /// </summary>
        [DataMember(Name = "LxModalidadeFrete", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Tipo de Frete", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null), FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_MODALIDADE_FRETE];KpiName[];KpiRelatedAttribute[];DefaultValue[[COMPRAS_MODALIDADE_FRETE]];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.LX_MODALIDADE_FRETE];IsMeasure[false]"), BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.LX_MODALIDADE_FRETE")]
        public byte LxModalidadeFrete
        {
            get
            {
                return _LxModalidadeFrete;
            }
            set
            {
                // Byte comparison guard. Setting 1 when the field already holds 1 skips validation
                // and both notifications, so listeners only hear about actual changes.
                if ((_LxModalidadeFrete != value))
                {
                    // Validation runs before either notification and before the assignment.
                    // Whatever ValidateProperty does with a rejected value therefore happens while
                    // the previous value is still stored.
                    ValidateProperty("LxModalidadeFrete", value);
                    RaiseDataMemberChanging("LxModalidadeFrete");
                    _LxModalidadeFrete = value;
                    RaiseDataMemberChanged("LxModalidadeFrete");
                }
            }
        }


        /// <summary>
        /// IsRequired makes DataContractSerializer reject an incoming payload that lacks
        /// LxTipoOperacao entirely. EmitDefaultValue keeps 0 in the output rather than dropping it.
        /// The FunctionalPoint string marks the field as not editable, and its LookUpInfo and key
        /// path reach the value through the LCF_OPERACAO_FINALIDADE relation of the parent order.
        /// </summary>
        [DataMember(IsRequired = true, Name = "LxTipoOperacao", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Lx Tipo Operacao", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null), FunctionalPoint(@"Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_TIPO_OPERACAO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO];IsMeasure[false]"), BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "Byte#LxTipoOperacao#false##3:0#LX_TIPO_OPERACAO#Tipo de Operação#1#true##::LookUpLcfOperacaoFinalidadeItem##false#true#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Operacional.Compra.BV.PedidoCompra#IQueryable#DescOperacao[DescOperacao]##true#false", EdmKey = "GALRALIO_PEDIDO.LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO")]
        public byte LxTipoOperacao
        {
            get
            {
                return _LxTipoOperacao;
            }
            set
            {
                // Same equality guard as the other byte property: repeating the current operation
                // type raises no events.
                if ((_LxTipoOperacao != value))
                {
                    ValidateProperty("LxTipoOperacao", value);
                    RaiseDataMemberChanging("LxTipoOperacao");
                    _LxTipoOperacao = value;
                    RaiseDataMemberChanged("LxTipoOperacao");
                }
            }
        }


        /// <summary>
        /// The display name is read through the branch relation (TBC_FILIAL). ConnectedField ties
        /// it to CodigoFilial, and BeltaroStringLength(60) bounds the text that validation accepts.
        /// </summary>
        [DataMember(Name = "NomeFilial", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Nome Filial", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null), BeltaroStringLength(60), FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoFilial];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.TBC_FILIAL.NOME_FILIAL];IsMeasure[false]"), BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.TBC_FILIAL.NOME_FILIAL")]
        public string NomeFilial
        {
            get
            {
                return _NomeFilial;
            }
            set
            {
                // String inequality compares characters, not references, so assigning a different
                // instance with the same text is treated as no change. Null and the empty string
                // do differ: going from "" to null validates and notifies.
                if (_NomeFilial != value)
                {
                    ValidateProperty("NomeFilial", value);
                    RaiseDataMemberChanging("NomeFilial");
                    _NomeFilial = value;
                    RaiseDataMemberChanged("NomeFilial");
                }
            }
        }


        /// <summary>
        /// Supplier name read through the TBC_FORNECEDOR relation and rendered as a LookUpTextBox.
        /// ConnectedField ties it to CodigoFornecedor, mirroring how NomeFilial is tied to
        /// CodigoFilial. BeltaroStringLength(60) bounds the accepted text. Its Display Order 7 is
        /// also used by Obs.
        /// </summary>
        [DataMember(Name = "NomeFornecedor", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Fornecedor", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null), BeltaroStringLength(60), FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoFornecedor];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.TBC_FORNECEDOR.NOME_FORNECEDOR];IsMeasure[false]"), BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.TBC_FORNECEDOR.NOME_FORNECEDOR")]
        public string NomeFornecedor
        {
            get
            {
                return _NomeFornecedor;
            }
            set
            {
                if (_NomeFornecedor != value)
                {
                    // Same validate-then-notify sequence as the other setters; the 60-character
                    // bound is part of what ValidateProperty is handed through the attribute
                    // above.
                    ValidateProperty("NomeFornecedor", value);
                    RaiseDataMemberChanging("NomeFornecedor");
                    _NomeFornecedor = value;
                    RaiseDataMemberChanged("NomeFornecedor");
                }
            }
        }


        /// <summary>
        /// The supplier's own order number is kept as text of up to 30 characters, matching both
        /// BeltaroStringLength(30) and Precision[30:0]. Editable(true) is set, but FunctionalPoint
        /// marks it not editable, so the metadata and the attribute are read by different
        /// consumers.
        /// </summary>
        [DataMember(Name = "NumPedidoFornecedor", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Nº Pedido do Fornecedor", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null), BeltaroStringLength(30), FunctionalPoint(@"Precision[30:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.NUM_PEDIDO_FORNECEDOR];IsMeasure[false]"), BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.NUM_PEDIDO_FORNECEDOR")]
        public string NumPedidoFornecedor
        {
            get
            {
                return _NumPedidoFornecedor;
            }
            set
            {
                // Text guard; reassigning the same order number string leaves the entity
                // untouched.
                if (_NumPedidoFornecedor != value)
                {
                    ValidateProperty("NumPedidoFornecedor", value);
                    RaiseDataMemberChanging("NumPedidoFornecedor");
                    _NumPedidoFornecedor = value;
                    RaiseDataMemberChanged("NumPedidoFornecedor");
                }
            }
        }


        /// <summary>
        /// Free-form note rendered as an EditBox. Unlike the other string properties here it has no
        /// BeltaroStringLength attribute, and its Precision is 0:0, so no length limit is declared
        /// on this property.
        /// </summary>
        [DataMember(Name = "Obs", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Observação", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null), FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.OBS];IsMeasure[false]"), BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.OBS")]
        public string Obs
        {
            get
            {
                return _Obs;
            }
            set
            {
                // An unchanged note is ignored. Clearing a null note to null is likewise a no-op.
                if (_Obs != value)
                {
                    ValidateProperty("Obs", value);
                    RaiseDataMemberChanging("Obs");
                    _Obs = value;
                    RaiseDataMemberChanged("Obs");
                }
            }
        }


        /// <summary>
        /// The mapping key is a comparison, not a column: the flag stands for QTDE_TOTAL_ENTREGAR
        /// &gt; 0 on the parent order. A parent with 5 units still to deliver maps to true; one
        /// with 0 maps to false. It is the only property in this class with
        /// ExcludedAsFilter[false], so it is the one offered as a filter. IsRequired applies to the
        /// serialized payload just as for the other required members.
        /// </summary>
        [DataMember(IsRequired = true, Name = "PedidoPendente", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Pedido Pendente", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null), FunctionalPoint(@"Precision[15:5];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.QTDE_TOTAL_ENTREGAR > 0];IsMeasure[false]"), BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.QTDE_TOTAL_ENTREGAR > 0")]
        public bool PedidoPendente
        {
            get
            {
                return _PedidoPendente;
            }
            set
            {
                // Boolean guard: setting true over true, or false over false, runs neither
                // validation nor notifications.
                if ((_PedidoPendente != value))
                {
                    ValidateProperty("PedidoPendente", value);
                    RaiseDataMemberChanging("PedidoPendente");
                    _PedidoPendente = value;
                    RaiseDataMemberChanged("PedidoPendente");
                }
            }
        }


        /// <summary>
        /// Markup percentage as a nullable decimal. Precision 5:2 allows values up to 999.99 with
        /// two decimals, shown with the N2 format. DefaultValue is 0, while IsNull[true] still
        /// permits no value at all.
        /// </summary>
        [DataMember(Name = "PorcAcrescimoPedido", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Acréscimo do Pedido (%)", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null), FunctionalPoint(@"Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[None];ExcludedAsFilter[true];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.PORC_ACRESCIMO_PEDIDO];IsMeasure[false]"), BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.PORC_ACRESCIMO_PEDIDO")]
        public decimal? PorcAcrescimoPedido
        {
            get
            {
                return _PorcAcrescimoPedido;
            }
            set
            {
                // Lifted comparison on decimal?: null to 0 counts as a change and notifies, but 0
                // to 0.00 does not, because decimal equality ignores scale. Null to null is also
                // treated as equal.
                if ((_PorcAcrescimoPedido != value))
                {
                    ValidateProperty("PorcAcrescimoPedido", value);
                    RaiseDataMemberChanging("PorcAcrescimoPedido");
                    _PorcAcrescimoPedido = value;
                    RaiseDataMemberChanged("PorcAcrescimoPedido");
                }
            }
        }


        /// <summary>
        /// Discount percentage with the same shape as the markup: nullable, Precision 5:2, default
        /// 0, N2 format. Its Display Order 9 is also used by QtdeTotalCancelada.
        /// </summary>
        [DataMember(Name = "PorcDescontoPedido", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Desconto do Pedido (%)", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null), FunctionalPoint(@"Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[None];ExcludedAsFilter[true];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.PORC_DESCONTO_PEDIDO];IsMeasure[false]"), BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.PORC_DESCONTO_PEDIDO")]
        public decimal? PorcDescontoPedido
        {
            get
            {
                return _PorcDescontoPedido;
            }
            set
            {
                // Same lifted-null guard as the markup, so a discount cleared from 0 to null still
                // validates and raises both notifications.
                if ((_PorcDescontoPedido != value))
                {
                    ValidateProperty("PorcDescontoPedido", value);
                    RaiseDataMemberChanging("PorcDescontoPedido");
                    _PorcDescontoPedido = value;
                    RaiseDataMemberChanged("PorcDescontoPedido");
                }
            }
        }


        /// <summary>
        /// Both the EdmKey and the FilterDataKey are the literal 0, so this quantity is not read
        /// from a parent column through this mapping. The type is decimal? although FunctionalPoint
        /// says IsNull[false]. DataMember IsRequired only demands that the member be present in the
        /// payload, not that its value be non-null.
        /// </summary>
        [DataMember(IsRequired = true, Name = "QtdeLiquido", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Qtde. Total", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null), FunctionalPoint(@"Precision[15:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]"), BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public decimal? QtdeLiquido
        {
            get
            {
                return _QtdeLiquido;
            }
            set
            {
                // A null total and a total of 0 compare unequal, so moving between them notifies;
                // 12 to 12.0 does not.
                if ((_QtdeLiquido != value))
                {
                    ValidateProperty("QtdeLiquido", value);
                    RaiseDataMemberChanging("QtdeLiquido");
                    _QtdeLiquido = value;
                    RaiseDataMemberChanged("QtdeLiquido");
                }
            }
        }


        /// <summary>
        /// Cancelled total, mapped to QTDE_TOTAL_CANCELADA on the parent. It is a non-nullable
        /// decimal, so a fresh instance reads 0 until a value is assigned. It is shown as a whole
        /// number per Precision 15:0 and format N0.
        /// </summary>
        [DataMember(IsRequired = true, Name = "QtdeTotalCancelada", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Qtde. Total Cancelado", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null), FunctionalPoint(@"Precision[15:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.QTDE_TOTAL_CANCELADA];IsMeasure[false]"), BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.QTDE_TOTAL_CANCELADA")]
        public decimal QtdeTotalCancelada
        {
            get
            {
                return _QtdeTotalCancelada;
            }
            set
            {
                // Decimal guard: value equality, so 3 and 3.00 count as the same quantity.
                if ((_QtdeTotalCancelada != value))
                {
                    ValidateProperty("QtdeTotalCancelada", value);
                    RaiseDataMemberChanging("QtdeTotalCancelada");
                    _QtdeTotalCancelada = value;
                    RaiseDataMemberChanged("QtdeTotalCancelada");
                }
            }
        }


        /// <summary>
        /// Like QtdeLiquido, this quantity to cancel is keyed to the literal 0 rather than a parent
        /// column. Unlike QtdeLiquido, it is a non-nullable decimal, so null can never be stored
        /// here.
        /// </summary>
        [DataMember(IsRequired = true, Name = "QtdeTotalCancelar", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Qtde. Total a Cancelar", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null), FunctionalPoint(@"Precision[15:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]"), BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public decimal QtdeTotalCancelar
        {
            get
            {
                return _QtdeTotalCancelar;
            }
            set
            {
                // Unchanged quantities skip validation and both notifications, so bulk
                // reassignments of equal values are silent.
                if ((_QtdeTotalCancelar != value))
                {
                    ValidateProperty("QtdeTotalCancelar", value);
                    RaiseDataMemberChanging("QtdeTotalCancelar");
                    _QtdeTotalCancelar = value;
                    RaiseDataMemberChanged("QtdeTotalCancelar");
                }
            }
        }


        /// <summary>
        /// Maps to the same QTDE_TOTAL_ENTREGAR column that PedidoPendente's key compares with
        /// zero. Within this class the two are stored independently: setting this to 0 does not
        /// change PedidoPendente, so anything loading the entity must set both for them to agree.
        /// </summary>
        [DataMember(IsRequired = true, Name = "QtdeTotalEntregar", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Qtde. Total a Entregar", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null), FunctionalPoint(@"Precision[15:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.QTDE_TOTAL_ENTREGAR];IsMeasure[false]"), BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.QTDE_TOTAL_ENTREGAR")]
        public decimal QtdeTotalEntregar
        {
            get
            {
                return _QtdeTotalEntregar;
            }
            set
            {
                // Value comparison on decimal: changing 10 to 10.0 is not a change, while 10 to 9
                // runs validation, the changing notification, the write and the changed
                // notification in that order.
                if ((_QtdeTotalEntregar != value))
                {
                    ValidateProperty("QtdeTotalEntregar", value);
                    RaiseDataMemberChanging("QtdeTotalEntregar");
                    _QtdeTotalEntregar = value;
                    RaiseDataMemberChanged("QtdeTotalEntregar");
                }
            }
        }
        #endregion
    }
    #endregion
}
