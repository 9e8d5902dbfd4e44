/*
 * Eight authorization attributes gate update, insert, delete and query actions, and two
 * serializable lookup records carry store and branch rows. Each attribute finds an
 * EcfDomainService in one of two ways. When the framework checks it, the service comes from the
 * context. When code calls Authorize, the service is stored in a per-instance field and
 * IsAuthorized runs with a null context. A service marked IsSecure is allowed at once; otherwise
 * the decision goes to BeltaroAutorization.ValidateAuthorization with the action type, a fixed
 * resource string and request headers. All eight attributes pass the same resource string and
 * differ only in AuthorizationType.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Common;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ComponentModel;

namespace Beltaro.Operacional.Loja.Apoio.BV.Ecf
{
	/// <summary>
	/// Guards updates: with no secure service, ValidateAuthorization is asked about
	/// AuthorizationType.Update.
	/// </summary>
	public class LjvEcfUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// The principal argument is never read; the decision rests only on the service's IsSecure
		/// flag and on ValidateAuthorization.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service comes from this check's own context; without a context (as from
			// Authorize) the one Authorize stored is used.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(EcfDomainService)) as EcfDomainService;
			// A secure service skips ValidateAuthorization entirely, so no headers are read on
			// this path.
			if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
			// Headers come from the service when one exists, else from
			// ServiceHelper.GetHttpHeaders(). A null context with no stored service therefore
			// still validates against the current HTTP headers.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.Ecf#Beltaro.Operacional.Loja.Apoio.BV.Ecf.LjvEcf", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		/// <summary>
		/// Lets code run the check by hand. The service argument defaults to null, and in that case
		/// only ValidateAuthorization decides, using ServiceHelper headers.
		/// </summary>
		public AuthorizationResult Authorize(EcfDomainService domainService = null)
		{
			// The field must be set before IsAuthorized runs, because a null context makes
			// IsAuthorized read this field.
			_domainService = domainService;
			// Passing a null context is what routes IsAuthorized to the stored field rather than
			// to a context lookup.
			return IsAuthorized(null, null);
		}
		/// <summary>
		/// Holds the last service given to Authorize and is never cleared. A later call with a null
		/// context reuses it, while checks with a context ignore it.
		/// </summary>
		private EcfDomainService _domainService = null;
	}
	/// <summary>
	/// Same flow as the update attribute, but it asks ValidateAuthorization about
	/// AuthorizationType.Insert.
	/// </summary>
	public class LjvEcfInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service comes from this check's own context; without a context (as from
			// Authorize) the one Authorize stored is used.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(EcfDomainService)) as EcfDomainService;
			if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.Ecf#Beltaro.Operacional.Loja.Apoio.BV.Ecf.LjvEcf", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		public AuthorizationResult Authorize(EcfDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
		private EcfDomainService _domainService = null;
	}
	/// <summary>
	/// Delete variant of the same pattern.
	/// </summary>
	public class LjvEcfDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// A context that yields no EcfDomainService (the `as` cast gives null) falls through
			// to the header-based validation below.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(EcfDomainService)) as EcfDomainService;
			if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
			// Only the AuthorizationType.Delete argument separates this result from the other
			// attributes.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.Ecf#Beltaro.Operacional.Loja.Apoio.BV.Ecf.LjvEcf", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		public AuthorizationResult Authorize(EcfDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
		private EcfDomainService _domainService = null;
	}
	/// <summary>
	/// Query variant; the same secure shortcut also allows reads.
	/// </summary>
	public class LjvEcfQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The lookup rule matches the other attributes: context service first, then the stored
			// field when the context is null.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(EcfDomainService)) as EcfDomainService;
			if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.Ecf#Beltaro.Operacional.Loja.Apoio.BV.Ecf.LjvEcf", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		public AuthorizationResult Authorize(EcfDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
		private EcfDomainService _domainService = null;
	}
	/// <summary>
	/// Config update attribute; it uses AuthorizationType.Update and the same resource string as
	/// the plain update attribute, so both give the same result for the same headers.
	/// </summary>
	public class LjvEcfConfigUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(EcfDomainService)) as EcfDomainService;
			if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.Ecf#Beltaro.Operacional.Loja.Apoio.BV.Ecf.LjvEcf", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		public AuthorizationResult Authorize(EcfDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
		private EcfDomainService _domainService = null;
	}
	/// <summary>
	/// Config insert attribute, matching the plain insert check argument for argument.
	/// </summary>
	public class LjvEcfConfigInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(EcfDomainService)) as EcfDomainService;
			if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.Ecf#Beltaro.Operacional.Loja.Apoio.BV.Ecf.LjvEcf", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		public AuthorizationResult Authorize(EcfDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
		private EcfDomainService _domainService = null;
	}
	/// <summary>
	/// Config delete attribute, matching the plain delete check.
	/// </summary>
	public class LjvEcfConfigDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(EcfDomainService)) as EcfDomainService;
			if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.Ecf#Beltaro.Operacional.Loja.Apoio.BV.Ecf.LjvEcf", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		public AuthorizationResult Authorize(EcfDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
		private EcfDomainService _domainService = null;
	}
	/// <summary>
	/// Config query attribute, matching the plain query check.
	/// </summary>
	public class LjvEcfConfigQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(EcfDomainService)) as EcfDomainService;
			if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.Ecf#Beltaro.Operacional.Loja.Apoio.BV.Ecf.LjvEcf", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		public AuthorizationResult Authorize(EcfDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
		private EcfDomainService _domainService = null;
	}
	/// <summary>
	/// Store lookup row, serializable both as a data contract and through XmlSerializer. IdLoja is
	/// its Key. The Display attributes hide IdBandeiraRede and IdLoja from generated fields, while
	/// CodLoja and DescLoja are shown in Order 0 and 1.
	/// </summary>
	[global::System.Serializable]
	[global::System.Runtime.Serialization.DataContract(IsReference = false)]
	[FunctionalPoint("ClassDescription[Look Up LJV_LOJA];DisplayName[Loja];Height[0];Width[0];Entities[LJV_LOJA:IdLoja];EdmEntityName[LJV_LOJA]")]
	public class LookUpLjvLoja
	{
		#region Members

		/// <summary>
		/// Backing field of CodLoja; StringLength(20) caps it for validation, so a 21-character
		/// code fails.
		/// </summary>
		private string _CodLoja;
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.Runtime.Serialization.DataMember]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name = "Código da Loja", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[global::System.ComponentModel.DataAnnotations.StringLengthAttribute(20)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.COD_LOJA]")]
		public string CodLoja
		{
			get => _CodLoja;
			set
			{
				// String inequality compares content, so assigning an equal string leaves the
				// field untouched. No change event is raised either way.
				if (_CodLoja != value)
				{
					_CodLoja = value;
				}
			}
		}
		/// <summary>
		/// Backing field of DescLoja, capped at 60 characters by StringLength.
		/// </summary>
		private string _DescLoja;
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.Runtime.Serialization.DataMember]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name = "Loja", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
		[global::System.ComponentModel.DataAnnotations.StringLengthAttribute(60)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.DESC_LOJA]")]
		public string DescLoja
		{
			get => _DescLoja;
			set
			{
				if (_DescLoja != value)
				{
					_DescLoja = value;
				}
			}
		}
		/// <summary>
		/// Nullable backing field; a missing network-flag id stays null rather than 0.
		/// </summary>
		private Nullable<int> _IdBandeiraRede;
		/// <summary>
		/// Written as an XML element rather than an attribute, because XmlSerializer cannot write a
		/// Nullable&lt;int&gt; as an XML attribute.
		/// </summary>
		[global::System.Xml.Serialization.XmlElement]
		[global::System.Runtime.Serialization.DataMember]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name = "Id Bandeira Rede", Description = "", Order = 2, AutoGenerateField = false, GroupName = "")]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE]")]
		public Nullable<int> IdBandeiraRede
		{
			get => _IdBandeiraRede;
			set
			{
				// Lifted comparison: null versus null counts as equal and skips the write, while
				// null versus 5 differs and stores 5.
				if (_IdBandeiraRede != value)
				{
					_IdBandeiraRede = value;
				}
			}
		}
		/// <summary>
		/// Key of the row; a default-constructed instance holds 0 here until assigned.
		/// </summary>
		private int _IdLoja;
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.Runtime.Serialization.DataMember]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name = "ID", Description = "", Order = 3, AutoGenerateField = false, GroupName = "")]
		[global::System.ComponentModel.DataAnnotations.Key]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.ID_LOJA]")]
		public int IdLoja
		{
			get => _IdLoja;
			set
			{
				if (_IdLoja != value)
				{
					_IdLoja = value;
				}
			}
		}
		#endregion
	}
	/// <summary>
	/// Branch lookup row with the same shape and setter pattern as the store lookup. IdFilialPfj is
	/// the Key and is hidden from generated fields. CodigoPfj and NomeFantasiaApelido are shown in
	/// Order 0 and 1.
	/// </summary>
	[global::System.Serializable]
	[global::System.Runtime.Serialization.DataContract(IsReference = false)]
	[FunctionalPoint("ClassDescription[Look Up TBC_FILIAL];DisplayName[Filial];Height[0];Width[0];Entities[TBC_FILIAL:IdFilialPfj];EdmEntityName[TBC_FILIAL]")]
	public class LookUpTbcFilial
	{
		#region Members

		/// <summary>
		/// Branch code backing field, limited to 18 characters by StringLength.
		/// </summary>
		private string _CodigoPfj;
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.Runtime.Serialization.DataMember]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name = "Código da Filial", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[global::System.ComponentModel.DataAnnotations.StringLengthAttribute(18)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.TBC_PFJ.CODIGO_PFJ]")]
		public string CodigoPfj
		{
			get => _CodigoPfj;
			set
			{
				if (_CodigoPfj != value)
				{
					_CodigoPfj = value;
				}
			}
		}
		/// <summary>
		/// Display name backing field, limited to 60 characters.
		/// </summary>
		private string _NomeFantasiaApelido;
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.Runtime.Serialization.DataMember]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name = "Filial", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
		[global::System.ComponentModel.DataAnnotations.StringLengthAttribute(60)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.TBC_PFJ.NOME_FANTASIA_APELIDO]")]
		public string NomeFantasiaApelido
		{
			get => _NomeFantasiaApelido;
			set
			{
				if (_NomeFantasiaApelido != value)
				{
					_NomeFantasiaApelido = value;
				}
			}
		}
		/// <summary>
		/// Non-nullable key, so it can be serialized as an XML attribute, unlike IdBandeiraRede.
		/// </summary>
		private int _IdFilialPfj;
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.Runtime.Serialization.DataMember]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name = "ID", Description = "", Order = 2, AutoGenerateField = false, GroupName = "")]
		[global::System.ComponentModel.DataAnnotations.Key]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.ID_FILIAL_PFJ]")]
		public int IdFilialPfj
		{
			get => _IdFilialPfj;
			set
			{
				if (_IdFilialPfj != value)
				{
					// Written only when the value differs. Assigning the same id again does
					// nothing.
					_IdFilialPfj = value;
				}
			}
		}
		#endregion
	}
}
