// The lookups of this screen (missing from the first commit; written like the module's other lookups). Their members
// come from the screen's lookup info and display columns; the string lengths are inferred from the model's columns.
namespace Beltaro.Operacional.Estoque.BV.RomaneioNfAgrupada
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;

    /// <summary>
    /// Lookup row for the origin store of the grouped slip screen, read from LJV_LOJA. It holds the
    /// members the screen's lookup info names (CodLoja, DescLoja, IdLoja, IdFilialPfj, InativoFilial)
    /// and IdGpecon, by which the screen narrows the lookup to the user's economic group.
    /// </summary>
    [Serializable]
    [FunctionalPoint(ClassDescription = "Look Up LJV_LOJA", DisplayName = "Loja de Origem",
        Height = 0, Width = 0, EdmEntityName = "LJV_LOJA")]
    [DataContract(IsReference = false)]
    public class LookUpLjvLojaOrigem
    {
        private string _CodLoja;

        /// <summary>
        /// Serialized both as a data member and as an XML attribute. StringLength(20) is checked
        /// only when DataAnnotations validation runs, never by the setter, and a null code passes
        /// that check.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código da Loja de Origem", Description = "", Order = 0, AutoGenerateField = true)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "LJV_LOJA.COD_LOJA")]
        [StringLength(20)]
        public string CodLoja
        {
            get { return _CodLoja; }
            set
            {
                // The string != operator compares contents, so assigning an equal string keeps the
                // stored instance. No event or other effect follows a change.
                if (_CodLoja != value)
                {
                    _CodLoja = value;
                }
            }
        }

        private string _DescLoja;

        /// <summary>
        /// Order 1 places the description after the code. CodLoja and DescLoja are the only members
        /// with AutoGenerateField true, so generated columns show just these two.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Loja de Origem", Description = "", Order = 1, AutoGenerateField = true)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "LJV_LOJA.DESC_LOJA")]
        [StringLength(60)]
        public string DescLoja
        {
            get { return _DescLoja; }
            set
            {
                if (_DescLoja != value)
                {
                    _DescLoja = value;
                }
            }
        }

        /// <summary>
        /// Reads 0 until set, because int defaults to zero.
        /// </summary>
        private int _IdLoja;

        /// <summary>
        /// [Key] marks the store id as the row's identity. AutoGenerateField false hides it from
        /// generated columns, yet it is still serialized.
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Loja", Description = "", Order = 2, AutoGenerateField = false)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "LJV_LOJA.ID_LOJA")]
        public int IdLoja
        {
            get { return _IdLoja; }
            set
            {
                if (_IdLoja != value)
                {
                    _IdLoja = value;
                }
            }
        }

        private int _IdFilialPfj;

        /// <summary>
        /// Hidden from generated columns like IdLoja, and 0 until set.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Filial", Description = "", Order = 3, AutoGenerateField = false)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "LJV_LOJA.ID_FILIAL_PFJ")]
        public int IdFilialPfj
        {
            get { return _IdFilialPfj; }
            set
            {
                if (_IdFilialPfj != value)
                {
                    _IdFilialPfj = value;
                }
            }
        }

        /// <summary>
        /// Defaults to false, so a row whose flag was never set reads as active.
        /// </summary>
        private bool _InativoFilial;

        /// <summary>
        /// Shown as a CheckBox. Its filter key has the extra segment TBC_FILIAL after LJV_LOJA,
        /// where the members above name LJV_LOJA columns directly.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Inativo", Description = "", Order = 4, AutoGenerateField = false)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "CheckBox", FilterDataKey = "LJV_LOJA.TBC_FILIAL.INATIVO")]
        public bool InativoFilial
        {
            get { return _InativoFilial; }
            set
            {
                if (_InativoFilial != value)
                {
                    _InativoFilial = value;
                }
            }
        }

        private int _IdGpecon;

        /// <summary>
        /// Last in display order and hidden. Its filter key runs through TBC_GRUPO_ECONOMICO, the
        /// same extra-segment form as InativoFilial's key.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Gpecon", Description = "", Order = 5, AutoGenerateField = false)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON")]
        public int IdGpecon
        {
            get { return _IdGpecon; }
            set
            {
                // Same guard as the other setters: the field is written only when the value
                // differs.
                if (_IdGpecon != value)
                {
                    _IdGpecon = value;
                }
            }
        }
    }
}
