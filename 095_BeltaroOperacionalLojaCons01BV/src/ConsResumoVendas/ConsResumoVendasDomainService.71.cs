/*
 * Defines data-contract lookup records for sales channels, stores and catalogs, and an
 * authorization attribute for the sales summary filter; the partial domain service declared here
 * adds no members. Each lookup class keeps private backing fields behind properties. Attributes on
 * each property set key status, display order, string length and a FunctionalPoint string naming
 * its filter column. The authorization attribute finds the domain service either through the RIA
 * authorization context or through a field set by Authorize. It allows the call at once when that
 * service reports IsSecure, and otherwise hands a View check to BeltaroAutorization with the
 * request headers.
 */
using System;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Security.Principal;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.Data;


namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
    public partial class ConsResumoVendasDomainService : DomainService, IDataServiceContext
    {
    }

    /// <summary>
    /// A tabela com os cadastros de Canal de Venda.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [global::Beltaro.Tools.FunctionalPoint("ClassDescription[];DisplayName[];Height[0];Width[0];Entities[LJV_CANAL_VENDA:IdLjvCanalVenda];EdmEntityName[LJV_CANAL_VENDA]")]
    public class LookUpLjvCanalVenda 
    {	
		/// <summary>
		/// Backing fields start as null strings and a zero id until a setter or deserializer
		/// assigns them.
		/// </summary>
		private string _CodCanalVenda;
		private string _DescCanalVenda;
		private int _IdLjvCanalVenda;
		
		[DataMember()]
		[XmlAttribute()]

		[Editable(true)]
  		[Display(Name = "Cod Canal Venda", Description = "", Order=0, AutoGenerateField=true, GroupName = "", ResourceType=null)]
		[StringLength(6)]
		[global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_CANAL_VENDA.COD_CANAL_VENDA]")]
		public string CodCanalVenda
        {
			get
			{
			    return this._CodCanalVenda;
			}  
			set 
			{
				// The inequality test only skips a redundant write; no change notification is
				// raised in either branch, so assigning an equal value has no visible effect.
				if (this._CodCanalVenda != value)
				{
				    this._CodCanalVenda = value;
				}
			}
		}
		 
		 
		[DataMember()]
		[XmlAttribute()]

		[Editable(true)]
  		[Display(Name = "Desc Canal Venda", Description = "", Order=1, AutoGenerateField=true, GroupName = "", ResourceType=null)]
		[StringLength(60)]
		[global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_CANAL_VENDA.DESC_CANAL_VENDA]")]
		public string DescCanalVenda
        {
			get
			{
			    return this._DescCanalVenda;
			}  
			set 
			{
				if (this._DescCanalVenda != value)
				{
				    this._DescCanalVenda = value;
				}
			}
		}
		 
		 
		/// <summary>
		/// IdLjvCanalVenda is the only [Key] on this record; as an int it reads 0 until assigned,
		/// so unfilled instances all report key 0.
		/// </summary>
		[Key]
		[DataMember()]
		[XmlAttribute()]

		[Editable(true)]
  		[Display(Name = "Id Ljv Canal Venda", Description = "", Order=2, AutoGenerateField=true, GroupName = "", ResourceType=null)]
		[global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA]")]
		public int IdLjvCanalVenda
        {
			get
			{
			    return this._IdLjvCanalVenda;
			}  
			set 
			{
				if (this._IdLjvCanalVenda != value)
				{
				    this._IdLjvCanalVenda = value;
				}
			}
		}
    }

    /// <summary>
    /// Informações sobrea lojas que pertencem ao cliente.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [global::Beltaro.Tools.FunctionalPoint("ClassDescription[];DisplayName[];Height[0];Width[0];Entities[LJV_LOJA:IdLoja];EdmEntityName[LJV_LOJA]")]
    public class LookUpLjvLoja 
    {	
		/// <summary>
		/// Same layout as the channel lookup: two strings, limited by StringLength to 20 and 60
		/// characters, plus an int id.
		/// </summary>
		private string _CodLoja;
		private string _DescLoja;
		private int _IdLoja;
		
		[DataMember()]
		[XmlAttribute()]

		[Editable(true)]
  		[Display(Name = "Cod Loja", Description = "", Order=0, AutoGenerateField=true, GroupName = "", ResourceType=null)]
		[StringLength(20)]
		[global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.COD_LOJA]")]
		public string CodLoja
        {
			get
			{
			    return this._CodLoja;
			}  
			set 
			{
				if (this._CodLoja != value)
				{
				    this._CodLoja = value;
				}
			}
		}
		 
		 
		[DataMember()]
		[XmlAttribute()]

		[Editable(true)]
  		[Display(Name = "Desc Loja", Description = "", Order=1, AutoGenerateField=true, GroupName = "", ResourceType=null)]
		[StringLength(60)]
		[global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.DESC_LOJA]")]
		public string DescLoja
        {
			get
			{
			    return this._DescLoja;
			}  
			set 
			{
				if (this._DescLoja != value)
				{
				    this._DescLoja = value;
				}
			}
		}
		 
		 
		/// <summary>
		/// IdLoja is the sole key and follows the same default-zero rule as the channel id.
		/// </summary>
		[Key]
		[DataMember()]
		[XmlAttribute()]

		[Editable(true)]
  		[Display(Name = "Id Loja", Description = "", Order=2, AutoGenerateField=true, GroupName = "", ResourceType=null)]
		[global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.ID_LOJA]")]
		public int IdLoja
        {
			get
			{
			    return this._IdLoja;
			}  
			set 
			{
				if (this._IdLoja != value)
				{
				    this._IdLoja = value;
				}
			}
		}
    }

    /// <summary>
    /// Unlike the two lookups above, this record's FunctionalPoint string has no Entities entry,
    /// only EdmEntityName.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [global::Beltaro.Tools.FunctionalPoint("ClassDescription[];DisplayName[];Height[0];Width[0];EdmEntityName[PRD_CATALOGO]")]
    public class LookUpPrdCatalogo 
    {	
		private string _CodCatalogo;
		private string _DescCatalogo;
		private DateTime _DataInicialCatalogo;
		private Nullable<DateTime> _DataFinalCatalogo;
		private int _IdBandeiraRede;
		private int _IdCatalogoAtributo;
		private bool _Inativo;
		private bool _IndicaCatalogoLook;
		
		/// <summary>
		/// The FilterDataKey paths for code and description go through
		/// PRD_CATALOGO.CATALOGO_ATRIBUTO, so these two fields filter on the related attribute
		/// columns rather than on PRD_CATALOGO's own.
		/// </summary>
		[DataMember()]
		[XmlAttribute()]

		[Editable(true)]
  		[Display(Name = "Código", Description = "", Order=0, AutoGenerateField=true, GroupName = "", ResourceType=null)]
		[StringLength(10)]
		[global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_CATALOGO.CATALOGO_ATRIBUTO.COD_ATRIBUTO]")]
		public string CodCatalogo
        {
			get
			{
			    return this._CodCatalogo;
			}  
			set 
			{
				if (this._CodCatalogo != value)
				{
				    this._CodCatalogo = value;
				}
			}
		}
		 
		 
		[DataMember()]
		[XmlAttribute()]

		[Editable(true)]
  		[Display(Name = "Descrição", Description = "", Order=1, AutoGenerateField=true, GroupName = "", ResourceType=null)]
		[StringLength(60)]
		[global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_CATALOGO.CATALOGO_ATRIBUTO.DESC_ATRIBUTO]")]
		public string DescCatalogo
        {
			get
			{
			    return this._DescCatalogo;
			}  
			set 
			{
				if (this._DescCatalogo != value)
				{
				    this._DescCatalogo = value;
				}
			}
		}
		 
		 
		[DataMember()]
		[XmlAttribute()]

		[Editable(true)]
  		[Display(Name = "Data Inicial", Description = "", Order=2, AutoGenerateField=true, GroupName = "", ResourceType=null)]
		[global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_CATALOGO.DATA_INICIAL_CATALOGO]")]
		public DateTime DataInicialCatalogo
        {
			get
			{
			    return this._DataInicialCatalogo;
			}  
			set 
			{
				if (this._DataInicialCatalogo != value)
				{
				    this._DataInicialCatalogo = value;
				}
			}
		}
		 
		 
		/// <summary>
		/// Nullable DateTime is written as an XML element with IsNullable rather than as an
		/// attribute, because XmlSerializer cannot emit a Nullable value as an attribute; a null
		/// end date means the catalog has no final date.
		/// </summary>
		[DataMember()]
		[XmlElement(IsNullable = true)]

		[Editable(true)]
  		[Display(Name = "Data Final", Description = "", Order=3, AutoGenerateField=true, GroupName = "", ResourceType=null)]
		[global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_CATALOGO.DATA_FINAL_CATALOGO]")]
		public Nullable<DateTime> DataFinalCatalogo
        {
			get
			{
			    return this._DataFinalCatalogo;
			}  
			set 
			{
				if (this._DataFinalCatalogo != value)
				{
				    this._DataFinalCatalogo = value;
				}
			}
		}
		 
		 
		/// <summary>
		/// IdBandeiraRede and IdCatalogoAtributo both carry [Key], so entity identity is the pair;
		/// for example (1, 5) and (2, 5) are distinct records. Both are hidden from generated
		/// fields.
		/// </summary>
		[Key]
		[DataMember()]
		[XmlAttribute()]

		[Editable(true)]
  		[Display(Name = "Id Bandeira Rede", Description = "", Order=4, AutoGenerateField=false, GroupName = "", ResourceType=null)]
		[global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_CATALOGO.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE]")]
		public int IdBandeiraRede
        {
			get
			{
			    return this._IdBandeiraRede;
			}  
			set 
			{
				if (this._IdBandeiraRede != value)
				{
				    this._IdBandeiraRede = value;
				}
			}
		}
		 
		 
		[Key]
		[DataMember()]
		[XmlAttribute()]

		[Editable(true)]
  		[Display(Name = "Id Catalogo Atributo", Description = "", Order=5, AutoGenerateField=false, GroupName = "", ResourceType=null)]
		[global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_CATALOGO.ID_CATALOGO_ATRIBUTO]")]
		public int IdCatalogoAtributo
        {
			get
			{
			    return this._IdCatalogoAtributo;
			}  
			set 
			{
				if (this._IdCatalogoAtributo != value)
				{
				    this._IdCatalogoAtributo = value;
				}
			}
		}
		 
		 
		/// <summary>
		/// The two flags use the CheckBox object class and, like the key ids, are excluded from
		/// generated fields; unset they read false.
		/// </summary>
		[DataMember()]
		[XmlAttribute()]

		[Editable(true)]
  		[Display(Name = "Inativo", Description = "", Order=6, AutoGenerateField=false, GroupName = "", ResourceType=null)]
		[global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[PRD_CATALOGO.INATIVO]")]
		public bool Inativo
        {
			get
			{
			    return this._Inativo;
			}  
			set 
			{
				if (this._Inativo != value)
				{
				    this._Inativo = value;
				}
			}
		}
		 
		 
		[DataMember()]
		[XmlAttribute()]

		[Editable(true)]
  		[Display(Name = "Indica Catalogo Look", Description = "", Order=7, AutoGenerateField=false, GroupName = "", ResourceType=null)]
		[global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[PRD_CATALOGO.INDICA_CATALOGO_LOOK]")]
		public bool IndicaCatalogoLook
        {
			get
			{
			    return this._IndicaCatalogoLook;
			}  
			set 
			{
				if (this._IndicaCatalogoLook != value)
				{
				    this._IndicaCatalogoLook = value;
				}
			}
		}
    }

    /// <summary>
    /// Atributo para executar ação de validação personalizada no filtro da página.
    /// </summary>
    public class VResumoVendasFiltroUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set only by Authorize and read only when IsAuthorized runs without a context; the value
        /// stays on the instance after the call returns.
        /// </summary>
        private ConsResumoVendasDomainService _domainService = null;

        /// <summary>
        /// With a context, the service comes from GetService, and a missing or wrongly typed
        /// service yields null through the as cast. Without a context, the stored field is used
        /// instead. A null service falls through to the header-based check below.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;

            // A secure service short-circuits to Allowed and skips the permission lookup entirely.
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;

            // The resource key joins the namespace and the filter entity's full name with '#'.
            // Headers come from the service when one was found, otherwise from
            // ServiceHelper.GetHttpHeaders for the current request.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.View, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", domainService == null ? ServiceHelper.GetHttpHeaders () : domainService.Headers);
        }

        /// <summary>
        /// This entry point lets code outside the RIA pipeline run the same check.
        /// </summary>
        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            // The field must be written before the call, because IsAuthorized with a null context
            // reads it. Calling Authorize() with no argument clears any earlier service, so the
            // check then uses ServiceHelper headers and never takes the IsSecure shortcut.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

}
