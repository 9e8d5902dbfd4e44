/*
 * Holds one SKU row for a lookup: a code of up to 25 characters, a description of up to 120 and an
 * integer id that is the key. Each value sits in a private field behind a property whose setter
 * writes only on a change. The attributes set data contract and XML attribute serialization,
 * display order 0 to 2 and the framework's FunctionalPoint metadata.
 */
namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoqueData
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Framework.BV;
    using Beltaro.Tools;

    /// <summary>
    /// DisplayName and ClassDescription are left empty in the metadata, while Entities links
    /// PRD_SKU_PRODUTO to IdSku.
    /// </summary>
    [Serializable]
    [DataContractAttribute(IsReference = false)]
    [FunctionalPoint("ClassDescription[];DisplayName[];Height[0];Width[0];Entities[PRD_SKU_PRODUTO:IdSku];EdmEntityName[PRD_SKU_PRODUTO]")]
    public class LookUpPrdSkuProdutoData
    {
        private string _CodSku;
        private string _DescSku;
        /// <summary>
        /// Unlike the store and branch ids, IdSku keeps AutoGenerateField true, so it is offered
        /// among generated display fields along with the code and description.
        /// </summary>
        private int _IdSku;
    
    #region Primitive Properties

        #region CodSku

        /// <summary>
        /// Cod Sku
        /// </summary>
        [DataMemberAttribute()]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"Cod Sku", Description = @"", GroupName = @"", Order = 0, AutoGenerateField = true)] 
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.COD_SKU]")] 
        [StringLength(25)]
        public string CodSku
        {
            get
            {
                return this._CodSku;
            }
            set
            {
                // StringLength(25) is a validation rule only; the setter itself accepts longer
                // text and null.
                if (this._CodSku != value)
                {
                    this._CodSku = value;
                }
            }
        }
        #endregion


        #region DescSku

        /// <summary>
        /// Desc Sku
        /// </summary>
        [DataMemberAttribute()]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"Desc Sku", Description = @"", GroupName = @"", Order = 1, AutoGenerateField = true)] 
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.DESC_SKU]")] 
        [StringLength(120)]
        public string DescSku
        {
            get
            {
                return this._DescSku;
            }
            set
            {
                if (this._DescSku != value)
                {
                    this._DescSku = value;
                }
            }
        }
        #endregion


        #region IdSku

        /// <summary>
        /// Id Sku
        /// </summary>
        [DataMemberAttribute()]
        [KeyAttribute()]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"Id Sku", Description = @"", GroupName = @"", Order = 2, AutoGenerateField = true)] 
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.ID_SKU]")] 
        public int IdSku
        {
            get
            {
                return this._IdSku;
            }
            set
            {
                if ((this.IdSku != value))
                {
                    this._IdSku = value;
                }
            }
        }
        #endregion

    #endregion


    }
}
