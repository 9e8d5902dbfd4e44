/*
 * Defines flat lookup records for TBC_FILIAL, PRD_SKU_PRODUTO, LJV_LOJA_AGRUPAMENTO and LJV_LOJA
 * rows, and attaches client-access and identifier attributes to the partial
 * SugestaoComprasDomainService. Each record keeps its values in private fields behind plain
 * get/set properties, with no calls between classes and no shared state. DataMember drives
 * DataContract serialization, XmlAttribute or XmlElement drive XmlSerializer, and the
 * DataAnnotations attributes give keys, display order, visibility and length rules. Each
 * FunctionalPoint string is a semicolon-separated list of Name[Value] segments; its FilterDataKey
 * gives a TABLE.COLUMN path, sometimes through related tables.
 */
using System;
using Beltaro.Data;
using Beltaro.Operacional.Compra.BV.SugestaoCompras;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Tools;
using System.Xml;
using System.Runtime.Serialization;
using Beltaro.Administrativo.BM;


namespace Beltaro.Operacional.Compra.BV.SugestaoCompras
{
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewSugestaoComprasDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class SugestaoComprasDomainService : DomainService, IDataServiceContext
    {
    }

    /// <summary>
    /// Simple class tha represents the functional point LookUpTbcFilial.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=false)]
    [FunctionalPoint("ClassDescription[]"
        + ";DisplayName[Filial]"
        + ";Height[0]"
        + ";Width[0]"
        + ";EdmEntityName[TBC_FILIAL]")]
    public class LookUpTbcFilial
    {
        #region Internal variables

        /// <summary>
        /// Backing field for CodigoFilial; it holds null until a value is assigned, and nothing
        /// here checks its length.
        /// </summary>
        private String _CodigoFilial;

        private String _NomeFilial;

        private Int32 _IdFilialPfj;

        private Boolean _Inativo;

        private Int32 _IdGpecon;

        #endregion

        #region Properties

        /// <summary>
        /// Order 0 places this column first, and AutoGenerateField true lets generated UI show it.
        /// StringLength(18) only reports an error when DataAnnotations validation runs, because the
        /// setter accepts a string of any length.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(
            Name="Código da Filial",
            Description=@"",
            Order=0,
            AutoGenerateField=true,
            GroupName=@"",
            ResourceType=null)]
        [StringLength(18)]
        [FunctionalPoint(
            @"IsEditable[false];"
            + @"ObjectClass[TextBox];"
            + @"FilterDataKey[TBC_FILIAL.CODIGO_FILIAL]"
        )]
        public String CodigoFilial
        {
            // Returns the field as stored, with no conversion, default substitution or lazy
            // loading.
            get
            {
                return _CodigoFilial;
            }
            set
            {
                // String inequality compares contents, so assigning an equal string held in a
                // different instance keeps the existing reference. No change notification is
                // raised in either case, so a bound UI is not told about updates.
                if ((_CodigoFilial != value))
                {
                    _CodigoFilial = value;
                }
            }
        }

        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(
            Name="Filial",
            Description=@"",
            Order=1,
            AutoGenerateField=true,
            GroupName=@"",
            ResourceType=null)]
        [StringLength(60)]
        [FunctionalPoint(
            @"IsEditable[false];"
            + @"ObjectClass[TextBox];"
            + @"FilterDataKey[TBC_FILIAL.NOME_FILIAL]"
        )]
        public String NomeFilial
        {
            get
            {
                return _NomeFilial;
            }
            set
            {
                if ((_NomeFilial != value))
                {
                    _NomeFilial = value;
                }
            }
        }

        /// <summary>
        /// One of two Key properties on this class, so identity is the pair IdFilialPfj plus
        /// IdGpecon. For example, (10, 1) and (10, 2) count as different records. AutoGenerateField
        /// false keeps the value out of generated UI.
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(
            Name="Id Filial Pfj",
            Description=@"",
            Order=2,
            AutoGenerateField=false,
            GroupName=@"",
            ResourceType=null)]
        [FunctionalPoint(
            @"IsEditable[false];"
            + @"ObjectClass[TextBox];"
            + @"FilterDataKey[TBC_FILIAL.ID_FILIAL_PFJ]"
        )]
        public Int32 IdFilialPfj
        {
            get
            {
                return _IdFilialPfj;
            }
            set
            {
                if ((_IdFilialPfj != value))
                {
                    _IdFilialPfj = value;
                }
            }
        }

        /// <summary>
        /// A plain Boolean, so a record that never sets it reads false. CheckBox is the control
        /// class named in its FunctionalPoint string.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(
            Name="Inativo",
            Description=@"",
            Order=3,
            AutoGenerateField=false,
            GroupName=@"",
            ResourceType=null)]
        [FunctionalPoint(
            @"IsEditable[false];"
            + @"ObjectClass[CheckBox];"
            + @"FilterDataKey[TBC_FILIAL.INATIVO]"
        )]
        public Boolean Inativo
        {
            get
            {
                return _Inativo;
            }
            set
            {
                if ((_Inativo != value))
                {
                    _Inativo = value;
                }
            }
        }

        /// <summary>
        /// Second half of the composite key. Its FilterDataKey goes through TBC_GRUPO_ECONOMICO, so
        /// the filter path has three segments instead of naming a column of TBC_FILIAL itself.
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(
            Name="Id Gpecon",
            Description=@"",
            Order=4,
            AutoGenerateField=false,
            GroupName=@"",
            ResourceType=null)]
        [FunctionalPoint(
            @"IsEditable[false];"
            + @"ObjectClass[TextBox];"
            + @"FilterDataKey[TBC_FILIAL.TBC_GRUPO_ECONOMICO.ID_GPECON]"
        )]
        public Int32 IdGpecon
        {
            get
            {
                return _IdGpecon;
            }
            set
            {
                if ((_IdGpecon != value))
                {
                    _IdGpecon = value;
                }
            }
        }

        #endregion
    }
    /// <summary>
    /// Simple class tha represents the functional point LookUpPrdSkuProduto.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=false)]
    [FunctionalPoint("ClassDescription[Look Up PRD_SKU_PRODUTO]"
        + ";DisplayName[Produto]"
        + ";Height[0]"
        + ";Width[0]"
        + ";Entities[PRD_SKU_PRODUTO:IdSkuConsulta]"
        + ";EdmEntityName[PRD_SKU_PRODUTO]")]
    public class LookUpPrdSkuProduto
    {
        #region Internal variables

        private String _CodSkuConsulta;

        private String _DescSkuConsulta;

        /// <summary>
        /// The class header's Entities segment pairs PRD_SKU_PRODUTO with this property's name, and
        /// the property is the class's only Key.
        /// </summary>
        private Int32 _IdSkuConsulta;

        private Boolean _Inativo;

        private Boolean _IndicaSkuCompra;

        /// <summary>
        /// Int16 holds values from -32768 to 32767 and is zero until set.
        /// </summary>
        private Int16 _IdStatus;

        /// <summary>
        /// Byte holds only values from 0 to 255, and the property exposes the number unchanged.
        /// </summary>
        private Byte _LxStatus;

        /// <summary>
        /// Nullable, so null means no minimum quantity was supplied. This is kept apart from an
        /// explicit 0.
        /// </summary>
        private Nullable<Decimal> _QtdeMinCompra;

        #endregion

        #region Properties

        /// <summary>
        /// Order 0 and StringLength(25). As with the other string properties, the limit is checked
        /// only by validation, not by the setter.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(
            Name="Código do Sku",
            Description=@"",
            Order=0,
            AutoGenerateField=true,
            GroupName=@"",
            ResourceType=null)]
        [StringLength(25)]
        [FunctionalPoint(
            @"IsEditable[false];"
            + @"ObjectClass[TextBox];"
            + @"FilterDataKey[PRD_SKU_PRODUTO.COD_SKU]"
        )]
        public String CodSkuConsulta
        {
            get
            {
                return _CodSkuConsulta;
            }
            set
            {
                if ((_CodSkuConsulta != value))
                {
                    _CodSkuConsulta = value;
                }
            }
        }

        /// <summary>
        /// Holds up to 120 characters under validation. It sits in display position 1, directly
        /// after the code column.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(
            Name="Sku",
            Description=@"",
            Order=1,
            AutoGenerateField=true,
            GroupName=@"",
            ResourceType=null)]
        [StringLength(120)]
        [FunctionalPoint(
            @"IsEditable[false];"
            + @"ObjectClass[TextBox];"
            + @"FilterDataKey[PRD_SKU_PRODUTO.DESC_SKU]"
        )]
        public String DescSkuConsulta
        {
            get
            {
                return _DescSkuConsulta;
            }
            set
            {
                if ((_DescSkuConsulta != value))
                {
                    _DescSkuConsulta = value;
                }
            }
        }

        /// <summary>
        /// The FilterDataKey column is ID_SKU even though the property is named IdSkuConsulta, so
        /// filters built from the metadata use the column name and not the property name.
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(
            Name="Id Sku",
            Description=@"",
            Order=2,
            AutoGenerateField=false,
            GroupName=@"",
            ResourceType=null)]
        [FunctionalPoint(
            @"IsEditable[false];"
            + @"ObjectClass[TextBox];"
            + @"FilterDataKey[PRD_SKU_PRODUTO.ID_SKU]"
        )]
        public Int32 IdSkuConsulta
        {
            get
            {
                return _IdSkuConsulta;
            }
            set
            {
                if ((_IdSkuConsulta != value))
                {
                    _IdSkuConsulta = value;
                }
            }
        }

        /// <summary>
        /// Unlike the Inativo property of LookUpTbcFilial, this one has AutoGenerateField true, so
        /// generated UI shows it.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(
            Name="Inativo",
            Description=@"",
            Order=3,
            AutoGenerateField=true,
            GroupName=@"",
            ResourceType=null)]
        [FunctionalPoint(
            @"IsEditable[false];"
            + @"ObjectClass[CheckBox];"
            + @"FilterDataKey[PRD_SKU_PRODUTO.INATIVO]"
        )]
        public Boolean Inativo
        {
            get
            {
                return _Inativo;
            }
            set
            {
                if ((_Inativo != value))
                {
                    _Inativo = value;
                }
            }
        }

        /// <summary>
        /// Boolean defaulting to false when absent. It is shown as a CheckBox and is visible in
        /// generated UI.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(
            Name="Indica Sku Compra",
            Description=@"",
            Order=4,
            AutoGenerateField=true,
            GroupName=@"",
            ResourceType=null)]
        [FunctionalPoint(
            @"IsEditable[false];"
            + @"ObjectClass[CheckBox];"
            + @"FilterDataKey[PRD_SKU_PRODUTO.INDICA_SKU_COMPRA]"
        )]
        public Boolean IndicaSkuCompra
        {
            get
            {
                return _IndicaSkuCompra;
            }
            set
            {
                if ((_IndicaSkuCompra != value))
                {
                    _IndicaSkuCompra = value;
                }
            }
        }

        /// <summary>
        /// The filter path runs PRD_SKU_PRODUTO to PRD_ARTIGO to PRD_STATUS, so the value belongs
        /// to the article's status row, not to the SKU row. This property is hidden from generated
        /// UI.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(
            Name="Id Status",
            Description=@"",
            Order=5,
            AutoGenerateField=false,
            GroupName=@"",
            ResourceType=null)]
        [FunctionalPoint(
            @"IsEditable[false];"
            + @"ObjectClass[TextBox];"
            + @"FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_STATUS.ID_STATUS]"
        )]
        public Int16 IdStatus
        {
            get
            {
                return _IdStatus;
            }
            set
            {
                if ((_IdStatus != value))
                {
                    _IdStatus = value;
                }
            }
        }

        /// <summary>
        /// Shares the PRD_ARTIGO.PRD_STATUS path with IdStatus but stays visible, so the two form a
        /// hidden id and a displayed value from the same related row.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(
            Name="Status",
            Description=@"",
            Order=6,
            AutoGenerateField=true,
            GroupName=@"",
            ResourceType=null)]
        [FunctionalPoint(
            @"IsEditable[false];"
            + @"ObjectClass[TextBox];"
            + @"FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_STATUS.LX_STATUS]"
        )]
        public Byte LxStatus
        {
            get
            {
                return _LxStatus;
            }
            set
            {
                if ((_LxStatus != value))
                {
                    _LxStatus = value;
                }
            }
        }

        /// <summary>
        /// Marked XmlElement rather than XmlAttribute because XmlSerializer cannot write a Nullable
        /// value as an XML attribute. With an element, a null can be represented.
        /// </summary>
        [DataMember]
        [XmlElement]
        [Editable(true)]
        [Display(
            Name="Qtde Min Compra",
            Description=@"",
            Order=7,
            AutoGenerateField=false,
            GroupName=@"",
            ResourceType=null)]
        [FunctionalPoint(
            @"IsEditable[false];"
            + @"ObjectClass[TextBox];"
            + @"FilterDataKey[PRD_SKU_PRODUTO.QTDE_MIN_COMPRA]"
        )]
        public Nullable<Decimal> QtdeMinCompra
        {
            get
            {
                return _QtdeMinCompra;
            }
            set
            {
                // Lifted inequality on Nullable<Decimal> treats two nulls as equal. For example,
                // null to null skips the assignment, null to 0 assigns, and 5.0 to 5.00 compares
                // equal, so the stored scale is kept.
                if ((_QtdeMinCompra != value))
                {
                    _QtdeMinCompra = value;
                }
            }
        }

        #endregion
    }
    /// <summary>
    /// Simple class tha represents the functional point LookUpLjvLojaAgrupamento.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=false)]
    [FunctionalPoint("ClassDescription[Look Up LJV_LOJA_AGRUPAMENTO]"
        + ";DisplayName[Look Up LJV_LOJA_AGRUPAMENTO]"
        + ";Height[0]"
        + ";Width[0]"
        + ";EdmEntityName[LJV_LOJA_AGRUPAMENTO]")]
    public class LookUpLjvLojaAgrupamento
    {
        #region Internal variables

        /// <summary>
        /// The only field of this class, and nullable. A fresh instance therefore has a null key
        /// until one is assigned.
        /// </summary>
        private Nullable<Int32> _IdLojaAgrupamento;

        #endregion

        #region Properties

        /// <summary>
        /// The sole Key of LookUpLjvLojaAgrupamento, and nullable, so it uses XmlElement for the
        /// same XmlSerializer reason as QtdeMinCompra. Order 0 and AutoGenerateField true make it
        /// the one visible column.
        /// </summary>
        [DataMember]
        [Key]
        [XmlElement]
        [Editable(true)]
        [Display(
            Name="Id Loja Agrupamento",
            Description=@"",
            Order=0,
            AutoGenerateField=true,
            GroupName=@"",
            ResourceType=null)]
        [FunctionalPoint(
            @"IsEditable[false];"
            + @"ObjectClass[TextBox];"
            + @"FilterDataKey[LJV_LOJA_AGRUPAMENTO.ID_LOJA_AGRUPAMENTO]"
        )]
        public Nullable<Int32> IdLojaAgrupamento
        {
            get
            {
                return _IdLojaAgrupamento;
            }
            set
            {
                if ((_IdLojaAgrupamento != value))
                {
                    _IdLojaAgrupamento = value;
                }
            }
        }

        #endregion
    }
    /// <summary>
    /// Simple class tha represents the functional point LookUpLjvLoja.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=false)]
    [FunctionalPoint("ClassDescription[]"
        + ";DisplayName[Loja]"
        + ";Height[0]"
        + ";Width[0]"
        + ";EdmEntityName[LJV_LOJA]")]
    public class LookUpLjvLoja
    {
        #region Internal variables

        /// <summary>
        /// Backing field for CodLoja; it stays null until assigned, and its 20-character limit
        /// lives on the property attribute.
        /// </summary>
        private String _CodLoja;

        private String _DescLoja;

        private Int32 _IdLoja;

        private Nullable<Int32> _IdBandeiraRede;

        private Int32 _IdGpecon;

        #endregion

        #region Properties

        /// <summary>
        /// Order 0 with StringLength(20), checked only during validation. The display name is
        /// passed to the UI exactly as written.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(
            Name="Código da  Loja",
            Description=@"",
            Order=0,
            AutoGenerateField=true,
            GroupName=@"",
            ResourceType=null)]
        [StringLength(20)]
        [FunctionalPoint(
            @"IsEditable[false];"
            + @"ObjectClass[TextBox];"
            + @"FilterDataKey[LJV_LOJA.COD_LOJA]"
        )]
        public String CodLoja
        {
            get
            {
                return _CodLoja;
            }
            set
            {
                if ((_CodLoja != value))
                {
                    _CodLoja = value;
                }
            }
        }

        /// <summary>
        /// Order 1, visible, with a 60-character validation limit, mirroring NomeFilial in
        /// LookUpTbcFilial.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(
            Name="Loja",
            Description=@"",
            Order=1,
            AutoGenerateField=true,
            GroupName=@"",
            ResourceType=null)]
        [StringLength(60)]
        [FunctionalPoint(
            @"IsEditable[false];"
            + @"ObjectClass[TextBox];"
            + @"FilterDataKey[LJV_LOJA.DESC_LOJA]"
        )]
        public String DescLoja
        {
            get
            {
                return _DescLoja;
            }
            set
            {
                if ((_DescLoja != value))
                {
                    _DescLoja = value;
                }
            }
        }

        /// <summary>
        /// First of three Key properties here, so a record's identity is the triple IdLoja,
        /// IdBandeiraRede, IdGpecon. For example, (7, null, 1) and (7, 3, 1) are distinct.
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(
            Name="Id Loja",
            Description=@"",
            Order=2,
            AutoGenerateField=false,
            GroupName=@"",
            ResourceType=null)]
        [FunctionalPoint(
            @"IsEditable[false];"
            + @"ObjectClass[TextBox];"
            + @"FilterDataKey[LJV_LOJA.ID_LOJA]"
        )]
        public Int32 IdLoja
        {
            get
            {
                return _IdLoja;
            }
            set
            {
                if ((_IdLoja != value))
                {
                    _IdLoja = value;
                }
            }
        }

        /// <summary>
        /// A nullable member of the composite key, so null is a legal key part. It uses XmlElement
        /// because XmlSerializer rejects Nullable attributes. The filter path reaches
        /// TBC_BANDEIRA_REDE through LJV_LOJA.
        /// </summary>
        [DataMember]
        [Key]
        [XmlElement]
        [Editable(true)]
        [Display(
            Name="Id Bandeira Rede",
            Description=@"",
            Order=3,
            AutoGenerateField=false,
            GroupName=@"",
            ResourceType=null)]
        [FunctionalPoint(
            @"IsEditable[false];"
            + @"ObjectClass[TextBox];"
            + @"FilterDataKey[LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE]"
        )]
        public Nullable<Int32> IdBandeiraRede
        {
            get
            {
                return _IdBandeiraRede;
            }
            set
            {
                // With lifted inequality, a null key part replaced by null leaves the field
                // untouched, while null replaced by 0 is treated as a change and stored.
                if ((_IdBandeiraRede != value))
                {
                    _IdBandeiraRede = value;
                }
            }
        }

        /// <summary>
        /// Third key part. Like LookUpTbcFilial.IdGpecon, it filters through TBC_GRUPO_ECONOMICO,
        /// so both lookups carry the same related-table key.
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(
            Name="Id Gpecon",
            Description=@"",
            Order=4,
            AutoGenerateField=false,
            GroupName=@"",
            ResourceType=null)]
        [FunctionalPoint(
            @"IsEditable[false];"
            + @"ObjectClass[TextBox];"
            + @"FilterDataKey[LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON]"
        )]
        public Int32 IdGpecon
        {
            get
            {
                return _IdGpecon;
            }
            set
            {
                // Same compare-then-assign pattern as every setter in the file: writing the
                // current value does nothing, and no event or validation runs on change.
                if ((_IdGpecon != value))
                {
                    _IdGpecon = value;
                }
            }
        }

        #endregion
    }
}
