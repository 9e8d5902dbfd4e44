/*
 * Declares seven authorization attributes for Loja and LojaData operations, and the LookUpFilial
 * data row. Every attribute follows one pattern: it finds the domain service in the framework's
 * authorization context or, when called through its own Authorize method, in the field that method
 * sets. If that service reports IsSecure as true, the call is allowed outright. Otherwise it asks
 * BeltaroAutorization.ValidateAuthorization, passing its own AuthorizationType, the same resource
 * path in all seven, and either the service's headers or the current HTTP headers. LookUpFilial
 * holds CodigoFilial, IdFilialPfj and NomeFilial, keyed by IdFilialPfj alone.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using System.Xml.Serialization;
using System.Runtime.Serialization;


namespace Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash
{
	/// <summary>
	/// Insert check for Loja; the Loja and LojaData attributes below differ from it only in the
	/// AuthorizationType passed.
	/// </summary>
	public class LojaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// The principal parameter is not read; the outcome depends only on the service's IsSecure
		/// flag and on what ValidateAuthorization makes of the headers.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashDomainService)) as ConsultaOperacionalAtendimentoLojaDashDomainService;

            // Example: with a context whose service has IsSecure true, the result is Allowed and
            // ValidateAuthorization is not called. With Authorize() and no argument, the service
            // is null, so the check uses AuthorizationType.Insert and
            // ServiceHelper.GetHttpHeaders(). A context holding no service of this type also
            // yields null and takes the same header path.
            return (domainService != null && domainService.IsSecure == true) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
        /// <summary>
        /// Public entry for running the Insert check by hand; the optional argument lets callers
        /// supply a service, and with it its Headers, instead of the current request's headers.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashDomainService domainService = null)
        {
            _domainService = domainService;
            // Passing a null context is what makes IsAuthorized fall back to the field just set.
            return this.IsAuthorized(null, null);
        }
        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private ConsultaOperacionalAtendimentoLojaDashDomainService _domainService = null;
	}

	/// <summary>
	/// Delete check for Loja.
	/// </summary>
	public class LojaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
            // The as cast yields null rather than throwing when the context's service is missing
            // or of another type.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashDomainService)) as ConsultaOperacionalAtendimentoLojaDashDomainService;

            // Same decision as the Loja insert check, with AuthorizationType.Delete.
            return (domainService != null && domainService.IsSecure == true) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
        public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashDomainService domainService = null)
        {
            // Overwrites whatever an earlier Authorize call left, with null when no argument is
            // passed.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
        private ConsultaOperacionalAtendimentoLojaDashDomainService _domainService = null;
	}

	/// <summary>
	/// Query check for Loja; it guards reads rather than writes but applies the same IsSecure
	/// bypass.
	/// </summary>
	public class LojaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashDomainService)) as ConsultaOperacionalAtendimentoLojaDashDomainService;

            return (domainService != null && domainService.IsSecure == true) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
        /// <summary>
        /// Only Authorize writes this field; a framework-driven check with a context ignores it
        /// even when it is set.
        /// </summary>
        private ConsultaOperacionalAtendimentoLojaDashDomainService _domainService = null;
	}

	/// <summary>
	/// Update check for LojaData.
	/// </summary>
	public class LojaDataUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashDomainService)) as ConsultaOperacionalAtendimentoLojaDashDomainService;

            return (domainService != null && domainService.IsSecure == true) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
        public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
        private ConsultaOperacionalAtendimentoLojaDashDomainService _domainService = null;
	}

	/// <summary>
	/// Insert check for LojaData; it passes the same type and resource as
	/// LojaInsertCustomAuthorizationAutoAttribute, so both give the same result for the same
	/// service and headers.
	/// </summary>
	public class LojaDataInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashDomainService)) as ConsultaOperacionalAtendimentoLojaDashDomainService;

            return (domainService != null && domainService.IsSecure == true) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
        public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
        private ConsultaOperacionalAtendimentoLojaDashDomainService _domainService = null;
	}

	/// <summary>
	/// Delete check for LojaData, with the same outcome as the Loja delete check for the same
	/// inputs.
	/// </summary>
	public class LojaDataDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashDomainService)) as ConsultaOperacionalAtendimentoLojaDashDomainService;

            return (domainService != null && domainService.IsSecure == true) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
        public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
        private ConsultaOperacionalAtendimentoLojaDashDomainService _domainService = null;
	}

	/// <summary>
	/// Query check for LojaData, with the same outcome as the Loja query check for the same inputs.
	/// </summary>
	public class LojaDataQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashDomainService)) as ConsultaOperacionalAtendimentoLojaDashDomainService;

            return (domainService != null && domainService.IsSecure == true) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
        private ConsultaOperacionalAtendimentoLojaDashDomainService _domainService = null;
	}
	#region LookUpFilial
	/// <summary>
	/// Represents the LookUpFilial
	/// </summary>
	[Serializable()]
	[DataContract(IsReference = false)]
	[FunctionalPoint("ClassDescription[];DisplayName[Filial];Height[0];Width[0];Entities[LJV_LOJA:IdFilialPfj];EdmEntityName[LJV_LOJA]")]
	public class LookUpFilial
	{
		/// <summary>
		/// Limited to 18 characters by the StringLength on CodigoFilial; the setter does no length
		/// check.
		/// </summary>
		private string _CodigoFilial;
		/// <summary>
		/// The single key and a plain int, so an unset value is 0, not null.
		/// </summary>
		private int _IdFilialPfj;
		/// <summary>
		/// Limited to 60 characters; this is the property shown under the "Filial" display name.
		/// </summary>
		private string _NomeFilial;


		#region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
		public LookUpFilial()
        {
		}

		#endregion Constructors

		#region Properties

		/// <summary>
		/// Gets or sets the "CodigoFilial"
		/// </summary>
		[DataMember()]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Código Filial", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[StringLength(18)]
    	[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_FILIAL.CODIGO_FILIAL]")]
		public string CodigoFilial
		{
			// Setters write only when the value changes and raise no notification; string
			// comparison is by content, so assigning an equal string keeps the old reference.
			get { return _CodigoFilial; }
			set { if (_CodigoFilial != value) { _CodigoFilial = value; } }
		}

		/// <summary>
		/// Gets or sets the "IdFilialPfj"
		/// </summary>
		[Key()]
		[DataMember()]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Filial Pfj1", Description = "", Order = 1, AutoGenerateField = false, GroupName = "")]
    	[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_FILIAL.ID_FILIAL_PFJ]")]
		public int IdFilialPfj
		{
			// AutoGenerateField is false here, so generated forms omit the key and show only
			// CodigoFilial and NomeFilial, in Order 0 and 2.
			get { return _IdFilialPfj; }
			set { if (_IdFilialPfj != value) { _IdFilialPfj = value; } }
		}

		/// <summary>
		/// Gets or sets the "NomeFilial"
		/// </summary>
		[DataMember()]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Filial", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
		[StringLength(60)]
    	[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_FILIAL.NOME_FILIAL]")]
		public string NomeFilial
		{
			get { return _NomeFilial; }
			set { if (_NomeFilial != value) { _NomeFilial = value; } }
		}

		#endregion Properties
	}
	#endregion LookUpFilial
}
