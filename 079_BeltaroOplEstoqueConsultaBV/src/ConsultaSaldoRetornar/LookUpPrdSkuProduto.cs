/*
 * Carries one row of the PRD_SKU_PRODUTO product lookup. The row holds a SKU code, a SKU name, and
 * the integer IdSku that the Key attribute marks as the row's identity. Each property wraps a
 * private field and does nothing else. The attributes control WCF and XML serialization, display
 * labels and order, and the length limits that validation checks. There is no shared state and no
 * required call order. A new instance starts with null strings and IdSku 0.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Opl.Estoque.Consulta.BV.Domains;
using System.ComponentModel;


namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoRetornar
{
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up PRD_SKU_PRODUTO];DisplayName[Produto];Height[0];Width[0];Entities[PRD_SKU_PRODUTO:IdSku];EdmEntityName[PRD_SKU_PRODUTO]")]
    public class LookUpPrdSkuProduto
    {
        #region Constants and Fields

        /// <summary>
        /// StringLength(25) on CodSku is checked only when the object is validated, so a longer
        /// string is still stored here unchanged.
        /// </summary>
        private String _CodSku;

        private String _DescSku;

        /// <summary>
        /// Stays 0 until assigned, so a fresh instance carries key 0.
        /// </summary>
        private Int32 _IdSku;

        #endregion

        #region DataMember Properties

        /// <summary>
        /// Gets or sets value of Código do Produto (SKU)
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código do Produto (SKU)", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [StringLength(25)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.COD_SKU]")]
        public String CodSku
        {
            get
            {
                return _CodSku;
            }

            set
            {
                // String != compares by value, so assigning an equal string leaves the field as it
                // was; no notification or other side effect follows either way.
                if (_CodSku != value)
                {
                    _CodSku = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets value of Nome do Produto (SKU)
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Nome do Produto (SKU)", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [StringLength(120)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.DESC_SKU]")]
        public String DescSku
        {
            get
            {
                return _DescSku;
            }

            set
            {
                if (_DescSku != value)
                {
                    _DescSku = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets value of Id Sku
        /// </summary>
        [DataMember]
        [Key()]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Sku", Description = "", Order = 2, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.ID_SKU]")]
        public Int32 IdSku
        {
            // IdSku is the key but has AutoGenerateField = false, so generated forms or grids omit
            // it while the code and name columns show.
            get
            {
                return _IdSku;
            }

            set
            {
                if (_IdSku != value)
                {
                    _IdSku = value;
                }
            }
        }

        #endregion
    }
}
