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
        ClassDescription = "Look Up LJV_LOJA",
        DisplayName = "Loja",
        Height = 0,
        Width = 0,
        EdmEntityName = "LJV_LOJA")]
    public class LookUpLojaGerente
    {
        /// <summary>
        /// Store code, null until assigned. Validation through StringLength(20) rejects longer
        /// codes.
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
                // Content comparison of strings means an equal code is not rewritten; the setter
                // has no further effect.
                if (this._CodLoja != value)
                {
                    this._CodLoja = value;
                }
            }
        }

        /// <summary>
        /// Store name, limited to 60 characters when validated. Null is accepted by that check.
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
        /// Nullable key backing value. An entry built without an id holds null rather than 0.
        /// </summary>
        private System.Nullable<int> _IdLoja;
        /// <summary>
        /// Id da loja.
        /// </summary>
        [DataMember]
        [Key]
        [XmlElement]
        [Editable(true)]
        [Display(Name = @"Id Loja", Description = "", Order = 2, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint(IsEditable = false, ObjectClass = ControlParser.TextBox, FilterDataKey = "LJV_LOJA.ID_LOJA")]
        public System.Nullable<int> IdLoja
        {
            get { return this._IdLoja; }
            set 
            { 
                // With lifted nullable comparison, a change from null to 3 or from 3 to null is
                // written, while null to null or 3 to 3 is skipped.
                if (this._IdLoja != value)
                {
                    this._IdLoja = value;
                }
            }
        }
    }
}
