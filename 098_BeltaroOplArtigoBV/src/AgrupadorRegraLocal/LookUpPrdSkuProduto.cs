/*
 * Carries one product SKU row, with an id, a code and a description, as a lookup entry for the
 * PRD_SKU_PRODUTO entity. It can go through data contract, XML or binary serialization. Each
 * property has display order, length limits and FunctionalPoint metadata that map it to its table
 * column. The setters only store the value, so the length limits take effect only where something
 * reads the validation attributes.
 */
using System;
using Beltaro.Data;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Opl.Artigo.BV;
using Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal;
using Beltaro.Business.Tools;

namespace Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal
{
#pragma warning disable 1591
    /// <summary>
    /// With IsReference=false, each instance is written out in full wherever it appears, and there
    /// is no object-reference tracking. The FunctionalPoint string names the entity and the display
    /// name "Produto".
    /// </summary>
    [global::System.Serializable()]
    [DataContract(IsReference=false)]
    [FunctionalPoint("ClassDescription[Look Up PRD_SKU_PRODUTO];DisplayName[Produto];Height[0];Width[0];EdmEntityName[PRD_SKU_PRODUTO]")]
    public class LookUpPrdSkuProduto
    {
        #region Private Fields

        /// <summary>
        /// This backs the key; a new instance starts at 0.
        /// </summary>
        private int _IdSku;
        private string _CodSku;
        private string _DescSku;
        #endregion

        #region Public Properties
        
        /// <summary>
        /// IdSku is the entity key and is written as an XML attribute. FunctionalPoint marks it as
        /// not editable, even though EditableAttribute(true) is also set.
        /// </summary>
        [DataMember()]
        [Key()]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name="Id Sku", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.ID_SKU]")]
        public int IdSku
        {
            get
            {
                return _IdSku;
            }
            set
            {
                // For an int, the equality guard gives the same outcome as a plain assignment, and
                // no notification or other side effect follows.
                if (_IdSku != value)
                {
                    _IdSku = value;
                }
            }
        }
        
        /// <summary>
        /// The setter does not enforce the 25-character limit; a longer code is stored as given
        /// until a validator checks it.
        /// </summary>
        [DataMember()]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name="Código do Produto (SKU)", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.COD_SKU]")]
        [StringLengthAttribute(25)]
        public string CodSku
        {
            get
            {
                return _CodSku;
            }
            set
            {
                // String != compares by value, so swapping null for "" still assigns, while
                // assigning an equal string leaves the field alone.
                if (_CodSku != value)
                {
                    _CodSku = value;
                }
            }
        }
        
        /// <summary>
        /// The description is capped at 120 characters, but only for validators; the setter accepts
        /// any length.
        /// </summary>
        [DataMember()]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name="Produto (SKU)", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.DESC_SKU]")]
        [StringLengthAttribute(120)]
        public string DescSku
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

        #endregion
    }

#pragma warning restore 1591
}
