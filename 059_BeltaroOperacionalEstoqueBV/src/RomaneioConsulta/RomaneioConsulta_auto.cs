using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.Composition;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.Xml;
using System.Xml.Serialization;


namespace Beltaro.Operacional.Estoque.BV.RomaneioConsulta
{
    #region LookUpStkRomaneioDetalheLista

    /// <summary>
    /// Metadata class for entity class 'LookUpStkRomaneioDetalheLista ' 
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]	
    [FunctionalPoint(@"ClassDescription[Look Up STK_ROMANEIO_DETALHE];DisplayName[Detalhe do Romaneio];Height[0];Width[0];EdmEntityName[STK_ROMANEIO_DETALHE]")]
    public class LookUpStkRomaneioDetalheLista
    {

        #region Private fields

        // Backing fields
        private String _CodStkLote;
        /// <summary>
        /// Every backing field is nullable (strings, Int32? or Int64?). A row with no lot, location
        /// or serial number therefore carries null, not zero or an empty string.
        /// </summary>
        private String _DescLocalizacao;
        private String _DescStkLote;
        private Int32? _IdStkLocalizacao;
        private Int32? _IdStkLote;
        private Int64? _IdStkRomaneioItem;
        private Int64? _IdStkRomaneioItemDetalhe;
        private String _NumeroSerie;

        #endregion Private fields


        #region Public properties 

        /// <summary>
        /// Property CodStkLote
        /// </summary>
        [DataMember]
	    [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = @"Código do Lote", Description = @"", Order = 0, AutoGenerateField = false, GroupName = @"")]
        [StringLength(10)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_DETALHE.STK_LOTE.COD_STK_LOTE]")]
        public String CodStkLote
        {
            get
            {
                // Nothing is computed on read. The value is whatever was last set or deserialized
                // through [DataMember]/[XmlAttribute].
                return _CodStkLote;
            }
    	
            set
            {
                // Data Annotations validation enforces [StringLength(10)], not this setter. A
                // longer string is stored as is until validation runs.
                if (_CodStkLote != value)
                {
                    // The string != operator compares contents, so assigning an equal string keeps
                    // the existing reference. No change notification is raised on either path.
                    _CodStkLote = value;
                }
            }
        }

        /// <summary>
        /// Property DescLocalizacao
        /// </summary>
        [DataMember]
	    [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = @"Localização", Description = @"", Order = 1, AutoGenerateField = false, GroupName = @"")]
        [StringLength(60)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_DETALHE.STK_LOCALIZACAO.DESC_LOCALIZACAO]")]
        public String DescLocalizacao
        {
            get
            {
                return _DescLocalizacao;
            }
    	
            set
            {
                if (_DescLocalizacao != value)
                {
                    _DescLocalizacao = value;
                }
            }
        }

        /// <summary>
        /// Property DescStkLote
        /// </summary>
        [DataMember]
	    [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = @"Lote", Description = @"", Order = 2, AutoGenerateField = false, GroupName = @"")]
        [StringLength(40)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_DETALHE.STK_LOTE.DESC_STK_LOTE]")]
        public String DescStkLote
        {
            get
            {
                return _DescStkLote;
            }
    	
            set
            {
                if (_DescStkLote != value)
                {
                    _DescStkLote = value;
                }
            }
        }

        /// <summary>
        /// Property IdStkLocalizacao
        /// </summary>
        [DataMember]
	    [XmlElement]
        [EditableAttribute(true)]
        [Display(Name = @"Id Stk Localizacao", Description = @"", Order = 3, AutoGenerateField = false, GroupName = @"")]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_DETALHE.STK_LOCALIZACAO.ID_STK_LOCALIZACAO]")]
        public Int32? IdStkLocalizacao
        {
            get
            {
                return _IdStkLocalizacao;
            }
    	
            set
            {
                // Comparison on Int32? is lifted: null against null counts as equal, and null
                // against any number counts as different. Setting null over a value therefore
                // still clears it.
                if (_IdStkLocalizacao != value)
                {
                    _IdStkLocalizacao = value;
                }
            }
        }

        /// <summary>
        /// Property IdStkLote
        /// </summary>
        [DataMember]
	    [XmlElement]
        [EditableAttribute(true)]
        [Display(Name = @"Id Stk Lote", Description = @"", Order = 4, AutoGenerateField = false, GroupName = @"")]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_DETALHE.STK_LOTE.ID_STK_LOTE]")]
        public Int32? IdStkLote
        {
            get
            {
                return _IdStkLote;
            }
    	
            set
            {
                if (_IdStkLote != value)
                {
                    _IdStkLote = value;
                }
            }
        }

        /// <summary>
        /// Property IdStkRomaneioItem
        /// </summary>
        [DataMember]
	    [Key]
	    [XmlElement]
        [EditableAttribute(true)]
        [Display(Name = @"Id Stk Romaneio Item", Description = @"", Order = 5, AutoGenerateField = false, GroupName = @"")]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_DETALHE.ID_STK_ROMANEIO_ITEM]")]
        public Int64? IdStkRomaneioItem
        {
            get
            {
                // This id and IdStkRomaneioItemDetalhe both carry [Key], so the pair forms the
                // row's composite identity. Two rows sharing the same pair are treated as one
                // entity.
                return _IdStkRomaneioItem;
            }
    	
            set
            {
                // Because this is part of the key, leaving it null leaves the row's identity
                // incomplete.
                if (_IdStkRomaneioItem != value)
                {
                    _IdStkRomaneioItem = value;
                }
            }
        }

        /// <summary>
        /// Property IdStkRomaneioItemDetalhe
        /// </summary>
        [DataMember]
	    [Key]
	    [XmlElement]
        [EditableAttribute(true)]
        [Display(Name = @"Id Stk Romaneio Item", Description = @"", Order = 6, AutoGenerateField = false, GroupName = @"")]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_DETALHE.ID_STK_ROMANEIO_ITEM]")]
        public Int64? IdStkRomaneioItemDetalhe
        {
            get
            {
                return _IdStkRomaneioItemDetalhe;
            }
    	
            set
            {
                // This is the second half of the composite key, with the same null and equality
                // rules as IdStkRomaneioItem.
                if (_IdStkRomaneioItemDetalhe != value)
                {
                    _IdStkRomaneioItemDetalhe = value;
                }
            }
        }

        /// <summary>
        /// Property NumeroSerie
        /// </summary>
        [DataMember]
	    [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = @"Nº Série", Description = @"", Order = 7, AutoGenerateField = false, GroupName = @"")]
        [StringLength(40)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_DETALHE.NUMERO_SERIE]")]
        public String NumeroSerie
        {
            get
            {
                return _NumeroSerie;
            }
    	
            set
            {
                if (_NumeroSerie != value)
                {
                    _NumeroSerie = value;
                }
            }
        }

        #endregion Public properties 
    }
    #endregion LookUpStkRomaneioDetalheLista
    #region StkRomaneio

    /// <summary>
    /// Metadata custom authorization class for 'StkRomaneio' entity business service
    /// </summary>
    public class StkRomaneioUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Custom authorization override method for 'StkRomaneio' entity. Uses the RomaneioConsultaDomainService instance stored on the authorization context object
        /// </summary>      
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(RomaneioConsultaDomainService)) as RomaneioConsultaDomainService;
            // A service with IsSecure set returns Allowed without any permission check. Otherwise
            // the Update right is checked against a '#'-joined string: namespace, module namespace
            // and full entity type name. Headers come from the service when there is one, else
            // from ServiceHelper.GetHttpHeaders().
            return domainService != null && domainService.IsSecure
                       ? AuthorizationResult.Allowed
                       : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, @"Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.RomaneioConsulta#Beltaro.Operacional.Estoque.BV.RomaneioConsulta.StkRomaneio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
    
        /// <summary>
        /// Single point to validate the authorization before method call. Calls the common IsAuthorized method using the given RomaneioConsultaDomainService instance.
        /// </summary>
        /// <param name="domainService">The parent domain service instance injected by argument injection</param>
        public AuthorizationResult Authorize(RomaneioConsultaDomainService domainService = null)
        {
            // This overwrites any stored service, including with null. With null, the IsSecure
            // shortcut can never apply, and the check always uses ServiceHelper.GetHttpHeaders().
            this._domainService = domainService;
            // Both arguments are null. IsAuthorized never reads the principal, so the decision
            // rests only on the stored service and the headers.
            return IsAuthorized(null, null) ;
        }
    

        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization
        /// context.
        /// </summary>
        private RomaneioConsultaDomainService _domainService = null;
    }

    /// <summary>
    /// Metadata custom authorization class for 'StkRomaneio' entity business service
    /// </summary>
    public class StkRomaneioInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Custom authorization override method for 'StkRomaneio' entity. Uses the RomaneioConsultaDomainService instance stored on the authorization context object
        /// </summary>      
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(RomaneioConsultaDomainService)) as RomaneioConsultaDomainService;
            // An IsSecure service is allowed outright. Otherwise the Insert right is checked
            // against the StkRomaneio permission string.
            return domainService != null && domainService.IsSecure
                       ? AuthorizationResult.Allowed
                       : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, @"Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.RomaneioConsulta#Beltaro.Operacional.Estoque.BV.RomaneioConsulta.StkRomaneio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
    
        /// <summary>
        /// Single point to validate the authorization before method call. Calls the common IsAuthorized method using the given RomaneioConsultaDomainService instance.
        /// </summary>
        /// <param name="domainService">The parent domain service instance injected by argument injection</param>
        public AuthorizationResult Authorize(RomaneioConsultaDomainService domainService = null)
        {
            // This replaces the stored service. Passing null forces the header-based Insert check.
            this._domainService = domainService;
            return IsAuthorized(null, null) ;
        }
    

        private RomaneioConsultaDomainService _domainService = null;
    }

    /// <summary>
    /// Metadata custom authorization class for 'StkRomaneio' entity business service
    /// </summary>
    public class StkRomaneioDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Custom authorization override method for 'StkRomaneio' entity. Uses the RomaneioConsultaDomainService instance stored on the authorization context object
        /// </summary>      
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as
            // from Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(RomaneioConsultaDomainService)) as RomaneioConsultaDomainService;
            // An IsSecure service is allowed outright. Otherwise the Delete right is checked
            // against the StkRomaneio permission string.
            return domainService != null && domainService.IsSecure
                       ? AuthorizationResult.Allowed
                       : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, @"Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.RomaneioConsulta#Beltaro.Operacional.Estoque.BV.RomaneioConsulta.StkRomaneio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
    
        /// <summary>
        /// Single point to validate the authorization before method call. Calls the common IsAuthorized method using the given RomaneioConsultaDomainService instance.
        /// </summary>
        /// <param name="domainService">The parent domain service instance injected by argument injection</param>
        public AuthorizationResult Authorize(RomaneioConsultaDomainService domainService = null)
        {
            // This replaces the stored service. Passing null forces the header-based Delete check.
            this._domainService = domainService;
            return IsAuthorized(null, null) ;
        }
    

        private RomaneioConsultaDomainService _domainService = null;
    }

    /// <summary>
    /// Metadata custom authorization class for 'StkRomaneio' entity business service
    /// </summary>
    public class StkRomaneioQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Custom authorization override method for 'StkRomaneio' entity. Uses the RomaneioConsultaDomainService instance stored on the authorization context object
        /// </summary>      
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as
            // from Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(RomaneioConsultaDomainService)) as RomaneioConsultaDomainService;
            // An IsSecure service is allowed outright. Otherwise the Query right is checked
            // against the StkRomaneio permission string.
            return domainService != null && domainService.IsSecure
                       ? AuthorizationResult.Allowed
                       : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, @"Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.RomaneioConsulta#Beltaro.Operacional.Estoque.BV.RomaneioConsulta.StkRomaneio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
    
        /// <summary>
        /// Single point to validate the authorization before method call. Calls the common IsAuthorized method using the given RomaneioConsultaDomainService instance.
        /// </summary>
        /// <param name="domainService">The parent domain service instance injected by argument injection</param>
        public AuthorizationResult Authorize(RomaneioConsultaDomainService domainService = null)
        {
            // This replaces the stored service. Passing null forces the header-based Query check.
            this._domainService = domainService;
            return IsAuthorized(null, null) ;
        }
    

        private RomaneioConsultaDomainService _domainService = null;
    }

    #endregion StkRomaneio

    #region StkRomaneioItem

    /// <summary>
    /// Metadata custom authorization class for 'StkRomaneioItem' entity business service
    /// </summary>
    public class StkRomaneioItemUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Custom authorization override method for 'StkRomaneioItem' entity. Uses the RomaneioConsultaDomainService instance stored on the authorization context object
        /// </summary>      
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(RomaneioConsultaDomainService)) as RomaneioConsultaDomainService;
            // An IsSecure service is allowed outright. Otherwise the Update right is checked. The
            // permission string is the StkRomaneio one, so item updates are governed by the
            // packing-list entry.
            return domainService != null && domainService.IsSecure
                       ? AuthorizationResult.Allowed
                       : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, @"Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.RomaneioConsulta#Beltaro.Operacional.Estoque.BV.RomaneioConsulta.StkRomaneio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
    
        /// <summary>
        /// Single point to validate the authorization before method call. Calls the common IsAuthorized method using the given RomaneioConsultaDomainService instance.
        /// </summary>
        /// <param name="domainService">The parent domain service instance injected by argument injection</param>
        public AuthorizationResult Authorize(RomaneioConsultaDomainService domainService = null)
        {
            // This replaces the stored service. Passing null forces the header-based check.
            this._domainService = domainService;
            return IsAuthorized(null, null) ;
        }
    

        private RomaneioConsultaDomainService _domainService = null;
    }

    /// <summary>
    /// Metadata custom authorization class for 'StkRomaneioItem' entity business service
    /// </summary>
    public class StkRomaneioItemInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Custom authorization override method for 'StkRomaneioItem' entity. Uses the RomaneioConsultaDomainService instance stored on the authorization context object
        /// </summary>      
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(RomaneioConsultaDomainService)) as RomaneioConsultaDomainService;
            // An IsSecure service is allowed outright. Otherwise the Insert right is checked
            // against the StkRomaneio permission string, the same entry used for packing lists.
            return domainService != null && domainService.IsSecure
                       ? AuthorizationResult.Allowed
                       : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, @"Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.RomaneioConsulta#Beltaro.Operacional.Estoque.BV.RomaneioConsulta.StkRomaneio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
    
        /// <summary>
        /// Single point to validate the authorization before method call. Calls the common IsAuthorized method using the given RomaneioConsultaDomainService instance.
        /// </summary>
        /// <param name="domainService">The parent domain service instance injected by argument injection</param>
        public AuthorizationResult Authorize(RomaneioConsultaDomainService domainService = null)
        {
            // This replaces the stored service. Passing null forces the header-based check.
            this._domainService = domainService;
            return IsAuthorized(null, null) ;
        }
    

        private RomaneioConsultaDomainService _domainService = null;
    }

    /// <summary>
    /// Metadata custom authorization class for 'StkRomaneioItem' entity business service
    /// </summary>
    public class StkRomaneioItemDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Custom authorization override method for 'StkRomaneioItem' entity. Uses the RomaneioConsultaDomainService instance stored on the authorization context object
        /// </summary>      
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(RomaneioConsultaDomainService)) as RomaneioConsultaDomainService;
            // An IsSecure service is allowed outright. Otherwise the Delete right is checked
            // against the StkRomaneio permission string, the same entry used for packing lists.
            return domainService != null && domainService.IsSecure
                       ? AuthorizationResult.Allowed
                       : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, @"Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.RomaneioConsulta#Beltaro.Operacional.Estoque.BV.RomaneioConsulta.StkRomaneio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
    
        /// <summary>
        /// Single point to validate the authorization before method call. Calls the common IsAuthorized method using the given RomaneioConsultaDomainService instance.
        /// </summary>
        /// <param name="domainService">The parent domain service instance injected by argument injection</param>
        public AuthorizationResult Authorize(RomaneioConsultaDomainService domainService = null)
        {
            // This replaces the stored service. Passing null forces the header-based check.
            this._domainService = domainService;
            return IsAuthorized(null, null) ;
        }
    

        private RomaneioConsultaDomainService _domainService = null;
    }

    /// <summary>
    /// Metadata custom authorization class for 'StkRomaneioItem' entity business service
    /// </summary>
    public class StkRomaneioItemQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Custom authorization override method for 'StkRomaneioItem' entity. Uses the RomaneioConsultaDomainService instance stored on the authorization context object
        /// </summary>      
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(RomaneioConsultaDomainService)) as RomaneioConsultaDomainService;
            // An IsSecure service is allowed outright. Otherwise the Query right is checked
            // against the StkRomaneio permission string, the same entry used for packing lists.
            return domainService != null && domainService.IsSecure
                       ? AuthorizationResult.Allowed
                       : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, @"Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.RomaneioConsulta#Beltaro.Operacional.Estoque.BV.RomaneioConsulta.StkRomaneio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
    
        /// <summary>
        /// Single point to validate the authorization before method call. Calls the common IsAuthorized method using the given RomaneioConsultaDomainService instance.
        /// </summary>
        /// <param name="domainService">The parent domain service instance injected by argument injection</param>
        public AuthorizationResult Authorize(RomaneioConsultaDomainService domainService = null)
        {
            // This replaces the stored service. Passing null forces the header-based check.
            this._domainService = domainService;
            return IsAuthorized(null, null) ;
        }
    

        /// <summary>
        /// The stored service decides both the IsSecure shortcut and which headers are checked.
        /// </summary>
        private RomaneioConsultaDomainService _domainService = null;
    }

    #endregion StkRomaneioItem
}
