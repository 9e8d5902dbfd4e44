/*
 * Declares two serializable lookup classes, one keyed by a nullable IdLojaAgrupamento and one
 * keyed by an integer IdSku with a code and a description, plus eight authorization attributes
 * covering update, insert, delete and query on StkLojaSortimento and StkLojaSortimentoSku. Each
 * attribute finds a SugestaoCompraDomainService in one of two ways: from the RIA authorization
 * context, or from a field that its public Authorize method fills before it runs the check with a
 * null context. If that service reports IsSecure, access is allowed at once. Otherwise the
 * decision goes to BeltaroAutorization.ValidateAuthorization with the operation type, a '#'-joined
 * resource key and the request headers. The lookup classes hold no logic beyond their setters, and
 * their attributes carry display and filter metadata.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Operacional.BM;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Operacional.Compra.BV.SugestaoCompra
{
    /// <summary>
    /// Metadata Definition of class LookUpLjvLojaAgrupamento
    /// </summary>
    [Serializable]
    [DataContract(IsReference=false)]
	  [FunctionalPoint("ClassDescription[Look Up LJV_LOJA_AGRUPAMENTO];DisplayName[Look Up LJV_LOJA_AGRUPAMENTO];Height[0];Width[0];EdmEntityName[LJV_LOJA_AGRUPAMENTO]")]
    public class LookUpLjvLojaAgrupamento
    {
        #region "Attributes"

        // Private field for the IdLojaAgrupamento property
        private Nullable<int> _IdLojaAgrupamento;

        #endregion
        #region "Properties"

        /// <summary>
        /// Metadata Definition of property IdLojaAgrupamento
        /// </summary>
        [DataMember]
        [Key]
        [XmlElement]
        [Editable(true)]
        [Display(Name="Id Loja Agrupamento",Description="",Order=0,AutoGenerateField=true,GroupName="",ResourceType=null)]
		    [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA_AGRUPAMENTO.ID_LOJA_AGRUPAMENTO]")]
        public Nullable<int> IdLojaAgrupamento
        {
            get
            {
                return _IdLojaAgrupamento;
            }
            set
            {
                // The lifted != on Nullable<int> treats two nulls as equal and null against any
                // number as different, so null to 5 assigns and null to null skips. The guard
                // raises no notification, so the end state matches a plain assignment.
                if (_IdLojaAgrupamento != value)
                {
                    _IdLojaAgrupamento = value;
                }
            }
        }
        #endregion
    }
    /// <summary>
    /// Metadata Definition of class LookUpPrdSkuProduto
    /// </summary>
    [Serializable]
    [DataContract(IsReference=false)]
	  [FunctionalPoint("ClassDescription[Look Up PRD_SKU_PRODUTO];DisplayName[Look Up PRD_SKU_PRODUTO];Height[0];Width[0];Entities[PRD_SKU_PRODUTO:IdSku];EdmEntityName[PRD_SKU_PRODUTO]")]
    public class LookUpPrdSkuProduto
    {
        #region "Attributes"

        // Private field for the CodSku property
        private string _CodSku;

        // Private field for the DescSku property
        private string _DescSku;

        // Private field for the IdSku property
        private int _IdSku;


        #endregion
        #region "Properties"

        /// <summary>
        /// Metadata Definition of property CodSku
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Cod Sku",Description="",Order=0,AutoGenerateField=true,GroupName="",ResourceType=null)]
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
                // String != compares contents, not references, so an equal text held in another
                // instance leaves the field as it is, while null against empty text counts as
                // different and is stored. The 25-character limit declared above is not checked in
                // this setter, so longer values are kept as given.
                if (_CodSku != value)
                {
                    _CodSku = value;
                }
            }
        }

        /// <summary>
        /// Metadata Definition of property DescSku
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Desc Sku",Description="",Order=1,AutoGenerateField=true,GroupName="",ResourceType=null)]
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
                // As with CodSku, the setter does no length check; the 120 limit is left to
                // StringLength validation.
                if (_DescSku != value)
                {
                    _DescSku = value;
                }
            }
        }

        /// <summary>
        /// Metadata Definition of property IdSku
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Id Sku",Description="",Order=2,AutoGenerateField=true,GroupName="",ResourceType=null)]
		    [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.ID_SKU]")]
        public int IdSku
        {
            get
            {
                return _IdSku;
            }
            set
            {
                // IdSku is a non-nullable key, so a new instance reports 0 until it is assigned;
                // the guard only skips rewriting an equal number.
                if (_IdSku != value)
                {
                    _IdSku = value;
                }
            }
        }
        #endregion
    }
    


    /// <summary>
    /// Metadata Definition of class StkLojaSortimentoUpdateCustomAuthorizationAutoAttribute
    /// </summary>
    public class StkLojaSortimentoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        #region Private Fields

        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private SugestaoCompraDomainService _domainService = null;

        #endregion


        #region Public Members

        /// <summary>
        /// Runs in two ways: through the RIA pipeline with a live context, or from Authorize with
        /// both arguments null.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(SugestaoCompraDomainService)) as SugestaoCompraDomainService;

            // With no service, domainService?.IsSecure is null, and null == true is false, so only
            // a service that exists and has IsSecure true bypasses the central check. A missing
            // service, or IsSecure false, goes to ValidateAuthorization. The headers come from the
            // service when there is one; otherwise they come from ServiceHelper.GetHttpHeaders().
            var result = domainService?.IsSecure == true
                        ? AuthorizationResult.Allowed
                        : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Compra.BV#" + "Beltaro.Operacional.Compra.BV.SugestaoCompra" + "#" + "Beltaro.Operacional.Compra.BV.SugestaoCompra.StkLojaSortimento", domainService == null? ServiceHelper.GetHttpHeaders() : domainService.Headers);

            return result;
        }

        /// <summary>
        /// Lets code call the check directly, outside the RIA pipeline. With null, the check falls
        /// back to the current request's HTTP headers and the central validation, because no
        /// context is available to find a service.
        /// </summary>
        public AuthorizationResult Authorize(SugestaoCompraDomainService domainService = null)
        {
            // The field must be set before the call, since passing a null context is what makes
            // IsAuthorized read it. The value stays after the call returns, and the next Authorize
            // call overwrites it, with null too.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
        #endregion
    }




    /// <summary>
    /// Metadata Definition of class StkLojaSortimentoInsertCustomAuthorizationAutoAttribute
    /// </summary>
    public class StkLojaSortimentoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        #region Private Fields

        /// <summary>
        /// Holds the service given to the last Authorize call; it is read only when IsAuthorized
        /// receives a null context.
        /// </summary>
        private SugestaoCompraDomainService _domainService = null;

        #endregion


        #region Public Members

        /// <summary>
        /// Follows the update check step for step, but passes AuthorizationType.Insert.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(SugestaoCompraDomainService)) as SugestaoCompraDomainService;

            // If a context exists but GetService yields nothing of type
            // SugestaoCompraDomainService, the as cast gives null. The check then falls to
            // ValidateAuthorization with the current HTTP headers, just as Authorize() with no
            // argument does.
            var result = domainService?.IsSecure == true
                        ? AuthorizationResult.Allowed
                        : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Compra.BV#" + "Beltaro.Operacional.Compra.BV.SugestaoCompra" + "#" + "Beltaro.Operacional.Compra.BV.SugestaoCompra.StkLojaSortimento", domainService == null? ServiceHelper.GetHttpHeaders() : domainService.Headers);

            return result;
        }

        /// <summary>
        /// Direct entry point for insert checks; storing the argument first is what lets
        /// IsAuthorized see it through the null context.
        /// </summary>
        public AuthorizationResult Authorize(SugestaoCompraDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
        #endregion
    }
    /// <summary>
    /// Metadata Definition of class StkLojaSortimentoDeleteCustomAuthorizationAutoAttribute
    /// </summary>
    public class StkLojaSortimentoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        #region Private Fields

        /// <summary>
        /// Filled by Authorize and read only on the null-context path of IsAuthorized.
        /// </summary>
        private SugestaoCompraDomainService _domainService = null;

        #endregion


        #region Public Members

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // A context wins over the stored field, so a service left by an earlier Authorize call
            // is ignored whenever the pipeline supplies a context.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(SugestaoCompraDomainService)) as SugestaoCompraDomainService;

            // Delete requests pass AuthorizationType.Delete; the IsSecure bypass and the header
            // fallback work as in the update check.
            var result = domainService?.IsSecure == true
                        ? AuthorizationResult.Allowed
                        : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Compra.BV#" + "Beltaro.Operacional.Compra.BV.SugestaoCompra" + "#" + "Beltaro.Operacional.Compra.BV.SugestaoCompra.StkLojaSortimento", domainService == null? ServiceHelper.GetHttpHeaders() : domainService.Headers);

            return result;
        }

        public AuthorizationResult Authorize(SugestaoCompraDomainService domainService = null)
        {
            // Overwrites any service left by a previous call, so Authorize() with no argument
            // always checks against the current request's HTTP headers.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
        #endregion
    }

    /// <summary>
    /// Metadata Definition of class StkLojaSortimentoQueryCustomAuthorizationAutoAttribute
    /// </summary>
    public class StkLojaSortimentoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        #region Private Fields

        /// <summary>
        /// Filled by Authorize for direct query checks; stays null on an instance that is only used
        /// by the pipeline.
        /// </summary>
        private SugestaoCompraDomainService _domainService = null;

        #endregion


        #region Public Members

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service is resolved first, because both the IsSecure bypass and the choice of
            // headers depend on it.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(SugestaoCompraDomainService)) as SugestaoCompraDomainService;

            // Query access uses AuthorizationType.Query. When the service is present with IsSecure
            // false, its own Headers are sent rather than the HTTP request's.
            var result = domainService?.IsSecure == true
                        ? AuthorizationResult.Allowed
                        : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Compra.BV#" + "Beltaro.Operacional.Compra.BV.SugestaoCompra" + "#" + "Beltaro.Operacional.Compra.BV.SugestaoCompra.StkLojaSortimento", domainService == null? ServiceHelper.GetHttpHeaders() : domainService.Headers);

            return result;
        }

        public AuthorizationResult Authorize(SugestaoCompraDomainService domainService = null)
        {
            // Store, then check with a null context; reversing these two lines would make
            // IsAuthorized read the previous call's service.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
        #endregion
    }

    /// <summary>
    /// Metadata Definition of class StkLojaSortimentoSkuUpdateCustomAuthorizationAutoAttribute
    /// </summary>
    public class StkLojaSortimentoSkuUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        #region Private Fields

        /// <summary>
        /// Holds the service from the last Authorize call for the StkLojaSortimentoSku update
        /// check.
        /// </summary>
        private SugestaoCompraDomainService _domainService = null;

        #endregion


        #region Public Members

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // A context yields the service through GetService; with no context, the field set by
            // Authorize is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(SugestaoCompraDomainService)) as SugestaoCompraDomainService;

            // Update of StkLojaSortimentoSku: allowed outright for a secure service, otherwise
            // decided by ValidateAuthorization with AuthorizationType.Update.
            var result = domainService?.IsSecure == true
                        ? AuthorizationResult.Allowed
                        : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Compra.BV#" + "Beltaro.Operacional.Compra.BV.SugestaoCompra" + "#" + "Beltaro.Operacional.Compra.BV.SugestaoCompra.StkLojaSortimento", domainService == null? ServiceHelper.GetHttpHeaders() : domainService.Headers);

            return result;
        }

        public AuthorizationResult Authorize(SugestaoCompraDomainService domainService = null)
        {
            // The argument is stored before the check so that the null-context path can reach it.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
        #endregion
    }




    /// <summary>
    /// Metadata Definition of class StkLojaSortimentoSkuInsertCustomAuthorizationAutoAttribute
    /// </summary>
    public class StkLojaSortimentoSkuInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        #region Private Fields

        /// <summary>
        /// Holds the service from the last Authorize call for the StkLojaSortimentoSku insert
        /// check.
        /// </summary>
        private SugestaoCompraDomainService _domainService = null;

        #endregion


        #region Public Members

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(SugestaoCompraDomainService)) as SugestaoCompraDomainService;

            // Same decision as the other checks, but with AuthorizationType.Insert; a null service
            // means HTTP headers from ServiceHelper.
            var result = domainService?.IsSecure == true
                        ? AuthorizationResult.Allowed
                        : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Compra.BV#" + "Beltaro.Operacional.Compra.BV.SugestaoCompra" + "#" + "Beltaro.Operacional.Compra.BV.SugestaoCompra.StkLojaSortimento", domainService == null? ServiceHelper.GetHttpHeaders() : domainService.Headers);

            return result;
        }

        public AuthorizationResult Authorize(SugestaoCompraDomainService domainService = null)
        {
            // Passing no argument clears the stored service, so the check uses only the HTTP
            // headers.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
        #endregion
    }
    /// <summary>
    /// Metadata Definition of class StkLojaSortimentoSkuDeleteCustomAuthorizationAutoAttribute
    /// </summary>
    public class StkLojaSortimentoSkuDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        #region Private Fields

        /// <summary>
        /// Holds the service from the last Authorize call for the StkLojaSortimentoSku delete
        /// check.
        /// </summary>
        private SugestaoCompraDomainService _domainService = null;

        #endregion


        #region Public Members

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(SugestaoCompraDomainService)) as SugestaoCompraDomainService;

            // Delete uses AuthorizationType.Delete; IsSecure true on the resolved service skips
            // the central validation entirely.
            var result = domainService?.IsSecure == true
                        ? AuthorizationResult.Allowed
                        : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Compra.BV#" + "Beltaro.Operacional.Compra.BV.SugestaoCompra" + "#" + "Beltaro.Operacional.Compra.BV.SugestaoCompra.StkLojaSortimento", domainService == null? ServiceHelper.GetHttpHeaders() : domainService.Headers);

            return result;
        }

        public AuthorizationResult Authorize(SugestaoCompraDomainService domainService = null)
        {
            // The assignment must come before IsAuthorized(null, null), which reads this field.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
        #endregion
    }

    /// <summary>
    /// Metadata Definition of class StkLojaSortimentoSkuQueryCustomAuthorizationAutoAttribute
    /// </summary>
    public class StkLojaSortimentoSkuQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        #region Private Fields

        /// <summary>
        /// Holds the service from the last Authorize call for the StkLojaSortimentoSku query check.
        /// </summary>
        private SugestaoCompraDomainService _domainService = null;

        #endregion


        #region Public Members

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(SugestaoCompraDomainService)) as SugestaoCompraDomainService;

            // Query uses AuthorizationType.Query; with no service the headers come from
            // ServiceHelper.GetHttpHeaders(), otherwise from the service's Headers.
            var result = domainService?.IsSecure == true
                        ? AuthorizationResult.Allowed
                        : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Compra.BV#" + "Beltaro.Operacional.Compra.BV.SugestaoCompra" + "#" + "Beltaro.Operacional.Compra.BV.SugestaoCompra.StkLojaSortimento", domainService == null? ServiceHelper.GetHttpHeaders() : domainService.Headers);

            return result;
        }

        public AuthorizationResult Authorize(SugestaoCompraDomainService domainService = null)
        {
            // Stores the argument, then runs the same null-context check; the stored value remains
            // until the next Authorize call.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
        #endregion
    }
}
