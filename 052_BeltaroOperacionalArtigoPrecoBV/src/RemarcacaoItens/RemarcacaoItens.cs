/*
 * Defines serializable lookup records for an article, a remarcação id, a SKU with its article, and
 * a second SKU lookup, each a set of private fields behind annotated properties. Display
 * attributes give each field its label and column order, Key marks identity, and StringLength
 * declares text limits. XmlAttribute or XmlElement together with DataMember control XML and
 * data-contract output. Every setter writes its field only when the new value differs and nothing
 * else follows, so setting an equal value does nothing. FunctionalPointAttribute text on each
 * class and property ties it to entity and column names.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel;

using System.Transactions;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Xml;

using Beltaro.Business.Tools;
using Beltaro.LinqExtensions;

using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Operacional.ArtigoPreco.BV.RemarcacaoItens
{
    /// <summary>
    /// Article lookup keyed by IdArtigo alone; [Serializable] covers runtime serialization, while
    /// DataContract with IsReference false writes each instance by value without reference ids, so
    /// an object reached twice is written twice.
    /// </summary>
    [Serializable]
    [FunctionalPointAttribute("ClassDescription[Look Up PRD_ARTIGO];DisplayName[Artigo];Height[0];Width[0];Entities[PRD_ARTIGO:IdArtigo];EdmEntityName[PRD_ARTIGO]")]
    [DataContract(IsReference = false)]
    public class LookUpPrdArtigo
    {
        /// <summary>
        /// Text of field CodArtigo
        /// </summary>
        private string _CodArtigo;

        /// <summary>
        /// Text of field DescArtigo
        /// </summary>
        private string _DescArtigo;

        /// <summary>
        /// Th id of field IdArtigo
        /// </summary>
        private Int32 _IdArtigo;

        /// <summary>
        /// This field should show the <code>CodArtigo</code>.
        /// </summary>
        [Editable(true)]
        [Display(Name = "Código do Artigo", Description = "", AutoGenerateField = true, GroupName = "", Order = 0, ResourceType = null)]
        [XmlAttribute()]
        [DataMember()]
        [StringLength(15)]
        [FunctionalPointAttribute("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ARTIGO.COD_ARTIGO]")]
        public string CodArtigo
        {
            get
            {
                return this._CodArtigo;
            }
            set
            {
                // String != compares contents, not references: setting "A1" over an equal "A1"
                // built elsewhere skips the write, and null over null also skips.
                if ((this._CodArtigo != value))
                {
                    this._CodArtigo = value;
                }
            }
        }

        /// <summary>
        /// This field should show the DescArtigo.
        /// </summary>
        [Editable(true)]
        [Display(Name = "Artigo", Description = "", AutoGenerateField = true, GroupName = "", Order = 1, ResourceType = null)]
        [XmlAttribute()]
        [DataMember()]
        [StringLength(60)]
        [FunctionalPointAttribute("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ARTIGO.DESC_ARTIGO]")]
        public string DescArtigo
        {
            get
            {
                return this._DescArtigo;
            }
            // StringLength(60) only declares the limit for validators; this setter itself stores
            // longer text unchanged.
            set
            {
                if ((this._DescArtigo != value))
                {
                    this._DescArtigo = value;
                }
            }
        }

        /// <summary>
        /// This field should show <code>IdArtigo</code>.
        /// </summary>
        [Editable(true)]
        [Display(Name = "Id Artigo", Description = "", AutoGenerateField = true, GroupName = "", Order = 2, ResourceType = null)]
        [Key()]
        [DataMember()]
        [XmlAttribute()]
        [FunctionalPointAttribute("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ARTIGO.ID_ARTIGO]")]
        public Int32 IdArtigo
        {
            get
            {
                return this._IdArtigo;
            }
            // Int32 defaults to 0, so an unset instance reports key 0; XmlAttribute works here
            // because the type is not nullable.
            set
            {
                if ((this._IdArtigo != value))
                {
                    this._IdArtigo = value;
                }
            }
        }
    }
}
namespace Beltaro.Operacional.ArtigoPreco.BV.RemarcacaoItens
{
    /// <summary>
    /// Carries a single key, IdRemarcacao, with no text fields; its attributes use fully qualified
    /// names but mean the same as the short forms used in the other lookups.
    /// </summary>
    [Serializable]
    [FunctionalPointAttribute("ClassDescription[Look Up PRD_REMARCACAO];DisplayName[Look Up PRD_REMARCACAO];Height[0];Width[0];Entities[PRD_REMARCACAO:IdRemarcacao];EdmEntityName[PRD_REMARCACAO]")]
    [DataContract(IsReference = false)]
    public class LookUpPrdRemarcacao
    {
        /// <summary>
        /// The field <code>_IdRemarcacao</code>.
        /// </summary>
        private Int32 _IdRemarcacao;

        /// <summary>
        /// This field should show <code>IdRemarcacao</code>.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Remarcação", Description = "", AutoGenerateField = true, GroupName = "", Order = 0, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Key()]
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember()]
        [FunctionalPointAttribute("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_REMARCACAO.ID_REMARCACAO]")]
        public Int32 IdRemarcacao
        {
            // Returns 0 until a value is set, because the backing Int32 starts at its default.
            get
            {
                return this._IdRemarcacao;
            }

            set
            {
                if ((this._IdRemarcacao != value))
                {
                    this._IdRemarcacao = value;
                }
            }
        }
    }
}
namespace Beltaro.Operacional.ArtigoPreco.BV.RemarcacaoItens
{
    /// <summary>
    /// SKU lookup that also carries its article's id, code and description. Both IdSku and IdArtigo
    /// carry [Key], so an instance is identified by the pair. Its class attribute lists no Entities
    /// entry, unlike those of LookUpPrdArtigo and LookUpPrdRemarcacao.
    /// </summary>
    [Serializable]
    [FunctionalPointAttribute("ClassDescription[Look Up PRD_SKU_PRODUTO];DisplayName[SKU];Height[0];Width[0];EdmEntityName[PRD_SKU_PRODUTO]")]
    [DataContract(IsReference = false)]
    public class LookUpPrdSkuProduto
    {
        /// <summary>
        /// Text of field CodSku
        /// </summary>
        private string _CodSku;

        /// <summary>
        /// Text of field DescSku
        /// </summary>
        private string _DescSku;

        /// <summary>
        /// Th id of field IdSku
        /// </summary>
        private Nullable<Int32> _IdSku;

        /// <summary>
        /// Th id of field IdArtigo
        /// </summary>
        private Int32 _IdArtigo;

        /// <summary>
        /// Text of field CodArtigo
        /// </summary>
        private string _CodArtigo;

        /// <summary>
        /// Text of field DescArtigo
        /// </summary>
        private string _DescArtigo;

        /// <summary>
        /// This field should show the <code>CodSku</code>.
        /// </summary>
        [Editable(true)]
        [Display(Name = "Código do SKU", Description = "", AutoGenerateField = true, GroupName = "", Order = 0, ResourceType = null)]
        [XmlAttribute()]
        [DataMember()]
        [StringLength(25)]
        [FunctionalPointAttribute("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.COD_SKU]")]
        public string CodSku
        {
            // Display Order 0 to 5 in this class fixes the sequence CodSku, DescSku, IdSku,
            // IdArtigo, CodArtigo, DescArtigo wherever that order is honored.
            get
            {
                return this._CodSku;
            }
            set
            {
                if ((this._CodSku != value))
                {
                    this._CodSku = value;
                }
            }
        }

        /// <summary>
        /// This field should show the <code>DescSku</code>.
        /// </summary>
        [Editable(true)]
        [Display(Name = "SKU", Description = "", AutoGenerateField = true, GroupName = "", Order = 1, ResourceType = null)]
        [XmlAttribute()]
        [DataMember()]
        [StringLength(120)]
        [FunctionalPointAttribute("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.DESC_SKU]")]
        public string DescSku
        {
            get
            {
                return this._DescSku;
            }
            set
            {
                if ((this._DescSku != value))
                {
                    this._DescSku = value;
                }
            }
        }

        /// <summary>
        /// This field should show <code>IdSku</code>.
        /// </summary>
        [Editable(true)]
        [Display(Name = "Id Sku", Description = "", AutoGenerateField = true, GroupName = "", Order = 2, ResourceType = null)]
        [Key()]
        [DataMember()]
        [XmlElement()]
        [FunctionalPointAttribute("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.ID_SKU]")]
        public Nullable<Int32> IdSku
        {
            // Nullable<Int32> uses XmlElement because XmlSerializer cannot write a nullable value
            // type as an XML attribute.
            get
            {
                return this._IdSku;
            }
            set
            {
                // != on Nullable<Int32> is lifted: null against null counts as equal and skips the
                // write, while null against 5 counts as different, so setting 5 over null stores
                // 5.
                if ((this._IdSku != value))
                {
                    this._IdSku = value;
                }
            }
        }

        /// <summary>
        /// This field should show <code>IdArtigo</code>.
        /// </summary>
        [Editable(true)]
        [Display(Name = "Id Artigo", Description = "", AutoGenerateField = false, GroupName = "", Order = 3, ResourceType = null)]
        [Key()]
        [DataMember()]
        [XmlAttribute()]
        [FunctionalPointAttribute("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.ID_ARTIGO]")]
        public Int32 IdArtigo
        {
            // AutoGenerateField is false here, so generated forms and grids leave IdArtigo out,
            // even though it is part of the key and is still serialized.
            get
            {
                return this._IdArtigo;
            }
            set
            {
                if ((this._IdArtigo != value))
                {
                    this._IdArtigo = value;
                }
            }
        }

        /// <summary>
        /// This field should show the <code>CodArtigo</code>.
        /// </summary>
        [Editable(true)]
        [Display(Name = "Cod Artigo", Description = "", AutoGenerateField = true, GroupName = "", Order = 4, ResourceType = null)]
        [XmlAttribute()]
        [DataMember()]
        [StringLength(15)]
        [FunctionalPointAttribute("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.COD_ARTIGO]")]
        public string CodArtigo
        {
            // CodArtigo and DescArtigo repeat LookUpPrdArtigo's length limits of 15 and 60; their
            // filter keys reach the article through PRD_SKU_PRODUTO.PRD_ARTIGO.
            get
            {
                return this._CodArtigo;
            }
            set
            {
                if ((this._CodArtigo != value))
                {
                    this._CodArtigo = value;
                }
            }
        }

        /// <summary>
        /// This field should show the DescArtigo.
        /// </summary>
        [Editable(true)]
        [Display(Name = "Desc Artigo", Description = "", AutoGenerateField = true, GroupName = "", Order = 5, ResourceType = null)]
        [XmlAttribute()]
        [DataMember()]
        [StringLength(60)]
        [FunctionalPointAttribute("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.DESC_ARTIGO]")]
        public string DescArtigo
        {
            get
            {
                return this._DescArtigo;
            }
            set
            {
                if ((this._DescArtigo != value))
                {
                    this._DescArtigo = value;
                }
            }
        }
    }
}
namespace Beltaro.Operacional.ArtigoPreco.BV.RemarcacaoItens
{
    /// <summary>
    /// Second SKU lookup with its own property names and labels; its filter keys point at the same
    /// PRD_SKU_PRODUTO columns as LookUpPrdSkuProduto. It carries no article fields, so its only
    /// key is the nullable IdSkuMenor.
    /// </summary>
    [Serializable]
    [FunctionalPointAttribute("ClassDescription[Look Up PRD_SKU_PRODUTO];DisplayName[SKU Menor];Height[0];Width[0];EdmEntityName[PRD_SKU_PRODUTO]")]
    [DataContract(IsReference = false)]
    public class LookUpSkuMenor
    {
        /// <summary>
        /// Text of field CodSkuMenor
        /// </summary>
        private string _CodSkuMenor;

        /// <summary>
        /// Text of field DescSkuMenor
        /// </summary>
        private string _DescSkuMenor;

        /// <summary>
        /// Th id of field IdSkuMenor
        /// </summary>
        private Nullable<Int32> _IdSkuMenor;

        /// <summary>
        /// This field should show the <code>CodSkuMenor</code>.
        /// </summary>
        [Editable(true)]
        [Display(Name = "Código do SKU Menor", Description = "", AutoGenerateField = true, GroupName = "", Order = 0, ResourceType = null)]
        [XmlAttribute()]
        [DataMember()]
        [StringLength(25)]
        [FunctionalPointAttribute("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.COD_SKU]")]
        public string CodSkuMenor
        {
            // StringLength(25) here and (120) on DescSkuMenor match the limits on
            // LookUpPrdSkuProduto's CodSku and DescSku.
            get
            {
                return this._CodSkuMenor;
            }
            set
            {
                if ((this._CodSkuMenor != value))
                {
                    this._CodSkuMenor = value;
                }
            }
        }

        /// <summary>
        /// This field should show the <code>DescSkuMenor</code>.
        /// </summary>
        [Editable(true)]
        [Display(Name = "SKU Menor", Description = "", AutoGenerateField = true, GroupName = "", Order = 1, ResourceType = null)]
        [XmlAttribute()]
        [DataMember()]
        [StringLength(120)]
        [FunctionalPointAttribute("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.DESC_SKU]")]
        public string DescSkuMenor
        {
            // With XmlAttribute, XmlSerializer leaves the attribute out when the string is null
            // but writes it with an empty value for an empty string.
            get
            {
                return this._DescSkuMenor;
            }
            set
            {
                if ((this._DescSkuMenor != value))
                {
                    this._DescSkuMenor = value;
                }
            }
        }

        /// <summary>
        /// This field should show <code>IdSkuMenor</code>.
        /// </summary>
        [Editable(true)]
        [Display(Name = "Id Sku", Description = "", AutoGenerateField = true, GroupName = "", Order = 2, ResourceType = null)]
        [Key()]
        [DataMember()]
        [XmlElement()]
        [FunctionalPointAttribute("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.ID_SKU]")]
        public Nullable<Int32> IdSkuMenor
        {
            // Like IdSku, a nullable key written as an XML element; an unset instance holds null
            // here, not 0.
            get
            {
                return this._IdSkuMenor;
            }
            set
            {
                if ((this._IdSkuMenor != value))
                {
                    this._IdSkuMenor = value;
                }
            }
        }
    }
}
