/*
 * Query operations for the store cash-check screens, each taking a search serialized as a string
 * of EntitySearch items and returning entities of one kind. Each method except the last runs its
 * own authorization attribute inline unless the instance is already marked secure, or the
 * framework is currently executing an operation of that same name with an authorization context.
 * After a successful check the method sets IsSecure, so later calls made on the same instance skip
 * their checks. The Filtro query derives a pair of meta-conditions per property from the searched
 * property names and delegates the search to Filtro.OnSearchingReplacement. The
 * LjvAtendimentoPgtoAlteracao query gets its data through the ConferenciaVendaAtendimentoLoja
 * query.
 */
namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja
{
    using System.Data;
    using System.Linq;
    using System.Collections.Generic;

    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;

    using Beltaro.Data;
    using Beltaro.Tools;

    using ConferenciaCaixaLoja;

    public partial class ConferenciaCaixaLojaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// The attribute marks the operation for the framework, and the block below repeats the
        /// same check in code for calls that reach this method outside that path.
        /// </summary>
        [FiltroQueryCustomAuthorizationAuto]
        [Ignore()]
        public IEnumerable<Filtro> GetFiltroByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The check runs only when IsSecure is false and either no AuthorizationContext exists
            // or the current service operation is not this method. Worked case: another query of
            // this class calls this method with IsSecure false, the operation name then differs,
            // so this method's own attribute is evaluated.
            if (!this.IsSecure && (this.AuthorizationContext == null ||
                !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetFiltroByEntitySearchNoAssociations")))
            {
                // A fresh attribute instance is asked to authorize this service object directly.
                // Any result other than Allowed aborts the query with a DomainException carrying
                // the result's message, before any search is parsed.
                var valAttr = new FiltroQueryCustomAuthorizationAutoAttribute();
                AuthorizationResult authorizationVal = valAttr.Authorize(this);
                if (authorizationVal != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationVal.ErrorMessage);
                // Marking the instance secure means every later query called on this same service
                // object skips its inline check, so the order of calls on one instance matters.
                this.IsSecure = true;
            }

            // A string for which IsNullOrEmpty holds yields an empty search list instead of being
            // deserialized. Any other text is deserialized as a list of EntitySearch.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // The names of the properties the search refers to, which decide each meta-condition
            // below.
            var validProperties = EntitySearch.GetValidProperties(entitySearch);
            // Display names of enum properties, which must be mapped back to the underlying
            // property name before the comparisons below.
            var enumProperties = new[] { "TipoConferenciaCaixaName" };
            for (int i = 0; i < validProperties.Length; i++)
            {
                // The array is changed in place. Appending "#" before calling Left with "Name#"
                // ties the cut to a trailing "Name", so "TipoConferenciaCaixaName" is compared
                // below as "TipoConferenciaCaixa", which is the name the meta-condition for that
                // property checks.
                if (enumProperties.Contains(validProperties[i]))
                    validProperties[i] = (validProperties[i] + "#").Left("Name#");
            }

            // Each property gets a pair of meta-conditions that are always opposite: the condition
            // is _trueMetaCondition and its ByPass is _falseMetaCondition when the search names
            // the property or names no property at all. Worked case: searching only on CodLoja
            // gives CodLoja true/false, while DataFinal and every other property get false/true.
            // An empty search gives true/false for all of them.
            var DataFinalMetaCondition = validProperties.Length == 0 || validProperties.Contains("DataFinal") ? _trueMetaCondition : _falseMetaCondition;
            var DataFinalMetaConditionByPass = validProperties.Length == 0 || validProperties.Contains("DataFinal") ? _falseMetaCondition : _trueMetaCondition;
            var DataInicialMetaCondition = validProperties.Length == 0 || validProperties.Contains("DataInicial") ? _trueMetaCondition : _falseMetaCondition;
            var DataInicialMetaConditionByPass = validProperties.Length == 0 || validProperties.Contains("DataInicial") ? _falseMetaCondition : _trueMetaCondition;
            var IdBandeiraRedeMetaCondition = validProperties.Length == 0 || validProperties.Contains("IdBandeiraRede") ? _trueMetaCondition : _falseMetaCondition;
            var IdBandeiraRedeMetaConditionByPass = validProperties.Length == 0 || validProperties.Contains("IdBandeiraRede") ? _falseMetaCondition : _trueMetaCondition;
            var TipoConferenciaCaixaMetaCondition = validProperties.Length == 0 || validProperties.Contains("TipoConferenciaCaixa") ? _trueMetaCondition : _falseMetaCondition;
            var TipoConferenciaCaixaMetaConditionByPass = validProperties.Length == 0 || validProperties.Contains("TipoConferenciaCaixa") ? _falseMetaCondition : _trueMetaCondition;
            var CodLojaMetaCondition = validProperties.Length == 0 || validProperties.Contains("CodLoja") ? _trueMetaCondition : _falseMetaCondition;
            var CodLojaMetaConditionByPass = validProperties.Length == 0 || validProperties.Contains("CodLoja") ? _falseMetaCondition : _trueMetaCondition;
            var DescLojaMetaCondition = validProperties.Length == 0 || validProperties.Contains("DescLoja") ? _trueMetaCondition : _falseMetaCondition;
            var DescLojaMetaConditionByPass = validProperties.Length == 0 || validProperties.Contains("DescLoja") ? _falseMetaCondition : _trueMetaCondition;
            var IdLojaMetaCondition = validProperties.Length == 0 || validProperties.Contains("IdLoja") ? _trueMetaCondition : _falseMetaCondition;
            var IdLojaMetaConditionByPass = validProperties.Length == 0 || validProperties.Contains("IdLoja") ? _falseMetaCondition : _trueMetaCondition;
            // The key property Id follows the same rule as the other properties.
            var idMetaCondition = validProperties.Length == 0 || validProperties.Contains("Id") ? _trueMetaCondition : _falseMetaCondition;
            var idMetaConditionByPass = validProperties.Length == 0 || validProperties.Contains("Id") ? _falseMetaCondition : _trueMetaCondition;

            // The search list itself, not the derived property names, is what
            // Filtro.OnSearchingReplacement receives. Each element is passed through the Select as
            // is.
            return Filtro.OnSearchingReplacement(entitySearch).Select(entity => entity);
        }
        
        /// <summary>
        /// The next queries share one shape, each with its own entity type, its own authorization
        /// attribute and its own operation name in the check.
        /// </summary>
        [LojasSelecionarQueryCustomAuthorizationAuto]
        [Ignore()]
        public IEnumerable<LojasSelecionar> GetLojasSelecionarByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The same gate as in the Filtro query, compared against this method's own operation
            // name.
            if (!this.IsSecure && (this.AuthorizationContext == null ||
                !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetLojasSelecionarByEntitySearchNoAssociations")))
            {
                var valAttr = new LojasSelecionarQueryCustomAuthorizationAutoAttribute();
                AuthorizationResult authorizationVal = valAttr.Authorize(this);
                if (authorizationVal != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationVal.ErrorMessage);
                this.IsSecure = true;
            }

            // The search string is parsed with the same rule as in the Filtro query, so a
            // malformed string fails here even though the list is not passed on.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // A new empty list is returned for any search.
            return new List<LojasSelecionar>(); 
        }
        
        /// <summary>
        /// Same shape as the LojasSelecionar query, for LojasDataSelecionar.
        /// </summary>
        [LojasDataSelecionarQueryCustomAuthorizationAuto]
        [Ignore()]
        public IEnumerable<LojasDataSelecionar> GetLojasDataSelecionarByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!this.IsSecure && (this.AuthorizationContext == null ||
                !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetLojasDataSelecionarByEntitySearchNoAssociations")))
            {
                var valAttr = new LojasDataSelecionarQueryCustomAuthorizationAutoAttribute();
                AuthorizationResult authorizationVal = valAttr.Authorize(this);
                if (authorizationVal != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationVal.ErrorMessage);
                this.IsSecure = true;
            }

            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            return new List<LojasDataSelecionar>(); 
        }
        
        /// <summary>
        /// Same shape, for LojaTipoPgtoSelecionar.
        /// </summary>
        [LojaTipoPgtoSelecionarQueryCustomAuthorizationAuto]
        [Ignore()]
        public IEnumerable<LojaTipoPgtoSelecionar> GetLojaTipoPgtoSelecionarByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!this.IsSecure && (this.AuthorizationContext == null ||
                !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetLojaTipoPgtoSelecionarByEntitySearchNoAssociations")))
            {
                var valAttr = new LojaTipoPgtoSelecionarQueryCustomAuthorizationAutoAttribute();
                AuthorizationResult authorizationVal = valAttr.Authorize(this);
                if (authorizationVal != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationVal.ErrorMessage);
                this.IsSecure = true;
            }

            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            return new List<LojaTipoPgtoSelecionar>(); 
        }
        
        /// <summary>
        /// Same shape, for LojaPeriodoSelecionar.
        /// </summary>
        [LojaPeriodoSelecionarQueryCustomAuthorizationAuto]
        [Ignore()]
        public IEnumerable<LojaPeriodoSelecionar> GetLojaPeriodoSelecionarByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!this.IsSecure && (this.AuthorizationContext == null ||
                !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetLojaPeriodoSelecionarByEntitySearchNoAssociations")))
            {
                var valAttr = new LojaPeriodoSelecionarQueryCustomAuthorizationAutoAttribute();
                AuthorizationResult authorizationVal = valAttr.Authorize(this);
                if (authorizationVal != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationVal.ErrorMessage);
                this.IsSecure = true;
            }

            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            return new List<LojaPeriodoSelecionar>(); 
        }
        
        /// <summary>
        /// Same shape, for LojaTerminalSelecionar.
        /// </summary>
        [LojaTerminalSelecionarQueryCustomAuthorizationAuto]
        [Ignore()]
        public IEnumerable<LojaTerminalSelecionar> GetLojaTerminalSelecionarByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!this.IsSecure && (this.AuthorizationContext == null ||
                !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetLojaTerminalSelecionarByEntitySearchNoAssociations")))
            {
                var valAttr = new LojaTerminalSelecionarQueryCustomAuthorizationAutoAttribute();
                AuthorizationResult authorizationVal = valAttr.Authorize(this);
                if (authorizationVal != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationVal.ErrorMessage);
                this.IsSecure = true;
            }

            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            return new List<LojaTerminalSelecionar>(); 
        }
        
        /// <summary>
        /// Same shape, for ConferenciaTotais.
        /// </summary>
        [ConferenciaTotaisQueryCustomAuthorizationAuto]
        [Ignore()]
        public IEnumerable<ConferenciaTotais> GetConferenciaTotaisByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!this.IsSecure && (this.AuthorizationContext == null ||
                !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetConferenciaTotaisByEntitySearchNoAssociations")))
            {
                var valAttr = new ConferenciaTotaisQueryCustomAuthorizationAutoAttribute();
                AuthorizationResult authorizationVal = valAttr.Authorize(this);
                if (authorizationVal != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationVal.ErrorMessage);
                this.IsSecure = true;
            }

            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            return new List<ConferenciaTotais>(); 
        }
        
        /// <summary>
        /// Same shape, for ConferenciaCaixasLoja.
        /// </summary>
        [ConferenciaCaixasLojaQueryCustomAuthorizationAuto]
        [Ignore()]
        public IEnumerable<ConferenciaCaixasLoja> GetConferenciaCaixasLojaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!this.IsSecure && (this.AuthorizationContext == null ||
                !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetConferenciaCaixasLojaByEntitySearchNoAssociations")))
            {
                var valAttr = new ConferenciaCaixasLojaQueryCustomAuthorizationAutoAttribute();
                AuthorizationResult authorizationVal = valAttr.Authorize(this);
                if (authorizationVal != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationVal.ErrorMessage);
                this.IsSecure = true;
            }

            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            return new List<ConferenciaCaixasLoja>(); 
        }
        
        /// <summary>
        /// Same shape, for ConferenciaCaixaLancamentoLoja.
        /// </summary>
        [ConferenciaCaixaLancamentoLojaQueryCustomAuthorizationAuto]
        [Ignore()]
        public IEnumerable<ConferenciaCaixaLancamentoLoja> GetConferenciaCaixaLancamentoLojaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!this.IsSecure && (this.AuthorizationContext == null ||
                !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetConferenciaCaixaLancamentoLojaByEntitySearchNoAssociations")))
            {
                var valAttr = new ConferenciaCaixaLancamentoLojaQueryCustomAuthorizationAutoAttribute();
                AuthorizationResult authorizationVal = valAttr.Authorize(this);
                if (authorizationVal != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationVal.ErrorMessage);
                this.IsSecure = true;
            }

            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            return new List<ConferenciaCaixaLancamentoLoja>(); 
        }
        
        /// <summary>
        /// Same shape, for ConferenciaVendasLoja.
        /// </summary>
        [ConferenciaVendasLojaQueryCustomAuthorizationAuto]
        [Ignore()]
        public IEnumerable<ConferenciaVendasLoja> GetConferenciaVendasLojaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!this.IsSecure && (this.AuthorizationContext == null ||
                !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetConferenciaVendasLojaByEntitySearchNoAssociations")))
            {
                var valAttr = new ConferenciaVendasLojaQueryCustomAuthorizationAutoAttribute();
                AuthorizationResult authorizationVal = valAttr.Authorize(this);
                if (authorizationVal != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationVal.ErrorMessage);
                this.IsSecure = true;
            }

            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            return new List<ConferenciaVendasLoja>(); 
        }
        
        /// <summary>
        /// Same shape, for ConferenciaVendaAtendimentoLoja. The LjvAtendimentoPgtoAlteracao query
        /// below calls this method, so it also decides what that query can return.
        /// </summary>
        [ConferenciaVendaAtendimentoLojaQueryCustomAuthorizationAuto]
        [Ignore()]
        public IEnumerable<ConferenciaVendaAtendimentoLoja> GetConferenciaVendaAtendimentoLojaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!this.IsSecure && (this.AuthorizationContext == null ||
                !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetConferenciaVendaAtendimentoLojaByEntitySearchNoAssociations")))
            {
                var valAttr = new ConferenciaVendaAtendimentoLojaQueryCustomAuthorizationAutoAttribute();
                AuthorizationResult authorizationVal = valAttr.Authorize(this);
                if (authorizationVal != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationVal.ErrorMessage);
                this.IsSecure = true;
            }

            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            return new List<ConferenciaVendaAtendimentoLoja>(); 
        }
        
        /// <summary>
        /// Unlike the queries above, this one returns an IQueryable and has no inline authorization
        /// block. Only the attribute marks it, and the nested call below applies the
        /// ConferenciaVendaAtendimentoLoja check.
        /// </summary>
        [LjvAtendimentoPgtoAlteracaoQueryCustomAuthorizationAuto]
        [Ignore()]
        public IQueryable<LjvAtendimentoPgtoAlteracao> GetLjvAtendimentoPgtoAlteracaoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Stays null unless a parent record is found, so callers receive null rather than an
            // empty queryable when nothing matches.
            IQueryable<LjvAtendimentoPgtoAlteracao> result = null;

            // Both search arguments are forwarded unchanged, and only the first result is used, so
            // any further parent records are ignored. If IsSecure is still false, the nested call
            // runs its own authorization under a different operation name and may throw before
            // this method returns.
            var conferenciaVendaAtendimentoLoja = this.GetConferenciaVendaAtendimentoLojaByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).FirstOrDefault();
            if (conferenciaVendaAtendimentoLoja != null)
            {
                // The child list of that one record is exposed as a queryable, so further query
                // operators run in memory over that list.
                result = conferenciaVendaAtendimentoLoja.LjvAtendimentoPgtoAlteracaoList.AsQueryable();
            }

            // Either null or the first parent's alteration list; no merging across several parents
            // takes place.
            return result;
        }
    }
}
