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
            // The service is cached in the field, so it is only looked up from the context while
            // the field is null. With a null context, it stays null.
            _domainService = _domainService ?? ((authorizationContext != null) ? authorizationContext.GetService(typeof(ConfiguracaoTenantDomainService)) as ConfiguracaoTenantDomainService : null);

            // Without a domain service, the headers come from the current HTTP request. With one,
            // its own Headers are used.
            return ((_domainService != null) && _domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Opl.Integracao.Zenratix.BV#Beltaro.Opl.Integracao.Zenratix.BV.ConfiguracaoTenant#Beltaro.Opl.Integracao.Zenratix.BV.ConfiguracaoTenant.LjvZenratixTenant", (_domainService == null) ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        /// <summary>
        /// Lets code call the check directly, outside the attribute pipeline. The service passed in
        /// replaces any cached one, and null clears it.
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
            // The service is cached in the field and only looked up from the context while the
            // field is null.
            _domainService = _domainService ?? ((authorizationContext != null) ? authorizationContext.GetService(typeof(ConfiguracaoTenantDomainService)) as ConfiguracaoTenantDomainService : null);

            return ((_domainService != null) && _domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Opl.Integracao.Zenratix.BV#Beltaro.Opl.Integracao.Zenratix.BV.ConfiguracaoTenant#Beltaro.Opl.Integracao.Zenratix.BV.ConfiguracaoTenant.LjvZenratixTenant", (_domainService == null) ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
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
            // The service is cached in the field and only looked up from the context while the
            // field is null.
            _domainService = _domainService ?? ((authorizationContext != null) ? authorizationContext.GetService(typeof(ConfiguracaoTenantDomainService)) as ConfiguracaoTenantDomainService : null);

            return ((_domainService != null) && _domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Opl.Integracao.Zenratix.BV#Beltaro.Opl.Integracao.Zenratix.BV.ConfiguracaoTenant#Beltaro.Opl.Integracao.Zenratix.BV.ConfiguracaoTenant.LjvZenratixTenant", (_domainService == null) ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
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
            // The service is cached in the field and only looked up from the context while the
            // field is null.
            _domainService = _domainService ?? ((authorizationContext != null) ? authorizationContext.GetService(typeof(ConfiguracaoTenantDomainService)) as ConfiguracaoTenantDomainService : null);

            return ((_domainService != null) && _domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Opl.Integracao.Zenratix.BV#Beltaro.Opl.Integracao.Zenratix.BV.ConfiguracaoTenant#Beltaro.Opl.Integracao.Zenratix.BV.ConfiguracaoTenant.LjvZenratixTenant", (_domainService == null) ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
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
        [XmlAttribute()]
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
        [XmlAttribute()]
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
