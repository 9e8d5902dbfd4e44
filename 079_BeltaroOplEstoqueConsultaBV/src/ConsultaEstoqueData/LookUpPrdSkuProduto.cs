/*
 * Defines a lookup row for the PRD_SKU_PRODUTO entity. It pairs an article's code, description and
 * id with a SKU's code, description and id, plus an optional network group id. It only holds
 * values: each property reads and writes its own private field, and the attributes drive
 * serialization, key identity, length validation and generated display order. Unlike the branch
 * lookup, only four of its seven properties carry Key.
 */
namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoqueData
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    using Beltaro.Business.Common;

    /// <summary>
    /// Lookup row for picking a SKU from the PRD_SKU_PRODUTO entity. It serializes by value without
    /// reference tracking, and XmlAttribute writes every property except IdBandeiraRede as an attribute of one element.
    /// </summary>
    [DataContract(IsReference=false)]
    [Serializable]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[];DisplayName[SKU];Height[0];Width[0];EdmEntityName[PRD_SKU_PRODUTO]")]
    public class LookUpPrdSkuProduto
    {   
        #region "Attribut"
        /// <summary>
        /// On a new instance the strings are null and the Int32 ids are 0; _IdBandeiraRede is the
        /// only field that can hold null.
        /// </summary>
        private String _CodArtigo;
        private String _DescArtigo;
        private System.Int32 _IdArtigo;
        private String _CodSku;
        private String _DescSku;
        private System.Int32 _IdSku;
        private System.Nullable<System.Int32> _IdBandeiraRede;
        #endregion
    
        #region "Construtor"
        public LookUpPrdSkuProduto()
        {
        }
        #endregion


        #region "Properties"
        #region "CodArtigo"
        /// <summary>
        /// CodArtigo and DescArtigo carry no Key, so identity rests on IdArtigo, CodSku, DescSku
        /// and IdSku. Two rows sharing those four values count as one entity even if their article
        /// code or description differ.
        /// </summary>
        [DataMember]
        [DisplayAttribute(Name = "Código do Artigo", GroupName="", Order=0, Description="", AutoGenerateField=true)]
        [StringLength(15)]
        [EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.COD_ARTIGO]")]
        [XmlAttribute]
        public String CodArtigo
        {
            get { return _CodArtigo;}
            set
            {
                // Uses an ordinal value comparison, so assigning the current text changes nothing.
                // The 15-character limit is left to validation and not checked here.
                if (_CodArtigo != value)
                {
                    _CodArtigo = value;
                }
            }
        }
        #endregion
    
        #region "DescArtigo"
        /// <summary>
        /// Product's description.
        /// </summary>
        [DataMember]
        [DisplayAttribute(Name = "Artigo", GroupName="", Order=1, Description="", AutoGenerateField=true)]
        [StringLength(60)]
        [EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.DESC_ARTIGO]")]
        [XmlAttribute]
        public String DescArtigo
        {
            get { return _DescArtigo;}
            set
            {
                if (_DescArtigo != value)
                {
                    _DescArtigo = value;
                }
            }
        }
        #endregion
    
        #region "IdArtigo"
        /// <summary>
        /// A unique identifier generated to the product on the system.
        /// </summary>
        [Key()]
        [DataMember]
        [DisplayAttribute(Name = "Id Artigo", GroupName="", Order=2, Description="", AutoGenerateField=false)]
        [EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.ID_ARTIGO]")]
        [XmlAttribute]
        public System.Int32 IdArtigo
        {
            // This is a non-nullable key part: an unset row reports 0, which the key treats as an
            // ordinary value.
            get { return _IdArtigo;}
            set
            {
                if (_IdArtigo != value)
                {
                    _IdArtigo = value;
                }
            }
        }
        #endregion
    
        #region "CodSku"
        /// <summary>
        /// Code used to keep track of products sold by each branch.
        /// </summary>
        [Key()]
        [DataMember]
        [DisplayAttribute(Name = "Código do Sku", GroupName="", Order=3, Description="", AutoGenerateField=true)]
        [StringLength(25)]
        [EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.COD_SKU]")]
        [XmlAttribute]
        public String CodSku
        {
            get { return _CodSku;}
            set
            {
                // CodSku allows 25 characters and DescSku 120. Longer values are still stored by
                // these setters and are rejected only when validated.
                if (_CodSku != value)
                {
                    _CodSku = value;
                }
            }
        }
        #endregion
    
        #region "DescSku"
        /// <summary>
        /// Description of SKU
        /// </summary>
        [Key()]
        [DataMember]
        [DisplayAttribute(Name = "Sku", GroupName="", Order=4, Description="", AutoGenerateField=true)]
        [StringLength(120)]
        [EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.DESC_SKU]")]
        [XmlAttribute]
        public String DescSku
        {
            get { return _DescSku;}
            set
            {
                if (_DescSku != value)
                {
                    _DescSku = value;
                }
            }
        }
        #endregion
    
        #region "IdSku"
        /// <summary>
        /// A unique identifier generated to the product on the system.
        /// </summary>
        [Key()]
        [DataMember]
        [DisplayAttribute(Name = "Id Sku", GroupName="", Order=5, Description="", AutoGenerateField=false)]
        [EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.ID_SKU]")]
        [XmlAttribute]
        public System.Int32 IdSku
        {
            // IdSku and IdArtigo have AutoGenerateField false, so generated UIs show only the
            // codes and descriptions, at Order 0, 1, 3 and 4.
            get { return _IdSku;}
            set
            {
                if (_IdSku != value)
                {
                    _IdSku = value;
                }
            }
        }
        #endregion
    
        #region "IdBandeiraRede"
        /// <summary>
        /// A unique identifier generated to the group(from which a Company represents a Brand) that the branch belong.
        /// </summary>
        [DataMember]
        [DisplayAttribute(Name = "", GroupName="", Order=6, Description="", AutoGenerateField=false)]
        [EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[0]")]
        [XmlElement(IsNullable = true)]
        public System.Nullable<System.Int32> IdBandeiraRede
        {
            // This property is not a key and is hidden from generated UIs. Its display name is
            // empty and its FilterDataKey is 0 rather than a column path like the others. It is
            // serialized as a nillable element because a Nullable<int> cannot be an XML attribute.
            get { return _IdBandeiraRede;}
            set
            {
                if (_IdBandeiraRede != value)
                {
                    _IdBandeiraRede = value;
                }
            }
        }
        #endregion
        #endregion


    }
}
