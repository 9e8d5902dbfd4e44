/*
 * Defines eight lookup entity classes. Each is a flat set of private fields exposed through public
 * properties: the getter returns the field, and the setter stores a new value only when it differs
 * from the current one. No setter runs notification or validation code. Every class carries
 * DataContract and Serializable, and every property carries DataMember and either XmlAttribute or
 * XmlElement, so each can travel through the DataContractSerializer, XmlSerializer or binary
 * serialization. DataAnnotations and FunctionalPoint attributes name database tables and columns
 * such as LCF_COD_ESPECIFICADOR_ST.COD_CEST for metadata consumers. The classes share no state and
 * never reference each other, so any one can be created, filled and serialized on its own.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.ComponentModel.Composition;
using System.Xml.Serialization;
using Beltaro.Tools;

#pragma warning disable 0109
namespace Beltaro.Opl.Artigo.BV.Artigo
{
    /// <summary>
    /// Lookup row for the CEST specifier table; the Entities value pairs LCF_COD_ESPECIFICADOR_ST
    /// with IdCest, the property that carries [Key]. DataContract with IsReference=false makes the
    /// DataContractSerializer write each occurrence of an instance in full instead of emitting
    /// reference ids, so one object placed twice in a graph is written twice and read back as two
    /// separate objects.
    /// </summary>
    [FunctionalPoint(ClassDescription="", DisplayName="CEST", Height=0, Width=0, Entities="LCF_COD_ESPECIFICADOR_ST:IdCest", EdmEntityName="LCF_COD_ESPECIFICADOR_ST")]
    [DataContract(IsReference=false)] [Serializable()]
    public class LookUpLcfCodEspecificadorSt
    {
        #region Campos

        /// <summary>
        /// Binary serialization driven by [Serializable] stores these private fields rather than
        /// the properties, so renaming a field changes the stored layout. A fresh instance starts
        /// with null strings, false flags and an IdCest of 0, so a key of 0 cannot be told apart
        /// from a key that was never assigned.
        /// </summary>
        private string _CodCest;
        private string _DescCest;
        private bool _IndicaPrincipal0;
        private string _CodClassifFiscal;
        private int _IdCest;
        private bool _IndicaSuperior;
        #endregion
    
        #region Propriedades
        
        /// <summary>
        /// Display Order runs 0 through 5 across this class and sets the column sequence for
        /// metadata-driven views. StringLength(20) caps the value only when DataAnnotations
        /// validation is run; the setter itself does not check length, so a longer string is stored
        /// exactly as given.
        /// </summary>
        [FunctionalPoint(IsEditable=false, ObjectClass="TextBox", FilterDataKey="LCF_COD_ESPECIFICADOR_ST.COD_CEST")]
        [DataMember()] [XmlAttribute()] [EditableAttribute(true)]
        [Display(Name = @"Código do CEST", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(20)]
        public string CodCest 
        {						
            get
			{			
				return this._CodCest;
			}

			set
			{
				// String != compares by content, so assigning an equal but distinct string
				// instance skips the write. Because nothing else happens in the setter, the guard
				// changes no observable behaviour and only avoids a redundant assignment.
				if (this._CodCest != value)
				{
					this._CodCest = value;
				}                
			}
		}
		
        /// <summary>
        /// This class limits DescCest to 35 characters, while LookUpLcfCodEspecificadorSt1 allows
        /// 350 for the same column.
        /// </summary>
        [FunctionalPoint(IsEditable=false, ObjectClass="TextBox", FilterDataKey="LCF_COD_ESPECIFICADOR_ST.DESC_CEST")]
        [DataMember()] [XmlAttribute()] [EditableAttribute(true)]
        [Display(Name = @"Especificador da Subst. Tributária", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(35)]
        public string DescCest 
        {						
            get
			{			
				return this._DescCest;
			}

			set
			{
				if (this._DescCest != value)
				{
					this._DescCest = value;
				}                
			}
		}
		
        /// <summary>
        /// FilterDataKey here is the literal "false" rather than a TABLE.COLUMN path like the other
        /// properties, and ObjectClass CheckBox matches the bool type.
        /// </summary>
        [FunctionalPoint(IsEditable=false, ObjectClass="CheckBox", FilterDataKey="false")]
        [DataMember()] [XmlAttribute()] [EditableAttribute(true)]
        [Display(Name = @"Principal", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public bool IndicaPrincipal0 
        {						
            get
			{			
				return this._IndicaPrincipal0;
			}

			set
			{
				if (this._IndicaPrincipal0 != value)
				{
					this._IndicaPrincipal0 = value;
				}                
			}
		}
		
        /// <summary>
        /// CodClassifFiscal is visible here with AutoGenerateField=true at Order 3; the second CEST
        /// lookup hides it instead.
        /// </summary>
        [FunctionalPoint(IsEditable=false, ObjectClass="TextBox", FilterDataKey="LCF_COD_ESPECIFICADOR_ST.COD_CLASSIF_FISCAL")]
        [DataMember()] [XmlAttribute()] [EditableAttribute(true)]
        [Display(Name = @"Código da Classificação Fiscal", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(20)]
        public string CodClassifFiscal 
        {						
            get
			{			
				return this._CodClassifFiscal;
			}

			set
			{
				if (this._CodClassifFiscal != value)
				{
					this._CodClassifFiscal = value;
				}                
			}
		}
		
        /// <summary>
        /// [Key] marks IdCest as the row identity, and AutoGenerateField=false keeps it out of
        /// generated fields while the code and description are shown.
        /// </summary>
        [FunctionalPoint(IsEditable=false, ObjectClass="TextBox", FilterDataKey="LCF_COD_ESPECIFICADOR_ST.ID_CEST")]
        [DataMember()] [XmlAttribute()] [EditableAttribute(true)]
        [Display(Name = @"Id Cest", Description = "", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [Key()]
        public int IdCest 
        {						
            get
			{			
				return this._IdCest;
			}

			set
			{
				if (this._IdCest != value)
				{
					this._IdCest = value;
				}                
			}
		}
		
        /// <summary>
        /// Hidden from generated fields like the key; it is serialized as an XML attribute because
        /// bool is a primitive type.
        /// </summary>
        [FunctionalPoint(IsEditable=false, ObjectClass="CheckBox", FilterDataKey="LCF_COD_ESPECIFICADOR_ST.INDICA_SUPERIOR")]
        [DataMember()] [XmlAttribute()] [EditableAttribute(true)]
        [Display(Name = @"Indica Superior", Description = "", Order = 5, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public bool IndicaSuperior 
        {						
            get
			{			
				return this._IndicaSuperior;
			}

			set
			{
				if (this._IndicaSuperior != value)
				{
					this._IndicaSuperior = value;
				}                
			}
		}
		
		
		#endregion
    
    }
}
namespace Beltaro.Opl.Artigo.BV.Artigo
{
    /// <summary>
    /// Entidade Look Up TBC_FORNECEDOR
    /// </summary>
    [FunctionalPoint(ClassDescription="Look Up TBC_FORNECEDOR", DisplayName="Fornecedor", Height=0, Width=0, Entities="TBC_FORNECEDOR:IdFornecedor", EdmEntityName="TBC_FORNECEDOR")]
    [DataContract(IsReference=false)] [Serializable()]
    public class LookUpTbcFornecedor
    {
        #region Campos

        /// <summary>
        /// Supplier lookup fields. The class attributes name TBC_FORNECEDOR and map it through
        /// IdFornecedor. Only CodigoFornecedor and NomeFornecedor have AutoGenerateField=true, so
        /// the numeric id stays out of generated views.
        /// </summary>
        private string _CodigoFornecedor;
        private int _IdFornecedor;
        private string _NomeFornecedor;
        #endregion
    
        #region Propriedades
        
        /// <summary>
        /// StringLength(18) is enforced only by DataAnnotations validation. With XmlAttribute,
        /// XmlSerializer writes the code as an attribute and omits the attribute entirely when the
        /// value is null.
        /// </summary>
        [FunctionalPoint(IsEditable=false, ObjectClass="TextBox", FilterDataKey="TBC_FORNECEDOR.CODIGO_FORNECEDOR")]
        [DataMember()] [XmlAttribute()] [EditableAttribute(true)]
        [Display(Name = @"Código do Fornecedor", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(18)]
        public string CodigoFornecedor 
        {						
            get
			{			
				return this._CodigoFornecedor;
			}

			set
			{
				if (this._CodigoFornecedor != value)
				{
					this._CodigoFornecedor = value;
				}                
			}
		}
		
        /// <summary>
        /// The int key can be an XML attribute because int is a primitive type; the nullable keys
        /// further down use XmlElement instead.
        /// </summary>
        [FunctionalPoint(IsEditable=false, ObjectClass="TextBox", FilterDataKey="TBC_FORNECEDOR.ID_FORNECEDOR")]
        [DataMember()] [XmlAttribute()] [EditableAttribute(true)]
        [Display(Name = @"Id. do Fornecedor", Description = "", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [Key()]
        public int IdFornecedor 
        {						
            get
			{			
				return this._IdFornecedor;
			}

			set
			{
				if (this._IdFornecedor != value)
				{
					this._IdFornecedor = value;
				}                
			}
		}
		
        /// <summary>
        /// NomeFornecedor is the visible label column at Order 2, limited to 60 characters for
        /// validation.
        /// </summary>
        [FunctionalPoint(IsEditable=false, ObjectClass="TextBox", FilterDataKey="TBC_FORNECEDOR.NOME_FORNECEDOR")]
        [DataMember()] [XmlAttribute()] [EditableAttribute(true)]
        [Display(Name = @"Fornecedor", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(60)]
        public string NomeFornecedor 
        {						
            get
			{			
				return this._NomeFornecedor;
			}

			set
			{
				if (this._NomeFornecedor != value)
				{
					this._NomeFornecedor = value;
				}                
			}
		}
		
		
		#endregion
    
    }
}
namespace Beltaro.Opl.Artigo.BV.Artigo
{
    /// <summary>
    /// Entidade Look Up TBC_UNIDADE_MEDIDA
    /// </summary>
    [FunctionalPoint(ClassDescription="Look Up TBC_UNIDADE_MEDIDA", DisplayName="Unidade de Medida", Height=0, Width=0, EdmEntityName="TBC_UNIDADE_MEDIDA")]
    [DataContract(IsReference=false)] [Serializable()]
    public class LookUpTbcUnidadeMedidaFornecedor
    {
        #region Campos

        /// <summary>
        /// Unit-of-measure lookup keyed by a short. Unlike the CEST and supplier classes, its
        /// FunctionalPoint attribute has no Entities entry. A fresh instance holds IdUnidadeMedida
        /// 0 and null name and symbol.
        /// </summary>
        private short _IdUnidadeMedida;
        private string _NomeUnidade;
        private string _SimboloUnidade;
        #endregion
    
        #region Propriedades
        
        /// <summary>
        /// Display calls this key a code, but AutoGenerateField=false hides it, leaving NomeUnidade
        /// and SimboloUnidade as the visible columns.
        /// </summary>
        [FunctionalPoint(IsEditable=false, ObjectClass="TextBox", FilterDataKey="TBC_UNIDADE_MEDIDA.ID_UNIDADE_MEDIDA")]
        [DataMember()] [XmlAttribute()] [EditableAttribute(true)]
        [Display(Name = @"Código da Unidade de Medida", Description = "", Order = 0, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [Key()]
        public short IdUnidadeMedida 
        {						
            get
			{			
				return this._IdUnidadeMedida;
			}

			set
			{
				// short values compare numerically, so assigning the same number again leaves the
				// field untouched.
				if (this._IdUnidadeMedida != value)
				{
					this._IdUnidadeMedida = value;
				}                
			}
		}
		
        [FunctionalPoint(IsEditable=false, ObjectClass="TextBox", FilterDataKey="TBC_UNIDADE_MEDIDA.NOME_UNIDADE")]
        [DataMember()] [XmlAttribute()] [EditableAttribute(true)]
        [Display(Name = @"Nome da Unidade de Medida", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(60)]
        public string NomeUnidade 
        {						
            get
			{			
				return this._NomeUnidade;
			}

			set
			{
				if (this._NomeUnidade != value)
				{
					this._NomeUnidade = value;
				}                
			}
		}
		
        /// <summary>
        /// The symbol is limited to 6 characters during validation, the shortest limit in this
        /// document.
        /// </summary>
        [FunctionalPoint(IsEditable=false, ObjectClass="TextBox", FilterDataKey="TBC_UNIDADE_MEDIDA.SIMBOLO_UNIDADE")]
        [DataMember()] [XmlAttribute()] [EditableAttribute(true)]
        [Display(Name = @"Simbolo da Unidade de Medida", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(6)]
        public string SimboloUnidade 
        {						
            get
			{			
				return this._SimboloUnidade;
			}

			set
			{
				if (this._SimboloUnidade != value)
				{
					this._SimboloUnidade = value;
				}                
			}
		}
		
		
		#endregion
    
    }
}
namespace Beltaro.Opl.Artigo.BV.Artigo
{
    /// <summary>
    /// Entidade Look Up TBC_GRUPO_ECONOMICO
    /// </summary>
    [FunctionalPoint(ClassDescription="Look Up TBC_GRUPO_ECONOMICO", DisplayName="Look Up TBC_GRUPO_ECONOMICO", Height=0, Width=0, EdmEntityName="TBC_GRUPO_ECONOMICO")]
    [DataContract(IsReference=false)] [Serializable()]
    public class LookUpTbcGrupoEconomicoFornecedor
    {
        #region Campos

        /// <summary>
        /// IdGpecon is int?, so an unset instance has a null key rather than 0.
        /// </summary>
        private int? _IdGpecon;
        private string _DescGrupoEconomico;
        #endregion
    
        #region Propriedades
        
        /// <summary>
        /// XmlElement is used rather than XmlAttribute because XmlSerializer cannot write
        /// Nullable&lt;T&gt; as an attribute and rejects the type when asked to. Every nullable
        /// property in these classes follows this pattern. Unlike most keys here, this one has
        /// AutoGenerateField=true and is shown.
        /// </summary>
        [FunctionalPoint(IsEditable=false, ObjectClass="TextBox", FilterDataKey="TBC_GRUPO_ECONOMICO.ID_GPECON")]
        [DataMember()] [XmlElement()] [EditableAttribute(true)]
        [Display(Name = @"IdGpecon", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key()]
        public int? IdGpecon 
        {						
            get
			{			
				return this._IdGpecon;
			}

			set
			{
				// The lifted != on int? treats null and null as equal, and null and 5 as
				// different. Clearing an already null key therefore skips the write, while setting
				// 5 over null stores it.
				if (this._IdGpecon != value)
				{
					this._IdGpecon = value;
				}                
			}
		}
		
        /// <summary>
        /// Description column for the economic group, written as an XML attribute and limited to 60
        /// characters.
        /// </summary>
        [FunctionalPoint(IsEditable=false, ObjectClass="TextBox", FilterDataKey="TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO")]
        [DataMember()] [XmlAttribute()] [EditableAttribute(true)]
        [Display(Name = @"Grupo Economico", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(60)]
        public string DescGrupoEconomico 
        {						
            get
			{			
				return this._DescGrupoEconomico;
			}

			set
			{
				if (this._DescGrupoEconomico != value)
				{
					this._DescGrupoEconomico = value;
				}                
			}
		}
		
		
		#endregion
    
    }
}
namespace Beltaro.Opl.Artigo.BV.Artigo
{
    /// <summary>
    /// State lookup keyed by a nullable short. DescUf and SiglaUf are visible, while IdUf is hidden
    /// from generated fields. The class attributes give no Entities entry.
    /// </summary>
    [FunctionalPoint(ClassDescription="Look Up GEO_UNIDADE_FEDERACAO", DisplayName="UF", Height=0, Width=0, EdmEntityName="GEO_UNIDADE_FEDERACAO")]
    [DataContract(IsReference=false)] [Serializable()]
    public class LookUpGeoUnidadeFederacao
    {
        #region Campos

        private string _DescUf;
        private short? _IdUf;
        private string _SiglaUf;
        #endregion
    
        #region Propriedades
        
        [FunctionalPoint(IsEditable=false, ObjectClass="TextBox", FilterDataKey="GEO_UNIDADE_FEDERACAO.DESC_UF")]
        [DataMember()] [XmlAttribute()] [EditableAttribute(true)]
        [Display(Name = @"Nome UF", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(60)]
        public string DescUf 
        {						
            get
			{			
				return this._DescUf;
			}

			set
			{
				if (this._DescUf != value)
				{
					this._DescUf = value;
				}                
			}
		}
		
        /// <summary>
        /// short? forces XmlElement for the same XmlSerializer reason as IdGpecon; a null IdUf
        /// means no state was assigned.
        /// </summary>
        [FunctionalPoint(IsEditable=false, ObjectClass="TextBox", FilterDataKey="GEO_UNIDADE_FEDERACAO.ID_UF")]
        [DataMember()] [XmlElement()] [EditableAttribute(true)]
        [Display(Name = @"Id Uf", Description = "", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [Key()]
        public short? IdUf 
        {						
            get
			{			
				return this._IdUf;
			}

			set
			{
				if (this._IdUf != value)
				{
					this._IdUf = value;
				}                
			}
		}
		
        /// <summary>
        /// SiglaUf allows up to 10 characters in validation, although it shows as the short state
        /// label at Order 2.
        /// </summary>
        [FunctionalPoint(IsEditable=false, ObjectClass="TextBox", FilterDataKey="GEO_UNIDADE_FEDERACAO.SIGLA_UF")]
        [DataMember()] [XmlAttribute()] [EditableAttribute(true)]
        [Display(Name = @"Sigla", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(10)]
        public string SiglaUf 
        {						
            get
			{			
				return this._SiglaUf;
			}

			set
			{
				if (this._SiglaUf != value)
				{
					this._SiglaUf = value;
				}                
			}
		}
		
		
		#endregion
    
    }
}
namespace Beltaro.Opl.Artigo.BV.Artigo
{
    /// <summary>
    /// Second CEST lookup over the same table and Entities mapping as LookUpLcfCodEspecificadorSt,
    /// with different order and limits. CodClassifFiscal is second and hidden, DescCest allows 350
    /// characters instead of 35, and the principal flag is named IndicaPrincipal1. The two are
    /// unrelated types, so moving data between them means copying property by property.
    /// </summary>
    [FunctionalPoint(ClassDescription="Look Up LCF_COD_ESPECIFICADOR_ST", DisplayName="CEST", Height=0, Width=0, Entities="LCF_COD_ESPECIFICADOR_ST:IdCest", EdmEntityName="LCF_COD_ESPECIFICADOR_ST")]
    [DataContract(IsReference=false)] [Serializable()]
    public class LookUpLcfCodEspecificadorSt1
    {
        #region Campos

        private string _CodCest;
        private string _CodClassifFiscal;
        private string _DescCest;
        private int _IdCest;
        private bool _IndicaSuperior;
        private bool _IndicaPrincipal1;
        #endregion
    
        #region Propriedades
        
        [FunctionalPoint(IsEditable=false, ObjectClass="TextBox", FilterDataKey="LCF_COD_ESPECIFICADOR_ST.COD_CEST")]
        [DataMember()] [XmlAttribute()] [EditableAttribute(true)]
        [Display(Name = @"Código do CEST", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(20)]
        public string CodCest 
        {						
            get
			{			
				return this._CodCest;
			}

			set
			{
				if (this._CodCest != value)
				{
					this._CodCest = value;
				}                
			}
		}
		
        [FunctionalPoint(IsEditable=false, ObjectClass="TextBox", FilterDataKey="LCF_COD_ESPECIFICADOR_ST.COD_CLASSIF_FISCAL")]
        [DataMember()] [XmlAttribute()] [EditableAttribute(true)]
        [Display(Name = @"Cod Classif Fiscal", Description = "", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [StringLength(20)]
        public string CodClassifFiscal 
        {						
            get
			{			
				return this._CodClassifFiscal;
			}

			set
			{
				if (this._CodClassifFiscal != value)
				{
					this._CodClassifFiscal = value;
				}                
			}
		}
		
        /// <summary>
        /// StringLength(350) lets this class accept descriptions ten times longer than the first
        /// CEST class before validation fails.
        /// </summary>
        [FunctionalPoint(IsEditable=false, ObjectClass="TextBox", FilterDataKey="LCF_COD_ESPECIFICADOR_ST.DESC_CEST")]
        [DataMember()] [XmlAttribute()] [EditableAttribute(true)]
        [Display(Name = @"Especificador da Subst. Tributária", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(350)]
        public string DescCest 
        {						
            get
			{			
				return this._DescCest;
			}

			set
			{
				if (this._DescCest != value)
				{
					this._DescCest = value;
				}                
			}
		}
		
        /// <summary>
        /// Key at Order 3 here, against Order 4 in the first CEST class, so generated layouts of
        /// the two differ.
        /// </summary>
        [FunctionalPoint(IsEditable=false, ObjectClass="TextBox", FilterDataKey="LCF_COD_ESPECIFICADOR_ST.ID_CEST")]
        [DataMember()] [XmlAttribute()] [EditableAttribute(true)]
        [Display(Name = @"Id Cest", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [Key()]
        public int IdCest 
        {						
            get
			{			
				return this._IdCest;
			}

			set
			{
				if (this._IdCest != value)
				{
					this._IdCest = value;
				}                
			}
		}
		
        [FunctionalPoint(IsEditable=false, ObjectClass="CheckBox", FilterDataKey="LCF_COD_ESPECIFICADOR_ST.INDICA_SUPERIOR")]
        [DataMember()] [XmlAttribute()] [EditableAttribute(true)]
        [Display(Name = @"Indica Superior", Description = "", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public bool IndicaSuperior 
        {						
            get
			{			
				return this._IndicaSuperior;
			}

			set
			{
				if (this._IndicaSuperior != value)
				{
					this._IndicaSuperior = value;
				}                
			}
		}
		
        /// <summary>
        /// Like IndicaPrincipal0, this flag uses the literal "false" as FilterDataKey and is the
        /// only visible checkbox in the class.
        /// </summary>
        [FunctionalPoint(IsEditable=false, ObjectClass="CheckBox", FilterDataKey="false")]
        [DataMember()] [XmlAttribute()] [EditableAttribute(true)]
        [Display(Name = @"Principal", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public bool IndicaPrincipal1 
        {						
            get
			{			
				return this._IndicaPrincipal1;
			}

			set
			{
				if (this._IndicaPrincipal1 != value)
				{
					this._IndicaPrincipal1 = value;
				}                
			}
		}
		
		
		#endregion
    
    }
}
namespace Beltaro.Opl.Artigo.BV.Artigo
{
    /// <summary>
    /// Purpose lookup whose short? key is both shown in generated fields and serialized as an XML
    /// element. A null IdFinalidade marks an unset row.
    /// </summary>
    [FunctionalPoint(ClassDescription="Look Up LCF_FINALIDADE", DisplayName="Finalidade", Height=0, Width=0, EdmEntityName="LCF_FINALIDADE")]
    [DataContract(IsReference=false)] [Serializable()]
    public class LookUpLcfFinalidade1
    {
        #region Campos

        private string _DescFinalidade;
        private short? _IdFinalidade;
        #endregion
    
        #region Propriedades
        
        /// <summary>
        /// The purpose description is limited to 40 characters and written as an XML attribute.
        /// </summary>
        [FunctionalPoint(IsEditable=false, ObjectClass="TextBox", FilterDataKey="LCF_FINALIDADE.DESC_FINALIDADE")]
        [DataMember()] [XmlAttribute()] [EditableAttribute(true)]
        [Display(Name = @"Finalidade", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(40)]
        public string DescFinalidade 
        {						
            get
			{			
				return this._DescFinalidade;
			}

			set
			{
				if (this._DescFinalidade != value)
				{
					this._DescFinalidade = value;
				}                
			}
		}
		
        [FunctionalPoint(IsEditable=false, ObjectClass="TextBox", FilterDataKey="LCF_FINALIDADE.ID_FINALIDADE")]
        [DataMember()] [XmlElement()] [EditableAttribute(true)]
        [Display(Name = @"Código da Finalidade", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key()]
        public short? IdFinalidade 
        {						
            get
			{			
				return this._IdFinalidade;
			}

			set
			{
				// Nullable short comparison follows the lifted rules: null against null skips the
				// write, and 3 against null stores 3.
				if (this._IdFinalidade != value)
				{
					this._IdFinalidade = value;
				}                
			}
		}
		
		
		#endregion
    
    }
}
namespace Beltaro.Opl.Artigo.BV.Artigo
{
    /// <summary>
    /// Operation lookup with two nullable members, the short? key and the byte? type code. All
    /// three properties have AutoGenerateField=true.
    /// </summary>
    [FunctionalPoint(ClassDescription="Look Up LCF_OPERACAO", DisplayName="Operacão", Height=0, Width=0, EdmEntityName="LCF_OPERACAO")]
    [DataContract(IsReference=false)] [Serializable()]
    public class LookUpLcfOperacao1
    {
        #region Campos

        private string _DescOperacao;
        private short? _IdOperacao;
        private byte? _LxTipoOperacao;
        #endregion
    
        #region Propriedades
        
        /// <summary>
        /// DescOperacao is limited to 20 characters for validation, and Display labels it the same
        /// as the class.
        /// </summary>
        [FunctionalPoint(IsEditable=false, ObjectClass="TextBox", FilterDataKey="LCF_OPERACAO.DESC_OPERACAO")]
        [DataMember()] [XmlAttribute()] [EditableAttribute(true)]
        [Display(Name = @"Operacão", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(20)]
        public string DescOperacao 
        {						
            get
			{			
				return this._DescOperacao;
			}

			set
			{
				if (this._DescOperacao != value)
				{
					this._DescOperacao = value;
				}                
			}
		}
		
        [FunctionalPoint(IsEditable=false, ObjectClass="TextBox", FilterDataKey="LCF_OPERACAO.ID_OPERACAO")]
        [DataMember()] [XmlElement()] [EditableAttribute(true)]
        [Display(Name = @"Código da Operacão", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key()]
        public short? IdOperacao 
        {						
            get
			{			
				return this._IdOperacao;
			}

			set
			{
				if (this._IdOperacao != value)
				{
					this._IdOperacao = value;
				}                
			}
		}
		
        /// <summary>
        /// byte? holds 0 to 255 or null, so larger numbers need an explicit cast. In an unchecked
        /// context, casting 300 gives 300 − 256 = 44 before it ever reaches this setter.
        /// </summary>
        [FunctionalPoint(IsEditable=false, ObjectClass="TextBox", FilterDataKey="LCF_OPERACAO.LX_TIPO_OPERACAO")]
        [DataMember()] [XmlElement()] [EditableAttribute(true)]
        [Display(Name = @"Tipo de Operacão", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public byte? LxTipoOperacao 
        {						
            get
			{			
				return this._LxTipoOperacao;
			}

			set
			{
				// A null type code compared with a stored 2 counts as different, so assigning null
				// clears the field.
				if (this._LxTipoOperacao != value)
				{
					this._LxTipoOperacao = value;
				}                
			}
		}
		
		
		#endregion
    
    }
}
#pragma warning restore 0109
