/*
 * Guards the insert, update, delete and query operations of two domain services, and defines a
 * lookup row for stores. Each attribute class finds its domain service either in the authorization
 * context the framework passes or in the field its public Authorize method fills. It returns
 * Allowed at once when that service exists and its IsSecure is true. Otherwise it asks
 * BeltaroAutorization.ValidateAuthorization about one operation type on a fixed resource string,
 * passing the service's Headers or, with no service, the headers from
 * ServiceHelper.GetHttpHeaders. LookUpEntityAdapter1Loja carries a store's code, its description
 * and a two-part key for serialization and display.
 */
using BM = Beltaro.Operacional.BM;
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Security.Principal;
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap
{
    // CustomAuthorization decorated methods
    public class LjvItemUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization
        /// context.
        /// </summary>
        private ConsultaOperacionalAtendimentoLojaDashOlapDomainService _domainService = null;

        /// <summary>
        /// The principal argument is never read, so only the resolved service and the validator
        /// decide the result. Example: Authorize(null) leaves no service, so the answer comes from
        /// ValidateAuthorization for Update, using the headers from ServiceHelper.GetHttpHeaders.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashOlapDomainService)) as ConsultaOperacionalAtendimentoLojaDashOlapDomainService;
            // The negated test reads as "service present and IsSecure true", which gives Allowed
            // and skips the validator. The resource string is three dotted names joined by '#',
            // and the same string appears in all eight checks of this namespace, so Item and
            // PagamentoAtendimento share one rule per operation type.
            return !(domainService == null || !domainService.IsSecure) ? AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap.LjvAtendimentoFiltros", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        /// <summary>
        /// Lets code call the insert, update, delete or query check directly, outside the attribute
        /// pipeline.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashOlapDomainService domainService = null)
        {
            // The field must be set before the call, because IsAuthorized gets a null context and
            // reads the service only from here. The value stays after the call and is replaced
            // only by the next Authorize on the same attribute instance.
            this._domainService = domainService;
            // Both arguments are null, so the stored field is the sole source of the service, and
            // the principal plays no part in the result.
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Same shape as the Item update check; only the operation type handed to the validator
    /// changes, here Insert.
    /// </summary>
    public class LjvItemInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Filled only by Authorize; while it is null, a context-free check sends the headers from
        /// ServiceHelper.GetHttpHeaders to the validator.
        /// </summary>
        private ConsultaOperacionalAtendimentoLojaDashOlapDomainService _domainService = null;

        /// <summary>
        /// If the context holds no service of this type, the 'as' cast yields null and the check
        /// goes to ValidateAuthorization with Insert.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashOlapDomainService)) as ConsultaOperacionalAtendimentoLojaDashOlapDomainService;
            // When a service is present but IsSecure is false, that service's own Headers, not the
            // HTTP helper's, go to the validator.
            return !(domainService == null || !domainService.IsSecure) ? AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap.LjvAtendimentoFiltros", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        /// <summary>
        /// Returns whatever IsAuthorized decides for Insert with the given service; omitting the
        /// argument stores null in the field.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashOlapDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Item delete check, with the same service resolution and IsSecure shortcut as the other Item
    /// checks.
    /// </summary>
    public class LjvItemDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaOperacionalAtendimentoLojaDashOlapDomainService _domainService = null;

        /// <summary>
        /// The principal is unused; the outcome rests on the resolved service and on
        /// ValidateAuthorization for Delete.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashOlapDomainService)) as ConsultaOperacionalAtendimentoLojaDashOlapDomainService;
            // Delete is judged against the same LjvAtendimentoFiltros resource string as the Item
            // and PagamentoAtendimento checks.
            return !(domainService == null || !domainService.IsSecure) ? AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap.LjvAtendimentoFiltros", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        /// <summary>
        /// Overwrites the stored service on every call, so callers sharing one instance see the
        /// latest service passed.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashOlapDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Item query check, which asks the validator about AuthorizationType.Query.
    /// </summary>
    public class LjvItemQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaOperacionalAtendimentoLojaDashOlapDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashOlapDomainService)) as ConsultaOperacionalAtendimentoLojaDashOlapDomainService;
            // With IsSecure true on a present service, queries are allowed without calling
            // ValidateAuthorization at all.
            return !(domainService == null || !domainService.IsSecure) ? AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap.LjvAtendimentoFiltros", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        /// <summary>
        /// Calling Authorize() with no argument gives the same result as a framework call whose
        /// context offers no service, apart from which headers are used.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashOlapDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// PagamentoAtendimento update check; its code matches
    /// LjvItemUpdateCustomAuthorizationAutoAttribute line for line, including the resource string.
    /// </summary>
    public class LjvPagamentoAtendimentoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaOperacionalAtendimentoLojaDashOlapDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashOlapDomainService)) as ConsultaOperacionalAtendimentoLojaDashOlapDomainService;
            // Because the resource string is shared, any rule the validator holds for Update on it
            // covers both Item and PagamentoAtendimento updates.
            return !(domainService == null || !domainService.IsSecure) ? AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap.LjvAtendimentoFiltros", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        /// <summary>
        /// Stores the service and then runs the Update check with a null context, so only this
        /// argument supplies the service.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashOlapDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// PagamentoAtendimento insert check; only the class name differs from the Item insert check.
    /// </summary>
    public class LjvPagamentoAtendimentoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaOperacionalAtendimentoLojaDashOlapDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashOlapDomainService)) as ConsultaOperacionalAtendimentoLojaDashOlapDomainService;
            // Insert goes to the validator unless a resolved service reports IsSecure true.
            return !(domainService == null || !domainService.IsSecure) ? AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap.LjvAtendimentoFiltros", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashOlapDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// PagamentoAtendimento delete check, built the same way as the other checks in this namespace.
    /// </summary>
    public class LjvPagamentoAtendimentoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaOperacionalAtendimentoLojaDashOlapDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashOlapDomainService)) as ConsultaOperacionalAtendimentoLojaDashOlapDomainService;
            // If there is no service, the headers come from ServiceHelper.GetHttpHeaders; if there
            // is one, from its Headers property.
            return !(domainService == null || !domainService.IsSecure) ? AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap.LjvAtendimentoFiltros", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashOlapDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// PagamentoAtendimento query check, the last of the eight that share the LjvAtendimentoFiltros
    /// resource string.
    /// </summary>
    public class LjvPagamentoAtendimentoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaOperacionalAtendimentoLojaDashOlapDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashOlapDomainService)) as ConsultaOperacionalAtendimentoLojaDashOlapDomainService;
            // Same decision as the Item query check, since the operation type, resource string and
            // header source all match.
            return !(domainService == null || !domainService.IsSecure) ? AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap.LjvAtendimentoFiltros", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        /// <summary>
        /// Leaves the passed service in the field after returning; a later Authorize call replaces
        /// it.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashOlapDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Entidade criada a partir de uma consulta ao modelo &quot;LjvAtendimentoFiltros&quot;.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up Loja];DisplayName[Loja];Height[0];Width[0];EdmEntityName[]")]
    public class LookUpEntityAdapter1Loja
    {
        /// <summary>
        /// Backing field for the store code; it is null until set. DataContract with IsReference
        /// false serializes each instance by value, without object reference ids.
        /// </summary>
        private string _CodLoja;
        /// <summary>
        /// Obtém ou define o valor do atributo de entidade &quot;CodLoja&quot;.
        /// </summary>
        [DataMember()]
        [System.Xml.Serialization.XmlAttribute()]
        [Display(Name = @"Código Loja", Description = @"", Order = 0, GroupName = @"", AutoGenerateField = true)]
        [Editable(true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[[LJV_LOJA].[COD_LOJA].[COD_LOJA]]")]
        public string CodLoja
        {
            get
            {
                return _CodLoja;
            }
            set
            {
                // The string inequality compares values, so assigning an equal string leaves the
                // field untouched; nothing else happens in either case.
                if (_CodLoja != value)
                {
                    _CodLoja = value;
                }
            }
        }

        /// <summary>
        /// Backing field for the description. Its FilterDataKey uses the dotted two-part form,
        /// where the other properties use a bracketed three-part form.
        /// </summary>
        private string _DescLoja;
        /// <summary>
        /// Obtém ou define o valor do atributo de entidade &quot;DescLoja&quot;.
        /// </summary>
        [DataMember()]
        [System.Xml.Serialization.XmlAttribute()]
        [Display(Name = @"DescLoja", Description = @"", Order = 1, GroupName = @"", AutoGenerateField = true)]
        [Editable(true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.DESC_LOJA]")]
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
        /// Numeric half of the key; a long defaults to 0, so a row whose IdLoja was never set
        /// serializes as 0. Both IdLoja and IdBandeiraRede carry [Key], forming a composite key.
        /// </summary>
        private long _IdLoja;
        /// <summary>
        /// Obtém ou define o valor do atributo de entidade &quot;IdLoja&quot;.
        /// </summary>
        [DataMember()]
        [Key()]
        [System.Xml.Serialization.XmlAttribute()]
        [Display(Name = @"Id Loja", Description = @"", Order = 2, GroupName = @"", AutoGenerateField = false)]
        [Editable(true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[[LJV_LOJA].[ID_LOJA].[ID_LOJA]]")]
        public long IdLoja
        {
            get
            {
                return _IdLoja;
            }
            set
            {
                // Assignment happens only on a different number, which for a value type gives the
                // same end state as assigning unconditionally.
                if (_IdLoja != value)
                {
                    _IdLoja = value;
                }
            }
        }

        /// <summary>
        /// String half of the composite key, null until set. AutoGenerateField false on both key
        /// properties keeps them out of generated display fields, while DataMember and XmlAttribute
        /// still serialize them.
        /// </summary>
        private string _IdBandeiraRede;
        /// <summary>
        /// Obtém ou define o valor do atributo de entidade &quot;IdBandeiraRede&quot;.
        /// </summary>
        [DataMember()]
        [Key()]
        [System.Xml.Serialization.XmlAttribute()]
        [Display(Name = @"Id Bandeira Rede", Description = @"", Order = 3, GroupName = @"", AutoGenerateField = false)]
        [Editable(true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[[LJV_LOJA].[ID_BANDEIRA_REDE].[ID_BANDEIRA_REDE]]")]
        public string IdBandeiraRede
        {
            get
            {
                return _IdBandeiraRede;
            }
            set
            {
                // Value comparison as in the other string setters, so an equal string, or null
                // over null, leaves the field as it is.
                if (_IdBandeiraRede != value)
                {
                    _IdBandeiraRede = value;
                }
            }
        }
    }
}

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash
{
    // CustomAuthorization decorated methods
    public class AtendimentoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// This namespace's checks resolve ConsultaOperacionalAtendimentoLojaDashDomainService, not
        /// the Olap service, so a context that offers only the Olap service yields null here and
        /// defers to ValidateAuthorization.
        /// </summary>
        private ConsultaOperacionalAtendimentoLojaDashDomainService _domainService = null;

        /// <summary>
        /// The principal is ignored here as well; the result depends only on the Dash service and
        /// the validator.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashDomainService)) as ConsultaOperacionalAtendimentoLojaDashDomainService;
            // Update is judged against a resource string ending in LjvAtendimentoDash, which all
            // four checks of this namespace use.
            return !(domainService == null || !domainService.IsSecure) ? AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        /// <summary>
        /// Same contract as the Olap variants: the field is set first, then the check runs with no
        /// context, and the field keeps the service afterwards.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Dash insert check; only the AuthorizationType passed to the validator differs from the Dash
    /// update check.
    /// </summary>
    public class AtendimentoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaOperacionalAtendimentoLojaDashDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashDomainService)) as ConsultaOperacionalAtendimentoLojaDashDomainService;
            // A present service with IsSecure true allows Insert outright; otherwise the validator
            // rules, using the service's Headers or the helper's.
            return !(domainService == null || !domainService.IsSecure) ? AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Dash delete check, with the same resolution order: context service first, or the stored
    /// field when there is no context.
    /// </summary>
    public class AtendimentoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaOperacionalAtendimentoLojaDashDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashDomainService)) as ConsultaOperacionalAtendimentoLojaDashDomainService;
            // Delete on LjvAtendimentoDash follows the same IsSecure shortcut as every other check
            // here.
            return !(domainService == null || !domainService.IsSecure) ? AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Dash query check, the last of the four for LjvAtendimentoDash.
    /// </summary>
    public class AtendimentoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaOperacionalAtendimentoLojaDashDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashDomainService)) as ConsultaOperacionalAtendimentoLojaDashDomainService;
            // With no service found, the query decision and its headers come entirely from
            // ValidateAuthorization and ServiceHelper.GetHttpHeaders.
            return !(domainService == null || !domainService.IsSecure) ? AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        /// <summary>
        /// Passing null, or nothing, clears any service stored by an earlier call before the check
        /// runs.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}
