/*
 * Two lookup types, one for a store and one for a payment type, carry serialization, validation
 * and display metadata. Their fields are plain backing stores and nothing else runs in their
 * setters. Six authorization attributes then guard operations: Delete and Query on
 * LjvAtendimentoPgtoLoja, and Update, Insert, Delete and Query on LjvCaixaLancamentoLoja. Each
 * attribute takes a ConsultaIntegracaoCaixaLojaDomainService from the AuthorizationContext or from
 * the value Authorize stored. It allows the call at once if that service is secure. Otherwise it
 * calls BeltaroAutorization.ValidateAuthorization with its operation type, its entity key and
 * headers taken from the service or from ServiceHelper.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using Beltaro.LinqExtensions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Common;
using System.Data.Entity;
using System.Transactions;
using System.Security;
using System.Xml.Serialization;

namespace Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja
{
	/// <summary>
	/// [Serializable] covers binary serialization of the fields. DataContract with IsReference =
	/// false means a shared instance is written as separate copies rather than as one object with
	/// references. The FunctionalPoint text lists LJV_LOJA:IdLoja under Entities, tying the lookup
	/// to IdLoja.
	/// </summary>
	[Serializable]
	[DataContract(IsReference = false)]
	[Beltaro.Tools.FunctionalPoint(@"ClassDescription[]"
        +";DisplayName[Loja]"
        +";Height[0]"
        +";Width[0]"
        +";Entities[LJV_LOJA:IdLoja]"
        +";EdmEntityName[LJV_LOJA]")]
	public class LookUpLjvLojaFiltro
	{
			 
		/// <summary>
		/// Backing field for CodLoja. It starts as null until something sets it.
		/// </summary>
		private string _CodLoja;
		
		/// <summary>
		/// DataMember includes the property in data-contract serialization, and XmlAttribute writes
		/// it as an XML attribute rather than an element. StringLength(20) makes validation reject
		/// longer text without truncating it, so a 21-character code fails. Display Order 0 places
		/// it first among the three fields.
		/// </summary>
		[DataMember] 
		[XmlAttribute] 
		[Editable(true)] 
		[Display(Name = "Código da Loja", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)] 
		[StringLength(20)] 
		[Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.COD_LOJA]")] 
        public string CodLoja
        {
			get
			{
				return _CodLoja;
            }
			set
			{
                // The value is written only when it differs. Nothing else happens in the setter,
                // so the outcome is the same as a plain assignment.
                if (_CodLoja != value)
                {
                    _CodLoja = value;
                }
            }
        }
		 
		/// <summary>
		/// Backing field for DescLoja, which is validated at up to 60 characters and shown second
		/// (Order 1).
		/// </summary>
		private string _DescLoja;
		
		[DataMember] 
		[XmlAttribute] 
		[Editable(true)] 
		[Display(Name = "Loja", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)] 
		[StringLength(60)] 
		[Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.DESC_LOJA]")] 
        public string DescLoja
        {
			get
			{
				return _DescLoja;
            }
			set
			{
                if (_DescLoja != value)
                {
                    _DescLoja = value;
                }
            }
        }
		 
		/// <summary>
		/// Because IdLoja is an int, an unset instance reports 0 rather than null.
		/// </summary>
		private int _IdLoja;
		
		/// <summary>
		/// [Key] makes IdLoja the identity of a LookUpLjvLojaFiltro, so two instances with the same
		/// IdLoja count as the same entity. AutoGenerateField = false tells UI generators not to
		/// build a field for it, though it is still serialized.
		/// </summary>
		[DataMember] 
		[Key] 
		[XmlAttribute] 
		[Editable(true)] 
		[Display(Name = "Id Loja", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)] 
		[Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.ID_LOJA]")] 
        public int IdLoja
        {
			get
			{
				return _IdLoja;
            }
			set
			{
                if (_IdLoja != value)
                {
                    _IdLoja = value;
                }
            }
        }
	}

	/// <summary>
	/// This payment-type lookup carries the same serialization and display metadata as the store
	/// lookup. Its FunctionalPoint text has no Entities entry; only EdmEntityName names
	/// LJV_TIPO_PGTO.
	/// </summary>
	[Serializable]
	[DataContract(IsReference = false)]
	[Beltaro.Tools.FunctionalPoint(@"ClassDescription[]"
        +";DisplayName[Tipo de Pagamento]"
        +";Height[0]"
        +";Width[0]"
        +";EdmEntityName[LJV_TIPO_PGTO]")]
	public class LookUpLjvTipoPgto
	{
			 
		/// <summary>
		/// Because a byte holds only 0 to 255, payment type ids outside that range cannot be
		/// represented. An unset instance reports 0.
		/// </summary>
		private byte _LxIdTipoPgto;
		
		/// <summary>
		/// LxIdTipoPgto is the key of this lookup and is shown first (Order 0).
		/// </summary>
		[DataMember] 
		[Key] 
		[XmlAttribute] 
		[Editable(true)] 
		[Display(Name = "Código Tipo de Pagamento", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)] 
		[Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TIPO_PGTO.LX_ID_TIPO_PGTO]")] 
        public byte LxIdTipoPgto
        {
			get
			{
				return _LxIdTipoPgto;
            }
			set
			{
                if (_LxIdTipoPgto != value)
                {
                    _LxIdTipoPgto = value;
                }
            }
        }
		 
		private string _DescTipoPgto;
		
		/// <summary>
		/// Validated at up to 60 characters, so a 61-character description fails validation. It is
		/// shown second, after the code.
		/// </summary>
		[DataMember] 
		[XmlAttribute] 
		[Editable(true)] 
		[Display(Name = "Tipo de Pagamento", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)] 
		[StringLength(60)] 
		[Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TIPO_PGTO.DESC_TIPO_PGTO]")] 
        public string DescTipoPgto
        {
			get
			{
				return _DescTipoPgto;
            }
			set
			{
                // The assignment happens only when the value differs; no other effect follows.
                if (_DescTipoPgto != value)
                {
                    _DescTipoPgto = value;
                }
            }
        }
	}
}

namespace Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja
{
	/// <summary>
    /// Classe que representa o atributo de segurança do domínio do objeto LjvAtendimentoPgtoLoja
	/// </summary>
    public class LjvAtendimentoPgtoLojaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize and read only when IsAuthorized runs with a null context. The value
        /// stays on this attribute instance until the next Authorize call replaces it.
        /// </summary>
        private ConsultaIntegracaoCaixaLojaDomainService _domainService = null;

	protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
	{
        // The service comes from this check's own context; without a context (as from Authorize)
        // the one Authorize stored is used.
        var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaIntegracaoCaixaLojaDomainService)) as ConsultaIntegracaoCaixaLojaDomainService;
        // When the service reports IsSecure, the call is allowed without consulting
        // ValidateAuthorization. A null service, whether from a missing context entry or a failed
        // 'as' cast, goes on to the full check.
        if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
        // The entity key joins the root, the namespace and the full type name with '#'. The
        // headers fall back to ServiceHelper.GetHttpHeaders() when no service was found.
        return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete,"Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja.LjvAtendimentoPgtoLoja", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Lets code call the check directly without an AuthorizationContext.
		/// </summary>
		public AuthorizationResult Authorize(ConsultaIntegracaoCaixaLojaDomainService domainService = null)
        {
            // The field must be set before the context-less call below, because that call depends
            // on it. Passing nothing resets the field to null, so the full check then runs on
            // request headers.
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

	/// <summary>
    /// Classe que representa o atributo de segurança do domínio do objeto LjvAtendimentoPgtoLoja
	/// </summary>
    public class LjvAtendimentoPgtoLojaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaIntegracaoCaixaLojaDomainService _domainService = null;

	protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
	{
        // The service comes from this check's own context; without a context (as from
        // Authorize) the one Authorize stored is used.
        var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaIntegracaoCaixaLojaDomainService)) as ConsultaIntegracaoCaixaLojaDomainService;
        if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
        // Same key as the Delete check above, but with AuthorizationType.Query.
        return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query,"Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja.LjvAtendimentoPgtoLoja", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(ConsultaIntegracaoCaixaLojaDomainService domainService = null)
        {
            // Stores the service so that IsAuthorized(null, null) uses it for IsSecure and
            // headers.
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

	/// <summary>
    /// Classe que representa o atributo de segurança do domínio do objeto LjvCaixaLancamentoLoja
	/// </summary>
    public class LjvCaixaLancamentoLojaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaIntegracaoCaixaLojaDomainService _domainService = null;

	protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
	{
        // The service comes from this check's own context; without a context (as from Authorize)
        // the one Authorize stored is used.
        var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaIntegracaoCaixaLojaDomainService)) as ConsultaIntegracaoCaixaLojaDomainService;
        if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
        // This is the first of four checks on LjvCaixaLancamentoLoja; they differ only in the
        // AuthorizationType passed.
        return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update,"Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja.LjvCaixaLancamentoLoja", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(ConsultaIntegracaoCaixaLojaDomainService domainService = null)
        {
            // The order matters here: the field is assigned first, then the check reads it through
            // the null context.
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

	/// <summary>
    /// Classe que representa o atributo de segurança do domínio do objeto LjvCaixaLancamentoLoja
	/// </summary>
    public class LjvCaixaLancamentoLojaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaIntegracaoCaixaLojaDomainService _domainService = null;

	protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
	{
        // The service comes from this check's own context; without a context (as from Authorize)
        // the one Authorize stored is used.
        var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaIntegracaoCaixaLojaDomainService)) as ConsultaIntegracaoCaixaLojaDomainService;
        if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
        // Insert check on the same LjvCaixaLancamentoLoja key as the Update check above.
        return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert,"Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja.LjvCaixaLancamentoLoja", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(ConsultaIntegracaoCaixaLojaDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

	/// <summary>
    /// Classe que representa o atributo de segurança do domínio do objeto LjvCaixaLancamentoLoja
	/// </summary>
    public class LjvCaixaLancamentoLojaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaIntegracaoCaixaLojaDomainService _domainService = null;

	protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
	{
        // With a context, the service is resolved from the context and the field is ignored;
        // without one, the field set by Authorize supplies it.
        var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaIntegracaoCaixaLojaDomainService)) as ConsultaIntegracaoCaixaLojaDomainService;
        if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
        // Delete check on LjvCaixaLancamentoLoja. Its result comes straight from
        // ValidateAuthorization unless the secure shortcut above applied.
        return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete,"Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja.LjvCaixaLancamentoLoja", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(ConsultaIntegracaoCaixaLojaDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

	/// <summary>
    /// Classe que representa o atributo de segurança do domínio do objeto LjvCaixaLancamentoLoja
	/// </summary>
    public class LjvCaixaLancamentoLojaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaIntegracaoCaixaLojaDomainService _domainService = null;

	protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
	{
        // The same resolution applies as in the other attributes: the context wins when present,
        // otherwise the stored field is used.
        var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaIntegracaoCaixaLojaDomainService)) as ConsultaIntegracaoCaixaLojaDomainService;
        if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
        // Query check on the LjvCaixaLancamentoLoja key, using the service's headers or the
        // current HTTP headers.
        return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query,"Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja.LjvCaixaLancamentoLoja", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(ConsultaIntegracaoCaixaLojaDomainService domainService = null)
        {
            // Any service stored here stays in place for later context-less checks on this same
            // instance.
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
