/*
 * Describes one SKU lookup row as a serializable data contract holding a product code, a
 * description and the IdSku key, each behind a property whose setter writes only on change. The
 * class-level FunctionalPoint string names PRD_SKU_PRODUTO as its entity, with IdSku after a
 * colon, and every member's FilterDataKey is a PRD_SKU_PRODUTO column path. Lengths are capped at
 * 25 for the code and 120 for the description.
 */
namespace Beltaro.Operacional.Estoque.BV.AtualizacaoSaldoEstoque
{
    #region

    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    
    #endregion

    /// <summary>
    /// Classe que define a entidade do Look Up de Produtos
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint(@"ClassDescription[Look Up PRD_SKU_PRODUTO];DisplayName[Produto (SKU)];Height[0];Width[0];Entities[PRD_SKU_PRODUTO:IdSku];EdmEntityName[PRD_SKU_PRODUTO]")]
    public class LookUpPrdSkuProduto
    {
        #region
        
        /// <summary>
        /// _IdSku starts at 0, which is what a new row carries as its key until the setter runs.
        /// </summary>
        private String _CodSku;
        private String _DescSku;
        private Int32 _IdSku;

        #endregion

        /// <summary>
        /// Define a propriedade que identifica o código do SKU
        /// </summary> 
        [DataMember(IsRequired = false)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Description = "", Name = "Cod Sku", Order = 0, AutoGenerateField = true, GroupName = "")]
        [StringLength(25)]      
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.COD_SKU]")]
        public String CodSku
        { 
            get 
            { 
                return this._CodSku; 
            }
            
            set 
            {
                // Only an unequal value is written; string != compares contents, so reassigning an
                // equal code leaves the existing string instance in place.
                if (this._CodSku != value)
                {
                    this._CodSku = value;
                }
            }
        }

        /// <summary>
        /// Define a propriedade que identifica o nome do produto
        /// </summary> 
        [DataMember(IsRequired = false)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Description = "", Name = "Desc Sku", Order = 1, AutoGenerateField = true, GroupName = "")]
        [StringLength(120)]      
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.DESC_SKU]")]
        public String DescSku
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

        /// <summary>
        /// Define a propriedade que identifica o Identificador do Produto (SKU)
        /// </summary> 
        [Key]
        [DataMember(IsRequired = false)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Description = "", Name = "Id Sku", Order = 2, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.ID_SKU]")]
        public Int32 IdSku
        { 
            // Unlike the store and deposit lookups, this id has AutoGenerateField = true, so with
            // Order 2 it is shown after the code and description.
            get 
            { 
                return this._IdSku; 
            }
            
            set 
            {
                if (this._IdSku != value)  
                {
                    this._IdSku = value;
                }
            }
        }
    }
}
