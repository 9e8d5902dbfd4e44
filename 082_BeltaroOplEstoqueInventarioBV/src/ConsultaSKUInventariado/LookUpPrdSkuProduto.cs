/*
 * Carries one SKU lookup row (code, description, SKU id and article id) between service and
 * client. Every property wraps a private field, and its setter skips the store only when the value
 * is unchanged. IdSku alone is the Key, so two rows are the same entity whenever their IdSku
 * matches, whatever their other values. IdArtigo is carried but plays no part in identity.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Security.Principal;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.LinqExtensions;
using System.Data.Entity;
using System.Transactions;
using Beltaro.Business.Tools;




namespace Beltaro.Opl.Estoque.Inventario.BV.ConsultaSKUInventariado
{
    /// <summary>
    /// Entidade 'LookUpPrdSkuProduto' que encapsula os seguintes dados:
    ///  CodSku
    ///  DescSku
    ///  IdSku
    ///  IdArtigo
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up PRD_SKU_PRODUTO];DisplayName[Produto (SKU)];Height[0];Width[0];Entities[PRD_SKU_PRODUTO:IdSku];EdmEntityName[PRD_SKU_PRODUTO]")]
    public class LookUpPrdSkuProduto
       {
        #region Readonly Variables

        #endregion

        #region Campos

        #region CodSku
        private String _CodSku;
        /// <summary>
        /// Shown first in generated UI (Order 0); values over 25 characters fail StringLength
        /// validation, while null passes.
        /// </summary>
        [DataMember()]
        [Display(Name = "Código do Produto (SKU)", Description = "", Order = 0, AutoGenerateField = true)]
        [Editable(true)]
        [StringLength(25)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.COD_SKU]")]
        [XmlAttribute]
        public String CodSku
        {
            get
            {
                return this._CodSku;
            }
            set
            {
                // Ordinal content comparison; assigning an equal string leaves the field as it is.
                if (this._CodSku != value)
                {
                this._CodSku = value;
                }
            }
        }
        #endregion
        #region DescSku
        private String _DescSku;
        /// <summary>
        /// Allows up to 120 characters, twice the 60 used for the store and group descriptions.
        /// </summary>
        [DataMember()]
        [Display(Name = "Produto (SKU)", Description = "", Order = 1, AutoGenerateField = true)]
        [Editable(true)]
        [StringLength(120)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.DESC_SKU]")]
        [XmlAttribute]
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
        #endregion
        #region IdSku
        private Int32 _IdSku;
        /// <summary>
        /// The sole Key: code that looks up or merges these rows by identity uses only this value,
        /// so it has to differ per SKU; it is 0 until set.
        /// </summary>
        [DataMember()]
        [Key()]
        [Display(Name = "Id Sku", Description = "", Order = 2, AutoGenerateField = false)]
        [Editable(true)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.ID_SKU]")]
        [XmlAttribute]
        public Int32 IdSku
        {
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
        #endregion
        #region IdArtigo
        private Int32 _IdArtigo;
        /// <summary>
        /// Not a Key and AutoGenerateField false, so it travels on the wire but generated UI shows
        /// no column for it.
        /// </summary>
        [DataMember()]
        [Display(Name = "Id Artigo", Description = "", Order = 3, AutoGenerateField = false)]
        [Editable(true)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.ID_ARTIGO]")]
        [XmlAttribute]
        public Int32 IdArtigo
        {
            get
            {
                return this._IdArtigo;
            }
            set
            {
                if (this._IdArtigo != value)
                {
                this._IdArtigo = value;
                }
            }
        }
        #endregion
       #endregion
    }

}
