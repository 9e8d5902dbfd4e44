/*
 * Serves read queries for a store's cash-register conference, as one part of a partial domain
 * service class. Search methods take a search serialized as text. When they are not the operation
 * the service is currently running, they check authorization themselves, then read the text back
 * into a list of EntitySearch filters. Key lookups go the other way: they build a one-condition
 * search (property, operator "==", value), serialize it, pass it to a no-associations search of
 * the same class, and return the first match or null. The IsSecure flag is shared by every method
 * on the instance, so after one check passes, the guards in the methods here no longer run for
 * that instance.
 */
namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja
{
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Linq.Expressions;
using System.ServiceModel;
using Beltaro.LinqExtensions;
using Beltaro.Data;
using Beltaro.Framework.BV;
using Beltaro.Tools;

    public partial class ConferenciaCaixaLojaDomainService : DomainService, IDataServiceContext
    {
        #region Extensions
        /// <summary>
        /// Pesquisa os registros do banco de dados de acordo com filtros EntitySearch.
        /// </summary>
        [FiltroQueryCustomAuthorizationAuto]
        [IgnoreAttribute]
        public IEnumerable<Filtro> GetFiltroByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The guard is skipped in two cases. Either IsSecure is already true from an earlier
            // check on this instance, or the service's current operation is this very method,
            // where the attribute on the declaration applies. Otherwise, for example when another
            // method calls this one or no operation context exists, the attribute is built and run
            // by hand.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetFiltroByEntitySearch"))
            {
                // Authorize(this) evaluates the same attribute class that decorates the method,
                // against this service instance, so direct calls and nested calls face one rule.
                var filtroGetFiltroByEntitySearchAuthorization = new FiltroQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed stops the query before the search text is read.
                // The DomainException carries that result's ErrorMessage to the caller.
                if (filtroGetFiltroByEntitySearchAuthorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new System.ServiceModel.DomainServices.Server.DomainException(filtroGetFiltroByEntitySearchAuthorization.ErrorMessage);

                // Setting the flag after a pass means later calls on this instance, including
                // nested ones, do not repeat any of these guards; nothing here resets it.
                IsSecure = true;
            }

            // An empty serialized search is not deserialized but becomes an empty filter list. Any
            // other text must deserialize to a List<EntitySearch>.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var validPropertyList = EntitySearch.GetValidProperties(entitySearch);

            string[] cleanPropertyList = new string[]
            {
                 "TipoConferenciaCaixaName"
            };

            for (int i = 0; i < validPropertyList.Length; i++)
            {
                if (cleanPropertyList.Contains(validPropertyList[i])) validPropertyList[i] = (validPropertyList[i] + "#").Left("Name#");

            }

            // The filters go to Filtro's static OnSearchingReplacement. Its return value, passed
            // through an identity Select that does no projection, is what the caller receives.
            var resultadoQuery =

                // Resolve a consulta e em seguida aplica as lógicas da meta-entity.
                Filtro.OnSearchingReplacement(entitySearch).Select(entity0 => entity0);

            return resultadoQuery;
        }

        [IgnoreAttribute]
        public Filtro GetFiltroByKey(int id)
        {
            // Builds the key lookup as one EntitySearch named "Filtro" holding three expressions
            // in this order: property "Id", operator "==", then the value. For GetFiltroByKey(7)
            // the search reads Id == 7.
            var entitySearch = new List<EntitySearch>();

            var entitySearchEntry0 = new EntitySearch("Filtro");
            entitySearchEntry0.Expressions.Add (new EntitySearchExpression(EntitySearchExpressionName.Property,"Id"));
            entitySearchEntry0.Expressions.Add (new EntitySearchExpression(EntitySearchExpressionName.Operator,"=="));
            entitySearchEntry0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, id ));
            entitySearch.Add(entitySearchEntry0);
	        // The search is serialized because GetFiltroByEntitySearchNoAssociations takes only
	        // the text form of the filter list.
	        var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            // FirstOrDefault gives the first row, or null when nothing matches the id; if several
            // rows came back, only the first would be kept.
            return GetFiltroByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
        }

        #endregion

        #region Beltaro.Operacional.Loja.Caixa.BM.Metadata.LojasSelecionarMetadata

        /// <summary>
        /// Same key pattern on IdLoja: GetLojasSelecionarByKey(12) builds a "LojasSelecionar"
        /// search for IdLoja == 12 and returns the first hit or null.
        /// </summary>
        [IgnoreAttribute]
        public LojasSelecionar GetLojasSelecionarByKey(int idLoja)
        {
            var entitySearch = new List<EntitySearch>();

            var entitySearchEntry0 = new EntitySearch("LojasSelecionar");
            entitySearchEntry0.Expressions.Add (new EntitySearchExpression(EntitySearchExpressionName.Property,"IdLoja"));
            entitySearchEntry0.Expressions.Add (new EntitySearchExpression(EntitySearchExpressionName.Operator,"=="));
            entitySearchEntry0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value,idLoja ));
            entitySearch.Add(entitySearchEntry0);
	        var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            // This lookup goes through the NoAssociations variant rather than the search method
            // below, and the code here runs no authorization check of its own before it.
            return GetLojasSelecionarByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
        }

        [LojasSelecionarQueryCustomAuthorizationAuto]
        [IgnoreAttribute]
        public IEnumerable<LojasSelecionar> GetLojasSelecionarByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Guard for LojasSelecionarQueryCustomAuthorizationAutoAttribute. The operation name
            // is compared with the literal "GetLojasSelecionarByEntitySearch", so if that literal
            // and the method name ever differ, even direct calls run the manual check.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLojasSelecionarByEntitySearch"))
            {
                // The attribute is created fresh on each manual check, so it holds no state
                // between calls; only IsSecure carries the outcome forward.
                var lojaGetLojasSelecionarByEntitySearchAuthorization = new LojasSelecionarQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (lojaGetLojasSelecionarByEntitySearchAuthorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new System.ServiceModel.DomainServices.Server.DomainException(lojaGetLojasSelecionarByEntitySearchAuthorization.ErrorMessage);

                IsSecure = true;
            }

            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            IEnumerable<LojasSelecionar> results = new List<LojasSelecionar>();

            return results;
        }
        #endregion

        #region Beltaro.Operacional.Loja.Caixa.BM.Metadata.LojasDataSelecionarMetadata

        [LojasDataSelecionarQueryCustomAuthorizationAuto]
        [IgnoreAttribute]
        public IEnumerable<LojasDataSelecionar> GetLojasDataSelecionarByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The null checks short-circuit left to right, so ServiceContext.Operation.Name is
            // read only when the context and its operation both exist. A missing context is
            // treated like a nested call and leads to the manual check.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLojasDataSelecionarByEntitySearch"))
            {
                var lojaGetLojasDataSelecionarByEntitySearchAuthorization = new LojasDataSelecionarQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // A denial here throws before the search text is touched, so a caller without
                // rights never reaches deserialization.
                if (lojaGetLojasDataSelecionarByEntitySearchAuthorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new System.ServiceModel.DomainServices.Server.DomainException(lojaGetLojasDataSelecionarByEntitySearchAuthorization.ErrorMessage);

                IsSecure = true;
            }

            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            IEnumerable<LojasDataSelecionar> results = new List<LojasDataSelecionar>();

            return results;
        }
        #endregion

        #region Beltaro.Operacional.Loja.Caixa.BM.Metadata.LojaTipoPgtoSelecionarMetadata

        [LojaTipoPgtoSelecionarQueryCustomAuthorizationAuto]
        [IgnoreAttribute]
        public IEnumerable<LojaTipoPgtoSelecionar> GetLojaTipoPgtoSelecionarByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Guard for LojaTipoPgtoSelecionar. The name test is an ordinary case-sensitive string
            // comparison, so the operation must carry exactly this method's name for the manual
            // check to be skipped.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLojaTipoPgtoSelecionarByEntitySearch"))
            {
                var lojaGetLojaTipoPgtoSelecionarByEntitySearchAuthorization = new LojaTipoPgtoSelecionarQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (lojaGetLojaTipoPgtoSelecionarByEntitySearchAuthorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new System.ServiceModel.DomainServices.Server.DomainException(lojaGetLojaTipoPgtoSelecionarByEntitySearchAuthorization.ErrorMessage);

                // Once set here, the flag also covers every other search method on the instance,
                // not just this type.
                IsSecure = true;
            }

            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            IEnumerable<LojaTipoPgtoSelecionar> results = new List<LojaTipoPgtoSelecionar>();
	        return results;
        }
        #endregion

        #region Beltaro.Operacional.Loja.Caixa.BM.Metadata.LojaPeriodoSelecionarMetadata

        [LojaPeriodoSelecionarQueryCustomAuthorizationAuto]
        [IgnoreAttribute]
        public IEnumerable<LojaPeriodoSelecionar> GetLojaPeriodoSelecionarByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The guard for LojaPeriodoSelecionar follows the same pattern. If any earlier method
            // on this instance already set IsSecure, this attribute is not evaluated at all, even
            // though it is a different attribute class.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLojaPeriodoSelecionarByEntitySearch"))
            {
                var lojaGetLojaPeriodoSelecionarByEntitySearchAuthorization = new LojaPeriodoSelecionarQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (lojaGetLojaPeriodoSelecionarByEntitySearchAuthorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new System.ServiceModel.DomainServices.Server.DomainException(lojaGetLojaPeriodoSelecionarByEntitySearchAuthorization.ErrorMessage);

                IsSecure = true;
            }

            // The second parameter, jEntitySearch, defaults to an empty string and is not read by
            // this method; only the first parameter is turned into filters.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            IEnumerable<LojaPeriodoSelecionar> results = new List<LojaPeriodoSelecionar>();
	        return results;
        }
        #endregion

        #region Beltaro.Operacional.Loja.Caixa.BM.Metadata.LojaTerminalSelecionarMetadata

        [LojaTerminalSelecionarQueryCustomAuthorizationAuto]
        [IgnoreAttribute]
        public IEnumerable<LojaTerminalSelecionar> GetLojaTerminalSelecionarByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Guard for LojaTerminalSelecionar. AuthorizationContext must be non-null, as must the
            // operation, so a call made while that context is absent always goes through the
            // manual Authorize.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLojaTerminalSelecionarByEntitySearch"))
            {
                var lojaGetLojaTerminalSelecionarByEntitySearchAuthorization = new LojaTerminalSelecionarQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (lojaGetLojaTerminalSelecionarByEntitySearchAuthorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new System.ServiceModel.DomainServices.Server.DomainException(lojaGetLojaTerminalSelecionarByEntitySearchAuthorization.ErrorMessage);

                IsSecure = true;
            }

            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            IEnumerable<LojaTerminalSelecionar> results =new List<LojaTerminalSelecionar> ();
	        return results;
        }
        #endregion

        #region Beltaro.Operacional.Loja.Caixa.BM.Metadata.ConferenciaTotaisMetadata

        [ConferenciaTotaisQueryCustomAuthorizationAuto]
        [IgnoreAttribute]
        public IEnumerable<ConferenciaTotais> GetConferenciaTotaisByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Guard for ConferenciaTotais. On the direct service operation only the declared
            // attribute applies; the manual path is for calls arriving from other methods or
            // without an operation.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetConferenciaTotaisByEntitySearch"))
            {
                var lojaGetConferenciaTotaisByEntitySearchAuthorization = new ConferenciaTotaisQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // The ErrorMessage of the denied result is passed straight into the
                // DomainException, so the caller sees the attribute's own wording.
                if (lojaGetConferenciaTotaisByEntitySearchAuthorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new System.ServiceModel.DomainServices.Server.DomainException(lojaGetConferenciaTotaisByEntitySearchAuthorization.ErrorMessage);

                IsSecure = true;
            }

            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            IEnumerable<ConferenciaTotais> results = new List<ConferenciaTotais>();
            return results;
        }
        #endregion

        #region Beltaro.Operacional.Loja.Caixa.BM.Metadata.ConferenciaCaixasLojaMetadata

        [ConferenciaCaixasLojaQueryCustomAuthorizationAuto]
        [IgnoreAttribute]
        public IEnumerable<ConferenciaCaixasLoja> GetConferenciaCaixasLojaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Guard for ConferenciaCaixasLoja, with the same two skip conditions: a set IsSecure
            // flag, or the current operation being this method.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetConferenciaCaixasLojaByEntitySearch"))
            {
                var conferenciaCaixasLojaGetConferenciaCaixasLojaByEntitySearchAuthorization = new ConferenciaCaixasLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (conferenciaCaixasLojaGetConferenciaCaixasLojaByEntitySearchAuthorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new System.ServiceModel.DomainServices.Server.DomainException(conferenciaCaixasLojaGetConferenciaCaixasLojaByEntitySearchAuthorization.ErrorMessage);

                IsSecure = true;
            }

            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            IEnumerable<ConferenciaCaixasLoja> results = new List<ConferenciaCaixasLoja> ();
	        return results;
        }
        #endregion

        #region Beltaro.Operacional.Loja.Caixa.BM.Metadata.ConferenciaCaixaLancamentoLojaMetadata

        [ConferenciaCaixaLancamentoLojaQueryCustomAuthorizationAuto]
        [IgnoreAttribute]
        public IEnumerable<ConferenciaCaixaLancamentoLoja> GetConferenciaCaixaLancamentoLojaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Guard for ConferenciaCaixaLancamentoLoja. The attribute type checked by hand is the
            // one on the declaration above, so both paths apply one rule.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetConferenciaCaixaLancamentoLojaByEntitySearch"))
            {
                var conferenciaCaixaLancamentoLojaGetConferenciaCaixaLancamentoLojaByEntitySearchAuthorization = new ConferenciaCaixaLancamentoLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (conferenciaCaixaLancamentoLojaGetConferenciaCaixaLancamentoLojaByEntitySearchAuthorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new System.ServiceModel.DomainServices.Server.DomainException(conferenciaCaixaLancamentoLojaGetConferenciaCaixaLancamentoLojaByEntitySearchAuthorization.ErrorMessage);

                IsSecure = true;
            }

            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            IEnumerable<ConferenciaCaixaLancamentoLoja> results = new List<ConferenciaCaixaLancamentoLoja> ();
	        return results;
        }
        #endregion

        #region Beltaro.Operacional.Loja.Caixa.BM.Metadata.ConferenciaVendasLojaMetadata

        [ConferenciaVendasLojaQueryCustomAuthorizationAuto]
        [IgnoreAttribute]
        public IEnumerable<ConferenciaVendasLoja> GetConferenciaVendasLojaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetConferenciaVendasLojaByEntitySearch"))
            {
                var conferenciaVendasLojaGetConferenciaVendasLojaByEntitySearchAuthorization = new ConferenciaVendasLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (conferenciaVendasLojaGetConferenciaVendasLojaByEntitySearchAuthorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new System.ServiceModel.DomainServices.Server.DomainException(conferenciaVendasLojaGetConferenciaVendasLojaByEntitySearchAuthorization.ErrorMessage);

                IsSecure = true;
            }

            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            IEnumerable<ConferenciaVendasLoja> results =new List<ConferenciaVendasLoja> ();
	        return results;
        }
        #endregion

        #region Beltaro.Operacional.Loja.Caixa.BM.Metadata.ConferenciaVendaAtendimentoLojaMetadata

        [ConferenciaVendaAtendimentoLojaQueryCustomAuthorizationAuto]
        [IgnoreAttribute]
        public IEnumerable<ConferenciaVendaAtendimentoLoja> GetConferenciaVendaAtendimentoLojaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // This guard also runs when GetLjvAtendimentoPgtoAlteracaoByEntitySearch calls this
            // method. There the current operation name does not match, so this attribute is
            // evaluated by hand unless IsSecure is already true.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetConferenciaVendaAtendimentoLojaByEntitySearch"))
            {
                var conferenciaVendaAtendimentoLojaGetConferenciaVendaAtendimentoLojaByEntitySearchAuthorization = new ConferenciaVendaAtendimentoLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (conferenciaVendaAtendimentoLojaGetConferenciaVendaAtendimentoLojaByEntitySearchAuthorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new System.ServiceModel.DomainServices.Server.DomainException(conferenciaVendaAtendimentoLojaGetConferenciaVendaAtendimentoLojaByEntitySearchAuthorization.ErrorMessage);

                IsSecure = true;
            }

            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            IEnumerable<ConferenciaVendaAtendimentoLoja> results =new List<ConferenciaVendaAtendimentoLoja> ();
	        return results;
        }
        #endregion

        #region Beltaro.Operacional.Loja.Caixa.BM.Metadata.LjvAtendimentoPgtoAlteracaoMetadata

        [LjvAtendimentoPgtoAlteracaoQueryCustomAuthorizationAuto]
        [IgnoreAttribute]
        public IQueryable<LjvAtendimentoPgtoAlteracao> GetLjvAtendimentoPgtoAlteracaoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Stays null unless a ConferenciaVendaAtendimentoLoja record is found, so callers must
            // handle a null query rather than an empty one.
            IQueryable<LjvAtendimentoPgtoAlteracao> jsonResult = null;

            // Reuses the ConferenciaVendaAtendimentoLoja search with the same two arguments, so
            // that method's guard and filter reading apply. Only the first record returned is
            // used; any later matches are ignored.
            var atendimentoVenda = GetConferenciaVendaAtendimentoLojaByEntitySearch(serializedEntitySearch, jEntitySearch).FirstOrDefault();

            if (atendimentoVenda != null)
            {
                // The record's LjvAtendimentoPgtoAlteracaoList is wrapped by AsQueryable rather
                // than copied. If that list were null, AsQueryable would throw
                // ArgumentNullException.
                jsonResult = atendimentoVenda.LjvAtendimentoPgtoAlteracaoList.AsQueryable();
            }

            return jsonResult;
        }
        #endregion

        #region Beltaro.Operacional.Loja.Caixa.BM.Metadata.LjvAtendimentoPgtoLojaMetadata

        /// <summary>
        /// Key lookup on a long id. GetLjvAtendimentoPgtoLojaByKey(1001) builds a
        /// "LjvAtendimentoPgtoLoja" search for IdAtendimentoPgto == 1001.
        /// </summary>
        [IgnoreAttribute]
        public LjvAtendimentoPgtoLoja GetLjvAtendimentoPgtoLojaByKey(long idAtendimentoPgto)
        {
            var entitySearch = new List<EntitySearch>();

            var entitySearchEntry0 = new EntitySearch("LjvAtendimentoPgtoLoja");
            entitySearchEntry0.Expressions.Add (new EntitySearchExpression(EntitySearchExpressionName.Property,"IdAtendimentoPgto"));
            entitySearchEntry0.Expressions.Add (new EntitySearchExpression(EntitySearchExpressionName.Operator,"=="));
            entitySearchEntry0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value,idAtendimentoPgto ));
            entitySearch.Add(entitySearchEntry0);
	        var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            // Returns the first row from the no-associations search, or null when no payment row
            // has that id.
            return GetLjvAtendimentoPgtoLojaByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
        }

        #endregion

        #region Beltaro.Operacional.Loja.Caixa.BM.Metadata.LjvCaixaLancamentoLojaMetadata

        /// <summary>
        /// Key lookup on IdCaixaLancamento, also a long. The value goes into the Value expression
        /// as given, with no range check.
        /// </summary>
        [IgnoreAttribute]
        public LjvCaixaLancamentoLoja GetLjvCaixaLancamentoLojaByKey(long idCaixaLancamento)
        {
            var entitySearch = new List<EntitySearch>();

            var entitySearchEntry0 = new EntitySearch("LjvCaixaLancamentoLoja");
            entitySearchEntry0.Expressions.Add (new EntitySearchExpression(EntitySearchExpressionName.Property,"IdCaixaLancamento"));
            entitySearchEntry0.Expressions.Add (new EntitySearchExpression(EntitySearchExpressionName.Operator,"=="));
            entitySearchEntry0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value,idCaixaLancamento ));
            entitySearch.Add(entitySearchEntry0);
	        var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            // As with the other key lookups, only the first match is returned, and null stands for
            // no match.
            return GetLjvCaixaLancamentoLojaByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Search by example: EntitySearch.ReadQueryFromEntityObject turns the sample entity into
        /// the filter list. Unlike the key lookups, all matches come back, with no FirstOrDefault.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LjvCaixaLancamentoLoja> GetLjvCaixaLancamentoLojaByExampleNoAssociations(LjvCaixaLancamentoLoja entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);

            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            // The serialized filters go to the no-associations search, and its query is returned
            // to the caller as it is.
            return GetLjvCaixaLancamentoLojaByEntitySearchNoAssociations(serializedEntitySearch);
        }
        #endregion

        #region Beltaro.Operacional.Loja.Caixa.BM.Metadata.LjvAtendimentoPgtoLojaAlteracaoMetadata

        /// <summary>
        /// Key lookup on an int IdAtendimentoPgtoAlteracao. For id 3, the search reads
        /// IdAtendimentoPgtoAlteracao == 3 on "LjvAtendimentoPgtoLojaAlteracao".
        /// </summary>
        [IgnoreAttribute]
        public LjvAtendimentoPgtoLojaAlteracao GetLjvAtendimentoPgtoLojaAlteracaoByKey(int idAtendimentoPgtoAlteracao)
        {
            var entitySearch = new List<EntitySearch>();

            var entitySearchEntry0 = new EntitySearch("LjvAtendimentoPgtoLojaAlteracao");
            entitySearchEntry0.Expressions.Add (new EntitySearchExpression(EntitySearchExpressionName.Property,"IdAtendimentoPgtoAlteracao"));
            entitySearchEntry0.Expressions.Add (new EntitySearchExpression(EntitySearchExpressionName.Operator,"=="));
            entitySearchEntry0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value,idAtendimentoPgtoAlteracao ));
            entitySearch.Add(entitySearchEntry0);
	        var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            // The first matching change row is returned, or null when none has that id.
            return GetLjvAtendimentoPgtoLojaAlteracaoByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
        }

        #endregion
    }
}
