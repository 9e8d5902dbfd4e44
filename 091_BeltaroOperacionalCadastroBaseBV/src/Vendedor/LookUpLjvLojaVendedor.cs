/*
 * Serializable lookup entry for a store with a text code, a description and a nullable id used as
 * its key. The code and description serialize as XML attributes and as data members. The id
 * serializes as an XML element, because a nullable int cannot be an XmlSerializer attribute.
 * IsNullable = true makes a null id appear as a nil element. Display marks the id with
 * AutoGenerateField = false, so generated grids show only code and name, in that order.
 */
using System;
using Beltaro.Tools;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Beltaro.Operacional.CadastroBase.BV.Vendedor
{
    /// <summary>
    /// Item de Look Up de Lojas.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint(
        ClassDescription = "Loja",
        DisplayName = "Loja",
        Height = 0,
        Width = 0,
        EdmEntityName = "LJV_LOJA")]
    public class LookUpLjvLojaVendedor
    {
        /// <summary>
        /// Text code of the store. It defaults to null, and StringLength(20) limits validated
        /// values to 20 characters.
        /// </summary>
        private string _CodLoja;
        /// <summary>
        /// Codigo da loja.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"Código da Loja", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [StringLength(20)]
        [FunctionalPoint(IsEditable = false, ObjectClass = ControlParser.TextBox, FilterDataKey = "LJV_LOJA.COD_LOJA")]
        public string CodLoja
        {
            get { return this._CodLoja; }
            set 
            { 
                // Value comparison of strings; an identical code is not reassigned, and no other
                // effect follows from the setter.
                if (this._CodLoja != value)
                {
                    this._CodLoja = value;
                }
            }
        }

        /// <summary>
        /// Store name shown second in generated views. Its validated length is capped at 60
        /// characters.
        /// </summary>
        private string _DescLoja;
        /// <summary>
        /// Nome da loja.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"Loja", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [StringLength(60)]
        [FunctionalPoint(IsEditable = false, ObjectClass = ControlParser.TextBox, FilterDataKey = "LJV_LOJA.DESC_LOJA")]
        public string DescLoja
        {
            get { return this._DescLoja; }
            set 
            { 
                if (this._DescLoja != value)
                {
                    this._DescLoja = value;
                }
            }
        }

        /// <summary>
        /// Key of the entry, nullable so that an unset id stays null instead of becoming 0.
        /// </summary>
        private System.Nullable<int> _IdLoja;
        /// <summary>
        /// Id da loja.
        /// </summary>
        [DataMember]
        [Key]
        [XmlElement(IsNullable = true)]
        [Editable(true)]
        [Display(Name = @"Id Loja", Description = "", Order = 2, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint(IsEditable = false, ObjectClass = ControlParser.TextBox, FilterDataKey = "LJV_LOJA.ID_LOJA")]
        public System.Nullable<int> IdLoja
        {
            get { return this._IdLoja; }
            set 
            { 
                // Nullable comparison: null versus 7 counts as different and is written, while
                // null versus null counts as equal and is skipped.
                if (this._IdLoja != value)
                {
                    this._IdLoja = value;
                }
            }
        }
    }
}
