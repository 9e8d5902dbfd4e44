#region
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Security.Principal;
using System.Xml.Serialization;
#endregion

namespace Beltaro.Opl.Integracao.Zenratix.BV.ConfiguracaoTenant
{
    /// <summary>
    /// Grants update rights on LjvZenratixTenant. A domain service marked IsSecure is allowed
    /// outright; otherwise the check goes to BeltaroAutorization with the entity's full path.
    /// </summary>
    public class LjvZenratixTenantUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConfiguracaoTenantDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConfiguracaoTenantDomainService)) as ConfiguracaoTenantDomainService;

            // Without a domain service, the headers come from the current HTTP request. With one,
            // its own Headers are used.
            return ((domainService != null) && domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Opl.Integracao.Zenratix.BV#Beltaro.Opl.Integracao.Zenratix.BV.ConfiguracaoTenant#Beltaro.Opl.Integracao.Zenratix.BV.ConfiguracaoTenant.LjvZenratixTenant", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Lets code call the check directly, outside the attribute pipeline.
        /// </summary>
        public AuthorizationResult Authorize(ConfiguracaoTenantDomainService domainService = null)
        {
            this._domainService = domainService;
            // Principal and context are null here, so the result depends only on the service just
            // set.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same check as the update attribute, but for insert rights on LjvZenratixTenant.
    /// </summary>
    public class LjvZenratixTenantInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConfiguracaoTenantDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConfiguracaoTenantDomainService)) as ConfiguracaoTenantDomainService;

            return ((domainService != null) && domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Opl.Integracao.Zenratix.BV#Beltaro.Opl.Integracao.Zenratix.BV.ConfiguracaoTenant#Beltaro.Opl.Integracao.Zenratix.BV.ConfiguracaoTenant.LjvZenratixTenant", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConfiguracaoTenantDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same check as the update attribute, but for delete rights on LjvZenratixTenant.
    /// </summary>
    public class LjvZenratixTenantDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConfiguracaoTenantDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConfiguracaoTenantDomainService)) as ConfiguracaoTenantDomainService;

            return ((domainService != null) && domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Opl.Integracao.Zenratix.BV#Beltaro.Opl.Integracao.Zenratix.BV.ConfiguracaoTenant#Beltaro.Opl.Integracao.Zenratix.BV.ConfiguracaoTenant.LjvZenratixTenant", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConfiguracaoTenantDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same check as the update attribute, but for query rights on LjvZenratixTenant.
    /// </summary>
    public class LjvZenratixTenantQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConfiguracaoTenantDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConfiguracaoTenantDomainService)) as ConfiguracaoTenantDomainService;

            return ((domainService != null) && domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Opl.Integracao.Zenratix.BV#Beltaro.Opl.Integracao.Zenratix.BV.ConfiguracaoTenant#Beltaro.Opl.Integracao.Zenratix.BV.ConfiguracaoTenant.LjvZenratixTenant", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConfiguracaoTenantDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Lookup projection of LJV_ZENRATIX_TENANT. Each FilterDataKey ties a property to a column of
    /// that table.
    /// </summary>
    [DataContract(IsReference = false)]
    [Serializable()]
    [FunctionalPoint("ClassDescription[Look Up LJV_ZENRATIX_TENANT];DisplayName[Look Up LJV_ZENRATIX_TENANT];Height[0];Width[0];EdmEntityName[LJV_ZENRATIX_TENANT]")]
    public class LookUpLjvZenratixTenantSuperior
    {
        #region Properties

        [DataMember()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ZENRATIX_TENANT.ID_BANDEIRA_REDE]")]
        [DisplayAttribute(Name = "Id Bandeira Rede", Description = "", Order = 0, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [XmlElement()]
        [EditableAttribute(true)]
        public int? IdBandeiraRede
        {
            get
            {
                return _IdBandeiraRede;
            }
            set
            {
                // Assigns only when the value changes. No change notification is raised either
                // way.
                if (!_IdBandeiraRede.Equals(value))
                {
                    _IdBandeiraRede = value;
                }
            }
        }
        private int? _IdBandeiraRede;

        [DataMember()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ZENRATIX_TENANT.ID_GPECON]")]
        [DisplayAttribute(Name = "Id Gpecon", Description = "", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [XmlElement()]
        [EditableAttribute(true)]
        public int? IdGpecon
        {
            get
            {
                return _IdGpecon;
            }
            set
            {
                if (!_IdGpecon.Equals(value))
                {
                    _IdGpecon = value;
                }
            }
        }
        private int? _IdGpecon;

        /// <summary>
        /// IdTenant is the only key, so lookup rows are identified by tenant alone.
        /// </summary>
        [DataMember()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ZENRATIX_TENANT.ID_TENANT]")]
        [DisplayAttribute(Name = "Id Tenant", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Key()]
        public int IdTenant
        {
            get
            {
                return _IdTenant;
            }
            set
            {
                if (!_IdTenant.Equals(value))
                {
                    _IdTenant = value;
                }
            }
        }
        private int _IdTenant;

        /// <summary>
        /// StringLength(150) is checked by validation. The setter does not enforce it.
        /// </summary>
        [DataMember()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ZENRATIX_TENANT.DESC_TENANT]")]
        [StringLength(150)]
        [DisplayAttribute(Name = "Desc Tenant", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        public string DescTenant
        {
            get
            {
                return _DescTenant;
            }
            set
            {
                if (_DescTenant != value)
                {
                    _DescTenant = value;
                }
            }
        }
        private string _DescTenant;
        #endregion
    }

}
