using System;
using System.ComponentModel;
using System.Web;
using System.Web.Hosting;
using System.Web.Security;
using System.Data.Objects;
using System.Data.EntityClient;
using System.AddIn;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Security.Principal;
using System.ServiceModel;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;

using System.Xml;
using Beltaro.Tools;
using Beltaro.Framework.BV;

using BMEntities = Beltaro.Operacional.BM;

namespace Beltaro.Operacional.Loja.Caixa.BV.ValidacaoAtendimentoLoja 
{
	 /// <summary>
	/// Deve ser utilizado como atributo na operação de Update dos parametros comportamentais
	/// </summary>
    public class FiltroUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ValidacaoAtendimentoLojaDomainService _domainService = null;

        /// <summary>
        /// Método para validar permissão na operação update de parâmetros comportamentais
        /// </summary>
        /// <param name="principal"></param>
        /// <param name="authorizationContext"></param>
        /// <returns>Resultado da autorização</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service is looked up in the context on each call; without a context the instance
            // given through Authorize is used.
            ValidacaoAtendimentoLojaDomainService domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ValidacaoAtendimentoLojaDomainService)) as ValidacaoAtendimentoLojaDomainService;

            // A secure service instance skips the permission check. Otherwise the check runs with
            // the service headers, or with the current HTTP request headers when no service is
            // available.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            else
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, @"Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ValidacaoAtendimentoLoja#Beltaro.Operacional.Loja.Caixa.BV.ValidacaoAtendimentoLoja.Filtro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Método para pré-validar na operação update de parâmetros comportamentais
        /// </summary>
        /// <param name="domainService">Serviço de domínio</param>
        /// <returns>Resultado da autorização</returns>
        public AuthorizationResult Authorize(ValidacaoAtendimentoLojaDomainService domainService = null)
        {
            // Set before calling IsAuthorized so that method uses this instance instead of asking
            // the null context.
            _domainService = domainService;
            // Principal and context are both null here; IsAuthorized never reads the principal.
            return this.IsAuthorized(null, null);
        }
    }
	 /// <summary>
	/// Deve ser utilizado como atributo na operação de Insert dos parametros comportamentais
	/// </summary>
    public class FiltroInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ValidacaoAtendimentoLojaDomainService _domainService = null;

        /// <summary>
        /// Método para validar permissão na operação insert de parâmetros comportamentais
        /// </summary>
        /// <param name="principal"></param>
        /// <param name="authorizationContext"></param>
        /// <returns>Resultado da autorização</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service is looked up in the context on each call; without a context the instance
            // given through Authorize is used.
            ValidacaoAtendimentoLojaDomainService domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ValidacaoAtendimentoLojaDomainService)) as ValidacaoAtendimentoLojaDomainService;

            // Same rule as the update filter, but checked as an Insert on the same Filtro resource
            // key.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            else
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, @"Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ValidacaoAtendimentoLoja#Beltaro.Operacional.Loja.Caixa.BV.ValidacaoAtendimentoLoja.Filtro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Método para pré-validar na operação insert de parâmetros comportamentais
        /// </summary>
        /// <param name="domainService">Serviço de domínio</param>
        /// <returns>Resultado da autorização</returns>
        public AuthorizationResult Authorize(ValidacaoAtendimentoLojaDomainService domainService = null)
        {
            // Set before calling IsAuthorized so that method uses this instance instead of asking
            // the null context.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
	 /// <summary>
	/// Deve ser utilizado como atributo na operação de Delete dos parametros comportamentais
	/// </summary>
    public class FiltroDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ValidacaoAtendimentoLojaDomainService _domainService = null;

        /// <summary>
        /// Método para validar permissão na operação delete de parâmetros comportamentais
        /// </summary>
        /// <param name="principal"></param>
        /// <param name="authorizationContext"></param>
        /// <returns>Resultado da autorização</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service is looked up in the context on each call; without a context the instance
            // given through Authorize is used.
            ValidacaoAtendimentoLojaDomainService domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ValidacaoAtendimentoLojaDomainService)) as ValidacaoAtendimentoLojaDomainService;

            // Same rule as the update filter, but checked as a Delete on the same Filtro resource
            // key.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            else
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, @"Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ValidacaoAtendimentoLoja#Beltaro.Operacional.Loja.Caixa.BV.ValidacaoAtendimentoLoja.Filtro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Método para pré-validar na operação delete de parâmetros comportamentais
        /// </summary>
        /// <param name="domainService">Serviço de domínio</param>
        /// <returns>Resultado da autorização</returns>
        public AuthorizationResult Authorize(ValidacaoAtendimentoLojaDomainService domainService = null)
        {
            // Set before calling IsAuthorized so that method uses this instance instead of asking
            // the null context.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
	 /// <summary>
	/// Deve ser utilizado como atributo na operação de Query dos parametros comportamentais
	/// </summary>
    public class FiltroQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ValidacaoAtendimentoLojaDomainService _domainService = null;

        /// <summary>
        /// Método para validar permissão na operação query de parâmetros comportamentais
        /// </summary>
        /// <param name="principal"></param>
        /// <param name="authorizationContext"></param>
        /// <returns>Resultado da autorização</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service is looked up in the context on each call; without a context the instance
            // given through Authorize is used.
            ValidacaoAtendimentoLojaDomainService domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ValidacaoAtendimentoLojaDomainService)) as ValidacaoAtendimentoLojaDomainService;

            // Same rule as the update filter, but checked as a Query on the same Filtro resource
            // key.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            else
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, @"Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ValidacaoAtendimentoLoja#Beltaro.Operacional.Loja.Caixa.BV.ValidacaoAtendimentoLoja.Filtro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Método para pré-validar na operação query de parâmetros comportamentais
        /// </summary>
        /// <param name="domainService">Serviço de domínio</param>
        /// <returns>Resultado da autorização</returns>
        public AuthorizationResult Authorize(ValidacaoAtendimentoLojaDomainService domainService = null)
        {
            // Set before calling IsAuthorized so that method uses this instance instead of asking
            // the null context.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
		
	/// <summary>
	/// Informações de Loja para Módulo Look Up
	/// </summary>
	[Serializable]
	[DataContract(IsReference = false)]
	[FunctionalPoint("ClassDescription[];DisplayName[Loja];Height[0];Width[0];Entities[LJV_LOJA:IdLoja];EdmEntityName[LJV_LOJA]")]
	public class LookUpLjvLoja
	{

		    /// <summary>
		    /// IdLoja carries [Key], so lookup rows are identified by it. The code and name fields
		    /// are display and filter columns only.
		    /// </summary>
		    private string _CodLoja;
		
	    /// <summary>
		/// Código da Loja 
		/// </summary>
		[DataMember()]
		[XmlAttribute()]
		    [Editable(true)]
	    [Display(Name = @"Código da Loja", Description = @"", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(20)]
			[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.COD_LOJA]")] 
		public  string CodLoja
		{
			get { return this._CodLoja; }
			set
			{
				// Assigns only on change; the setter raises no notification, so skipping equal
				// values has no side effect.
				if (this._CodLoja != value)
				{
					this._CodLoja = value;
				}
			}
		}

	    private string _DescLoja;
		
	    /// <summary>
		/// Nome da Loja 
		/// </summary>
		[DataMember()]
		[XmlAttribute()]
		    [Editable(true)]
	    [Display(Name = @"Loja", Description = @"", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(60)]
			[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.DESC_LOJA]")] 
		public  string DescLoja
		{
			get { return this._DescLoja; }
			set
			{
				if (this._DescLoja != value)
				{
					this._DescLoja = value;
				}
			}
		}

	    /// <summary>
	    /// Hidden from generated fields (AutoGenerateField false) but still serialized as the key.
	    /// </summary>
	    private int _IdLoja;
		
	    /// <summary>
		/// ID da Loja 
		/// </summary>
		[DataMember()]
		[Key()]
		[XmlAttribute()]
		    [Editable(true)]
	    [Display(Name = @"Id Loja", Description = @"", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
			[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.ID_LOJA]")] 
		public  int IdLoja
		{
			get { return this._IdLoja; }
			set
			{
				if (this._IdLoja != value)
				{
					this._IdLoja = value;
				}
			}
		}


	}
}
