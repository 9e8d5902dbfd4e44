/*
 * Carries one PRD_ITEM_FISCAL_SKU lookup row. It holds the fiscal item code, description and type
 * byte, which are reached through PRD_ITEM_FISCAL, together with the SKU code and an integer
 * source id. Each setter only stores its value. The attributes decide serialization, validation
 * and display order. Unlike the other lookups in this folder, no member carries [Key], so nothing
 * in this class marks which member identifies a row.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.DeclaracaoImportacao
{
    /// <summary>
    /// Only EdmEntityName is filled in this FunctionalPoint string; ClassDescription and
    /// DisplayName are empty and no Entities part is given.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[];DisplayName[];Height[0];Width[0];EdmEntityName[PRD_ITEM_FISCAL_SKU]")]
    public class LookUpPrdItemFiscalSku
    {

        /// <summary>
        /// The three string fields start as null, and the byte and the int start at 0.
        /// </summary>
        private string _CodItemFiscal;
        private string _DescItemFiscal;
        private byte _LxTipoItemFiscal;
        private string _CodSku;
        private int _ExIdSkuOrigem;


        /// <summary>
        /// The FilterDataKey paths of the first three members pass through PRD_ITEM_FISCAL. CodSku
        /// and ExIdSkuOrigem name PRD_ITEM_FISCAL_SKU columns directly.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código do Ítem Fiscal",
                    Description = "",
                    Order = 0,
                    AutoGenerateField = true,
                    GroupName = ""
                )]
        [StringLengthAttribute(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ITEM_FISCAL_SKU.PRD_ITEM_FISCAL.COD_ITEM_FISCAL]")]
        public string CodItemFiscal
        {
            get
            {
                return _CodItemFiscal;
            }
            set
            {
                // String != compares content, so assigning equal text skips the write. No
                // notification is raised either way, so the result matches a plain assignment.
                if (this._CodItemFiscal != value)
                {


                    this._CodItemFiscal = value;

                }
            }
        }

        /// <summary>
        /// StringLength(120) is enforced only by DataAnnotations validation, and a null description
        /// passes it.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Ítem Fiscal",
                    Description = "",
                    Order = 1,
                    AutoGenerateField = true,
                    GroupName = ""
                )]
        [StringLengthAttribute(120)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ITEM_FISCAL_SKU.PRD_ITEM_FISCAL.DESC_ITEM_FISCAL]")]
        public string DescItemFiscal
        {
            get
            {
                return _DescItemFiscal;
            }
            set
            {
                if (this._DescItemFiscal != value)
                {


                    this._DescItemFiscal = value;

                }
            }
        }

        /// <summary>
        /// AutoGenerateField=false hides this byte from generated UI. It is still written as a data
        /// member and an XML attribute.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Lx Tipo Item Fiscal",
                    Description = "",
                    Order = 2,
                    AutoGenerateField = false,
                    GroupName = ""
                )]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ITEM_FISCAL_SKU.PRD_ITEM_FISCAL.LX_TIPO_ITEM_FISCAL]")]
        public byte LxTipoItemFiscal
        {
            get
            {
                return _LxTipoItemFiscal;
            }
            set
            {
                if (this._LxTipoItemFiscal != value)
                {


                    this._LxTipoItemFiscal = value;

                }
            }
        }

        /// <summary>
        /// The SKU code may hold up to 25 characters under validation, and the setter itself does
        /// not check the length.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código do Produto (SKU)",
                    Description = "",
                    Order = 3,
                    AutoGenerateField = true,
                    GroupName = ""
                )]
        [StringLengthAttribute(25)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ITEM_FISCAL_SKU.COD_SKU]")]
        public string CodSku
        {
            get
            {
                return _CodSku;
            }
            set
            {
                if (this._CodSku != value)
                {


                    this._CodSku = value;

                }
            }
        }

        /// <summary>
        /// This is a non-nullable int, so a row whose source id was never set reads 0. Like the
        /// type byte, it is hidden from generated fields but still serialized.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Ex Id Sku Origem",
                    Description = "",
                    Order = 4,
                    AutoGenerateField = false,
                    GroupName = ""
                )]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ITEM_FISCAL_SKU.EX_ID_SKU_ORIGEM]")]
        public int ExIdSkuOrigem
        {
            get
            {
                return _ExIdSkuOrigem;
            }
            set
            {
                // Integer comparison: writing the current value again has no effect.
                if (this._ExIdSkuOrigem != value)
                {


                    this._ExIdSkuOrigem = value;

                }
            }
        }

    }
}
