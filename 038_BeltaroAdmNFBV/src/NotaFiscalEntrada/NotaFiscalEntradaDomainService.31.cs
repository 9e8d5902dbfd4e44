/*
 * Four authorization attributes gate update, insert, delete and query operations on one resource,
 * and a serializable row class carries account lookup data. Each attribute gets a
 * NotaFiscalEntradaDomainService in one of two ways: from the authorization context when the
 * framework runs the check, or from the argument to Authorize when code calls it directly. If the
 * service has IsSecure set, the operation is allowed at once. Otherwise the decision goes to
 * BeltaroAutorization.ValidateAuthorization with the operation type, a fixed resource path and
 * request headers. LookUpFinContaNota only holds values and runs no logic of its own.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Common;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Infrastructure;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;		
using System.Data.SqlClient;
using Beltaro.LinqExtensions;
using System.Data.Entity.Core.Objects;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{    	
	/// <summary>
	/// Beltaro.Adm.NF.BV
	/// </summary>
	public class OperacaoFinalidadeUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
		/// <summary>
		/// Set by Authorize; read only when the check runs without an authorization context.
		/// </summary>
		private NotaFiscalEntradaDomainService _domainService = null;
		/// <summary>
		/// The principal argument is never read, so the caller's identity reaches the check only
		/// through the headers handed to ValidateAuthorization.
		/// </summary>
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
			// The service comes from this check's own context; without a context (as from
			// Authorize) the one Authorize stored is used.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalEntradaDomainService)) as NotaFiscalEntradaDomainService;
            // Allowed is returned without validation only when a service was found and is marked
            // secure. A null service falls through to validation, whether the context had no such
            // service or Authorize was called without an argument.
            if (domainService != null && domainService.IsSecure)
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
            // Headers come from the resolved service when there is one, and from
            // ServiceHelper.GetHttpHeaders() otherwise. For example, Authorize() with no argument
            // validates against the headers of the current HTTP request.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntrada#Beltaro.Adm.NF.BV.NotaFiscalEntrada.OperacaoFinalidade", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);        
        }

		/// <summary>
		/// Entry point for code that checks permission directly instead of through the attribute
		/// pipeline. It returns the same AuthorizationResult that the framework path would produce.
		/// </summary>
		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(NotaFiscalEntradaDomainService domainService = null)
        {
			// This must be assigned before the next line, because IsAuthorized with a null context
			// reads only this field. The value stays on the instance until the next Authorize call
			// replaces it.
			_domainService = domainService;
            return this.IsAuthorized(null, null);
        }
	}
 
	/// <summary>
	/// Beltaro.Adm.NF.BV
	/// </summary>
	public class OperacaoFinalidadeInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
		/// <summary>
		/// Filled by Authorize and read by IsAuthorized only when that check runs without an
		/// authorization context.
		/// </summary>
		private NotaFiscalEntradaDomainService _domainService = null;
		/// <summary>
		/// Same flow as the update check, except that it passes AuthorizationType.Insert.
		/// </summary>
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
			// The service comes from this check's own context; without a context (as from
			// Authorize) the one Authorize stored is used.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalEntradaDomainService)) as NotaFiscalEntradaDomainService;
            // A secure service skips the external insert check entirely.
            if (domainService != null && domainService.IsSecure)
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntrada#Beltaro.Adm.NF.BV.NotaFiscalEntrada.OperacaoFinalidade", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);        
        }

		/// <summary>
		/// Direct-call entry for the insert check. Passing null makes the check take its headers
		/// from ServiceHelper.GetHttpHeaders().
		/// </summary>
		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(NotaFiscalEntradaDomainService domainService = null)
        {
			_domainService = domainService;
            return this.IsAuthorized(null, null);
        }
	}
 
	/// <summary>
	/// Beltaro.Adm.NF.BV
	/// </summary>
	public class OperacaoFinalidadeDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
		/// <summary>
		/// Filled by Authorize and read by IsAuthorized only when that check runs without an
		/// authorization context.
		/// </summary>
		private NotaFiscalEntradaDomainService _domainService = null;
		/// <summary>
		/// Same flow as the update check, except that it passes AuthorizationType.Delete.
		/// </summary>
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
			// The service comes from this check's own context; without a context (as from
			// Authorize) the one Authorize stored is used.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalEntradaDomainService)) as NotaFiscalEntradaDomainService;
            if (domainService != null && domainService.IsSecure)
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntrada#Beltaro.Adm.NF.BV.NotaFiscalEntrada.OperacaoFinalidade", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);        
        }

		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(NotaFiscalEntradaDomainService domainService = null)
        {
			// Assigned before the call below, which reads this field because it passes a null
			// context.
			_domainService = domainService;
            return this.IsAuthorized(null, null);
        }
	}
 
	/// <summary>
	/// Beltaro.Adm.NF.BV
	/// </summary>
	public class OperacaoFinalidadeQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
		/// <summary>
		/// Filled by Authorize and read by IsAuthorized only when that check runs without an
		/// authorization context.
		/// </summary>
		private NotaFiscalEntradaDomainService _domainService = null;
		/// <summary>
		/// Same flow as the update check, except that it passes AuthorizationType.Query.
		/// </summary>
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
			// The service comes from this check's own context; without a context (as from
			// Authorize) the one Authorize stored is used.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalEntradaDomainService)) as NotaFiscalEntradaDomainService;
            if (domainService != null && domainService.IsSecure)
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntrada#Beltaro.Adm.NF.BV.NotaFiscalEntrada.OperacaoFinalidade", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);        
        }

		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(NotaFiscalEntradaDomainService domainService = null)
        {
			// Assigned before the call below, which reads this field because it passes a null
			// context.
			_domainService = domainService;
            return this.IsAuthorized(null, null);
        }
	}

		
    /// <summary>
    /// Both DataContract and XmlSerializer attributes appear on the members, so the row can be sent
    /// by either serializer.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false)]	
	[Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up FIN_CONTA];DisplayName[Conta Receita];Height[0];Width[0];EdmEntityName[FIN_CONTA]")]
	public class LookUpFinContaNota
    {
		/// <summary>
		/// Backing fields for the properties below; the properties add no validation or conversion.
		/// </summary>
		private string _ContaFinanceira;
		private string _DescContaFinanceira;
		private int _IdContaFinanceira;
		/// <summary>
		/// Nullable, so an instance can carry no account type at all.
		/// </summary>
		private short? _LxContaTipo;
		private bool _Inativo;
		
		/// <summary>
		/// Function Point - FIN_CONTA.CONTA_FINANCEIRA
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		[System.ComponentModel.DataAnnotations.KeyAttribute()]
		[System.Xml.Serialization.XmlAttribute]
        [Editable(true)]	
		[Display(Name="Cód. Conta Despesa", Description="", GroupName="", AutoGenerateField = true, Order=0)]
		[StringLength(25)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_CONTA.CONTA_FINANCEIRA]")]
		public string ContaFinanceira 
		{
            // ContaFinanceira and IdContaFinanceira both carry KeyAttribute, so a row is
            // identified by the pair of them, not by either one alone.
            get
            {
				return _ContaFinanceira;
            }
            set
            {
                // The setter raises no change notification, so this equality test only skips
                // rewriting an identical value. Strings are compared by content here.
                if(_ContaFinanceira != value)
                {
					_ContaFinanceira = value;
				}
            }
        }

		/// <summary>
		/// Function Point - FIN_CONTA.DESC_CONTA_FINANCEIRA
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		[System.Xml.Serialization.XmlAttribute]
        [Editable(true)]	
		[Display(Name="Conta Despesa", Description="", GroupName="", AutoGenerateField = true, Order=1)]
		[StringLength(90)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_CONTA.DESC_CONTA_FINANCEIRA]")]
		public string DescContaFinanceira 
		{
            get
            {
				return _DescContaFinanceira;
            }
            set
            {
                // Same guard as the other setters: the field is written only when the value
                // differs, and nothing else happens.
                if(_DescContaFinanceira != value)
                {
					_DescContaFinanceira = value;
				}
            }
        }

		/// <summary>
		/// Function Point - FIN_CONTA.ID_CONTA_FINANCEIRA
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		[System.ComponentModel.DataAnnotations.KeyAttribute()]
		[System.Xml.Serialization.XmlAttribute]
        [Editable(true)]	
		[Display(Name="Conta Despesa", Description="", GroupName="", AutoGenerateField = false, Order=2)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_CONTA.ID_CONTA_FINANCEIRA]")]
		public int IdContaFinanceira 
		{
            // The getter returns 0 until the property is set, because int defaults to zero.
            get
            {
				return _IdContaFinanceira;
            }
            set
            {
                // Integer comparison, so for example setting 5 twice writes the field only once.
                if(_IdContaFinanceira != value)
                {
					_IdContaFinanceira = value;
				}
            }
        }

		/// <summary>
		/// Function Point - FIN_CONTA.FIN_CONTA_TIPO.LX_CONTA_TIPO
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		[System.Xml.Serialization.XmlElement]
        [Editable(true)]	
		[Display(Name="Lx Conta Tipo", Description="", GroupName="", AutoGenerateField = false, Order=3)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_CONTA.FIN_CONTA_TIPO.LX_CONTA_TIPO]")]
		public short?  LxContaTipo 
		{
            // This member is serialized as an XML element rather than an attribute, because
            // XmlSerializer cannot write a nullable value type as an attribute.
            get
            {
				return _LxContaTipo;
            }
            set
            {
                // A lifted comparison: null against a number counts as different, and null against
                // null counts as equal, so clearing an already null value writes nothing.
                if(_LxContaTipo != value)
                {
					_LxContaTipo = value;
				}
            }
        }

		/// <summary>
		/// Function Point - FIN_CONTA.INATIVO
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		[System.Xml.Serialization.XmlAttribute]
        [Editable(true)]	
		[Display(Name="Inativo", Description="", GroupName="", AutoGenerateField = false, Order=4)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[FIN_CONTA.INATIVO]")]
		public bool Inativo 
		{
            // A new instance reports false until the value is set, since that is the default for
            // bool.
            get
            {
				return _Inativo;
            }
            set
            {
                // As in the other setters, only a real change from true to false or back writes
                // the field.
                if(_Inativo != value)
                {
					_Inativo = value;
				}
            }
        }
	}
}
