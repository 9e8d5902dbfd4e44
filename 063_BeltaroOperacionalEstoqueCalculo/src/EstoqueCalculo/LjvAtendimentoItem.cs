/*
 * Holds one LjvAtendimentoItem row as a flat data object whose fields are read and written only
 * through plain get/set properties, with no computation between them. It carries quantity and
 * money amounts plus Int64 and Int32 ids that share names and types with the keys of
 * LjvAtendimento and StkRomaneioItem. Nothing here checks those links. Most amounts are nullable,
 * and non-nullable members are serialized as XML attributes while nullable ones become elements.
 * The serialization, display and MEF export attributes follow the same pattern as LjvAtendimento.
 */
namespace Beltaro.Operacional.Estoque.Calculo.BV.EstoqueCalculo
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Tools;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;


    /// <summary>
    /// As in the other view classes, the object export is selected through the ImplementationName
    /// metadata, and IsReference=false serializes each reached instance as a full copy.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name="LjvAtendimentoItem")]
    [BeltaroPublicationView(PrimaryKeys = @"0", IsUpdatable = false, EdmName = "")]
    [Export(typeof(global::System.Object)), ExportMetadata("ImplementationName", "Beltaro.Operacional.Estoque.Calculo.BV.EstoqueCalculo.LjvAtendimentoItem")]

    public class LjvAtendimentoItem
    {
        /// <summary>
        /// Builds a fresh list containing only this instance, since the item owns no nested
        /// entities to flatten.
        /// </summary>
        public virtual List<Object> GetFlatEntities()
        {
            var result = new List<Object>() { this };
            return result;
        }

        /// <summary>
        /// Empty because the item holds no detail collections; a subclass may override it.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        #region Fields
        /// <summary>
        /// Most amounts are nullable decimals, so "not set" (null) stays distinct from zero.
        /// QtdeItem is a plain decimal and starts at 0, and every nullable field starts as null.
        /// </summary>
        private System.Nullable<Decimal> _DescontoItem;
        private Int64 _IdAtendimento;
        private Int64 _IdAtendimentoItem;
        private Boolean _ItemCancelado;
        private Boolean _ItemCanceladoEcf;
        private System.Nullable<Decimal> _PrecoBrutoItem;
        private Decimal _QtdeItem;
        private System.Nullable<Decimal> _ValorAcrescimoSubtotalRateio;
        private System.Nullable<Decimal> _ValorDescontoSubtotalRateio;
        private System.Nullable<Decimal> _ValorItem;
        private System.Nullable<Decimal> _ValorLiquidoPago;
        private System.Nullable<Int32> _IdSku;
        private System.Nullable<Int64> _IdStkRomaneioItem;
        private System.Nullable<Int64> _IdEtlProcessoCalculaEstoque;
        private System.Nullable<Boolean> _IndicaBrinde;
        #endregion


        /// <summary>
        /// Plain XmlElement without IsNullable makes XmlSerializer omit the element when the value
        /// is null, and reading that XML back yields null rather than 0.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name="DescontoItem")]
        [XmlElement]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField=true, Description="", Name="Desconto Item", Order=5)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public System.Nullable<Decimal> DescontoItem
        {
            get
            {
                return _DescontoItem;
            }

            set
            {
                _DescontoItem = value;
            }
        }

        /// <summary>
        /// Same Int64 type and name as the key of LjvAtendimento. The setter accepts any value,
        /// including 0, without checking that such a record exists, and AutoGenerateField=false
        /// hides it from generated UI.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name="IdAtendimento")]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField=false, Description="", Name="Id Atendimento", Order=8)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public Int64 IdAtendimento
        {
            get
            {
                return _IdAtendimento;
            }

            set
            {
                _IdAtendimento = value;
            }
        }

        /// <summary>
        /// Entity key of the item, hidden from generated UI in the same way as IdAtendimento.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name="IdAtendimentoItem")]
        [KeyAttribute()]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField=false, Description="", Name="Id Atendimento Item", Order=6)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public Int64 IdAtendimentoItem
        {
            get
            {
                return _IdAtendimentoItem;
            }

            set
            {
                _IdAtendimentoItem = value;
            }
        }

        /// <summary>
        /// ItemCancelado and ItemCanceladoEcf are independent fields, so setting one never changes
        /// the other, and both are always written because EmitDefaultValue is true.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name="ItemCancelado")]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField=true, Description="", Name="Item Cancelado", Order=13)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "false")]
        public Boolean ItemCancelado
        {
            get
            {
                return _ItemCancelado;
            }

            set
            {
                _ItemCancelado = value;
            }
        }

        [DataMember(EmitDefaultValue = true, Name="ItemCanceladoEcf")]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField=true, Description="", Name="Item Cancelado Ecf", Order=14)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "false")]
        public Boolean ItemCanceladoEcf
        {
            get
            {
                return _ItemCanceladoEcf;
            }

            set
            {
                _ItemCanceladoEcf = value;
            }
        }

        [DataMember(EmitDefaultValue = true, Name="PrecoBrutoItem")]
        [XmlElement]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField=true, Description="", Name="Preco Bruto Item", Order=18)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public System.Nullable<Decimal> PrecoBrutoItem
        {
            get
            {
                return _PrecoBrutoItem;
            }

            set
            {
                _PrecoBrutoItem = value;
            }
        }

        /// <summary>
        /// Decimal stores fractional quantities exactly, for example 1.5 stays 1.5 with no binary
        /// rounding. It can be an XML attribute because, unlike the amount fields, it is not
        /// nullable.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name="QtdeItem")]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField=true, Description="", Name="Qtde Item", Order=18)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public Decimal QtdeItem
        {
            get
            {
                return _QtdeItem;
            }

            set
            {
                _QtdeItem = value;
            }
        }

        [DataMember(EmitDefaultValue = true, Name="ValorAcrescimoSubtotalRateio")]
        [XmlElement]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField=true, Description="", Name="Valor Acrescimo Subtotal Rateio", Order=22)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public System.Nullable<Decimal> ValorAcrescimoSubtotalRateio
        {
            get
            {
                return _ValorAcrescimoSubtotalRateio;
            }

            set
            {
                _ValorAcrescimoSubtotalRateio = value;
            }
        }

        [DataMember(EmitDefaultValue = true, Name="ValorDescontoSubtotalRateio")]
        [XmlElement]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField=true, Description="", Name="Valor Desconto Subtotal Rateio", Order=23)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public System.Nullable<Decimal> ValorDescontoSubtotalRateio
        {
            get
            {
                return _ValorDescontoSubtotalRateio;
            }

            set
            {
                _ValorDescontoSubtotalRateio = value;
            }
        }

        /// <summary>
        /// C# lifted operators return null when either operand is null. A ValorItem of 10 minus a
        /// null DescontoItem is null, while (ValorItem ?? 0) - (DescontoItem ?? 0) gives 10, so any
        /// code combining these amounts must account for missing values.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name="ValorItem")]
        [XmlElement]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField=true, Description="", Name="Valor Item", Order=24)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public System.Nullable<Decimal> ValorItem
        {
            get
            {
                return _ValorItem;
            }

            set
            {
                _ValorItem = value;
            }
        }

        [DataMember(EmitDefaultValue = true, Name="ValorLiquidoPago")]
        [XmlElement]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField=true, Description="", Name="Valor Liquido Pago", Order=25)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public System.Nullable<Decimal> ValorLiquidoPago
        {
            get
            {
                return _ValorLiquidoPago;
            }

            set
            {
                _ValorLiquidoPago = value;
            }
        }

        /// <summary>
        /// Nullable here, unlike the non-nullable IdSku of StkRomaneioItem, so an item can carry no
        /// sku id at all.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name="IdSku")]
        [XmlElement]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField=true, Description="", Name="Id Sku", Order=6)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public System.Nullable<Int32> IdSku
        {
            get
            {
                return _IdSku;
            }

            set
            {
                _IdSku = value;
            }
        }

        /// <summary>
        /// Holds the same kind of Int64 id as the key of StkRomaneioItem, and null means no
        /// romaneio item is referenced.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name="IdStkRomaneioItem")]
        [XmlElement]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField=true, Description="", Name="Id Stk Romaneio Item", Order=1)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public System.Nullable<Int64> IdStkRomaneioItem
        {
            get
            {
                return _IdStkRomaneioItem;
            }

            set
            {
                _IdStkRomaneioItem = value;
            }
        }

        /// <summary>
        /// Starts as null and keeps that value until something assigns it.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name="IdEtlProcessoCalculaEstoque")]
        [XmlElement]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField=true, Description="", Name="Id Etl Processo Calcula Estoque", Order=1)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "null")]
        public System.Nullable<Int64> IdEtlProcessoCalculaEstoque
        {
            get
            {
                return _IdEtlProcessoCalculaEstoque;
            }

            set
            {
                _IdEtlProcessoCalculaEstoque = value;
            }
        }

        /// <summary>
        /// Nullable&lt;Boolean&gt; has three states: true, false and null for not given. With no
        /// IsNullable on XmlElement, a null value leaves the element out of the XML.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name="IndicaBrinde")]
        [XmlElement]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField=true, Description="", Name="", Order=0)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public System.Nullable<Boolean> IndicaBrinde
        {
            get
            {
                return _IndicaBrinde;
            }

            set
            {
                _IndicaBrinde = value;
            }
        }

    }
}
