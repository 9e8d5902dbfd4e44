/*
 * Holds one StkRomaneioItem row as a flat data object with a key, a parent id, a sku id, a
 * quantity and nullable amounts, each exposed by a plain get/set property with no validation. Its
 * IdStkRomaneioItem key has the same type and name as the nullable link on LjvAtendimentoItem. The
 * serialization, display and MEF export attributes follow the same pattern as the other view
 * classes.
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


    [Serializable]
    [DataContract(IsReference = false, Name="StkRomaneioItem")]
    [BeltaroPublicationView(PrimaryKeys = @"0", IsUpdatable = false, EdmName = "")]
    [Export(typeof(global::System.Object)), ExportMetadata("ImplementationName", "Beltaro.Operacional.Estoque.Calculo.BV.EstoqueCalculo.StkRomaneioItem")]

    public class StkRomaneioItem
    {
        /// <summary>
        /// Returns a new list containing just this instance, because there are no child entities to
        /// flatten.
        /// </summary>
        public virtual List<Object> GetFlatEntities()
        {
            var result = new List<Object>() { this };
            return result;
        }

        /// <summary>
        /// Empty since the class keeps no detail collections; it is virtual so subclasses can
        /// override it.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        #region Fields
        /// <summary>
        /// The three ids and the quantity are non-nullable and start at 0, while the three amounts
        /// start as null.
        /// </summary>
        private Int32 _IdSku;
        private Int64 _IdStkRomaneio;
        private Int64 _IdStkRomaneioItem;
        private Decimal _QtdeRomaneioItem;
        private System.Nullable<Decimal> _ValorAcrescimoItem;
        private System.Nullable<Decimal> _ValorDescontoItem;
        private System.Nullable<Decimal> _ValorRomaneioItem;
        #endregion


        /// <summary>
        /// Non-nullable here, so a missing sku id reads as 0 rather than null.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name="IdSku")]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField=true, Description="", Name="Id Sku", Order=6)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public Int32 IdSku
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

        [DataMember(EmitDefaultValue = true, Name="IdStkRomaneio")]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField=true, Description="", Name="Id Stk Romaneio", Order=3)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public Int64 IdStkRomaneio
        {
            get
            {
                return _IdStkRomaneio;
            }

            set
            {
                _IdStkRomaneio = value;
            }
        }

        /// <summary>
        /// Unlike the key properties of LjvAtendimento and LjvAtendimentoItem, this one has
        /// AutoGenerateField=true, so it does appear in generated UI.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name="IdStkRomaneioItem")]
        [KeyAttribute()]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField=true, Description="", Name="Id Stk Romaneio Item", Order=1)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public Int64 IdStkRomaneioItem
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
        /// Decimal quantity written as an XML attribute; values such as 2.25 are kept exactly.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name="QtdeRomaneioItem")]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField=true, Description="", Name="Qtde Romaneio Item", Order=4)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public Decimal QtdeRomaneioItem
        {
            get
            {
                return _QtdeRomaneioItem;
            }

            set
            {
                _QtdeRomaneioItem = value;
            }
        }

        /// <summary>
        /// Nullable amounts are XML elements, because XmlSerializer cannot put a Nullable in an
        /// attribute, and without IsNullable a null value is left out of the output.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name="ValorAcrescimoItem")]
        [XmlElement]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField=true, Description="", Name="Valor Acrescimo Item", Order=8)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public System.Nullable<Decimal> ValorAcrescimoItem
        {
            get
            {
                return _ValorAcrescimoItem;
            }

            set
            {
                _ValorAcrescimoItem = value;
            }
        }

        [DataMember(EmitDefaultValue = true, Name="ValorDescontoItem")]
        [XmlElement]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField=true, Description="", Name="Valor Desconto Item", Order=10)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public System.Nullable<Decimal> ValorDescontoItem
        {
            get
            {
                return _ValorDescontoItem;
            }

            set
            {
                _ValorDescontoItem = value;
            }
        }

        /// <summary>
        /// A null ValorRomaneioItem makes any lifted arithmetic with it yield null, for example
        /// null + 5 gives null rather than 5.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name="ValorRomaneioItem")]
        [XmlElement]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField=true, Description="", Name="Valor Romaneio Item", Order=6)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public System.Nullable<Decimal> ValorRomaneioItem
        {
            get
            {
                return _ValorRomaneioItem;
            }

            set
            {
                _ValorRomaneioItem = value;
            }
        }

    }
}
