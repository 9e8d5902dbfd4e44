/*
 * Holds a fiscal product from PRD_ITEM_FISCAL for a lookup shown as Produto: its code and
 * description. No property is marked Key, so DataAnnotations consumers get no key member from this
 * class. Setters assign only when the value changes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Framework.BV;

namespace Beltaro.Adm.NF.BV.NotaFiscalConsignado
{
    /// <summary>
    /// LookUpPrdItemFiscal
    /// </summary>
    [Serializable, DataContract(IsReference = false), FunctionalPoint("ClassDescription[];DisplayName[Produto];Height[0];Width[0];EdmEntityName[PRD_ITEM_FISCAL]")]
    public class LookUpPrdItemFiscal
    {
        #region [ Fields ]

        private string _CodItemFiscal;
        private string _DescItemFiscal;

        #endregion

        #region [ Properties ]

        /// <summary>
        /// Código do Produto
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ITEM_FISCAL.COD_ITEM_FISCAL]"), DataMember, XmlAttribute, Editable(true), Display(Name = "Código do Produto", Description = "", Order = 0, AutoGenerateField = true, GroupName = ""), StringLength(60)]
        public string CodItemFiscal
        {
            // Both members are XML attributes, and both are shown in generated fields, Order 0 and
            // then Order 1.
            get { return _CodItemFiscal; }
            set
            {
                if (_CodItemFiscal != value)
                {
                    // The code is limited to 60 characters under validation, and the description
                    // below to 120.
                    _CodItemFiscal = value;
                }
            }
        }

        /// <summary>
        /// Produto
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ITEM_FISCAL.DESC_ITEM_FISCAL]"), DataMember, XmlAttribute, Editable(true), Display(Name = "Produto", Description = "", Order = 1, AutoGenerateField = true, GroupName = ""), StringLength(120)]
        public string DescItemFiscal
        {
            get { return _DescItemFiscal; }
            set
            {
                if (_DescItemFiscal != value)
                {
                    _DescItemFiscal = value;
                }
            }
        }


        #endregion

    }
}
