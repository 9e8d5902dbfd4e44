/*
 * Declares a lookup entity and the authorization attributes for the MvdDocumentoTipo entity.
 * LookUpLcfModeloFiscal is a serializable data holder: three properties, each over a private
 * field, carry display, key, length and FunctionalPoint metadata for data contract and XML
 * serialization. The four attribute classes run one check for Update, Insert, Delete and Query.
 * Each finds a TipoDocumentoDomainService, allows the call at once if that service reports
 * IsSecure, and otherwise passes the operation type, an entity identifier and request headers to
 * BeltaroAutorization.ValidateAuthorization.
 */
namespace Beltaro.Adm.Regra.Federado.BV.TipoDocumento
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using System.Xml;
    using System.Xml.Serialization;
    using Beltaro.LinqExtensions;
    using Beltaro.Administrativo.BM;
    using Beltaro.Federado.BM;
    using Beltaro.Tools;
    using Beltaro.Business.Tools;
    
    #region Entidades 
    
    /// <summary>
    /// Entidade Coluna LCF_MODELO_FISCAL
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=false)]
    [FunctionalPoint("ClassDescription[Look Up LCF_MODELO_FISCAL];DisplayName[Modelos Fiscais];Height[0];Width[0];EdmEntityName[LCF_MODELO_FISCAL]")]
    public class LookUpLcfModeloFiscal
    {
        #region Variáveis
        
        /// <summary>
        /// Backing fields for the three properties below; all start as null, including the nullable
        /// id.
        /// </summary>
        string _CodModeloFiscal;
        string _DescModeloFiscal;
        Nullable<int> _IdModeloFiscal;
        
        #endregion Variáveis
        
        #region Propriedades
        
        /// <summary>
        /// Obtém ou define CodModeloFiscal.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Order=0, Name="Código", Description="", AutoGenerateField=true, GroupName="")]
        [Editable(true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_MODELO_FISCAL.COD_MODELO_FISCAL]")]
        [StringLength(2)]
        public string CodModeloFiscal
        {
            get
            {
                return _CodModeloFiscal;
            }
            set
            { 
                // The field is written only when the new value differs; strings compare by
                // content, so setting "01" over "01" leaves it untouched, and null over null does
                // too.
                if (_CodModeloFiscal != value)
                {
                    _CodModeloFiscal = value;
                }
            }
        }

        /// <summary>
        /// Obtém ou define DescModeloFiscal.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Order=1, Name="Descrição", Description="", AutoGenerateField=true, GroupName="")]
        [Editable(true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_MODELO_FISCAL.DESC_MODELO_FISCAL]")]
        [StringLength(40)]
        public string DescModeloFiscal
        {
            get
            {
                return _DescModeloFiscal;
            }
            set
            { 
                // StringLength(40) on the property does not stop this setter from storing a longer
                // string; the limit applies only where data annotation validation runs.
                if (_DescModeloFiscal != value)
                {
                    _DescModeloFiscal = value;
                }
            }
        }

        /// <summary>
        /// Obtém ou define IdModeloFiscal.
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlElement()]
        [Display(Order=2, Name="Id", Description="", AutoGenerateField=false, GroupName="")]
        [Editable(true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_MODELO_FISCAL.ID_MODELO_FISCAL]")]
        public Nullable<int> IdModeloFiscal
        {
            // The id is the entity Key yet nullable, and it is serialized as an XmlElement rather
            // than an attribute, since XmlSerializer cannot write a Nullable<int> as an XML
            // attribute.
            get
            {
                return _IdModeloFiscal;
            }
            set
            { 
                // Lifted nullable comparison: null versus 5 differs and is stored, while null
                // versus null is equal and skipped.
                if (_IdModeloFiscal != value)
                {
                    _IdModeloFiscal = value;
                }
            }
        }
        
        #endregion Propriedades
    }
    #endregion Entidades
}
namespace Beltaro.Adm.Regra.Federado.BV.TipoDocumento
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using System.Xml;
    using System.Xml.Serialization;
    using Beltaro.LinqExtensions;
    using Beltaro.Federado.BM;
    
    #region Authorizations
    // Uso Interno: NAO deve ser utilizado pelo programador.
    public class MvdDocumentoTipoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private TipoDocumentoDomainService _domainService = null;
        
        /// <summary>
        /// The principal argument is not read; the decision rests only on the resolved domain
        /// service and the headers.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(TipoDocumentoDomainService)) as TipoDocumentoDomainService;
            
            // Verifica se a classe e de seguranca
            if (domainService != null && domainService.IsSecure)
            {
                // A secure service skips the header check entirely. Otherwise the Update check
                // gets the service's Headers, or the current HTTP headers when no service was
                // found, plus an identifier joining assembly, namespace and full type name with
                // '#'.
                return AuthorizationResult.Allowed;
            }
            
            // Validar autorizacao.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.TipoDocumento#Beltaro.Adm.Regra.Federado.BV.TipoDocumento.MvdDocumentoTipo", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }
        
        /// <summary>
        /// Runs the check directly, outside the attribute pipeline. The argument alone then decides
        /// whether IsSecure applies and where headers come from. Passing null falls back to the
        /// current HTTP headers.
        /// </summary>
        public AuthorizationResult Authorize(TipoDocumentoDomainService domainService = null)
        {
            // This must come before the call below: with a null context, IsAuthorized reads this
            // field. The value stays stored after the call returns.
            _domainService = domainService;
            // Both arguments are null, so the context branch is bypassed and the stored service
            // decides.
            return IsAuthorized(null, null);
        }
    }
    
    // Uso Interno: NAO deve ser utilizado pelo programador.
    public class MvdDocumentoTipoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Same role as in the Update attribute: filled by Authorize and read only when no
        /// authorization context is given.
        /// </summary>
        private TipoDocumentoDomainService _domainService = null;
        
        /// <summary>
        /// Identical to the Update check except that AuthorizationType.Insert is passed on.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(TipoDocumentoDomainService)) as TipoDocumentoDomainService;
            
            // Verifica se a classe e de seguranca
            if (domainService != null && domainService.IsSecure)
            {
                // A service with IsSecure set returns Allowed before any Insert validation or
                // header lookup.
                return AuthorizationResult.Allowed;
            }
            
            // Validar autorizacao.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.TipoDocumento#Beltaro.Adm.Regra.Federado.BV.TipoDocumento.MvdDocumentoTipo", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }
        
        /// <summary>
        /// Stores the given service, possibly null, then runs the check with no context; null makes
        /// the check use the current HTTP headers and skip the IsSecure test.
        /// </summary>
        public AuthorizationResult Authorize(TipoDocumentoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    
    // Uso Interno: NAO deve ser utilizado pelo programador.
    public class MvdDocumentoTipoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service passed to Authorize for the context-less Delete check.
        /// </summary>
        private TipoDocumentoDomainService _domainService = null;
        
        /// <summary>
        /// A context that cannot supply a TipoDocumentoDomainService yields null through the as
        /// cast, so the check then uses the HTTP headers.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(TipoDocumentoDomainService)) as TipoDocumentoDomainService;
            
            // Verifica se a classe e de seguranca
            if (domainService != null && domainService.IsSecure)
            {
                // IsSecure short-circuits the Delete check; otherwise ValidateAuthorization
                // receives AuthorizationType.Delete with the same entity identifier as the other
                // operations.
                return AuthorizationResult.Allowed;
            }
            
            // Validar autorizacao.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.TipoDocumento#Beltaro.Adm.Regra.Federado.BV.TipoDocumento.MvdDocumentoTipo", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }
        
        /// <summary>
        /// Overwrites any service stored by an earlier call before checking, so each direct call is
        /// decided by its own argument.
        /// </summary>
        public AuthorizationResult Authorize(TipoDocumentoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    
    // Uso Interno: NAO deve ser utilizado pelo programador.
    public class MvdDocumentoTipoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service passed to Authorize for the context-less Query check.
        /// </summary>
        private TipoDocumentoDomainService _domainService = null;
        
        /// <summary>
        /// Same resolution as the other three attributes; only AuthorizationType.Query differs in
        /// what is passed to ValidateAuthorization.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(TipoDocumentoDomainService)) as TipoDocumentoDomainService;
            
            // Verifica se a classe e de seguranca
            if (domainService != null && domainService.IsSecure)
            {
                // Queries on a secure service are allowed without consulting headers.
                return AuthorizationResult.Allowed;
            }
            
            // Validar autorizacao.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.TipoDocumento#Beltaro.Adm.Regra.Federado.BV.TipoDocumento.MvdDocumentoTipo", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }
        
        /// <summary>
        /// Direct entry point for the Query check: with no argument the field becomes null and the
        /// current HTTP headers are validated.
        /// </summary>
        public AuthorizationResult Authorize(TipoDocumentoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    #endregion
}
