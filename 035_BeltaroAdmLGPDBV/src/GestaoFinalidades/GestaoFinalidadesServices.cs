/*
 * Four authorization attributes, one each for Update, Insert, Delete and Select on the EmptyFilter
 * resource, followed by plain entity classes for a client and its phones, addresses, networks,
 * purposes and custom fields. Each attribute resolves a GestaoFinalidadesDomainService, either
 * from the authorization context or from the one stored by its own Authorize method. It grants
 * access at once when that service reports IsSecure. Otherwise it passes the operation type, the
 * resource path and request headers to BeltaroAutorization.ValidateAuthorization. The entity
 * classes hold data only.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.Adm.LGPD.BV.GestaoFinalidades
{
	public class EmptyFilterUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// A null context leaves it null.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// With a context, the service is looked up from it and the stored field is ignored; if
			// the lookup yields anything other than a GestaoFinalidadesDomainService, the as cast
			// leaves it null. Without a context, the field set by Authorize is used, which is null
			// when Authorize got no argument.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(GestaoFinalidadesDomainService)) as GestaoFinalidadesDomainService;

			// The null test comes first so IsSecure is only read on a service that exists.
			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;
		
			// Headers come from the service when one was found, otherwise from
			// ServiceHelper.GetHttpHeaders(). Trace: Authorize() with no argument stores null,
			// calls IsAuthorized(null, null), finds no service and validates Update against the
			// current HTTP headers.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, @"Beltaro.Adm.LGPD.BV#Beltaro.Adm.LGPD.BV.GestaoFinalidades#Beltaro.Adm.LGPD.BV.GestaoFinalidades.EmptyFilter", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Stores the given service on this attribute instance before running the check with a null
		/// context, so the stored value is what IsAuthorized sees; it stays stored for later
		/// context-less calls until the next Authorize replaces it.
		/// </summary>
		public AuthorizationResult Authorize(GestaoFinalidadesDomainService domainService = null)
		{
			 _domainService = domainService;
			 return this.IsAuthorized(null, null);
		}

		/// <summary>
		/// Set by Authorize; read only when the check runs without an authorization context.
		/// </summary>
		private GestaoFinalidadesDomainService _domainService = null;
	}

	/// <summary>
	/// Same flow as the Update attribute, with its own stored service, checking
	/// AuthorizationType.Insert.
	/// </summary>
	public class EmptyFilterInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(GestaoFinalidadesDomainService)) as GestaoFinalidadesDomainService;

			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, @"Beltaro.Adm.LGPD.BV#Beltaro.Adm.LGPD.BV.GestaoFinalidades#Beltaro.Adm.LGPD.BV.GestaoFinalidades.EmptyFilter", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(GestaoFinalidadesDomainService domainService = null)
		{
			 _domainService = domainService;
			 return this.IsAuthorized(null, null);
		}

		private GestaoFinalidadesDomainService _domainService = null;
	}

	/// <summary>
	/// Same flow, checking AuthorizationType.Delete.
	/// </summary>
	public class EmptyFilterDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(GestaoFinalidadesDomainService)) as GestaoFinalidadesDomainService;

			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, @"Beltaro.Adm.LGPD.BV#Beltaro.Adm.LGPD.BV.GestaoFinalidades#Beltaro.Adm.LGPD.BV.GestaoFinalidades.EmptyFilter", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(GestaoFinalidadesDomainService domainService = null)
		{
			 _domainService = domainService;
			 return this.IsAuthorized(null, null);
		}

		private GestaoFinalidadesDomainService _domainService = null;
	}

	/// <summary>
	/// Same flow, checking AuthorizationType.Select.
	/// </summary>
	public class EmptyFilterQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(GestaoFinalidadesDomainService)) as GestaoFinalidadesDomainService;

			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Select, @"Beltaro.Adm.LGPD.BV#Beltaro.Adm.LGPD.BV.GestaoFinalidades#Beltaro.Adm.LGPD.BV.GestaoFinalidades.EmptyFilter", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(GestaoFinalidadesDomainService domainService = null)
		{
			 _domainService = domainService;
			 return this.IsAuthorized(null, null);
		}

		private GestaoFinalidadesDomainService _domainService = null;
	}
}

namespace Beltaro.Adm.LGPD.BV.Entities
{
	/// <summary>
	/// Excluido, Anonimizado and DataNascimento are nullable, and the list properties have no
	/// initializer, so each list is null until assigned.
	/// </summary>
	public class Client 
	{
		public long Id { get; set; }
		public string Documento { get; set; }
		public string Nome { get; set; }
		public string Documento2 { get; set; }
		public System.Nullable<System.Boolean> Excluido { get; set; }
		public System.Nullable<System.Boolean> Anonimizado { get; set; }
		public System.Nullable<System.DateTime> DataNascimento { get; set; }
		public Int32 Sexo { get; set; }
		public string Profissao { get; set; }
		public List<Telefones> Telefones { get; set; }
		public List<Enderecos> Enderecos { get; set; }
		public List<Redes> Redes { get; set; }
		public List<Finalidades> Finalidades { get; set; }
		public List<CamposCustomizados> CamposCostumizados { get; set; }
	}
	
	public class Telefones 
	{
		public long Id { get; set; }
		public Int32 TipoTelefone { get; set; }
		public string Ddi { get; set; }
		public string Ddd { get; set; }
		public string Telefone { get; set; }
		public string Ramal { get; set; }
	}
	
	public class Enderecos 
	{
		public long Id { get; set; }
		public string Endereco { get; set; }
		public string Cep { get; set; }
		public string Complemento { get; set; }
		public string Bairro { get; set; }
		public string Cidade { get; set; }
		public string Uf { get; set; }
		public string Pais { get; set; }
	}
	
	public class Redes 
	{
		/// <summary>
		/// Redes and Finalidades use Int32 ids, while Client, Telefones and Enderecos use long.
		/// </summary>
		public Int32 Id { get; set; }
		public Int32 TipoRede { get; set; }
		public string Endereco { get; set; }
		public Boolean AceitaComunicacao { get; set; }
	}
	
	public class Finalidades 
	{
		public Int32 Id { get; set; }
		public string Codigo { get; set; }
		public string Descricao { get; set; }
		public Boolean Permitido { get; set; }
		public DateTime DataHora { get; set; }
		public Boolean TermoVinculado { get; set; }
		public Boolean TermoVisualizado { get; set; }
	}
	
	public class CamposCustomizados 
	{
		public Int32 Id { get; set; }
		public string Campo { get; set; }
		public string Produto { get; set; }
		public decimal Valor { get; set; }
	}
}
