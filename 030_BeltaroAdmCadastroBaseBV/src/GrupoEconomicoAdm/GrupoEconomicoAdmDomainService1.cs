/*
 * Describes a serializable lookup row for TBC_GRUPO_ECONOMICO, holding a description and a
 * nullable key, plus four authorization attributes that govern update, insert, delete and query
 * access to the TbcGrupoEconomico entity. Each attribute first resolves a
 * GrupoEconomicoAdmDomainService, either from the framework's authorization context or from the
 * one stored by its public Authorize method. It grants access outright when that service reports
 * IsSecure. Otherwise it calls BeltaroAutorization.ValidateAuthorization with its own operation
 * type, a fixed entity path and request headers, which come from the service or, with no service,
 * from ServiceHelper.GetHttpHeaders. The four attributes differ only in the AuthorizationType they
 * pass.
 */
using System;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices;
using System.Xml;
using System.Xml.Serialization;
using System.Transactions;
using System.Security.Principal;
using Newtonsoft.Json;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Business.Tools;
namespace Beltaro.Adm.CadastroBase.BV.GrupoEconomicoAdm
{
    /// <summary>
    /// IsReference = false makes the data contract serialize instances by value, so one object
    /// reached twice in a graph is written twice rather than referenced.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint(@"ClassDescription[Look Up TBC_GRUPO_ECONOMICO];DisplayName[GRUPO ECONOMICO];Height[0];Width[0];EdmEntityName[TBC_GRUPO_ECONOMICO]")]
    public class LookUptbcGpecon
    {

        #region Primitive Properties

        /// <summary>
        /// Backing field for DescGrupoEconomico, assigned only through the property setter below.
        /// </summary>
        private string _DescGrupoEconomico;

        /// <summary>
        /// Goes out as an XML attribute, while the key below goes out as an element;
        /// StringLength(60) only takes effect where validation runs, because the setter itself
        /// accepts longer text.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Grupo Econômico", Description = @"", AutoGenerateField = true, GroupName = @"", Order = 0)]
        [StringLength(60)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
        public string DescGrupoEconomico
        {
            get
            {
                return this._DescGrupoEconomico;
            }
            set
            {
                // Ordinal string inequality. With no change notification here, the check only
                // skips redundant writes, and assigning an equal string leaves the stored instance
                // untouched.
                if (this._DescGrupoEconomico != value)
                {
                    this._DescGrupoEconomico = value;

                }
            }
        }




        /// <summary>
        /// Nullable so a row can exist without an id; null counts as different from any number, so
        /// setting 5 over null stores 5.
        /// </summary>
        private System.Nullable<int> _IdGpecon;

        /// <summary>
        /// [Key] marks this as the identity used by the domain services layer to match rows.
        /// </summary>
        [Key()]
        [DataMember()]
        [XmlElement()]
        [Editable(true)]
        [Display(Name = @"Id Gpecon", Description = @"", AutoGenerateField = false, GroupName = @"", Order = 1)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        public System.Nullable<int> IdGpecon
        {
            get
            {
                return this._IdGpecon;
            }
            set
            {
                // Lifted nullable comparison: null against null counts as equal, so assigning null
                // to a null field does nothing.
                if (this._IdGpecon != value)
                {
                    this._IdGpecon = value;

                }
            }
        }


        #endregion
        #region Navigation Properties



        #endregion

    }

    #region Custom Authorization Classes
    /// <summary>
    /// Guards updates. The framework calls IsAuthorized with a context, and code can call Authorize
    /// directly with or without a service.
    /// </summary>
    public class TbcGrupoEconomicoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Instance state shared between Authorize and IsAuthorized. It is read only when there is
        /// no context, and each Authorize call overwrites it.
        /// </summary>
        GrupoEconomicoAdmDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            #region Verificacao da autenticacao de acordo com a necessidade de configuracao (DomainService)
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(GrupoEconomicoAdmDomainService)) as GrupoEconomicoAdmDomainService;

            // With a secure service, ValidateAuthorization is never called and the principal is
            // not inspected.
            if (domainService != null && domainService.IsSecure)
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
            #endregion

            // The entity path string is passed as given. Headers come from the resolved service,
            // or from the current HTTP request when no service was found, for example Authorize()
            // called with no argument.
            AuthorizationResult autorizacao = BeltaroAutorization.ValidateAuthorization(AuthorizationType.UpdateAuthorized, @"Beltaro.Adm.CadastroBase.BV#Beltaro.Adm.CadastroBase.BV.GrupoEconomicoAdm#Beltaro.Adm.CadastroBase.BV.GrupoEconomicoAdm.TbcGrupoEconomico", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
            return autorizacao;

        }
        /// <summary>
        /// Passing null is allowed: the check then runs with no service, skips the IsSecure
        /// shortcut and reads headers through ServiceHelper.
        /// </summary>
        public AuthorizationResult Authorize(GrupoEconomicoAdmDomainService domainService = null)
        {
            _domainService = domainService;
            // Both arguments are null. IsAuthorized never reads principal, and the null context
            // sends it to the stored _domainService.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Guards inserts, with the same resolution order as the update attribute.
    /// </summary>
    public class TbcGrupoEconomicoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        GrupoEconomicoAdmDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            #region Verificacao da autenticacao de acordo com a necessidade de configuracao (DomainService)
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(GrupoEconomicoAdmDomainService)) as GrupoEconomicoAdmDomainService;

            if (domainService != null && domainService.IsSecure)
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
            #endregion

            // Only the InsertAuthorized operation type differs from the update check.
            AuthorizationResult autorizacao = BeltaroAutorization.ValidateAuthorization(AuthorizationType.InsertAuthorized, @"Beltaro.Adm.CadastroBase.BV#Beltaro.Adm.CadastroBase.BV.GrupoEconomicoAdm#Beltaro.Adm.CadastroBase.BV.GrupoEconomicoAdm.TbcGrupoEconomico", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
            return autorizacao;

        }
        public AuthorizationResult Authorize(GrupoEconomicoAdmDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Guards deletes, with the same resolution order as the update attribute.
    /// </summary>
    public class TbcGrupoEconomicoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        GrupoEconomicoAdmDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            #region Verificacao da autenticacao de acordo com a necessidade de configuracao (DomainService)
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(GrupoEconomicoAdmDomainService)) as GrupoEconomicoAdmDomainService;

            if (domainService != null && domainService.IsSecure)
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
            #endregion

            // Passes DeleteAuthorized with the same entity path and header source.
            AuthorizationResult autorizacao = BeltaroAutorization.ValidateAuthorization(AuthorizationType.DeleteAuthorized, @"Beltaro.Adm.CadastroBase.BV#Beltaro.Adm.CadastroBase.BV.GrupoEconomicoAdm#Beltaro.Adm.CadastroBase.BV.GrupoEconomicoAdm.TbcGrupoEconomico", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
            return autorizacao;

        }
        public AuthorizationResult Authorize(GrupoEconomicoAdmDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Guards queries, with the same resolution order as the update attribute.
    /// </summary>
    public class TbcGrupoEconomicoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        GrupoEconomicoAdmDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            #region Verificacao da autenticacao de acordo com a necessidade de configuracao (DomainService)
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(GrupoEconomicoAdmDomainService)) as GrupoEconomicoAdmDomainService;

            if (domainService != null && domainService.IsSecure)
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
            #endregion

            // Passes QueryAuthorized. A secure service still returns Allowed before this line, as
            // with the other three operations.
            AuthorizationResult autorizacao = BeltaroAutorization.ValidateAuthorization(AuthorizationType.QueryAuthorized, @"Beltaro.Adm.CadastroBase.BV#Beltaro.Adm.CadastroBase.BV.GrupoEconomicoAdm#Beltaro.Adm.CadastroBase.BV.GrupoEconomicoAdm.TbcGrupoEconomico", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
            return autorizacao;

        }
        public AuthorizationResult Authorize(GrupoEconomicoAdmDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    #endregion

}
