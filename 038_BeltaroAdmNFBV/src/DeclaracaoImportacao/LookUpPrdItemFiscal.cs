/*
 * Holds one PRD_ITEM_FISCAL record chosen from a lookup: a code, an integer key, a description and
 * a byte type value. The setters only store values, and the attributes decide how each member is
 * serialized, validated and shown. The key and the byte value are hidden from generated fields, so
 * a generated view shows only the code and the description. All four members are written as XML
 * attributes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.DeclaracaoImportacao
{
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up PRD_ITEM_FISCAL];DisplayName[Look Up PRD_ITEM_FISCAL];Height[0];Width[0];Entities[PRD_ITEM_FISCAL:IdItemFiscal];EdmEntityName[PRD_ITEM_FISCAL]")]
    public class LookUpPrdItemFiscal
    {
        private string _CodItemFiscal;
        /// <summary>
        /// This is non-nullable, so an unset key reads 0 and cannot be told apart from a stored 0.
        /// </summary>
        private int _IdItemFiscal;
        private string _DescItemFiscal;
        /// <summary>
        /// As a byte, this field accepts 0 to 255, and nothing in this class narrows that range
        /// further.
        /// </summary>
        private byte _LxTipoItemFiscal;

        /// <summary>
        /// StringLength(60) on the code is checked by validation only, and null passes it. The
        /// setter stores longer text as given.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name= "Código do Ítem Fiscal",
                    Description = "",
                    Order = 0,
                    AutoGenerateField = true,
		            GroupName = ""
                )]
        [StringLengthAttribute(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ITEM_FISCAL.COD_ITEM_FISCAL]")]
        public string CodItemFiscal
        {
            get
            {
                return _CodItemFiscal;
            }
            set
            {
                if ((this._CodItemFiscal != value))
                {
                    this._CodItemFiscal = value;
                }
            }
        }

        /// <summary>
        /// Hidden from generated UI by AutoGenerateField=false, but still serialized as a data
        /// member and an XML attribute.
        /// </summary>
        [Key]
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name= "Id Item Fiscal",
                    Description = "",
                    Order = 1,
                    AutoGenerateField = false,
		            GroupName = ""
                )]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ITEM_FISCAL.ID_ITEM_FISCAL]")]
        public int IdItemFiscal
        {
            get
            {
                return _IdItemFiscal;
            }
            set
            {
                if ((this._IdItemFiscal != value))
                {
                    this._IdItemFiscal = value;
                }
            }
        }

        /// <summary>
        /// The description allows up to 120 characters under validation, which is twice the code's
        /// limit of 60.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name= "Ítem Fiscal",
                    Description = "",
                    Order = 2,
                    AutoGenerateField = true,
		            GroupName = ""
                )]
        [StringLengthAttribute(120)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ITEM_FISCAL.DESC_ITEM_FISCAL]")]
        public string DescItemFiscal
        {
            get
            {
                return _DescItemFiscal;
            }
            set
            {
                if ((this._DescItemFiscal != value))
                {
                    this._DescItemFiscal = value;
                }
            }
        }

        /// <summary>
        /// Like the key, this member is hidden from generated fields but still travels in
        /// serialized data.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name= "Lx Tipo Item Fiscal",
                    Description = "",
                    Order = 3,
                    AutoGenerateField = false,
		            GroupName = ""
                )]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ITEM_FISCAL.LX_TIPO_ITEM_FISCAL]")]
        public byte LxTipoItemFiscal
        {
            get
            {
                return _LxTipoItemFiscal;
            }
            set
            {
                // Comparing two bytes here is plain value equality, so setting the same number
                // again changes nothing.
                if ((this._LxTipoItemFiscal != value))
                {
                    this._LxTipoItemFiscal = value;
                }
            }
        }
    }
}
