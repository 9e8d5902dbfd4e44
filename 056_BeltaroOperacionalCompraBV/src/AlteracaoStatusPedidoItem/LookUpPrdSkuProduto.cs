/*
 * Carries one SKU row from the PRD_SKU_PRODUTO entity, its code, description, id and minimum
 * purchase quantity, as a plain object that DataContractSerializer, XmlSerializer and binary
 * formatting can write. Attributes alone link it to the data model: FunctionalPoint strings name
 * the columns and, at class level, an entity list keyed on IdSku, StringLength gives limits of 25
 * and 120 characters, and [Key] marks IdSku. The properties share no state, and every setter is a
 * change check around a single assignment, so callers may fill them in any order.
 */
using Beltaro.Tools;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Xml.Serialization;

namespace Beltaro.Operacional.Compra.BV.AlteracaoStatusPedidoItem
{
    /// <summary>
    /// Look Up PRD_SKU_PRODUTO
    /// </summary>
    [FunctionalPoint("ClassDescription[Look Up PRD_SKU_PRODUTO];DisplayName[SKU];Height[0];Width[0];Entities[PRD_SKU_PRODUTO:IdSku];EdmEntityName[PRD_SKU_PRODUTO]")]
    [DataContract(IsReference = false)]
    [Serializable]
    public class LookUpPrdSkuProduto
    {
        #region Fields

        /// <summary>
        /// _CodSku
        /// </summary>
        private string _CodSku;

        /// <summary>
        /// _DescSku
        /// </summary>
        private string _DescSku;

        /// <summary>
        /// _IdSku
        /// </summary>
        private int _IdSku;

        /// <summary>
        /// _QtdeMinCompra
        /// </summary>
        private decimal? _QtdeMinCompra;

        #endregion Fields

        /// <summary>
        /// Código do SKU
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true, AllowInitialValue = true)]
        [Display(Name = "Código do SKU", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.COD_SKU]")]
        [StringLength(25)]
        public string CodSku
        {
            // The code and description (Order 0 and 1) are the only fields marked for automatic
            // generation; IdSku and QtdeMinCompra have AutoGenerateField false.
            get
            {
                return this._CodSku;
            }

            set
            {
                // String != compares text, not references, so an equal code from another instance
                // is not re-stored; null and "" differ and are.
                if (this._CodSku != value)
                {
                    this._CodSku = value;
                }
            }
        }

        /// <summary>
        /// SKU
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true, AllowInitialValue = true)]
        [Display(Name = "SKU", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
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
                // A description over 120 characters is accepted here, because StringLength is
                // checked only when DataAnnotations validation is run.
                if (this._DescSku != value)
                {
                    this._DescSku = value;
                }
            }
        }

        /// <summary>
        /// Id Sku
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true, AllowInitialValue = true)]
        [Display(Name = "Id Sku", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.ID_SKU]")]
        public int IdSku
        {
            // The non-nullable key starts at 0 on a new instance, so 0 cannot be told apart from
            // an id that was never set.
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

        /// <summary>
        /// Quantidade Mín. Compra
        /// </summary>
        [DataMember]
        [XmlElement]
        [Editable(true, AllowInitialValue = true)]
        [Display(Name = "Quantidade Mín. Compra", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.QTDE_MIN_COMPRA]")]
        public decimal? QtdeMinCompra
        {
            // Nullable, so it is written as an XML element, since XmlSerializer cannot write a
            // Nullable<T> as an attribute. Null means no minimum was given, which is not the same
            // as 0.
            get
            {
                return this._QtdeMinCompra;
            }

            set
            {
                // Decimal equality ignores scale: setting 1.00 over a stored 1.0 compares equal,
                // so 1.0 is kept and later serialized with one decimal place.
                if (this._QtdeMinCompra != value)
                {
                    this._QtdeMinCompra = value;
                }
            }
        }
    }
}
