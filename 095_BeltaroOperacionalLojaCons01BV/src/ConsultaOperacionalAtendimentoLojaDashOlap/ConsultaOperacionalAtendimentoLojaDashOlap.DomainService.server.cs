/*
 * Gates the update, insert and delete operations of a RIA Services domain service and supplies the
 * authorization attributes that decide them. Each of these service methods carries one attribute.
 * The framework evaluates that attribute when the call arrives as that named operation; when the
 * method is reached any other way, its body evaluates a new instance by hand. Every attribute here
 * allows the call at once if the service's IsSecure flag is true, and otherwise asks
 * ValidateAuthorization about one action type (Ajuste, Inclusao, Exclusao or Consulta) on a single
 * resource string. It passes the service's headers, or the current HTTP headers when there is no
 * service. A manual check that passes sets IsSecure, so later checks on the same service instance
 * are allowed without another lookup.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap
{
    #region Bibliotecas
    using System.Security.Principal;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Microsoft.AnalysisServices.AdomdClient;
    using Beltaro.Tools;
    using System.Data.SqlTypes;
    using Beltaro.Business.Common;
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    #endregion

    public partial class ConsultaOperacionalAtendimentoLojaDashOlapDomainService : DomainService, global::Beltaro.Data.IDataServiceContext
    {
        #region Métodos CRUD customizados

        #region LjvItem

        /// <summary>
        /// The framework evaluates this attribute before running the operation when a client calls
        /// UpdateLjvItem. The body below repeats the same rule only for other call paths, such as a
        /// call from another method of this service.
        /// </summary>
        [LjvItemUpdateCustomAuthorizationAuto]
        [Update()]
        public void UpdateLjvItem(LjvItem entity)
        {
            // The manual check is skipped in two cases. One is that IsSecure is already true from
            // an earlier check that passed on this instance. The other is that the framework is
            // running this very operation with an authorization context, so the attribute above
            // has already decided. Example: reached from another service method, Operation.Name is
            // not "UpdateLjvItem", so the check runs.
            if ((this.IsSecure == false) && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateLjvItem"))
            {
                // A new attribute per call, so the service it stores in its own field belongs only
                // to this check.
                LjvItemUpdateCustomAuthorizationAutoAttribute authorizationAttribute = new LjvItemUpdateCustomAuthorizationAutoAttribute();
                // Passing this lets the attribute read this instance's IsSecure flag and Headers
                // instead of falling back to the ambient HTTP headers.
                AuthorizationResult authorizationResult = authorizationAttribute.Authorize(this);

                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    // A denial aborts the operation with the rule's own message and leaves
                    // IsSecure false, so the next call on this instance is checked again.
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                else
                {
                    // Marks the whole service instance as authorized. From here on, every manual
                    // check in this class is skipped, and the attributes in this file return
                    // Allowed for this instance whatever the operation or entity type. Example:
                    // after this passes, a DeleteLjvDesconto on the same instance never reaches
                    // ValidateAuthorization.
                    this.IsSecure = true;
                }
            }
        }

        /// <summary>
        /// Same gate as UpdateLjvItem, using the insert attribute and the operation name
        /// InsertLjvItem.
        /// </summary>
        [LjvItemInsertCustomAuthorizationAuto]
        [Insert()]
        public void InsertLjvItem(LjvItem entity)
        {
            // The string compared here must equal the method name exactly. If the method is
            // renamed and the string is not, framework calls would run the attribute and then this
            // manual check as well.
            if ((this.IsSecure == false) && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertLjvItem"))
            {
                LjvItemInsertCustomAuthorizationAutoAttribute authorizationAttribute = new LjvItemInsertCustomAuthorizationAutoAttribute();
                // The framework passes no context here, so the attribute uses this service for
                // IsSecure and headers.
                AuthorizationResult authorizationResult = authorizationAttribute.Authorize(this);

                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    // The message comes from whatever AuthorizationResult the rule returned.
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                else
                {
                    // Once set, IsSecure stays true for the rest of this service instance's life
                    // as far as this class is concerned.
                    this.IsSecure = true;
                }
            }
        }

        /// <summary>
        /// Delete variant of the same gate. Once IsSecure is true, it performs no permission lookup
        /// at all.
        /// </summary>
        [LjvItemDeleteCustomAuthorizationAuto]
        [Delete()]
        public void DeleteLjvItem(LjvItem entity)
        {
            // Operation.Name is only compared when AuthorizationContext and ServiceContext are
            // both present; otherwise the manual check runs.
            if ((this.IsSecure == false) && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteLjvItem"))
            {
                LjvItemDeleteCustomAuthorizationAutoAttribute authorizationAttribute = new LjvItemDeleteCustomAuthorizationAutoAttribute();
                // Any result other than Allowed counts as a denial.
                AuthorizationResult authorizationResult = authorizationAttribute.Authorize(this);

                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                else
                {
                    // A successful delete check also authorizes later updates and inserts on this
                    // instance.
                    this.IsSecure = true;
                }
            }
        }

        #endregion

        #region LjvPagamentoAtendimento

        /// <summary>
        /// Update gate for payment entries. Its flow matches the LjvItem methods: an attribute for
        /// framework calls and a manual check for other paths.
        /// </summary>
        [LjvPagamentoAtendimentoUpdateCustomAuthorizationAuto]
        [Update()]
        public void UpdateLjvPagamentoAtendimento(LjvPagamentoAtendimento entity)
        {
            // The operation name literal must track the method name for the skip to work.
            if ((this.IsSecure == false) && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateLjvPagamentoAtendimento"))
            {
                // The attribute is created here rather than cached, so no service reference
                // outlives this call.
                LjvPagamentoAtendimentoUpdateCustomAuthorizationAutoAttribute authorizationAttribute = new LjvPagamentoAtendimentoUpdateCustomAuthorizationAutoAttribute();
                AuthorizationResult authorizationResult = authorizationAttribute.Authorize(this);

                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    // The exception surfaces to the client as a domain error carrying the rule's
                    // message.
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                else
                {
                    // This sets the instance-wide flag that short-circuits every later check here.
                    this.IsSecure = true;
                }
            }
        }

        /// <summary>
        /// Insert gate for payment entries.
        /// </summary>
        [LjvPagamentoAtendimentoInsertCustomAuthorizationAuto]
        [Insert()]
        public void InsertLjvPagamentoAtendimento(LjvPagamentoAtendimento entity)
        {
            // Both the IsSecure test and the name test must fail for the manual check to run.
            if ((this.IsSecure == false) && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertLjvPagamentoAtendimento"))
            {
                LjvPagamentoAtendimentoInsertCustomAuthorizationAutoAttribute authorizationAttribute = new LjvPagamentoAtendimentoInsertCustomAuthorizationAutoAttribute();
                // The returned result decides between throwing and marking the service secure;
                // nothing else is done with the entity here.
                AuthorizationResult authorizationResult = authorizationAttribute.Authorize(this);

                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                else
                {
                    this.IsSecure = true;
                }
            }
        }

        /// <summary>
        /// Delete gate for payment entries.
        /// </summary>
        [LjvPagamentoAtendimentoDeleteCustomAuthorizationAuto]
        [Delete()]
        public void DeleteLjvPagamentoAtendimento(LjvPagamentoAtendimento entity)
        {
            // A call to this method from inside another operation takes this branch, because
            // Operation.Name holds the outer operation's name.
            if ((this.IsSecure == false) && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteLjvPagamentoAtendimento"))
            {
                LjvPagamentoAtendimentoDeleteCustomAuthorizationAutoAttribute authorizationAttribute = new LjvPagamentoAtendimentoDeleteCustomAuthorizationAutoAttribute();
                AuthorizationResult authorizationResult = authorizationAttribute.Authorize(this);

                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                else
                {
                    this.IsSecure = true;
                }
            }
        }

        #endregion

        #region LjvDesconto

        /// <summary>
        /// Update gate for discounts. Its attribute, defined below, asks for the Ajuste action.
        /// </summary>
        [LjvDescontoUpdateCustomAuthorizationAuto]
        [Update()]
        public void UpdateLjvDesconto(LjvDesconto entity)
        {
            // The skip rule is the same as in every other method of this class.
            if ((this.IsSecure == false) && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateLjvDesconto"))
            {
                // The update rule for discounts, evaluated by hand with this service instance.
                LjvDescontoUpdateCustomAuthorizationAutoAttribute authorizationAttribute = new LjvDescontoUpdateCustomAuthorizationAutoAttribute();
                AuthorizationResult authorizationResult = authorizationAttribute.Authorize(this);

                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                else
                {
                    // Later discount inserts or deletes on this instance will skip their own
                    // checks.
                    this.IsSecure = true;
                }
            }
        }

        /// <summary>
        /// Insert gate for discounts. Its attribute asks for the Inclusao action.
        /// </summary>
        [LjvDescontoInsertCustomAuthorizationAuto]
        [Insert()]
        public void InsertLjvDesconto(LjvDesconto entity)
        {
            if ((this.IsSecure == false) && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertLjvDesconto"))
            {
                // The insert rule for discounts, evaluated by hand with this service instance.
                LjvDescontoInsertCustomAuthorizationAutoAttribute authorizationAttribute = new LjvDescontoInsertCustomAuthorizationAutoAttribute();
                AuthorizationResult authorizationResult = authorizationAttribute.Authorize(this);

                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                else
                {
                    this.IsSecure = true;
                }
            }
        }

        /// <summary>
        /// Delete gate for discounts. Its attribute asks for the Exclusao action.
        /// </summary>
        [LjvDescontoDeleteCustomAuthorizationAuto]
        [Delete()]
        public void DeleteLjvDesconto(LjvDesconto entity)
        {
            if ((this.IsSecure == false) && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteLjvDesconto"))
            {
                // The delete rule for discounts, evaluated by hand with this service instance.
                LjvDescontoDeleteCustomAuthorizationAutoAttribute authorizationAttribute = new LjvDescontoDeleteCustomAuthorizationAutoAttribute();
                AuthorizationResult authorizationResult = authorizationAttribute.Authorize(this);

                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                else
                {
                    this.IsSecure = true;
                }
            }
        }

        #endregion

        #endregion
    }

    #region Autorizações

    /// <summary>
    /// Permission rule for changes to attendance records. The WCF RIA Services framework evaluates
    /// it from the attribute, and the service also evaluates it by hand through Authorize. Allowed
    /// when the service is already secure, otherwise decided by BeltaroAutorization.
    /// </summary>
    public class LjvAtendimentoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private ConsultaOperacionalAtendimentoLojaDashOlapDomainService _domainService = null;

        /// <summary>
        /// Two callers reach this method: the framework with a real context, and Authorize with
        /// both arguments null. The principal argument is not read in either case.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashOlapDomainService)) as ConsultaOperacionalAtendimentoLojaDashOlapDomainService;

            // A null service, as when GetService finds none or Authorize got no argument, skips
            // this shortcut and goes to the full check.
            if ((domainService != null && domainService.IsSecure))
                return AuthorizationResult.Allowed;

            // Ajuste is the action requested for updates. The verbatim resource string is
            // identical in every attribute in this file, so only the action type differs between
            // them.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Ajuste, @"Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap.LjvAtendimentoFiltros", domainService == null ? global::Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Manual entry point: it stores the given service, then runs the rule with no principal
        /// and no context, which makes IsAuthorized use the stored service. With no argument, the
        /// stored service is null and the current HTTP headers are used.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashOlapDomainService domainService = null)
        {
            // This overwrites any service stored by an earlier call on the same attribute
            // instance.
            this._domainService = domainService;

            return this.IsAuthorized(null, (AuthorizationContext)null);
        }
    }

    /// <summary>
    /// The insert rule for attendance records follows the same flow as the update rule above,
    /// asking for the Inclusao action on the same resource.
    /// </summary>
    public class LjvAtendimentoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// The field holds the service only for the Authorize call that set it. The framework's own
        /// calls pass a context and ignore it.
        /// </summary>
        private ConsultaOperacionalAtendimentoLojaDashOlapDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // With a context, the service is resolved from it and the stored field is not read. If
            // GetService returns anything that is not this service type, the as-cast yields null.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashOlapDomainService)) as ConsultaOperacionalAtendimentoLojaDashOlapDomainService;

            // Allowed here means no headers are read and ValidateAuthorization is not called.
            if ((domainService != null && domainService.IsSecure))
                return AuthorizationResult.Allowed;

            // Inclusao is the action requested for inserts.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Inclusao, @"Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap.LjvAtendimentoFiltros", domainService == null ? global::Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Defaulting to null lets this be called without a service, in which case only the current
        /// HTTP headers identify the caller.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashOlapDomainService domainService = null)
        {
            this._domainService = domainService;

            // Whatever ValidateAuthorization or the IsSecure shortcut yields is returned
            // unchanged.
            return this.IsAuthorized(null, (AuthorizationContext)null);
        }
    }

    /// <summary>
    /// The delete rule for attendance records asks for the Exclusao action.
    /// </summary>
    public class LjvAtendimentoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaOperacionalAtendimentoLojaDashOlapDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Service resolution works as in the other attributes: from the context when there is
            // one, otherwise from the stored field.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashOlapDomainService)) as ConsultaOperacionalAtendimentoLojaDashOlapDomainService;

            if ((domainService != null && domainService.IsSecure))
                return AuthorizationResult.Allowed;

            // Exclusao is the action requested for deletes.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Exclusao, @"Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap.LjvAtendimentoFiltros", domainService == null ? global::Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashOlapDomainService domainService = null)
        {
            // The stored service is what lets a manual delete check honor an IsSecure flag set
            // earlier.
            this._domainService = domainService;

            return this.IsAuthorized(null, (AuthorizationContext)null);
        }
    }

    /// <summary>
    /// The query rule for attendance records asks for the Consulta action.
    /// </summary>
    public class LjvAtendimentoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaOperacionalAtendimentoLojaDashOlapDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashOlapDomainService)) as ConsultaOperacionalAtendimentoLojaDashOlapDomainService;

            // A service marked secure by an earlier change check also passes this read check.
            if ((domainService != null && domainService.IsSecure))
                return AuthorizationResult.Allowed;

            // Consulta is the action requested for queries.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Consulta, @"Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap.LjvAtendimentoFiltros", domainService == null ? global::Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashOlapDomainService domainService = null)
        {
            this._domainService = domainService;

            return this.IsAuthorized(null, (AuthorizationContext)null);
        }
    }

    /// <summary>
    /// The update rule for attendance filters passes the same resource string as the LjvAtendimento
    /// rules. For the same action, it therefore gives ValidateAuthorization identical arguments
    /// apart from headers.
    /// </summary>
    public class LjvAtendimentoFiltrosUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaOperacionalAtendimentoLojaDashOlapDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashOlapDomainService)) as ConsultaOperacionalAtendimentoLojaDashOlapDomainService;

            if ((domainService != null && domainService.IsSecure))
                return AuthorizationResult.Allowed;

            // Ajuste again. This call matches
            // LjvAtendimentoUpdateCustomAuthorizationAutoAttribute's call for the same service.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Ajuste, @"Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap.LjvAtendimentoFiltros", domainService == null ? global::Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashOlapDomainService domainService = null)
        {
            // The service is stored before IsAuthorized runs; that order is what makes the
            // null-context branch see it.
            this._domainService = domainService;

            return this.IsAuthorized(null, (AuthorizationContext)null);
        }
    }

    /// <summary>
    /// The insert rule for attendance filters asks for the Inclusao action.
    /// </summary>
    public class LjvAtendimentoFiltrosInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaOperacionalAtendimentoLojaDashOlapDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashOlapDomainService)) as ConsultaOperacionalAtendimentoLojaDashOlapDomainService;

            if ((domainService != null && domainService.IsSecure))
                return AuthorizationResult.Allowed;

            // Inclusao on the shared resource string.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Inclusao, @"Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap.LjvAtendimentoFiltros", domainService == null ? global::Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashOlapDomainService domainService = null)
        {
            this._domainService = domainService;

            return this.IsAuthorized(null, (AuthorizationContext)null);
        }
    }

    /// <summary>
    /// The delete rule for attendance filters asks for the Exclusao action.
    /// </summary>
    public class LjvAtendimentoFiltrosDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaOperacionalAtendimentoLojaDashOlapDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashOlapDomainService)) as ConsultaOperacionalAtendimentoLojaDashOlapDomainService;

            if ((domainService != null && domainService.IsSecure))
                return AuthorizationResult.Allowed;

            // Exclusao on the shared resource string.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Exclusao, @"Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap.LjvAtendimentoFiltros", domainService == null ? global::Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashOlapDomainService domainService = null)
        {
            this._domainService = domainService;

            return this.IsAuthorized(null, (AuthorizationContext)null);
        }
    }

    /// <summary>
    /// The query rule for attendance filters asks for the Consulta action.
    /// </summary>
    public class LjvAtendimentoFiltrosQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaOperacionalAtendimentoLojaDashOlapDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashOlapDomainService)) as ConsultaOperacionalAtendimentoLojaDashOlapDomainService;

            if ((domainService != null && domainService.IsSecure))
                return AuthorizationResult.Allowed;

            // Consulta on the shared resource string.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Consulta, @"Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap.LjvAtendimentoFiltros", domainService == null ? global::Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashOlapDomainService domainService = null)
        {
            this._domainService = domainService;

            return this.IsAuthorized(null, (AuthorizationContext)null);
        }
    }

    /// <summary>
    /// The update rule for discounts, used by UpdateLjvDesconto above. It passes the attendance
    /// filter resource string, so for Ajuste it asks ValidateAuthorization the same question as the
    /// attendance update rule.
    /// </summary>
    public class LjvDescontoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaOperacionalAtendimentoLojaDashOlapDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashOlapDomainService)) as ConsultaOperacionalAtendimentoLojaDashOlapDomainService;

            if ((domainService != null && domainService.IsSecure))
                return AuthorizationResult.Allowed;

            // Ajuste on the shared resource string. Only the action type separates this from the
            // discount insert and delete rules.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Ajuste, @"Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap.LjvAtendimentoFiltros", domainService == null ? global::Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashOlapDomainService domainService = null)
        {
            // UpdateLjvDesconto passes its own instance here, so this rule sees that instance's
            // IsSecure flag.
            this._domainService = domainService;

            return this.IsAuthorized(null, (AuthorizationContext)null);
        }
    }

    /// <summary>
    /// The insert rule for discounts, used by InsertLjvDesconto, asks for the Inclusao action.
    /// </summary>
    public class LjvDescontoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaOperacionalAtendimentoLojaDashOlapDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashOlapDomainService)) as ConsultaOperacionalAtendimentoLojaDashOlapDomainService;

            if ((domainService != null && domainService.IsSecure))
                return AuthorizationResult.Allowed;

            // Inclusao on the shared resource string.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Inclusao, @"Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap.LjvAtendimentoFiltros", domainService == null ? global::Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashOlapDomainService domainService = null)
        {
            this._domainService = domainService;

            return this.IsAuthorized(null, (AuthorizationContext)null);
        }
    }

    /// <summary>
    /// The delete rule for discounts, used by DeleteLjvDesconto, asks for the Exclusao action.
    /// </summary>
    public class LjvDescontoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaOperacionalAtendimentoLojaDashOlapDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashOlapDomainService)) as ConsultaOperacionalAtendimentoLojaDashOlapDomainService;

            if ((domainService != null && domainService.IsSecure))
                return AuthorizationResult.Allowed;

            // Exclusao on the shared resource string.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Exclusao, @"Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap.LjvAtendimentoFiltros", domainService == null ? global::Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashOlapDomainService domainService = null)
        {
            this._domainService = domainService;

            return this.IsAuthorized(null, (AuthorizationContext)null);
        }
    }

    /// <summary>
    /// The query rule for discounts asks for the Consulta action on the same resource.
    /// </summary>
    public class LjvDescontoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaOperacionalAtendimentoLojaDashOlapDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service is resolved the same way as in every attribute here.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashOlapDomainService)) as ConsultaOperacionalAtendimentoLojaDashOlapDomainService;

            if ((domainService != null && domainService.IsSecure))
                return AuthorizationResult.Allowed;

            // Consulta on the shared resource string. Without a service, the current HTTP
            // request's headers are passed instead.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Consulta, @"Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap.LjvAtendimentoFiltros", domainService == null ? global::Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashOlapDomainService domainService = null)
        {
            // The last stored service stays in the field after this call returns.
            this._domainService = domainService;

            return this.IsAuthorized(null, (AuthorizationContext)null);
        }
    }

    #endregion
}
