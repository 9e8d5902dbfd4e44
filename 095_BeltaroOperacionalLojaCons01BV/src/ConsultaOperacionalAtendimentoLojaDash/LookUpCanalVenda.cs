/*
 * Guards update, insert and delete operations with three authorization attributes, and defines
 * LookUpCanalVenda, a serializable data row carrying data-contract, XML, validation and display
 * metadata. Each attribute gets the domain service from the framework's authorization context, or
 * from the one passed to its own Authorize method. A service whose IsSecure is true is let through
 * at once. Otherwise the decision goes to BeltaroAutorization.ValidateAuthorization with the
 * attribute's operation type, a fixed resource path and request headers. LookUpCanalVenda only
 * holds values, with IdBandeiraRede and IdLjvCanalVenda together marked as its key.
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
	/// Update check; the Insert and Delete attributes below repeat it line for line and differ only
	/// in the AuthorizationType they pass.
	/// </summary>
	public class OperacaoVendaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Runs both when the framework applies the attribute and when Authorize calls it with a
		/// null context; the principal argument is never read, so identity reaches the check only
		/// through the headers passed on.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
            // A direct Authorize call replaces it. The service comes from this check's own
            // context; without a context (as from Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashDomainService)) as ConsultaOperacionalAtendimentoLojaDashDomainService;

            // IsSecure must be exactly true to skip the check; a missing service or any other
            // value goes to ValidateAuthorization. Headers come from the service when there is
            // one, else from ServiceHelper.GetHttpHeaders(); e.g. Authorize() with no argument
            // leaves domainService null, so the current HTTP headers are sent with
            // AuthorizationType.Update.
            return (domainService != null && domainService.IsSecure == true) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
        /// <summary>
        /// Runs the same check outside the framework pipeline; pass a domain service to have its
        /// IsSecure flag and Headers used.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashDomainService domainService = null)
        {
            // Must be stored before the call, because IsAuthorized reads this field only when its
            // context is null. The value stays in the field after the call returns.
            _domainService = domainService;
            // Both nulls are deliberate: the null context routes IsAuthorized to the service just
            // stored.
            return this.IsAuthorized(null, null);
        }
        /// <summary>
        /// Holds the service from the latest Authorize call; null until then, and null again after
        /// Authorize() with no argument.
        /// </summary>
        private ConsultaOperacionalAtendimentoLojaDashDomainService _domainService = null;
	}

	/// <summary>
	/// Same check as the update attribute, sent as AuthorizationType.Insert.
	/// </summary>
	public class OperacaoVendaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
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
	/// Same check, sent as AuthorizationType.Delete.
	/// </summary>
	public class OperacaoVendaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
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
	#region LookUpCanalVenda
	/// <summary>
	/// Represents the LookUpCanalVenda
	/// </summary>
	[Serializable()]
	[DataContract(IsReference = false)]
	[FunctionalPoint("ClassDescription[];DisplayName[Canal de Venda];Height[0];Width[0];EdmEntityName[LJV_LOJA]")]
	public class LookUpCanalVenda
	{
		/// <summary>
		/// Nullable and part of the two-member key with IdLjvCanalVenda, so rows with the same
		/// IdLjvCanalVenda but different IdBandeiraRede values, null included, count as different
		/// entities.
		/// </summary>
		private System.Nullable<int> _IdBandeiraRede;
		/// <summary>
		/// Limited to 6 characters by the StringLength on CodCanalVenda; the setter itself does no
		/// length check.
		/// </summary>
		private string _CodCanalVenda;
		private string _DescCanalVenda;
		private int _IdLjvCanalVenda;
		/// <summary>
		/// IdFilialPfj and IdLoja are plain int, so an unset value reads as 0 rather than null.
		/// </summary>
		private int _IdFilialPfj;
		private int _IdLoja;


		#region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
		public LookUpCanalVenda()
        {
		}

		#endregion Constructors

		#region Properties

		/// <summary>
		/// Gets or sets the "IdBandeiraRede"
		/// </summary>
		[Key()]
		[DataMember()]
		[XmlElement(IsNullable = true)]
		[Editable(true)]
		[Display(Name = "Id Bandeira Rede", Description = "", Order = 0, AutoGenerateField = false, GroupName = "")]
    	[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE]")]
		public System.Nullable<int> IdBandeiraRede
		{
			// Uses XmlElement with IsNullable because XmlSerializer cannot write a Nullable<int>
			// as an attribute; a null value is written as a nil element.
			get { return _IdBandeiraRede; }
			// Setters assign only when the value differs and raise no change notification; for
			// strings the comparison is by content.
			set { if (_IdBandeiraRede != value) { _IdBandeiraRede = value; } }
		}

		/// <summary>
		/// Gets or sets the "CodCanalVenda"
		/// </summary>
		[DataMember()]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Código Canal de Venda", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
		[StringLength(6)]
    	[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.LJV_CANAL_VENDA.COD_CANAL_VENDA]")]
		public string CodCanalVenda
		{
			get { return _CodCanalVenda; }
			set { if (_CodCanalVenda != value) { _CodCanalVenda = value; } }
		}

		/// <summary>
		/// Gets or sets the "DescCanalVenda"
		/// </summary>
		[DataMember()]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Canal de Venda", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
		[StringLength(60)]
    	[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.LJV_CANAL_VENDA.DESC_CANAL_VENDA]")]
		public string DescCanalVenda
		{
			get { return _DescCanalVenda; }
			set { if (_DescCanalVenda != value) { _DescCanalVenda = value; } }
		}

		/// <summary>
		/// Gets or sets the "IdLjvCanalVenda"
		/// </summary>
		[Key()]
		[DataMember()]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Ljv Canal Venda1", Description = "", Order = 3, AutoGenerateField = false, GroupName = "")]
    	[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA]")]
		public int IdLjvCanalVenda
		{
			// A non-nullable key, so a key of 0 cannot be told apart from one never set.
			get { return _IdLjvCanalVenda; }
			set { if (_IdLjvCanalVenda != value) { _IdLjvCanalVenda = value; } }
		}

		/// <summary>
		/// Gets or sets the "IdFilialPfj"
		/// </summary>
		[DataMember()]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Filial Pfj", Description = "", Order = 4, AutoGenerateField = false, GroupName = "")]
    	[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_FILIAL.ID_FILIAL_PFJ]")]
		public int IdFilialPfj
		{
			get { return _IdFilialPfj; }
			set { if (_IdFilialPfj != value) { _IdFilialPfj = value; } }
		}

		/// <summary>
		/// Gets or sets the "IdLoja"
		/// </summary>
		[DataMember()]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Loja", Description = "", Order = 5, AutoGenerateField = false, GroupName = "")]
    	[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.ID_LOJA]")]
		public int IdLoja
		{
			get { return _IdLoja; }
			set { if (_IdLoja != value) { _IdLoja = value; } }
		}

		#endregion Properties
	}
	#endregion LookUpCanalVenda
}
