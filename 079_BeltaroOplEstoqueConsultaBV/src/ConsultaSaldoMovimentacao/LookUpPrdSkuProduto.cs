/*
 * Represents one SKU row of PRD_SKU_PRODUTO as a lookup entry carrying its code, description and
 * integer id. Each value is serialized as a data member and as an XML attribute. The display
 * annotations show the code first, then the description, and hide the id. Setters store a value
 * only when it differs from the current one and do no validation, so the StringLength limits take
 * effect only where the annotations are read.
 */
using System;

using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Beltaro.Tools;
using Beltaro.Business.Common;


namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao
{
    /// <summary>
    /// Entidade: PRD_SKU_PRODUTO
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[SKU];DisplayName[SKU];Height[0];Width[0];Entities[PRD_SKU_PRODUTO:IdSku];EdmEntityName[PRD_SKU_PRODUTO]")]
    public class LookUpPrdSkuProduto
    {
        // Fields
        private System.String _CodSku;
        private System.String _DescSku;
        private System.Int32 _IdSku;

        #region Accessors

        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código do Produto (SKU)", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(25)]        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.COD_SKU]")]
        public System.String CodSku
        {
            get
            {
                return _CodSku;
            }
            set
            {
                // Strings compare by value here, so assigning an equal string, or null over null,
                // leaves the field untouched.
                if (_CodSku != value)
                {
                    _CodSku = value;
                }
            }
        }

        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Produto (SKU)", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(120)]        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.DESC_SKU]")]
        public System.String DescSku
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
        /// IdSku is the entity key and matches the IdSku named in the class-level Entities mapping.
        /// It is hidden from generated fields and reads 0 until set.
        /// </summary>
        [Key()]
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Sku", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.ID_SKU]")]
        public System.Int32 IdSku
        {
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
