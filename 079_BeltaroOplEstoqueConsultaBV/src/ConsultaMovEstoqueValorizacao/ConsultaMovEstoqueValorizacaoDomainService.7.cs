/*
 * Provides two lookup records, one for a store and one for a product SKU, and twelve authorization
 * attributes that guard create, update, delete and query for three item groups served by
 * ConsultaMovEstoqueValorizacaoDomainService. The records carry data-contract, XML and display
 * annotations, so one shape serves transport, validation and generated UI. Each attribute finds
 * the domain service in one of two ways: from the RIA authorization context, or from a field that
 * its Authorize method fills just before it runs the check itself. A service whose IsSecure is
 * true is allowed at once. Otherwise BeltaroAutorization.ValidateAuthorization decides, given the
 * operation type, a '#'-separated resource path and request headers taken from the service or,
 * failing that, from ServiceHelper.GetHttpHeaders.
 */
using Beltaro.Data;
using Beltaro.Tools;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.IO.Compression;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml;
using System.Linq.Expressions;
using System.ComponentModel.Composition;
using Beltaro.Business.Common;
using Beltaro.Business.Tools;

namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao
{
	/// <summary>
	/// Custom class definition. There are properties that aren't saved in the persistence layer, ie Custom properties. 
	/// </summary>
	[System.Serializable()]
	[DataContract(IsReference = false)]
	[FunctionalPoint("ClassDescription[];DisplayName[Loja];Height[0];Width[0];Entities[LJV_LOJA:IdLoja];EdmEntityName[LJV_LOJA]")]
	public class LookUpLjvLoja
	{
		
		/// <summary>
		/// Backing field for CodLoja; it stays null until a value is assigned.
		/// </summary>
		private string _CodLoja;		
		/// <summary>
		/// DataMember and XmlAttribute let the value travel in both data-contract and XmlSerializer
		/// output, the latter as an attribute rather than an element. StringLength(20) makes
		/// validation reject longer codes, and Display Order 0 puts this field first among the
		/// generated fields.
		/// </summary>
		[DataMember]
		[System.Xml.Serialization.XmlAttribute()]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.COD_LOJA]")]
		[System.ComponentModel.DataAnnotations.StringLength(20), System.ComponentModel.DataAnnotations.Editable(true), System.ComponentModel.DataAnnotations.Display(Name = "Código da Loja", Description = "", Order = 0, AutoGenerateField = (true       ), GroupName = "", ResourceType = null) ]
		public string CodLoja
		{
			// Returns the backing field as stored, with no lookup or default applied.
			get
			{
				return _CodLoja;
			}
			set
			{
				// For strings, != compares contents, so assigning an equal string leaves the field
				// as it is; no change notification is raised either way.
				if(_CodLoja != value)
				{
					_CodLoja = value;
				}
			}
		}	
		
		/// <summary>
		/// Backing field for DescLoja; null until set.
		/// </summary>
		private string _DescLoja;		
		/// <summary>
		/// Uses the same transport annotations as CodLoja but allows up to 60 characters, and Order
		/// 1 shows the description right after the code.
		/// </summary>
		[DataMember]
		[System.Xml.Serialization.XmlAttribute()]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.DESC_LOJA]")]
		[System.ComponentModel.DataAnnotations.StringLength(60), System.ComponentModel.DataAnnotations.Editable(true), System.ComponentModel.DataAnnotations.Display(Name = "Loja", Description = "", Order = 1, AutoGenerateField = (true       ), GroupName = "", ResourceType = null) ]
		public string DescLoja
		{
			get
			{
				return _DescLoja;
			}
			set
			{
				// Only a differing value is stored, following the same pattern as the CodLoja
				// setter.
				if(_DescLoja != value)
				{
					_DescLoja = value;
				}
			}
		}	
		
		/// <summary>
		/// The key field starts at 0, so a record built without an id carries key 0 rather than no
		/// key at all.
		/// </summary>
		private int _IdLoja = 0;		
		/// <summary>
		/// Key marks IdLoja as the record identity, which matches the LJV_LOJA:IdLoja entry on the
		/// class. AutoGenerateField false keeps this internal id out of generated grids and forms,
		/// while Order 2 still ranks it after code and description.
		/// </summary>
		[DataMember]
		[System.Xml.Serialization.XmlAttribute()]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.ID_LOJA]")]
		[System.ComponentModel.DataAnnotations.Key(), System.ComponentModel.DataAnnotations.Editable(true), System.ComponentModel.DataAnnotations.Display(Name = "Id Loja", Description = "", Order = 2, AutoGenerateField = (false      ), GroupName = "", ResourceType = null) ]
		public int IdLoja
		{
			get
			{
				return _IdLoja;
			}
			set
			{
				// Integer comparison by value; an equal id is not reassigned.
				if(_IdLoja != value)
				{
					_IdLoja = value;
				}
			}
		}
	
	}

	/// <summary>
	/// Custom class definition. There are properties that aren't saved in the persistence layer, ie Custom properties. 
	/// </summary>
	[System.Serializable()]
	[DataContract(IsReference = false)]
	[FunctionalPoint("ClassDescription[];DisplayName[Produto];Height[0];Width[0];Entities[PRD_SKU_PRODUTO:IdSku];EdmEntityName[PRD_SKU_PRODUTO]")]
	public class LookUpPrdSkuProduto
	{
		
		/// <summary>
		/// Backing field for CodSku; null until set.
		/// </summary>
		private string _CodSku;		
		/// <summary>
		/// StringLength(25) limits the product code to 25 characters, and Order 0 shows it first.
		/// </summary>
		[DataMember]
		[System.Xml.Serialization.XmlAttribute()]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.COD_SKU]")]
		[System.ComponentModel.DataAnnotations.StringLength(25), System.ComponentModel.DataAnnotations.Editable(true), System.ComponentModel.DataAnnotations.Display(Name = "Código do Produto", Description = "", Order = 0, AutoGenerateField = (true       ), GroupName = "", ResourceType = null) ]
		public string CodSku
		{
			get
			{
				return _CodSku;
			}
			set
			{
				// Assigns only when the new code differs by content from the stored one.
				if(_CodSku != value)
				{
					_CodSku = value;
				}
			}
		}	
		
		/// <summary>
		/// Backing field for DescSku; null until set.
		/// </summary>
		private string _DescSku;		
		/// <summary>
		/// Product descriptions may run to 120 characters, twice the store description limit, and
		/// Order 1 places them after the code.
		/// </summary>
		[DataMember]
		[System.Xml.Serialization.XmlAttribute()]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.DESC_SKU]")]
		[System.ComponentModel.DataAnnotations.StringLength(120), System.ComponentModel.DataAnnotations.Editable(true), System.ComponentModel.DataAnnotations.Display(Name = "Produto", Description = "", Order = 1, AutoGenerateField = (true       ), GroupName = "", ResourceType = null) ]
		public string DescSku
		{
			get
			{
				return _DescSku;
			}
			set
			{
				if(_DescSku != value)
				{
					_DescSku = value;
				}
			}
		}	
		
		/// <summary>
		/// Defaults to 0, as IdLoja does, so an unset product carries key 0.
		/// </summary>
		private int _IdSku = 0;		
		/// <summary>
		/// Key makes IdSku the identity of the record, as the PRD_SKU_PRODUTO:IdSku entity entry on
		/// the class also states. The field is hidden from generated UI.
		/// </summary>
		[DataMember]
		[System.Xml.Serialization.XmlAttribute()]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.ID_SKU]")]
		[System.ComponentModel.DataAnnotations.Key(), System.ComponentModel.DataAnnotations.Editable(true), System.ComponentModel.DataAnnotations.Display(Name = "Id Sku", Description = "", Order = 2, AutoGenerateField = (false      ), GroupName = "", ResourceType = null) ]
		public int IdSku
		{
			get
			{
				return _IdSku;
			}
			set
			{
				if(_IdSku != value)
				{
					_IdSku = value;
				}
			}
		}	
		
		/// <summary>
		/// Unlike the other fields, its filter key reaches ID_ARTIGO through PRD_ARTIGO, one level
		/// below PRD_SKU_PRODUTO.
		/// </summary>
		private int _IdArtigo = 0;		
		/// <summary>
		/// This field has no Key attribute, so IdSku alone identifies a product record; IdArtigo
		/// travels along as data and is hidden from generated UI.
		/// </summary>
		[DataMember]
		[System.Xml.Serialization.XmlAttribute()]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.ID_ARTIGO]")]
		[System.ComponentModel.DataAnnotations.Editable(true), System.ComponentModel.DataAnnotations.Display(Name = "Id Artigo", Description = "", Order = 3, AutoGenerateField = (false      ), GroupName = "", ResourceType = null) ]
		public int IdArtigo
		{
			get
			{
				return _IdArtigo;
			}
			set
			{
				// Stores a differing article id only; equal values leave the field untouched.
				if(_IdArtigo != value)
				{
					_IdArtigo = value;
				}
			}
		}
	
	}

	/// <summary>
	/// Domain service class definition.  
	/// </summary>
	public partial class ConsultaMovEstoqueValorizacaoDomainService : DomainService, Beltaro.Data.IDataServiceContext{
	}

	/// <summary>
	/// Guards updates of StkRomaneioItem. The eleven attribute classes that follow share this body
	/// and differ only in their name and in the AuthorizationType they pass on.
	/// </summary>
	public class StkRomaneioItemUpdateCustomAuthorizationAutoAttribute: AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
	        // The service comes from this check's own context; without a context (as from
	        // Authorize) the one Authorize stored is used.
	        var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaMovEstoqueValorizacaoDomainService)) as ConsultaMovEstoqueValorizacaoDomainService;
	        // && binds tighter than ?:, so Allowed needs both a resolved service and IsSecure
	        // true. For example, with no context and no stored service, domainService is null, and
	        // the current HTTP headers go to ValidateAuthorization with AuthorizationType.Update.
	        // If GetService returns a different type, the as-cast yields null and the same header
	        // fallback applies.
	        return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, @"Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao#Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao.StkRomaneioItem", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
        /// <summary>
        /// Entry point for checking rights outside the RIA pipeline. If the service given is not
        /// secure, its headers are used.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaMovEstoqueValorizacaoDomainService domainService = null)
        {
            // Because the context is null, IsAuthorized then uses this field as the service.
            _domainService = domainService;
            // The stored field stays set after this returns. A later context-free IsAuthorized on
            // the same instance therefore reuses this service until Authorize is called again.
            return IsAuthorized(null, null);
        }
		/// <summary>
		/// Set by Authorize; read only when the check runs without an authorization context.
		/// </summary>
		private ConsultaMovEstoqueValorizacaoDomainService _domainService = null;
	}
	
	/// <summary>
	/// Guards creation of StkRomaneioItem and is otherwise built like the update attribute above.
	/// </summary>
	public class StkRomaneioItemInsertCustomAuthorizationAutoAttribute: AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
	        // The service comes from this check's own context; without a context
	        // (as from Authorize) the one Authorize stored is used.
	        var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaMovEstoqueValorizacaoDomainService)) as ConsultaMovEstoqueValorizacaoDomainService;
	        // AuthorizationType.Create is what separates this check from the update check; the
	        // resource path and the header choice are the same.
	        return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Create, @"Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao#Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao.StkRomaneioItem", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
        /// <summary>
        /// Stores the service, or null when called as Authorize(), and then runs the check without
        /// a context. A null service therefore means the headers come from
        /// ServiceHelper.GetHttpHeaders.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaMovEstoqueValorizacaoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
		/// <summary>
		/// Read only when IsAuthorized receives no authorization context.
		/// </summary>
		private ConsultaMovEstoqueValorizacaoDomainService _domainService = null;
	}
	
	/// <summary>
	/// Guards deletion of StkRomaneioItem.
	/// </summary>
	public class StkRomaneioItemDeleteCustomAuthorizationAutoAttribute: AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
	        // The service comes from this check's own context; without a context
	        // (as from Authorize) the one Authorize stored is used.
	        var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaMovEstoqueValorizacaoDomainService)) as ConsultaMovEstoqueValorizacaoDomainService;
	        // Sends AuthorizationType.Delete unless the resolved service reports IsSecure, in
	        // which case it returns Allowed without calling ValidateAuthorization.
	        return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, @"Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao#Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao.StkRomaneioItem", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
        /// <summary>
        /// Passing a service whose IsSecure is true yields Allowed without any header lookup.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaMovEstoqueValorizacaoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
		private ConsultaMovEstoqueValorizacaoDomainService _domainService = null;
	}
	
	/// <summary>
	/// Guards queries on StkRomaneioItem.
	/// </summary>
	public class StkRomaneioItemQueryCustomAuthorizationAutoAttribute: AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
	        // The service comes from this check's own context; without a context
	        // (as from Authorize) the one Authorize stored is used.
	        var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaMovEstoqueValorizacaoDomainService)) as ConsultaMovEstoqueValorizacaoDomainService;
	        // AuthorizationType.Query is passed here. When a service was found, its Headers are
	        // sent even if IsSecure is false.
	        return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, @"Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao#Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao.StkRomaneioItem", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
        /// <summary>
        /// Stores the optional service in the field, then checks with a null principal and a null
        /// context.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaMovEstoqueValorizacaoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
		private ConsultaMovEstoqueValorizacaoDomainService _domainService = null;
	}

	/// <summary>
	/// Guards updates for the ConsolLoja group, using the same pattern as the StkRomaneioItem
	/// attributes.
	/// </summary>
	public class StkRomaneioItemConsolLojaUpdateCustomAuthorizationAutoAttribute: AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
	        // With an authorization context, the stored field is ignored entirely; it is used only
	        // when the context is null.
	        var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaMovEstoqueValorizacaoDomainService)) as ConsultaMovEstoqueValorizacaoDomainService;
	        // Checks with AuthorizationType.Update and the same resource path string used by the
	        // StkRomaneioItem attributes.
	        return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, @"Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao#Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao.StkRomaneioItem", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
        /// <summary>
        /// Authorize sets the field the context-free branch reads, so the field must be set before
        /// IsAuthorized runs.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaMovEstoqueValorizacaoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
		private ConsultaMovEstoqueValorizacaoDomainService _domainService = null;
	}
	
	/// <summary>
	/// Guards creation for the ConsolLoja group.
	/// </summary>
	public class StkRomaneioItemConsolLojaInsertCustomAuthorizationAutoAttribute: AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
	        var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaMovEstoqueValorizacaoDomainService)) as ConsultaMovEstoqueValorizacaoDomainService;
	        // AuthorizationType.Create; a secure service short-circuits to Allowed.
	        return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Create, @"Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao#Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao.StkRomaneioItem", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
        /// <summary>
        /// Authorize with no argument clears any previously stored service before checking.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaMovEstoqueValorizacaoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
		private ConsultaMovEstoqueValorizacaoDomainService _domainService = null;
	}
	
	/// <summary>
	/// Guards deletion for the ConsolLoja group.
	/// </summary>
	public class StkRomaneioItemConsolLojaDeleteCustomAuthorizationAutoAttribute: AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
	        var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaMovEstoqueValorizacaoDomainService)) as ConsultaMovEstoqueValorizacaoDomainService;
	        // AuthorizationType.Delete; headers come from the service when one is found, otherwise
	        // from the current request.
	        return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, @"Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao#Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao.StkRomaneioItem", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
        public AuthorizationResult Authorize(ConsultaMovEstoqueValorizacaoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
		private ConsultaMovEstoqueValorizacaoDomainService _domainService = null;
	}
	
	/// <summary>
	/// Guards queries for the ConsolLoja group.
	/// </summary>
	public class StkRomaneioItemConsolLojaQueryCustomAuthorizationAutoAttribute: AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
	        var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaMovEstoqueValorizacaoDomainService)) as ConsultaMovEstoqueValorizacaoDomainService;
	        // AuthorizationType.Query, resolved the same way as in the other attributes.
	        return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, @"Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao#Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao.StkRomaneioItem", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
        public AuthorizationResult Authorize(ConsultaMovEstoqueValorizacaoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
		/// <summary>
		/// Set by Authorize and kept on the instance between calls.
		/// </summary>
		private ConsultaMovEstoqueValorizacaoDomainService _domainService = null;
	}

	/// <summary>
	/// Guards updates for the ConsolProd group, built like the ConsolLoja attributes.
	/// </summary>
	public class StkRomaneioItemConsolProdUpdateCustomAuthorizationAutoAttribute: AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
	        // Looks the service up through the context's GetService. A missing or differently
	        // typed service gives null and moves the check to the HTTP headers.
	        var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaMovEstoqueValorizacaoDomainService)) as ConsultaMovEstoqueValorizacaoDomainService;
	        // AuthorizationType.Update, sent together with the same resource path as the other
	        // attributes.
	        return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, @"Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao#Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao.StkRomaneioItem", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
        /// <summary>
        /// Entry point for code outside the RIA pipeline; the stored service then determines both
        /// the IsSecure shortcut and the headers.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaMovEstoqueValorizacaoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
		private ConsultaMovEstoqueValorizacaoDomainService _domainService = null;
	}
	
	/// <summary>
	/// Guards creation for the ConsolProd group.
	/// </summary>
	public class StkRomaneioItemConsolProdInsertCustomAuthorizationAutoAttribute: AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
	        var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaMovEstoqueValorizacaoDomainService)) as ConsultaMovEstoqueValorizacaoDomainService;
	        // AuthorizationType.Create with the shared resource path.
	        return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Create, @"Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao#Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao.StkRomaneioItem", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
        public AuthorizationResult Authorize(ConsultaMovEstoqueValorizacaoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
		private ConsultaMovEstoqueValorizacaoDomainService _domainService = null;
	}
	
	/// <summary>
	/// Guards deletion for the ConsolProd group.
	/// </summary>
	public class StkRomaneioItemConsolProdDeleteCustomAuthorizationAutoAttribute: AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
	        var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaMovEstoqueValorizacaoDomainService)) as ConsultaMovEstoqueValorizacaoDomainService;
	        // AuthorizationType.Delete. The result is Allowed only when a service was found and
	        // IsSecure is true; otherwise ValidateAuthorization returns the result.
	        return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, @"Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao#Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao.StkRomaneioItem", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
        public AuthorizationResult Authorize(ConsultaMovEstoqueValorizacaoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
		private ConsultaMovEstoqueValorizacaoDomainService _domainService = null;
	}
	
	/// <summary>
	/// Guards queries for the ConsolProd group, the last of the twelve operation-specific
	/// attributes.
	/// </summary>
	public class StkRomaneioItemConsolProdQueryCustomAuthorizationAutoAttribute: AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
	        var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaMovEstoqueValorizacaoDomainService)) as ConsultaMovEstoqueValorizacaoDomainService;
	        // AuthorizationType.Query. Without a context or a stored service, only the current
	        // HTTP headers inform the decision.
	        return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, @"Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao#Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao.StkRomaneioItem", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
        /// <summary>
        /// Stores the service and runs the context-free check; the result is whatever IsAuthorized
        /// returns.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaMovEstoqueValorizacaoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
		/// <summary>
		/// Persists after Authorize returns and is reused by any later context-free check on this
		/// instance.
		/// </summary>
		private ConsultaMovEstoqueValorizacaoDomainService _domainService = null;
	}
}
