#pragma warning disable 1591

namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaEnvioRecebimentoLotes
{
    using Beltaro.Tools;
    using System;
    using System.Runtime.Serialization;
    using System.Security.Principal;
    using System.Xml.Serialization;
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using Beltaro.LinqExtensions;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// No description available.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up LJV_LOJA];DisplayName[Look Up LJV_LOJA];Height[0];Width[0];EdmEntityName[LJV_LOJA]")]
    public class LookUpLjvLoja
    {
        #region Primitive properties

        /// <summary>
        /// StringLength(20) is checked only where DataAnnotations validation runs. The setter
        /// itself stores a string of any length, including null.
        /// </summary>
        private string _CodLoja;
        /// <summary>
        /// The _CodLoja
        /// </summary>
		[DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Cod Loja", Description = "", Order = 0, AutoGenerateField = true)]
        [StringLength(20)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.COD_LOJA]")]
        public string CodLoja
        {
            get
            {
                return _CodLoja;
            }
            set
            {
                // The inequality guard only skips assigning an equal value. No change notification
                // or other side effect is tied to it, so the property acts like a plain field; the
                // other setters follow the same pattern.
                if (_CodLoja != value)
                {
                    _CodLoja = value;
                }
            }
        }

        /// <summary>
        /// XmlAttribute writes the value as an attribute of the element, which XmlSerializer allows
        /// only for simple types such as string or int. The 60-character limit and Order 1 place
        /// this after CodLoja.
        /// </summary>
        private string _DescLoja;
        /// <summary>
        /// The _DescLoja
        /// </summary>
		[DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Desc Loja", Description = "", Order = 1, AutoGenerateField = true)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.DESC_LOJA]")]
        public string DescLoja
        {
            get
            {
                return _DescLoja;
            }
            set
            {
                if (_DescLoja != value)
                {
                    _DescLoja = value;
                }
            }
        }

        /// <summary>
        /// [Key] marks the identity of the record, and an unset instance holds 0. AutoGenerateField
        /// false keeps the id out of generated fields, while the code and description stay visible.
        /// </summary>
        private int _IdLoja;
        /// <summary>
        /// The _IdLoja
        /// </summary>
        [Key()]
		[DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Loja", Description = "", Order = 2, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.ID_LOJA]")]
        public int IdLoja
        {
            get
            {
                return _IdLoja;
            }
            set
            {
                if (_IdLoja != value)
                {
                    _IdLoja = value;
                }
            }
        }

        #endregion

    }
}
#pragma warning restore 1591

#pragma warning disable 1591

namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaEnvioRecebimentoLotes
{
    using Beltaro.Tools;
    using System;
    using System.Runtime.Serialization;
    using System.Security.Principal;
    using System.Xml.Serialization;
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using Beltaro.LinqExtensions;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// No description available.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up STK_DEPOSITO];DisplayName[Look Up STK_DEPOSITO];Height[0];Width[0];EdmEntityName[STK_DEPOSITO]")]
    public class LookUpStkDeposito
    {
        #region Primitive properties

        /// <summary>
        /// With [Serializable], binary serialization writes private fields such as this one by
        /// name, so renaming a backing field changes the serialized form. The code is limited to 6
        /// characters and shown first.
        /// </summary>
        private string _CodDeposito;
        /// <summary>
        /// The _CodDeposito
        /// </summary>
		[DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Cod Deposito", Description = "", Order = 0, AutoGenerateField = true)]
        [StringLength(6)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.COD_DEPOSITO]")]
        public string CodDeposito
        {
            get
            {
                return _CodDeposito;
            }
            set
            {
                if (_CodDeposito != value)
                {
                    _CodDeposito = value;
                }
            }
        }

        /// <summary>
        /// Unlike the other two lookups, this key has Order 1 and sits between code and
        /// description. It is still excluded from generated fields and is 0 when unset.
        /// </summary>
        private int _IdStkDeposito;
        /// <summary>
        /// The _IdStkDeposito
        /// </summary>
        [Key()]
		[DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Stk Deposito", Description = "", Order = 1, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.ID_STK_DEPOSITO]")]
        public int IdStkDeposito
        {
            get
            {
                return _IdStkDeposito;
            }
            set
            {
                if (_IdStkDeposito != value)
                {
                    _IdStkDeposito = value;
                }
            }
        }

        /// <summary>
        /// Limited to 60 characters like DescLoja, and placed last by Order 2.
        /// </summary>
        private string _DescDeposito;
        /// <summary>
        /// The _DescDeposito
        /// </summary>
		[DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Desc Deposito", Description = "", Order = 2, AutoGenerateField = true)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.DESC_DEPOSITO]")]
        public string DescDeposito
        {
            get
            {
                return _DescDeposito;
            }
            set
            {
                if (_DescDeposito != value)
                {
                    _DescDeposito = value;
                }
            }
        }

        #endregion

    }
}
#pragma warning restore 1591

#pragma warning disable 1591

namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaEnvioRecebimentoLotes
{
    using Beltaro.Tools;
    using System;
    using System.Runtime.Serialization;
    using System.Security.Principal;
    using System.Xml.Serialization;
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using Beltaro.LinqExtensions;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// No description available.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up PRD_SKU_PRODUTO];DisplayName[Look Up PRD_SKU_PRODUTO];Height[0];Width[0];EdmEntityName[PRD_SKU_PRODUTO]")]
    public class LookUpPrdSkuProduto
    {
        #region Primitive properties

        /// <summary>
        /// The SKU code allows up to 25 characters and comes first by Order 0.
        /// </summary>
        private string _CodSku;
        /// <summary>
        /// The _CodSku
        /// </summary>
		[DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Cod Sku", Description = "", Order = 0, AutoGenerateField = true)]
        [StringLength(25)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.COD_SKU]")]
        public string CodSku
        {
            get
            {
                return _CodSku;
            }
            set
            {
                if (_CodSku != value)
                {
                    _CodSku = value;
                }
            }
        }

        /// <summary>
        /// At 120 characters this is the largest text limit among these lookups; longer text fails
        /// wherever validation runs.
        /// </summary>
        private string _DescSku;
        /// <summary>
        /// The _DescSku
        /// </summary>
		[DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Desc Sku", Description = "", Order = 1, AutoGenerateField = true)]
        [StringLength(120)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.DESC_SKU]")]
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

        /// <summary>
        /// The integer key of the SKU record follows the same rules as IdLoja: [Key], hidden from
        /// generated fields, and 0 when unset.
        /// </summary>
        private int _IdSku;
        /// <summary>
        /// The _IdSku
        /// </summary>
        [Key()]
		[DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Sku", Description = "", Order = 2, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.ID_SKU]")]
        public int IdSku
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
#pragma warning restore 1591
