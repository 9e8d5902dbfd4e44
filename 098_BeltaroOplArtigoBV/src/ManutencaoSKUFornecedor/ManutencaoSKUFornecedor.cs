/*
 * Defines two serializable row types for read-only lookups, one for suppliers and one for product
 * SKUs. Each type only holds values. Its attributes supply data-contract and XML serialization,
 * key membership, display labels and order, string length limits and FunctionalPoint metadata for
 * other code to read. Setters write the field only when the new value differs and raise no
 * notification, so a set has no effect beyond the field.
 */
namespace Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Tools;


    // The LookUpTbcFornecedor class represents a row of data in the 'LookUpTbcFornecedor' view.
    [Serializable]
    [DataContract(IsReference=false)]
    [FunctionalPoint("ClassDescription[Look Up TBC_FORNECEDOR];DisplayName[Fornecedor];Height[0];Width[0];EdmEntityName[TBC_FORNECEDOR]")]
    public class LookUpTbcFornecedor
    {
        #region Primitive Properties

        /// <summary>
        /// Supplier code, limited to 18 characters by StringLength. Validation that honours the
        /// attribute rejects a 19-character value, but the setter itself stores a string of any
        /// length.
        /// </summary>
        [XmlAttribute()]
        [DataMember()]
        [Editable(true)]
        [Display(Name="Código do Fornecedor", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        [StringLength(18)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FORNECEDOR.CODIGO_FORNECEDOR]")]
        public string CodigoFornecedor
        {
            get
            {
                return this._CodigoFornecedor;
            }
            set
            {
                // The inequality guard only skips redundant writes. With no change notification
                // there is nothing to suppress, so storing an equal string would give the same
                // result.
                if ((this._CodigoFornecedor != value))
                {
                    this._CodigoFornecedor = value;
                }
            }
        }
        private string _CodigoFornecedor;
    
        /// <summary>
        /// The single Key of this row type: consumers that compare by key treat two rows with the
        /// same IdFornecedor as the same entity, whatever their code or name.
        /// AutoGenerateField=false keeps it out of generated UI.
        /// </summary>
        [Key()]
        [XmlAttribute()]
        [DataMember()]
        [Editable(true)]
        [Display(Name="Id Fornecedor", Description="", Order=1, AutoGenerateField=false, GroupName="")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FORNECEDOR.ID_FORNECEDOR]")]
        public int IdFornecedor
        {
            get
            {
                return this._IdFornecedor;
            }
            set
            {
                if ((this._IdFornecedor != value))
                {
                    this._IdFornecedor = value;
                }
            }
        }
        private int _IdFornecedor;
    
        /// <summary>
        /// Supplier name, up to 60 characters. It has Order=2, after the code (0) and the hidden id
        /// (1).
        /// </summary>
        [XmlAttribute()]
        [DataMember()]
        [Editable(true)]
        [Display(Name="Nome do Fornecedor", Description="", Order=2, AutoGenerateField=true, GroupName="")]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FORNECEDOR.NOME_FORNECEDOR]")]
        public string NomeFornecedor
        {
            get
            {
                return this._NomeFornecedor;
            }
            set
            {
                if ((this._NomeFornecedor != value))
                {
                    this._NomeFornecedor = value;
                }
            }
        }
        private string _NomeFornecedor;
    
        /// <summary>
        /// Nullable values use XmlElement rather than XmlAttribute because XmlSerializer cannot
        /// write a Nullable&lt;T&gt; as an XML attribute.
        /// </summary>
        [XmlElement()]
        [DataMember()]
        [Editable(true)]
        [Display(Name="Id Gpecon Filtro", Description="", Order=3, AutoGenerateField=false, GroupName="")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FORNECEDOR.TBC_PFJ.ID_GPECON_FILTRO]")]
        public Nullable<int> IdGpeconFiltro
        {
            get
            {
                return this._IdGpeconFiltro;
            }
            set
            {
                // This is a lifted comparison on Nullable<int>. Null compared with null counts as
                // equal and skips the write, while null compared with 5 counts as different and
                // stores 5.
                if ((this._IdGpeconFiltro != value))
                {
                    this._IdGpeconFiltro = value;
                }
            }
        }
        private Nullable<int> _IdGpeconFiltro;

        #endregion

    }


    // The LookUpPrdSkuProduto class represents a row of data in the 'LookUpPrdSkuProduto' view.
    [Serializable]
    [DataContract(IsReference=false)]
    [FunctionalPoint("ClassDescription[Look Up PRD_SKU_PRODUTO];DisplayName[Produto];Height[0];Width[0];EdmEntityName[PRD_SKU_PRODUTO]")]
    public class LookUpPrdSkuProduto
    {
        #region Primitive Properties

        /// <summary>
        /// SKU code, at most 25 characters; with Order=0 it is shown first in generated UI.
        /// </summary>
        [XmlAttribute()]
        [DataMember()]
        [Editable(true)]
        [Display(Name="Código do Produto (SKU)", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        [StringLength(25)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.COD_SKU]")]
        public string CodSku
        {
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
        private string _CodSku;
    
        /// <summary>
        /// SKU description, up to 120 characters, displayed after the code.
        /// </summary>
        [XmlAttribute()]
        [DataMember()]
        [Editable(true)]
        [Display(Name="Produto (SKU)", Description="", Order=1, AutoGenerateField=true, GroupName="")]
        [StringLength(120)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.DESC_SKU]")]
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
        private string _DescSku;
    
        /// <summary>
        /// First of three Key properties, so a row's identity is the combination of
        /// IdUnidadeMedida, IdSku and IdGpecon, not IdSku alone. Two rows with IdSku 7 but
        /// different unit ids are distinct rows. This key part may be null.
        /// </summary>
        [Key()]
        [XmlElement()]
        [DataMember()]
        [Editable(true)]
        [Display(Name="Id Unidade Medida", Description="", Order=2, AutoGenerateField=false, GroupName="")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.TBC_UNIDADE_MEDIDA.ID_UNIDADE_MEDIDA]")]
        public Nullable<short> IdUnidadeMedida
        {
            get
            {
                return this._IdUnidadeMedida;
            }
            set
            {
                if ((this._IdUnidadeMedida != value))
                {
                    this._IdUnidadeMedida = value;
                }
            }
        }
        private Nullable<short> _IdUnidadeMedida;
    
        /// <summary>
        /// The only non-nullable key part, and the only key part written as an XML attribute.
        /// </summary>
        [Key()]
        [XmlAttribute()]
        [DataMember()]
        [Editable(true)]
        [Display(Name="Id Sku", Description="", Order=3, AutoGenerateField=false, GroupName="")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.ID_SKU]")]
        public int IdSku
        {
            get
            {
                return this._IdSku;
            }
            set
            {
                if ((this._IdSku != value))
                {
                    this._IdSku = value;
                }
            }
        }
        private int _IdSku;
    
        /// <summary>
        /// Like IdUnidadeMedida, this key part is nullable and so is serialized as an element. A
        /// row keyed (null, 7, null) and one keyed (null, 7, 3) differ only in this part.
        /// </summary>
        [Key()]
        [XmlElement()]
        [DataMember()]
        [Editable(true)]
        [Display(Name="Id Gpecon", Description="", Order=4, AutoGenerateField=false, GroupName="")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        public Nullable<int> IdGpecon
        {
            get
            {
                return this._IdGpecon;
            }
            set
            {
                if ((this._IdGpecon != value))
                {
                    this._IdGpecon = value;
                }
            }
        }
        private Nullable<int> _IdGpecon;

        #endregion

    }
}
