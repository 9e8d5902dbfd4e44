/*
 * Carries one SKU row, with its code, description and nullable integer id, as a serializable
 * lookup for read-only grid display. IdSku carries the Key attribute. Each setter writes its
 * backing field only when the incoming value differs from the stored one.
 */
namespace Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using Beltaro.Tools;

    /// <summary>
    /// Sku menor para exibição em grids (apenas leitura).
    /// </summary>
    [Serializable()]
    [FunctionalPoint("ClassDescription[Look Up PRD_SKU_PRODUTO];DisplayName[SKU Menor];Height[0];Width[0];EdmEntityName[PRD_SKU_PRODUTO]")]
    [DataContract(IsReference = false)]
    public class LookUpSkuMenor
    {
        /// <summary>
        /// Backing field for CodSku. The setter never checks it against StringLength(25), so that
        /// limit applies only where DataAnnotations validation is run.
        /// </summary>
        private string _CodSku;
        /// <summary>
        /// Código do SKU.
        /// </summary>
        [DataMember()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true, AllowInitialValue=true)]
        [Display(Name="Código", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [StringLength(25)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.COD_SKU]")]
        public  string CodSku 
        {
            get { return this._CodSku;}
            set 
            {
                // String != compares contents, so assigning "ABC" over "ABC" leaves the field
                // untouched, and null against null also counts as equal.
                if (this._CodSku != value) 
                {
                    this._CodSku = value;
                }
            }
        }
        
        
        /// <summary>
        /// Backing field for DescSku, unchecked by the setter. The 120-character limit comes only
        /// from the StringLength attribute.
        /// </summary>
        private string _DescSku;
        /// <summary>
        /// Descrição do SKU.
        /// </summary>
        [DataMember()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true, AllowInitialValue=true)]
        [Display(Name="Descrição", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [StringLength(120)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.DESC_SKU]")]
        public  string DescSku 
        {
            get { return this._DescSku;}
            set 
            {
                if (this._DescSku != value) 
                {
                    this._DescSku = value;
                }
            }
        }
        
        
        /// <summary>
        /// Holds null until an id is assigned. The property is written as an XML element rather
        /// than an attribute like the two strings, since XmlSerializer cannot write a
        /// Nullable&lt;int&gt; as an attribute.
        /// </summary>
        private Nullable<int> _IdSku;
        /// <summary>
        /// Id do SKU (chave do SKU Menor).
        /// </summary>
        [DataMember()]
        [Key()]
        [System.Xml.Serialization.XmlElementAttribute()]
        [Editable(true, AllowInitialValue=true)]
        [Display(Name="Id Sku", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.ID_SKU]")]
        public  Nullable<int> IdSku 
        {
            get { return this._IdSku;}
            set 
            {
                // The lifted != treats null and null as equal and null against 5 as different, so
                // setting null on a row with no id writes nothing.
                if 	(this._IdSku != value)
                {
                    this._IdSku = value;
                }
            }
        }
    }
}
