/*
 * Runs the Insert, Update and Delete methods of the domain service for several entities and
 * defines the authorization attributes that guard them. Each method first decides whether to check
 * authorization itself. It does so unless IsSecure is already set, or unless the framework is
 * running that very method as the current operation, in which case the check is left to the
 * attribute on the method. The explicit check builds the matching attribute and calls Authorize
 * with this service. A refusal throws DomainException and a pass sets IsSecure. Each attribute
 * returns Allowed for a service that is already secure, and otherwise asks BeltaroAutorization
 * using an operation type, a key string and request headers.
 */
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja
{
    // Implements application logic using the BeltaroOperacional context.
    public partial class ConsultaIntegracaoCaixaLojaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// The method only runs the authorization step. The entity parameter is never read, so a
        /// successful call does no further work here.
        /// </summary>
        [ConferenciaVendaAtendimentoLojaDeleteCustomAuthorizationAuto()]
        [Delete()]
        public void DeleteConferenciaVendaAtendimentoLoja(ConferenciaVendaAtendimentoLoja entity)
        {
            // The explicit check is skipped in two cases: IsSecure is already true, or both
            // contexts exist and the current operation's name equals this method's name, which is
            // the case the attribute above covers when the framework invokes the method. Example:
            // if the current operation is named InsertLjvAtendimentoPgtoLoja and code reaches this
            // method, the names differ and the check runs here.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(this.ServiceContext.Operation.Name == "DeleteConferenciaVendaAtendimentoLoja")))
            {
                // A new attribute instance is built for each check, so the service it stores lives
                // only for this call. Authorize passes no authorization context, which makes
                // IsAuthorized use this service and its Headers.
                var authorizationResult = new ConferenciaVendaAtendimentoLojaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed throws before IsSecure is set, and the
                // DomainException carries the result's ErrorMessage.
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                // Once one explicit check passes, IsSecure stays true on this service instance.
                // Later checks here, and in every attribute that can reach this service, then
                // return Allowed without asking BeltaroAutorization again.
                this.IsSecure = true;
            }
        }

        /// <summary>
        /// After authorization, the update is applied against the parent
        /// ConferenciaVendaAtendimentoLoja, unless that parent is being deleted in the same change
        /// set.
        /// </summary>
        [LjvAtendimentoPgtoAlteracaoUpdateCustomAuthorizationAuto()]
        [Update()]
        public void UpdateLjvAtendimentoPgtoAlteracao(LjvAtendimentoPgtoAlteracao entity)
        {
            // Caso tenha um objeto 'pai' não implementado pelo Caixa.BM e existem alterações abaixo dele, a alteração é sempre feita na camada superior
            // Na camada superior (BV) os devidos objetos Caixa.BM serão alterados conforme existam alterações no Change.Set abaixo
            // Por este motivo o change.set não deve ser completado, salvo quando houver alteração de ChangeOperation
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(this.ServiceContext.Operation.Name == "UpdateLjvAtendimentoPgtoAlteracao")))
            {
                var authorizationResult = new LjvAtendimentoPgtoAlteracaoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                this.IsSecure = true;
            }

            // ApplyChanges is skipped only when all three conditions hold: the parent reference is
            // set, a ChangeSet exists, and that change set marks the parent as Delete. The null
            // tests come first, so GetChangeOperation is never called with a null parent or a null
            // ChangeSet. Example: if the parent is set and marked Delete, nothing is applied. If
            // the parent is null, changes are applied with a null entityTo.
            if (!(!entity.ConferenciaVendaAtendimentoLoja.IsNull()
				&& !this.ChangeSet.IsNull()
				&& (this.ChangeSet.GetChangeOperation(entity.ConferenciaVendaAtendimentoLoja) == ChangeOperation.Delete)))
			{
				// ApplyChanges receives the Update kind together with the parent entity as
				// entityTo.
				entity.ApplyChanges(DbContext, changeOperationParent:ChangeOperation.Update, entityTo:entity.ConferenciaVendaAtendimentoLoja);
			}
        }

        /// <summary>
        /// Follows the same flow as the update method. Only the attribute used and the Insert kind
        /// passed to ApplyChanges differ.
        /// </summary>
        [LjvAtendimentoPgtoAlteracaoInsertCustomAuthorizationAuto()]
        [Insert()]
        public void InsertLjvAtendimentoPgtoAlteracao(LjvAtendimentoPgtoAlteracao entity)
        {
            // Caso tenha um objeto 'pai' não implementado pelo Caixa.BM e existem alterações abaixo dele, a alteração é sempre feita na camada superior
            // Na camada superior (BV) os devidos objetos Caixa.BM serão alterados conforme existam alterações no Change.Set abaixo
            // Por este motivo o change.set não deve ser completado, salvo quando houver alteração de ChangeOperation
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(this.ServiceContext.Operation.Name == "InsertLjvAtendimentoPgtoAlteracao")))
            {
                var authorizationResult = new LjvAtendimentoPgtoAlteracaoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                this.IsSecure = true;
            }

            // The test reads the parent's change operation, not this entity's. An insert under a
            // parent that is being deleted in the same change set is therefore not applied here.
            if (!(!entity.ConferenciaVendaAtendimentoLoja.IsNull()
				&& !this.ChangeSet.IsNull()
				&& (this.ChangeSet.GetChangeOperation(entity.ConferenciaVendaAtendimentoLoja) == ChangeOperation.Delete)))
			{
				// The parent is passed as entityTo with the Insert kind, matching the update and
				// delete paths.
				entity.ApplyChanges(DbContext, changeOperationParent:ChangeOperation.Insert, entityTo:entity.ConferenciaVendaAtendimentoLoja);
			}
        }

        /// <summary>
        /// If the parent is also being deleted in the change set, this delete is not passed to
        /// ApplyChanges. Otherwise ApplyChanges gets the Delete kind with the parent as entityTo.
        /// </summary>
        [LjvAtendimentoPgtoAlteracaoDeleteCustomAuthorizationAuto()]
        [Delete()]
        public void DeleteLjvAtendimentoPgtoAlteracao(LjvAtendimentoPgtoAlteracao entity)
        {
            // Caso tenha um objeto 'pai' não implementado pelo Caixa.BM e existem alterações abaixo dele, a alteração é sempre feita na camada superior
            // Na camada superior (BV) os devidos objetos Caixa.BM serão alterados conforme existam alterações no Change.Set abaixo
            // Por este motivo o change.set não deve ser completado, salvo quando houver alteração de ChangeOperation
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(this.ServiceContext.Operation.Name == "DeleteLjvAtendimentoPgtoAlteracao")))
            {
                var authorizationResult = new LjvAtendimentoPgtoAlteracaoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                this.IsSecure = true;
            }

            if (!(!entity.ConferenciaVendaAtendimentoLoja.IsNull()
				&& !this.ChangeSet.IsNull()
				&& (this.ChangeSet.GetChangeOperation(entity.ConferenciaVendaAtendimentoLoja) == ChangeOperation.Delete)))
			{
				// The Delete kind is passed here, while the parent-deleted test above is the same
				// one the insert and update paths use.
				entity.ApplyChanges(DbContext, changeOperationParent:ChangeOperation.Delete, entityTo:entity.ConferenciaVendaAtendimentoLoja);
			}
        }

        /// <summary>
        /// Unlike the LjvAtendimentoPgtoAlteracao methods, this one has no parent test. Once
        /// authorization passes, the entity always goes to ApplyChanges with Update and no
        /// entityTo.
        /// </summary>
        [LjvAtendimentoPgtoLojaUpdateCustomAuthorizationAuto()]
        [Update()]
        public void UpdateLjvAtendimentoPgtoLoja(LjvAtendimentoPgtoLoja entity)
        {
            // The name compared is this method's own. A current operation with any other name, or
            // a missing context, forces the explicit check below.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(this.ServiceContext.Operation.Name == "UpdateLjvAtendimentoPgtoLoja")))
            {
                var authorizationResult = new LjvAtendimentoPgtoLojaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                this.IsSecure = true;
            }

			// ApplyChanges is given only the DbContext and the Update kind, with no parent entity.
			entity.ApplyChanges(DbContext, changeOperationParent:ChangeOperation.Update);
        }

        /// <summary>
        /// Same flow as the update above, with the Insert attribute and the Insert kind.
        /// </summary>
        [LjvAtendimentoPgtoLojaInsertCustomAuthorizationAuto()]
        [Insert()]
        public void InsertLjvAtendimentoPgtoLoja(LjvAtendimentoPgtoLoja entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(this.ServiceContext.Operation.Name == "InsertLjvAtendimentoPgtoLoja")))
            {
                var authorizationResult = new LjvAtendimentoPgtoLojaInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                this.IsSecure = true;
            }

			// As in the update path, there is no parent argument, so nothing here depends on the
			// change set's state.
			entity.ApplyChanges(DbContext, changeOperationParent:ChangeOperation.Insert);
        }

        /// <summary>
        /// Same flow again with the Delete attribute; success leads straight to ApplyChanges with
        /// the Delete kind.
        /// </summary>
        [LjvAtendimentoPgtoLojaDeleteCustomAuthorizationAuto()]
        [Delete()]
        public void DeleteLjvAtendimentoPgtoLoja(LjvAtendimentoPgtoLoja entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(this.ServiceContext.Operation.Name == "DeleteLjvAtendimentoPgtoLoja")))
            {
                var authorizationResult = new LjvAtendimentoPgtoLojaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                this.IsSecure = true;
            }

			entity.ApplyChanges(DbContext, changeOperationParent:ChangeOperation.Delete);
        }

        /// <summary>
        /// Methods for LjvCaixaLancamentoLoja follow the LjvAtendimentoPgtoLoja pattern: check
        /// authorization, then apply with no parent.
        /// </summary>
        [LjvCaixaLancamentoLojaUpdateCustomAuthorizationAuto()]
        [Update()]
        public void UpdateLjvCaixaLancamentoLoja(LjvCaixaLancamentoLoja entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(this.ServiceContext.Operation.Name == "UpdateLjvCaixaLancamentoLoja")))
            {
                var authorizationResult = new LjvCaixaLancamentoLojaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                this.IsSecure = true;
            }

			// Reached only after the check passes or is skipped; a thrown DomainException above
			// leaves ApplyChanges uncalled.
			entity.ApplyChanges(DbContext, changeOperationParent:ChangeOperation.Update);
        }

        /// <summary>
        /// Insert counterpart; the attribute it builds comes from the LjvCaixaLancamentoLoja
        /// family.
        /// </summary>
        [LjvCaixaLancamentoLojaInsertCustomAuthorizationAuto()]
        [Insert()]
        public void InsertLjvCaixaLancamentoLoja(LjvCaixaLancamentoLoja entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(this.ServiceContext.Operation.Name == "InsertLjvCaixaLancamentoLoja")))
            {
                var authorizationResult = new LjvCaixaLancamentoLojaInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                this.IsSecure = true;
            }

			entity.ApplyChanges(DbContext, changeOperationParent:ChangeOperation.Insert);
        }

        /// <summary>
        /// Delete counterpart; the operation-name test compares against
        /// DeleteLjvCaixaLancamentoLoja.
        /// </summary>
        [LjvCaixaLancamentoLojaDeleteCustomAuthorizationAuto()]
        [Delete()]
        public void DeleteLjvCaixaLancamentoLoja(LjvCaixaLancamentoLoja entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(this.ServiceContext.Operation.Name == "DeleteLjvCaixaLancamentoLoja")))
            {
                var authorizationResult = new LjvCaixaLancamentoLojaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                this.IsSecure = true;
            }

			// The Delete kind is passed with no entityTo, matching the other
			// LjvCaixaLancamentoLoja methods.
			entity.ApplyChanges(DbContext, changeOperationParent:ChangeOperation.Delete);
        }
    }

    /// <summary>
    /// This authorization attribute checks updates against the Filtro key string. It can be placed
    /// on an operation or invoked from code through Authorize.
    /// </summary>
    public class FiltroUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		/// <summary>
		/// Set by Authorize; read only when the check runs without an authorization context.
		/// </summary>
		private ConsultaIntegracaoCaixaLojaDomainService _domainService = null;
        /// <summary>
        /// The principal argument is never read. Identity reaches BeltaroAutorization only through
        /// the headers passed in the return statement.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			// The service comes from this check's own context; without a context (as from
			// Authorize) the one Authorize stored is used.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaIntegracaoCaixaLojaDomainService)) as ConsultaIntegracaoCaixaLojaDomainService;
            // A service already marked IsSecure returns Allowed at once. Otherwise
            // BeltaroAutorization decides for AuthorizationType.Update on the key string. Headers
            // come from the service when one is found, and from ServiceHelper.GetHttpHeaders when
            // none is, for example when Authorize is called with no argument, or when GetService
            // yields an object the as-cast turns into null.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja.Filtro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

		/// <summary>
		/// Entry point for a direct check from code.
		/// </summary>
		public AuthorizationResult Authorize(ConsultaIntegracaoCaixaLojaDomainService domainService = null)
        {
			// The service is kept on the instance because IsAuthorized can find it only through
			// its parameters and fields. A later Authorize call on the same instance replaces it.
			_domainService = domainService;
			// Passing null for both arguments steers IsAuthorized onto the stored service; the
			// null principal is not read there.
			return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same pattern as the update attribute, but it asks BeltaroAutorization for
    /// AuthorizationType.Insert on the Filtro key.
    /// </summary>
    public class FiltroInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		/// <summary>
		/// Filled only by Authorize; when the framework supplies a context, this field is not
		/// consulted.
		/// </summary>
		private ConsultaIntegracaoCaixaLojaDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaIntegracaoCaixaLojaDomainService)) as ConsultaIntegracaoCaixaLojaDomainService;
            // The IsSecure shortcut means that once any check on this service has passed, this one
            // returns Allowed without consulting BeltaroAutorization.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja.Filtro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

		/// <summary>
		/// If the argument is omitted, the field stays null, so IsAuthorized falls back to
		/// ServiceHelper.GetHttpHeaders.
		/// </summary>
		public AuthorizationResult Authorize(ConsultaIntegracaoCaixaLojaDomainService domainService = null)
        {
			_domainService = domainService;
			return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete variant for the Filtro key; service and header resolution is the same as in the other
    /// attributes.
    /// </summary>
    public class FiltroDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		private ConsultaIntegracaoCaixaLojaDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaIntegracaoCaixaLojaDomainService)) as ConsultaIntegracaoCaixaLojaDomainService;
            // The only difference from the insert and update variants is AuthorizationType.Delete.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja.Filtro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

		public AuthorizationResult Authorize(ConsultaIntegracaoCaixaLojaDomainService domainService = null)
        {
			_domainService = domainService;
			return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query variant for the Filtro key.
    /// </summary>
    public class FiltroQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		private ConsultaIntegracaoCaixaLojaDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaIntegracaoCaixaLojaDomainService)) as ConsultaIntegracaoCaixaLojaDomainService;
            // Query checks share the IsSecure shortcut. After any successful write check on this
            // service, a query check here returns Allowed without asking BeltaroAutorization.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja.Filtro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

		public AuthorizationResult Authorize(ConsultaIntegracaoCaixaLojaDomainService domainService = null)
        {
			_domainService = domainService;
			return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Used by UpdateLjvAtendimentoPgtoAlteracao both as its declared attribute and for its
    /// explicit check; it validates AuthorizationType.Update against the key string in
    /// IsAuthorized.
    /// </summary>
    public class LjvAtendimentoPgtoAlteracaoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		private ConsultaIntegracaoCaixaLojaDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaIntegracaoCaixaLojaDomainService)) as ConsultaIntegracaoCaixaLojaDomainService;
            // With no service and no context, both the secure test and the service headers are
            // bypassed, and only the current HTTP headers decide the result.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja.Filtro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

		public AuthorizationResult Authorize(ConsultaIntegracaoCaixaLojaDomainService domainService = null)
        {
			_domainService = domainService;
			return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert counterpart, built by InsertLjvAtendimentoPgtoAlteracao for its explicit check.
    /// </summary>
    public class LjvAtendimentoPgtoAlteracaoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		private ConsultaIntegracaoCaixaLojaDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaIntegracaoCaixaLojaDomainService)) as ConsultaIntegracaoCaixaLojaDomainService;
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja.Filtro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

		public AuthorizationResult Authorize(ConsultaIntegracaoCaixaLojaDomainService domainService = null)
        {
			_domainService = domainService;
			return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete counterpart, built by DeleteLjvAtendimentoPgtoAlteracao for its explicit check.
    /// </summary>
    public class LjvAtendimentoPgtoAlteracaoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		private ConsultaIntegracaoCaixaLojaDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaIntegracaoCaixaLojaDomainService)) as ConsultaIntegracaoCaixaLojaDomainService;
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja.Filtro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

		public AuthorizationResult Authorize(ConsultaIntegracaoCaixaLojaDomainService domainService = null)
        {
			_domainService = domainService;
			return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query counterpart, with the same resolution of service and headers as the other attributes.
    /// </summary>
    public class LjvAtendimentoPgtoAlteracaoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		private ConsultaIntegracaoCaixaLojaDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaIntegracaoCaixaLojaDomainService)) as ConsultaIntegracaoCaixaLojaDomainService;
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja.Filtro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

		public AuthorizationResult Authorize(ConsultaIntegracaoCaixaLojaDomainService domainService = null)
        {
			_domainService = domainService;
			return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Guards updates of LjvAtendimentoPgtoLoja. Its key string ends in LjvAtendimentoPgtoLoja, so
    /// BeltaroAutorization judges it apart from the Filtro key, unless IsSecure is already set.
    /// </summary>
    public class LjvAtendimentoPgtoLojaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		private ConsultaIntegracaoCaixaLojaDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaIntegracaoCaixaLojaDomainService)) as ConsultaIntegracaoCaixaLojaDomainService;
            // The service's Headers are preferred over the current HTTP headers whenever a service
            // was resolved.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja.LjvAtendimentoPgtoLoja", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

		public AuthorizationResult Authorize(ConsultaIntegracaoCaixaLojaDomainService domainService = null)
        {
			_domainService = domainService;
			return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert counterpart for LjvAtendimentoPgtoLoja, built by InsertLjvAtendimentoPgtoLoja.
    /// </summary>
    public class LjvAtendimentoPgtoLojaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		private ConsultaIntegracaoCaixaLojaDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaIntegracaoCaixaLojaDomainService)) as ConsultaIntegracaoCaixaLojaDomainService;
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja.LjvAtendimentoPgtoLoja", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

		/// <summary>
		/// Called from InsertLjvAtendimentoPgtoLoja with this service, so the checked headers are
		/// that service's Headers.
		/// </summary>
		public AuthorizationResult Authorize(ConsultaIntegracaoCaixaLojaDomainService domainService = null)
        {
			_domainService = domainService;
			return IsAuthorized(null, null);
        }
    }
}
