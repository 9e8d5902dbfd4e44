/*
 * Guards Create, Query, Update and Destroy operations on LcfAgrupadorRegraProduto through four
 * authorization attributes, and defines a serializable country lookup record. Each attribute gets
 * an AgrupadorProdutosRegrasDomainService either from the framework's AuthorizationContext or from
 * a field set by its public Authorize method. It allows the call outright when that service
 * reports IsSecure, and otherwise hands the decision to BeltaroAutorization.ValidateAuthorization
 * with its operation type, a fixed resource key and the request headers. The attributes share no
 * state with each other, and the lookup class only carries data with validation, display and
 * serialization metadata.
 */
namespace Beltaro.Adm.Regra.Federado.BV.AgrupadorProdutosRegras
{
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Adm.Regra.Federado.BV;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;

    /// <summary>
    /// Atributo de autorização para as operacoes de (Update)
    /// </summary>
    public class LcfAgrupadorRegraProdutoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Serviço de domínio usado na autorização
        /// </summary>      
        private AgrupadorProdutosRegrasDomainService _domainService = null;

        /// <summary>
        /// Called by the hosting framework with a real context, or by Authorize with both arguments
        /// null; the principal argument is never read, so identity reaches the check only through
        /// the headers.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // A null context means the call came from Authorize, so the stored field is used.
            // Otherwise the service comes from the context, and the `as` cast yields null if the
            // context returns nothing or a different type.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(AgrupadorProdutosRegrasDomainService)) as AgrupadorProdutosRegrasDomainService;

            // A secure service short-circuits to Allowed without calling ValidateAuthorization. A
            // null service or one with IsSecure false falls through to the header-based check.
            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }
            else
            {
                // The resource key has three '#'-separated parts: the project name, the namespace
                // and the full entity type name. Headers come from the service when one was found
                // and from ServiceHelper.GetHttpHeaders() when it was not.
                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.AgrupadorProdutosRegras#Beltaro.Adm.Regra.Federado.BV.AgrupadorProdutosRegras.LcfAgrupadorRegraProduto", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
            }
        }

        /// <summary>
        /// Entry point for explicit checks. With no context the lookup above cannot run, so a null
        /// argument always goes to ValidateAuthorization with ServiceHelper headers and never
        /// passes through IsSecure.
        /// </summary>
        public AuthorizationResult Authorize(AgrupadorProdutosRegrasDomainService domainService = null)
        {
            // The value must be stored before the call below, because IsAuthorized with a null
            // context reads only this field. It stays set afterwards, so a later null-context call
            // on the same instance reuses it.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Atributo de autorização para as operacoes de (Create)
    /// </summary>
    public class LcfAgrupadorRegraProdutoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Serviço de domínio usado na autorização
        /// </summary>      
        private AgrupadorProdutosRegrasDomainService _domainService = null;

        /// <summary>
        /// Same resolution and decision as the Update attribute, with AuthorizationType.Create
        /// passed to the shared check.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(AgrupadorProdutosRegrasDomainService)) as AgrupadorProdutosRegrasDomainService;

            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }
            else
            {
                // Uses the same resource key as the other three attributes, so the Create rights
                // on LcfAgrupadorRegraProduto are told apart only by AuthorizationType.Create.
                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Create, "Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.AgrupadorProdutosRegras#Beltaro.Adm.Regra.Federado.BV.AgrupadorProdutosRegras.LcfAgrupadorRegraProduto", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
            }
        }

        /// <summary>
        /// Passing null sends the check to ServiceHelper headers and skips the IsSecure shortcut,
        /// because the field then resolves to null.
        /// </summary>
        public AuthorizationResult Authorize(AgrupadorProdutosRegrasDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Atributo de autorização para as operacoes de (Destroy)
    /// </summary>
    public class LcfAgrupadorRegraProdutoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Serviço de domínio usado na autorização
        /// </summary>      
        private AgrupadorProdutosRegrasDomainService _domainService = null;

        /// <summary>
        /// Same flow as the Update attribute, with AuthorizationType.Destroy passed to the shared
        /// check.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(AgrupadorProdutosRegrasDomainService)) as AgrupadorProdutosRegrasDomainService;

            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }
            else
            {
                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Destroy, "Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.AgrupadorProdutosRegras#Beltaro.Adm.Regra.Federado.BV.AgrupadorProdutosRegras.LcfAgrupadorRegraProduto", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
            }
        }

        /// <summary>
        /// Stores the service and then evaluates with a null context, so the result depends only on
        /// this argument and the current HTTP headers.
        /// </summary>
        public AuthorizationResult Authorize(AgrupadorProdutosRegrasDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Atributo de autorização para as operacoes de (Query)
    /// </summary>
    public class LcfAgrupadorRegraProdutoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Serviço de domínio usado na autorização
        /// </summary>      
        private AgrupadorProdutosRegrasDomainService _domainService = null;

        /// <summary>
        /// Same flow as the Update attribute, with AuthorizationType.Query passed to the shared
        /// check.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(AgrupadorProdutosRegrasDomainService)) as AgrupadorProdutosRegrasDomainService;

            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }
            else
            {
                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.AgrupadorProdutosRegras#Beltaro.Adm.Regra.Federado.BV.AgrupadorProdutosRegras.LcfAgrupadorRegraProduto", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
            }
        }

        /// <summary>
        /// Explicit check for read access. A null argument goes straight to ValidateAuthorization
        /// with ServiceHelper headers.
        /// </summary>
        public AuthorizationResult Authorize(AgrupadorProdutosRegrasDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// País de origem
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[País];DisplayName[Países];Height[0];Width[0];EdmEntityName[GEO_PAIS]")]
    public class LookUpGeoPais
    {
        #region Sigla do país

        /// <summary>
        /// Backing field for SIGLA_PAIS. StringLength(5) on the property limits it to five
        /// characters when validated.
        /// </summary>
        private string _SiglaPais;

        /// <summary>
        /// Campo SiglaPais.  Mapeado para a coluna SIGLA_PAIS.
        /// </summary>
        [Display(Name = "Sigla", Description = "", Order = 0, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_PAIS.SIGLA_PAIS]")]
        [StringLength(5)]
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        public string SiglaPais
        {
            get
            {
                return _SiglaPais;
            }

            set
            {
                // Assignment is skipped when the value is unchanged, and no change notification is
                // raised in either case.
                if (_SiglaPais != value)
                {
                    _SiglaPais = value;
                }
            }
        }

        #endregion
        
        #region Desc do país

        /// <summary>
        /// Backing field for DESC_PAIS. Validation caps it at 60 characters.
        /// </summary>
        private string _DescPais;
        
        /// <summary>
        /// Campo DescPais.  Mapeado para a coluna DESC_PAIS.
        /// </summary>
        [Display(Name = "Nome", Description = "", Order = 1, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_PAIS.DESC_PAIS]")]
        [StringLength(60)]
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        public string DescPais
        {
            get
            {
                return _DescPais;
            }
            set
            {
                if (this._DescPais != value)
                {
                    this._DescPais = value;
                }
            }
        }

        #endregion

        #region Id do país
        
        /// <summary>
        /// Holds the entity key. As a short it can only represent ids from -32768 to 32767.
        /// </summary>
        private short _IdPais;
        
        /// <summary>
        /// Campo IdPais.  Mapeado para a coluna ID_PAIS.
        /// </summary>
        [Key()]
        [Display(Name = "Id", Description = "", Order = 2, GroupName = "", AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_PAIS.ID_PAIS]")]
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        public short IdPais
        {
            get
            {
                return _IdPais;
            }
            set
            {
                if (this._IdPais != value)
                {
                    this._IdPais = value;
                }
            }
        }
        #endregion
    }
}
