/*
 * Declares a serializable lookup shape for product SKU rows, plus a set of authorization
 * attributes for the inventory definition domain service. The lookup class holds eight values.
 * Each value is exposed through a property whose attributes control data contract and XML
 * serialization, display order and visibility, length validation, and a filter path into the SKU
 * table and its related tables. Each authorization attribute pairs one operation type (update,
 * insert, delete or query) with an entity group. When invoked, it resolves the domain service,
 * grants access outright if the service reports IsSecure, and otherwise delegates to
 * BeltaroAutorization.ValidateAuthorization with that operation type and request headers.
 * Authorize runs the same check from ordinary code: it stores a service in a field, then calls
 * IsAuthorized with a null context, the only path on which that field is read.
 */
using Beltaro.Administrativo.BM;
using Beltaro.Business.Tools;
using Beltaro.Documento.BM;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
namespace Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario
{
    /// <summary>
    /// LookUp Produto, assim como a descrição e fields que tem o filtro específico marcado em nossa modelagem
    /// </summary>
    // PRD_SKU_PRODUTO
    [FunctionalPoint("ClassDescription[Look Up PRD_SKU_PRODUTO];DisplayName[Produto SKU];Height[0];Width[0];EdmEntityName[PRD_SKU_PRODUTO]")]
    [Serializable()]
    [System.Runtime.Serialization.DataContract(IsReference=false)]
    public class LookUpPrdSkuProduto
    {
        #region Declaração de campos
        /// <summary>
        /// Backing fields for the properties below. Nothing sets defaults, so the ints start at 0,
        /// the bools at false, and the strings and the nullable group id at null until a setter or
        /// the serializer fills them.
        /// </summary>
        private string _CodSku;
        private string _DescSku;
        private int _IdSku;
        private bool _IndicaSkuCompra;
        private int _IdArtigo;
        private bool _InativoArtigo;
        private bool _Inativo;
        /// <summary>
        /// Nullable, so a row can carry no group id at all, which is distinct from a group id of 0.
        /// </summary>
        private Nullable<int> _IdPrdGrupoMercadologico;
        #endregion

        #region Propriedades

        /// <summary>
        /// Shown first (Order 0) in generated UI and validated to at most 25 characters.
        /// FilterDataKey names the COD_SKU column of PRD_SKU_PRODUTO as the target of a filter on
        /// this field.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Código do Produto (SKU)", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(25)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.COD_SKU]")]
        public string CodSku
        {
            get { return this._CodSku; }
            set
            {
                // The comparison only skips rewriting an identical value. C# string != compares
                // contents, and no change notification follows, so the setter's visible effect is
                // the same either way.
                if (this._CodSku != value)
                {
                    this._CodSku = value;
                }
            }
        }

        /// <summary>
        /// Second column in generated UI, validated to at most 120 characters, filtered on the
        /// DESC_SKU column of the same table.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Produto (SKU)", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(120)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.DESC_SKU]")]
        public string DescSku
        {
            get { return this._DescSku; }
            set
            {
                if (this._DescSku != value)
                {
                    this._DescSku = value;
                }
            }
        }

        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Sku", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.ID_SKU]")]
        public int IdSku
        {
            get { return this._IdSku; }
            set
            {
                // Value-type comparison; assigning the current id is a no-op.
                if (this._IdSku != value)
                {
                    this._IdSku = value;
                }
            }
        }

        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Indica Sku Compra", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[PRD_SKU_PRODUTO.INDICA_SKU_COMPRA]")]
        public bool IndicaSkuCompra
        {
            get { return this._IndicaSkuCompra; }
            set
            {
                if (this._IndicaSkuCompra != value)
                {
                    this._IndicaSkuCompra = value;
                }
            }
        }

        /// <summary>
        /// Second key part. Its filter path goes from PRD_SKU_PRODUTO through PRD_ARTIGO, so a
        /// filter on it reaches the article's ID_ARTIGO rather than a column of the SKU table
        /// itself.
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Artigo", Description = "", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.ID_ARTIGO]")]
        public int IdArtigo
        {
            get { return this._IdArtigo; }
            set
            {
                if (this._IdArtigo != value)
                {
                    this._IdArtigo = value;
                }
            }
        }

        /// <summary>
        /// Shares the display name Inativo with the next property. The two differ only in filter
        /// path: this one reads the INATIVO flag through PRD_ARTIGO, the next reads the SKU table's
        /// own INATIVO.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Inativo", Description = "", Order = 5, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.INATIVO]")]
        public bool InativoArtigo
        {
            get { return this._InativoArtigo; }
            set
            {
                if (this._InativoArtigo != value)
                {
                    this._InativoArtigo = value;
                }
            }
        }

        /// <summary>
        /// The SKU's own inactive flag, filtered on PRD_SKU_PRODUTO.INATIVO; shown after the
        /// article flag (Order 6).
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Inativo", Description = "", Order = 6, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[PRD_SKU_PRODUTO.INATIVO]")]
        public bool Inativo
        {
            get { return this._Inativo; }
            set
            {
                if (this._Inativo != value)
                {
                    this._Inativo = value;
                }
            }
        }

        /// <summary>
        /// Third key part. It uses XmlElement instead of XmlAttribute because XmlSerializer cannot
        /// write a Nullable&lt;int&gt; as an XML attribute. The filter path goes from the SKU table
        /// through the article and PRD_MERCADOLOGICO to PRD_MERCADOLOGICO_GRUPO's id column.
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlElement()]
        [Editable(true)]
        [Display(Name = "Id Prd Grupo Mercadologico", Description = "", Order = 7, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.PRD_MERCADOLOGICO_GRUPO.ID_PRD_GRUPO_MERCADOLOGICO]")]
        public Nullable<int> IdPrdGrupoMercadologico
        {
            get { return this._IdPrdGrupoMercadologico; }
            set
            {
                // Lifted comparison on Nullable<int>: null against a number is unequal, and two
                // nulls are equal, so assigning null over null writes nothing.
                if (this._IdPrdGrupoMercadologico != value)
                {
                    this._IdPrdGrupoMercadologico = value;
                }
            }
        }

        #endregion

    }
    #region StkColeta

    /// <summary>
    /// Update check for the StkColeta group. The framework calls IsAuthorized with its own context;
    /// the result depends only on the service's IsSecure flag and the header-based validation.
    /// </summary>
    public class StkColetaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service handed to Authorize. It is read only when IsAuthorized gets a null
        /// context, which Authorize always passes, and it stays set after the call returns.
        /// </summary>
        private DefinicaoInventarioDomainService _domainService = null;
    
        /// <summary>
        /// The principal argument is not read; nothing here checks identity directly.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DefinicaoInventarioDomainService)) as DefinicaoInventarioDomainService; 
            // A service flagged IsSecure returns Allowed without consulting any headers. With no
            // service, because the context had none, the cast failed or Authorize got null, the
            // check falls through to validation.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // Delegates with the Update operation type and a resource key made of assembly,
            // namespace and entity names joined by '#'. Headers come from the service when one was
            // resolved, otherwise from ServiceHelper.GetHttpHeaders().
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkRomaneioAjuste", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }
    
        /// <summary>
        /// Entry point for calling the check from code outside the RIA attribute pipeline. Passing
        /// null therefore always ends in the header-based check on the current request's headers.
        /// </summary>
        public AuthorizationResult Authorize(DefinicaoInventarioDomainService domainService = null)
        {
            // Must run before the call below, since IsAuthorized reads this field only on the
            // null-context path.
            this._domainService = domainService;
            // Both arguments are null: the principal is unused anyway, and a null context routes
            // the service lookup to the field just written.
            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Insert counterpart of the StkColeta update check; only the operation type passed to the
    /// validator differs.
    /// </summary>
    public class StkColetaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Written by Authorize and read only when no context is supplied.
        /// </summary>
        private DefinicaoInventarioDomainService _domainService = null;
    
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // With a context, the service comes from GetService and the as-cast leaves null when
            // the context holds no DefinicaoInventarioDomainService, which then forces the header
            // check.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DefinicaoInventarioDomainService)) as DefinicaoInventarioDomainService; 
            // IsSecure on the resolved service bypasses validation entirely.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // Insert validation; the headers source follows the same service-or-request rule as
            // the update check.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkRomaneioAjuste", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }
    
        public AuthorizationResult Authorize(DefinicaoInventarioDomainService domainService = null)
        {
            // Stored first so the context-less IsAuthorized call below can find it.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Delete check for the StkColeta group, same flow as its update and insert siblings.
    /// </summary>
    public class StkColetaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DefinicaoInventarioDomainService _domainService = null;
    
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // A null context selects the stored field; otherwise the context's service provider is
            // asked for the domain service.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DefinicaoInventarioDomainService)) as DefinicaoInventarioDomainService; 
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // Delete validation against the shared resource key, with the service's headers if
            // available.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkRomaneioAjuste", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }
    
        public AuthorizationResult Authorize(DefinicaoInventarioDomainService domainService = null)
        {
            // Overwrites any service left by an earlier Authorize call on this instance.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Query check for the StkColeta group; reads pass through the same IsSecure shortcut as
    /// writes.
    /// </summary>
    public class StkColetaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DefinicaoInventarioDomainService _domainService = null;
    
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Resolution is identical to the other attributes, so a missing service never throws
            // here, it just skips the shortcut.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DefinicaoInventarioDomainService)) as DefinicaoInventarioDomainService; 
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // Query validation; the same resource key is used for every operation type in this
            // group.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkRomaneioAjuste", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }
    
        public AuthorizationResult Authorize(DefinicaoInventarioDomainService domainService = null)
        {
            // Null by default, which makes the next call validate against headers from
            // ServiceHelper.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    
    #endregion StkColeta
    
    #region StkInventarioSetor

    /// <summary>
    /// Update check for the StkInventarioSetor group, built the same way as the StkColeta checks.
    /// </summary>
    public class StkInventarioSetorUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	private DefinicaoInventarioDomainService _domainService = null;
    
    	protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
    	{
    		// Service comes from the context when present, else from the field set by Authorize.
    		var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DefinicaoInventarioDomainService)) as DefinicaoInventarioDomainService; 
    		if (domainService != null && domainService.IsSecure)
    			return AuthorizationResult.Allowed;
    		// Falls back to Update validation when the service is absent or not marked secure.
    		return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkRomaneioAjuste", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
    	}
    
    	public AuthorizationResult Authorize(DefinicaoInventarioDomainService domainService = null)
    	{
    		// Field set before the check so the null-context branch sees this argument.
    		this._domainService = domainService;
    		return this.IsAuthorized(null, null);
    	}
    }
    
    /// <summary>
    /// Insert check for the StkInventarioSetor group.
    /// </summary>
    public class StkInventarioSetorInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	private DefinicaoInventarioDomainService _domainService = null;
    
    	protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
    	{
    		// The as-cast yields null for a service of any other type, leading to header-based
    		// validation.
    		var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DefinicaoInventarioDomainService)) as DefinicaoInventarioDomainService; 
    		if (domainService != null && domainService.IsSecure)
    			return AuthorizationResult.Allowed;
    		// Insert validation with headers from the service or from ServiceHelper.
    		return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkRomaneioAjuste", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
    	}
    
    	public AuthorizationResult Authorize(DefinicaoInventarioDomainService domainService = null)
    	{
    		// Calling Authorize() with no argument stores null, so only headers decide.
    		this._domainService = domainService;
    		return this.IsAuthorized(null, null);
    	}
    }
    
    /// <summary>
    /// Delete check for the StkInventarioSetor group.
    /// </summary>
    public class StkInventarioSetorDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	private DefinicaoInventarioDomainService _domainService = null;
    
    	protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
    	{
    		// Context first, stored field second.
    		var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DefinicaoInventarioDomainService)) as DefinicaoInventarioDomainService; 
    		if (domainService != null && domainService.IsSecure)
    			return AuthorizationResult.Allowed;
    		// Delete validation when IsSecure did not already allow the call.
    		return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkRomaneioAjuste", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
    	}
    
    	public AuthorizationResult Authorize(DefinicaoInventarioDomainService domainService = null)
    	{
    		// The stored service persists on this instance after the check returns.
    		this._domainService = domainService;
    		return this.IsAuthorized(null, null);
    	}
    }
    
    /// <summary>
    /// Query check for the StkInventarioSetor group.
    /// </summary>
    public class StkInventarioSetorQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	private DefinicaoInventarioDomainService _domainService = null;
    
    	protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
    	{
    		// Same resolution rule as the other checks; principal plays no part.
    		var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DefinicaoInventarioDomainService)) as DefinicaoInventarioDomainService; 
    		if (domainService != null && domainService.IsSecure)
    			return AuthorizationResult.Allowed;
    		// Query validation with the shared resource key.
    		return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkRomaneioAjuste", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
    	}
    
    	public AuthorizationResult Authorize(DefinicaoInventarioDomainService domainService = null)
    	{
    		// Stored before the call so IsAuthorized can use it without a context.
    		this._domainService = domainService;
    		return this.IsAuthorized(null, null);
    	}
    }
    
    #endregion StkInventarioSetor
    
    #region StkRomaneioAjuste

    /// <summary>
    /// Update check for the StkRomaneioAjuste group, the entity the resource key itself names.
    /// </summary>
    public class StkRomaneioAjusteUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	private DefinicaoInventarioDomainService _domainService = null;
    
    	protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
    	{
    		// A null context selects the field written by Authorize.
    		var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DefinicaoInventarioDomainService)) as DefinicaoInventarioDomainService; 
    		if (domainService != null && domainService.IsSecure)
    			return AuthorizationResult.Allowed;
    		// Update validation with the service's headers, or ServiceHelper's when there is no
    		// service.
    		return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkRomaneioAjuste", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
    	}
    
    	public AuthorizationResult Authorize(DefinicaoInventarioDomainService domainService = null)
    	{
    		// Must precede the IsAuthorized call, which reads this field.
    		this._domainService = domainService;
    		return this.IsAuthorized(null, null);
    	}
    }
    
    /// <summary>
    /// Insert check for the StkRomaneioAjuste group.
    /// </summary>
    public class StkRomaneioAjusteInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	private DefinicaoInventarioDomainService _domainService = null;
    
    	protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
    	{
    		// The service is looked up per call, so each check reflects that service's current
    		// IsSecure value.
    		var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DefinicaoInventarioDomainService)) as DefinicaoInventarioDomainService; 
    		if (domainService != null && domainService.IsSecure)
    			return AuthorizationResult.Allowed;
    		// Insert validation when the shortcut does not apply.
    		return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkRomaneioAjuste", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
    	}
    
    	public AuthorizationResult Authorize(DefinicaoInventarioDomainService domainService = null)
    	{
    		// Authorize passes a null context, so this field is the service consulted.
    		this._domainService = domainService;
    		return this.IsAuthorized(null, null);
    	}
    }
    
    /// <summary>
    /// Delete check for the StkRomaneioAjuste group.
    /// </summary>
    public class StkRomaneioAjusteDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	private DefinicaoInventarioDomainService _domainService = null;
    
    	protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
    	{
    		// Resolution falls back to the stored field only when no context is given.
    		var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DefinicaoInventarioDomainService)) as DefinicaoInventarioDomainService; 
    		if (domainService != null && domainService.IsSecure)
    			return AuthorizationResult.Allowed;
    		// Delete validation; the result is returned as is.
    		return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkRomaneioAjuste", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
    	}
    
    	public AuthorizationResult Authorize(DefinicaoInventarioDomainService domainService = null)
    	{
    		// A null argument clears any earlier service, forcing the header path.
    		this._domainService = domainService;
    		return this.IsAuthorized(null, null);
    	}
    }
    
    /// <summary>
    /// Query check for the StkRomaneioAjuste group.
    /// </summary>
    public class StkRomaneioAjusteQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	private DefinicaoInventarioDomainService _domainService = null;
    
    	protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
    	{
    		// Same context-or-field resolution as every attribute here.
    		var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DefinicaoInventarioDomainService)) as DefinicaoInventarioDomainService; 
    		if (domainService != null && domainService.IsSecure)
    			return AuthorizationResult.Allowed;
    		// Query validation against the same key the update, insert and delete checks use.
    		return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkRomaneioAjuste", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
    	}
    
    	public AuthorizationResult Authorize(DefinicaoInventarioDomainService domainService = null)
    	{
    		// Stored first; IsAuthorized reads it on the null-context path.
    		this._domainService = domainService;
    		return this.IsAuthorized(null, null);
    	}
    }
    
    #endregion StkRomaneioAjuste
    
    #region StkRomaneioAjusteItem

    /// <summary>
    /// Update check for the StkRomaneioAjusteItem group; item rows are validated against the same
    /// resource key as their parent.
    /// </summary>
    public class StkRomaneioAjusteItemUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	private DefinicaoInventarioDomainService _domainService = null;
    
    	protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
    	{
    		// Context service if present, otherwise the field from Authorize.
    		var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DefinicaoInventarioDomainService)) as DefinicaoInventarioDomainService; 
    		if (domainService != null && domainService.IsSecure)
    			return AuthorizationResult.Allowed;
    		// Update validation with headers from the service or ServiceHelper.
    		return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkRomaneioAjuste", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
    	}
    
    	public AuthorizationResult Authorize(DefinicaoInventarioDomainService domainService = null)
    	{
    		// Written before the check so it takes effect for this call.
    		this._domainService = domainService;
    		return this.IsAuthorized(null, null);
    	}
    }
    
    /// <summary>
    /// Insert check for the StkRomaneioAjusteItem group.
    /// </summary>
    public class StkRomaneioAjusteItemInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	private DefinicaoInventarioDomainService _domainService = null;
    
    	protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
    	{
    		// A failed cast or absent context service leaves null, which skips the IsSecure
    		// shortcut.
    		var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DefinicaoInventarioDomainService)) as DefinicaoInventarioDomainService; 
    		if (domainService != null && domainService.IsSecure)
    			return AuthorizationResult.Allowed;
    		// Insert validation; its result is returned directly.
    		return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkRomaneioAjuste", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
    	}
    
    	public AuthorizationResult Authorize(DefinicaoInventarioDomainService domainService = null)
    	{
    		// Replaces any service stored by a previous call.
    		this._domainService = domainService;
    		return this.IsAuthorized(null, null);
    	}
    }
    
    /// <summary>
    /// Delete check for the StkRomaneioAjusteItem group, the last of these attributes.
    /// </summary>
    public class StkRomaneioAjusteItemDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	private DefinicaoInventarioDomainService _domainService = null;
    
    	protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
    	{
    		// Same resolution rule: context first, stored field when the context is null.
    		var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DefinicaoInventarioDomainService)) as DefinicaoInventarioDomainService; 
    		if (domainService != null && domainService.IsSecure)
    			return AuthorizationResult.Allowed;
    		// Delete validation whenever the service is missing or not marked IsSecure.
    		return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkRomaneioAjuste", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
    	}
    
    	public AuthorizationResult Authorize(DefinicaoInventarioDomainService domainService = null)
    	{
    		// Stored before the call; with null here, ServiceHelper supplies the headers.
    		this._domainService = domainService;
    		return this.IsAuthorized(null, null);
    	}
    }
    
    #endregion StkRomaneioAjusteItem
}
