using System;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using System.ComponentModel;

namespace Beltaro.Adm.Apoio.Federado.BV.CadastroAliquotaNcmIpi
{
    /// <summary>
    /// Authorization custom attribute of type <see cref="ent_LCF_NCM_IPIs" />.
    /// </summary>
    public class LcfNcmIpiUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private CadastroAliquotaNcmIpiDomainService _domainService = null;

        /// <summary>
        /// Override Method.
        /// </summary>
        /// <param name="principal"></param>
        /// <param name="authorizationContext"></param>
        /// <returns></returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			// Get the domain service instance from the context
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroAliquotaNcmIpiDomainService)) as CadastroAliquotaNcmIpiDomainService;

			// If it's secure, allow action.
			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;

			// Reached only when no domain service was found or it is not marked secure. The action
			// passed here is what separates the four attribute classes; the resource key string is
			// the same in all of them. Headers come from the domain service when one is known,
			// otherwise from the current HTTP request.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Edit, "Beltaro.Adm.Apoio.Federado.BV#Beltaro.Adm.Apoio.Federado.BV.CadastroAliquotaNcmIpi#Beltaro.Adm.Apoio.Federado.BV.CadastroAliquotaNcmIpi.LcfNcmIpi", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

		/// <summary>
		/// Authorize method. Call this if you need to validate action authorization.
		/// </summary>
		/// <param name="domainService">BELTARO Domain Service.</param>
		/// <returns></returns>
		public AuthorizationResult Authorize(CadastroAliquotaNcmIpiDomainService domainService = null)
		{
			_domainService = domainService;
			// Principal is never read, so rights depend solely on the headers.
			return IsAuthorized(null, null);
		}
    }

    /// <summary>
    /// Authorization custom attribute of type <see cref="ent_LCF_NCM_IPIs" />.
    /// </summary>
    public class LcfNcmIpiInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize; read only when the check runs without an
        /// authorization context.
        /// </summary>
        private CadastroAliquotaNcmIpiDomainService _domainService = null;

        /// <summary>
        /// Override Method.
        /// </summary>
        /// <param name="principal"></param>
        /// <param name="authorizationContext"></param>
        /// <returns></returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			// Get the domain service instance from the context
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroAliquotaNcmIpiDomainService)) as CadastroAliquotaNcmIpiDomainService;

			// If it's secure, allow action.
			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;

			// Checks the add right on the same resource key used by the edit, delete and view
			// attributes.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Add, "Beltaro.Adm.Apoio.Federado.BV#Beltaro.Adm.Apoio.Federado.BV.CadastroAliquotaNcmIpi#Beltaro.Adm.Apoio.Federado.BV.CadastroAliquotaNcmIpi.LcfNcmIpi", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

		/// <summary>
		/// Authorize method. Call this if you need to validate action authorization.
		/// </summary>
		/// <param name="domainService">BELTARO Domain Service.</param>
		/// <returns></returns>
		public AuthorizationResult Authorize(CadastroAliquotaNcmIpiDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
    }

    /// <summary>
    /// Authorization custom attribute of type <see cref="ent_LCF_NCM_IPIs" />.
    /// </summary>
    public class LcfNcmIpiDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize; read only when the check runs without an
        /// authorization context.
        /// </summary>
        private CadastroAliquotaNcmIpiDomainService _domainService = null;

        /// <summary>
        /// Override Method.
        /// </summary>
        /// <param name="principal"></param>
        /// <param name="authorizationContext"></param>
        /// <returns></returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			// Get the domain service instance from the context
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroAliquotaNcmIpiDomainService)) as CadastroAliquotaNcmIpiDomainService;

			// If it's secure, allow action.
			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;

			// Checks the delete right on the same resource key.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Adm.Apoio.Federado.BV#Beltaro.Adm.Apoio.Federado.BV.CadastroAliquotaNcmIpi#Beltaro.Adm.Apoio.Federado.BV.CadastroAliquotaNcmIpi.LcfNcmIpi", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

		/// <summary>
		/// Authorize method. Call this if you need to validate action authorization.
		/// </summary>
		/// <param name="domainService">BELTARO Domain Service.</param>
		/// <returns></returns>
		public AuthorizationResult Authorize(CadastroAliquotaNcmIpiDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
    }

    /// <summary>
    /// Authorization custom attribute of type <see cref="ent_LCF_NCM_IPIs" />.
    /// </summary>
    public class LcfNcmIpiQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize; read only when the check runs without an
        /// authorization context.
        /// </summary>
        private CadastroAliquotaNcmIpiDomainService _domainService = null;

        /// <summary>
        /// Override Method.
        /// </summary>
        /// <param name="principal"></param>
        /// <param name="authorizationContext"></param>
        /// <returns></returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			// Get the domain service instance from the context
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroAliquotaNcmIpiDomainService)) as CadastroAliquotaNcmIpiDomainService;

			// If it's secure, allow action.
			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;

			// Checks the view right; queries use this one, so reads are gated the same way as
			// writes.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.View, "Beltaro.Adm.Apoio.Federado.BV#Beltaro.Adm.Apoio.Federado.BV.CadastroAliquotaNcmIpi#Beltaro.Adm.Apoio.Federado.BV.CadastroAliquotaNcmIpi.LcfNcmIpi", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

		/// <summary>
		/// Authorize method. Call this if you need to validate action authorization.
		/// </summary>
		/// <param name="domainService">BELTARO Domain Service.</param>
		/// <returns></returns>
		public AuthorizationResult Authorize(CadastroAliquotaNcmIpiDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
    }

    /// <summary>
    /// Read-only lookup row for fiscal classification codes, serialized as XML attributes and data
    /// contract members. FunctionalPoint strings carry UI metadata as Name[value] pairs separated
    /// by semicolons.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up LCF_CLASSIFICACAO_FISCAL];DisplayName[Look Up LCF_CLASSIFICACAO_FISCAL];Height[0];Width[0];EdmEntityName[LCF_CLASSIFICACAO_FISCAL]")]
    public class LookUpLcfClassificacaoFiscal
    {
        /// <summary>
        /// Holds at most 20 characters, per the StringLength on the property.
        /// </summary>
        private string _CodClassifFiscal;

        /// <summary>
        /// Key value of the lookup row.
        /// </summary>
        private short _IdClassifFiscal;

        /// <summary>
        /// EditableAttribute(true) and IsEditable[false] in FunctionalPoint disagree; the
        /// FunctionalPoint value is the one aimed at the screen layer.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = "Cód. Classificação Fiscal", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CLASSIFICACAO_FISCAL.COD_CLASSIF_FISCAL]")]
		[StringLength(20)]

        public string CodClassifFiscal
        {
            get
            {
                return _CodClassifFiscal;
            }

            set
            {
                // Assigns only when the value differs; there is no change notification, so the
                // guard only skips a redundant write.
                if (_CodClassifFiscal != value)
                {
                    _CodClassifFiscal = value;
                }
            }
        }

        [DataMember]
        [Key]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = "Id Classif Fiscal", Description = "", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CLASSIFICACAO_FISCAL.ID_CLASSIF_FISCAL]")]

        public short IdClassifFiscal
        {
            get
            {
                return _IdClassifFiscal;
            }

            set
            {
                // Same equality guard as the code property; no change notification follows.
                if (_IdClassifFiscal != value)
                {
                    _IdClassifFiscal = value;
                }
            }
        }
    }
}
