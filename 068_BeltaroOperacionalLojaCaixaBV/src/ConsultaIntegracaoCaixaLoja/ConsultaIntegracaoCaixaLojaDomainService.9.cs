/*
 * Defines the paged query, count and change-set methods of a domain service over store cash-review
 * entities: Filtro, ConferenciaTotais, ConferenciaCaixasLoja, ConferenciaCaixaLancamentoLoja,
 * ConferenciaVendasLoja and ConferenciaVendaAtendimentoLoja. Each query and change method first
 * runs the same guard: unless the instance flag IsSecure is set, or the service context names this
 * very operation, it builds the method's own authorization attribute, calls Authorize and throws
 * DomainException when access is refused. A successful check sets IsSecure, so later guarded calls
 * on the same instance skip their checks. Query methods deserialize a JSON-like search list. Only
 * the Filtro query returns data built from it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System;
using Beltaro.Data;
using Beltaro.Framework.BV;
using Beltaro.LinqExtensions;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja
{
    public partial class ConsultaIntegracaoCaixaLojaDomainService : DomainService, IDataServiceContext
    {
        #region PagedResultsCount
        /// <summary>
        /// Ignore keeps this method from being exposed as a RIA domain operation, so it runs only
        /// when other code calls it. The authorization attribute is therefore also checked by hand
        /// inside the body.
        /// </summary>
        [FiltroQueryCustomAuthorizationAuto, Ignore]
        	 
        public IEnumerable<Filtro> GetPagedFiltro(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // The hand check runs only when no earlier call on this instance passed one and the
            // context does not name this operation. For example, a call made from another method
            // while ServiceContext.Operation.Name is "GetFiltro" still reaches the Authorize call
            // below.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetPagedFiltro"))
            {
                // A fresh instance of the same attribute that decorates the method is created, so
                // the hand check applies the same rule as the declared one.
                var result = new FiltroQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed aborts the call, and its ErrorMessage becomes the
                // DomainException text seen by the client.
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                // Setting the flag here skips the guard in every guarded method called later on
                // this service instance.
                IsSecure = true;
            }
            // A null or empty string gives an empty list, so the steps below run without
            // deserializing and GetValidProperties receives no entries.
            var search = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // angularMerged holds the property names the search actually filters on, as chosen by
            // EntitySearch.GetValidProperties. The array is changed in place below, so its order
            // matches that method's output.
            var angularMerged = EntitySearch.GetValidProperties(search);
            // These display-name properties are rewritten so that the checks below see the base
            // names, such as TipoMovimento, rather than their Name variants.
            var relName = new [] { "TipoMovimentoName", "LxStatusConferenciaName" };
            
            // Indexing with a for loop rather than foreach is required because the loop assigns
            // back into the same array element.
            for (int i = 0; i < angularMerged.Length; i++)
            {
                // Adding "#" first puts the marker "Name#" at the very end of the string, so only
                // a trailing Name can match it. For example, "TipoMovimentoName" becomes
                // "TipoMovimentoName#" before Left is applied.
                if (relName.Contains(angularMerged[i]))
                    angularMerged[i] = (angularMerged[i] + "#").Left("Name#");
            }
            // Each field gets a pair of opposite meta-conditions. When the search names no
            // properties, conditions is true and dataFinalConditions false. When it names some but
            // not DataFinal, the two swap, so conditions is false and dataFinalConditions true.
            // When DataFinal is among them, the result matches the no-filter case.
            var conditions = angularMerged.Length > 0 && !angularMerged.Contains("DataFinal") ? _falseMetaCondition : _trueMetaCondition;
            var dataFinalConditions = angularMerged.Length > 0 && !angularMerged.Contains("DataFinal") ? _trueMetaCondition : _falseMetaCondition;
            // The same paired rule applies to DataInicial. Only an exact entry "DataInicial"
            // counts, because Contains on the string array compares whole names.
            var conditionsDataInicial = angularMerged.Length > 0 && !angularMerged.Contains("DataInicial") ? _falseMetaCondition : _trueMetaCondition;
            var dataInicialConditions = angularMerged.Length > 0 && !angularMerged.Contains("DataInicial") ? _trueMetaCondition : _falseMetaCondition;
            var conditionsIdBandeiraRede = angularMerged.Length > 0 && !angularMerged.Contains("IdBandeiraRede") ? _falseMetaCondition : _trueMetaCondition;
            var idBandeiraRedeConditions = angularMerged.Length > 0 && !angularMerged.Contains("IdBandeiraRede") ? _trueMetaCondition : _falseMetaCondition;
            // TipoMovimento can be present here either from the search directly or from a
            // TipoMovimentoName entry stripped in the loop above.
            var conditionsTipoMovimento = angularMerged.Length > 0 && !angularMerged.Contains("TipoMovimento") ? _falseMetaCondition : _trueMetaCondition;
            var tipoMovimentoConditions = angularMerged.Length > 0 && !angularMerged.Contains("TipoMovimento") ? _trueMetaCondition : _falseMetaCondition;
            var conditionsCodLoja = angularMerged.Length > 0 && !angularMerged.Contains("CodLoja") ? _falseMetaCondition : _trueMetaCondition;
            var codLojaConditions = angularMerged.Length > 0 && !angularMerged.Contains("CodLoja") ? _trueMetaCondition : _falseMetaCondition;
            var conditionsDescLoja = angularMerged.Length > 0 && !angularMerged.Contains("DescLoja") ? _falseMetaCondition : _trueMetaCondition;
            var descLojaConditions = angularMerged.Length > 0 && !angularMerged.Contains("DescLoja") ? _trueMetaCondition : _falseMetaCondition;
            var conditionsIdLoja = angularMerged.Length > 0 && !angularMerged.Contains("IdLoja") ? _falseMetaCondition : _trueMetaCondition;
            var idLojaConditions = angularMerged.Length > 0 && !angularMerged.Contains("IdLoja") ? _trueMetaCondition : _falseMetaCondition;
            // Contains compares whole strings, so entries such as "IdLoja" or "IdBandeiraRede" do
            // not count as "Id". Only an exact "Id" entry flips this pair.
            var conditionsId = angularMerged.Length > 0 && !angularMerged.Contains("Id") ? _falseMetaCondition : _trueMetaCondition;
            var idConditions = angularMerged.Length > 0 && !angularMerged.Contains("Id") ? _trueMetaCondition : _falseMetaCondition;
            // LxStatusConferencia, like TipoMovimento, may come from its Name variant renamed in
            // the loop above.
            var conditionsLxStatusConferencia = angularMerged.Length > 0 && !angularMerged.Contains("LxStatusConferencia") ? _falseMetaCondition : _trueMetaCondition;
            var lxStatusConferenciaConditions = angularMerged.Length > 0 && !angularMerged.Contains("LxStatusConferencia") ? _trueMetaCondition : _falseMetaCondition;
            var conditionsTipoPagamento = angularMerged.Length > 0 && !angularMerged.Contains("TipoPagamento") ? _falseMetaCondition : _trueMetaCondition;
            var tipoPagamentoConditions = angularMerged.Length > 0 && !angularMerged.Contains("TipoPagamento") ? _trueMetaCondition : _falseMetaCondition;
            var conditionsIndicaDivergencia = angularMerged.Length > 0 && !angularMerged.Contains("IndicaDivergencia") ? _falseMetaCondition : _trueMetaCondition;
            var indicaDivergenciaConditions = angularMerged.Length > 0 && !angularMerged.Contains("IndicaDivergencia") ? _trueMetaCondition : _falseMetaCondition;
            var conditionsDescTipoPgto = angularMerged.Length > 0 && !angularMerged.Contains("DescTipoPgto") ? _falseMetaCondition : _trueMetaCondition;
            var descTipoPgtoConditions = angularMerged.Length > 0 && !angularMerged.Contains("DescTipoPgto") ? _trueMetaCondition : _falseMetaCondition;
            // The entities come from Filtro.OnSearchingReplacement, which receives the
            // deserialized search list rather than angularMerged. The identity Select returns them
            // unchanged as an IEnumerable, with execution deferred until the caller enumerates.
            return Filtro.OnSearchingReplacement(search).Select(entity => entity);
        }

        /// <summary>
        /// Same guard pattern as GetPagedFiltro, applied with the ConferenciaTotais query attribute
        /// and operation name.
        /// </summary>
        [ConferenciaTotaisQueryCustomAuthorizationAuto, Ignore]
        	 
        public IEnumerable<ConferenciaTotais> GetPagedConferenciaTotais(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // The operation name compared here must equal the method name exactly, or the hand
            // check runs even when the framework invoked the method itself.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetPagedConferenciaTotais"))
            {
                var result = new ConferenciaTotaisQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // Deserialization still runs, so a malformed non-empty search string fails here in
            // whatever way SerializationManager fails, before the empty result is returned.
            var search = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // The result is a new empty list whatever the search, skip or take values are.
            return new List<ConferenciaTotais>();
        }

        /// <summary>
        /// Same guard, deserialize and empty-result sequence as GetPagedConferenciaTotais, for
        /// ConferenciaCaixasLoja.
        /// </summary>
        [ConferenciaCaixasLojaQueryCustomAuthorizationAuto, Ignore]
        	 
        public IEnumerable<ConferenciaCaixasLoja> GetPagedConferenciaCaixasLoja(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetPagedConferenciaCaixasLoja"))
            {
                var result = new ConferenciaCaixasLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            var search = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Returns an empty ConferenciaCaixasLoja list regardless of the search contents.
            return new List<ConferenciaCaixasLoja>();
        }

        /// <summary>
        /// Same sequence for ConferenciaCaixaLancamentoLoja. Its attribute and compared operation
        /// name both use the full entity name.
        /// </summary>
        [ConferenciaCaixaLancamentoLojaQueryCustomAuthorizationAuto, Ignore]
        	 
        public IEnumerable<ConferenciaCaixaLancamentoLoja> GetPagedConferenciaCaixaLancamentoLoja(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetPagedConferenciaCaixaLancamentoLoja"))
            {
                var result = new ConferenciaCaixaLancamentoLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            var search = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Returns an empty list whatever the search holds.
            return new List<ConferenciaCaixaLancamentoLoja>();
        }

        /// <summary>
        /// Same sequence for ConferenciaVendasLoja. Authorization failure throws before the search
        /// string is read.
        /// </summary>
        [ConferenciaVendasLojaQueryCustomAuthorizationAuto, Ignore]
        	 
        public IEnumerable<ConferenciaVendasLoja> GetPagedConferenciaVendasLoja(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetPagedConferenciaVendasLoja"))
            {
                var result = new ConferenciaVendasLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            var search = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            return new List<ConferenciaVendasLoja>();
        }

        /// <summary>
        /// Same sequence for ConferenciaVendaAtendimentoLoja. The order is guard first, then
        /// deserialize, then return an empty list.
        /// </summary>
        [ConferenciaVendaAtendimentoLojaQueryCustomAuthorizationAuto, Ignore]
        	 
        public IEnumerable<ConferenciaVendaAtendimentoLoja> GetPagedConferenciaVendaAtendimentoLoja(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetPagedConferenciaVendaAtendimentoLoja"))
            {
                var result = new ConferenciaVendaAtendimentoLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            var search = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            return new List<ConferenciaVendaAtendimentoLoja>();
        }

        /// <summary>
        /// Count methods carry only Ignore and run no authorization guard. They also do not read
        /// IsSecure or change it.
        /// </summary>
        [Ignore]
        	 
        public int GetFiltroCounting(string serializedEntitySearch)
        {
            // The count is the constant 1, and the search string is never read, so null or
            // malformed input cannot fail here.
            return 1;
        }

        /// <summary>
        /// Returns 1 for any input, like the other count methods.
        /// </summary>
        [Ignore]
        	 
        public int GetConferenciaTotaisCounting(string serializedEntitySearch)
        {
            return 1;
        }

        /// <summary>
        /// Returns 1 without reading the argument.
        /// </summary>
        [Ignore]
        	 
        public int GetConferenciaCaixasLojaCounting(string serializedEntitySearch)
        {
            return 1;
        }

        /// <summary>
        /// Constant count of 1 for ConferenciaCaixaLancamentoLoja.
        /// </summary>
        [Ignore]
        	 
        public int GetConferenciaCaixaLancamentoLojaCounting(string serializedEntitySearch)
        {
            return 1;
        }

        /// <summary>
        /// Constant count of 1 for ConferenciaVendasLoja.
        /// </summary>
        [Ignore]
        	 
        public int GetConferenciaVendasLojaCounting(string serializedEntitySearch)
        {
            return 1;
        }

        /// <summary>
        /// Constant count of 1 for ConferenciaVendaAtendimentoLoja, without any authorization
        /// check.
        /// </summary>
        [Ignore]
        	 
        public int GetConferenciaVendaAtendimentoLojaCounting(string serializedEntitySearch)
        {
            return 1;
        }

        #endregion PagedResultsCount
        #region CRUD
        #region Update/Insert/Delete
        
        /// <summary>
        /// Update marks this as the change-set update method for Filtro. The body runs only the
        /// guard, so a passed check leaves the entity untouched and only sets IsSecure.
        /// </summary>
        [FiltroUpdateCustomAuthorizationAuto, Update]
        	 
        public void UpdateFiltro(Filtro entity)
        {
            // Inside a change-set submit, ServiceContext.Operation may name a different operation
            // than UpdateFiltro. In that case the hand check below still runs.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateFiltro"))
            {
                var result = new FiltroUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                // Once set during one change-set entry, the flag skips the checks of the later
                // insert, update and delete entries handled by this instance.
                IsSecure = true;
            }
        }

        /// <summary>
        /// Insert method for Filtro. Beyond the guard it does nothing with the entity.
        /// </summary>
        [FiltroInsertCustomAuthorizationAuto, Insert]
        	 
        public void InsertFiltro(Filtro entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertFiltro"))
            {
                var result = new FiltroInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
        }

        /// <summary>
        /// Delete method for Filtro. Its only effect is the authorization check and the flag it may
        /// set.
        /// </summary>
        [FiltroDeleteCustomAuthorizationAuto, Delete]
        	 
        public void DeleteFiltro(Filtro entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteFiltro"))
            {
                var result = new FiltroDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
        }
        
        /// <summary>
        /// Update for ConferenciaTotais uses its own Update attribute, so the rule may differ from
        /// the query's.
        /// </summary>
        [ConferenciaTotaisUpdateCustomAuthorizationAuto, Update]
        	 
        public void UpdateConferenciaTotais(ConferenciaTotais entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateConferenciaTotais"))
            {
                var result = new ConferenciaTotaisUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
        }

        /// <summary>
        /// Insert for ConferenciaTotais runs the guard only.
        /// </summary>
        [ConferenciaTotaisInsertCustomAuthorizationAuto, Insert]
        	 
        public void InsertConferenciaTotais(ConferenciaTotais entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertConferenciaTotais"))
            {
                var result = new ConferenciaTotaisInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
        }

        /// <summary>
        /// Delete for ConferenciaTotais runs the guard only. Refusal throws, and success leaves
        /// IsSecure true.
        /// </summary>
        [ConferenciaTotaisDeleteCustomAuthorizationAuto, Delete]
        	 
        public void DeleteConferenciaTotais(ConferenciaTotais entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteConferenciaTotais"))
            {
                var result = new ConferenciaTotaisDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
        }
        
        /// <summary>
        /// Update for ConferenciaCaixasLoja performs the authorization guard and nothing else.
        /// </summary>
        [ConferenciaCaixasLojaUpdateCustomAuthorizationAuto, Update]
        	 
        public void UpdateConferenciaCaixasLoja(ConferenciaCaixasLoja entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateConferenciaCaixasLoja"))
            {
                var result = new ConferenciaCaixasLojaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
        }

        /// <summary>
        /// Insert for ConferenciaCaixasLoja runs the guard only.
        /// </summary>
        [ConferenciaCaixasLojaInsertCustomAuthorizationAuto, Insert]
        	 
        public void InsertConferenciaCaixasLoja(ConferenciaCaixasLoja entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertConferenciaCaixasLoja"))
            {
                var result = new ConferenciaCaixasLojaInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
        }

        /// <summary>
        /// Delete for ConferenciaCaixasLoja runs the guard only.
        /// </summary>
        [ConferenciaCaixasLojaDeleteCustomAuthorizationAuto, Delete]
        	 
        public void DeleteConferenciaCaixasLoja(ConferenciaCaixasLoja entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteConferenciaCaixasLoja"))
            {
                var result = new ConferenciaCaixasLojaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
        }
        
        /// <summary>
        /// Update for ConferenciaCaixaLancamentoLoja runs the guard only. The compared name must
        /// match "UpdateConferenciaCaixaLancamentoLoja" exactly.
        /// </summary>
        [ConferenciaCaixaLancamentoLojaUpdateCustomAuthorizationAuto, Update]
        	 
        public void UpdateConferenciaCaixaLancamentoLoja(ConferenciaCaixaLancamentoLoja entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateConferenciaCaixaLancamentoLoja"))
            {
                var result = new ConferenciaCaixaLancamentoLojaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
        }

        /// <summary>
        /// Insert for ConferenciaCaixaLancamentoLoja runs the guard only.
        /// </summary>
        [ConferenciaCaixaLancamentoLojaInsertCustomAuthorizationAuto, Insert]
        	 
        public void InsertConferenciaCaixaLancamentoLoja(ConferenciaCaixaLancamentoLoja entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertConferenciaCaixaLancamentoLoja"))
            {
                var result = new ConferenciaCaixaLancamentoLojaInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
        }

        /// <summary>
        /// Delete for ConferenciaCaixaLancamentoLoja runs the guard only.
        /// </summary>
        [ConferenciaCaixaLancamentoLojaDeleteCustomAuthorizationAuto, Delete]
        	 
        public void DeleteConferenciaCaixaLancamentoLoja(ConferenciaCaixaLancamentoLoja entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteConferenciaCaixaLancamentoLoja"))
            {
                var result = new ConferenciaCaixaLancamentoLojaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
        }
        
        /// <summary>
        /// Update for ConferenciaVendasLoja runs the guard only.
        /// </summary>
        [ConferenciaVendasLojaUpdateCustomAuthorizationAuto, Update]
        	 
        public void UpdateConferenciaVendasLoja(ConferenciaVendasLoja entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateConferenciaVendasLoja"))
            {
                var result = new ConferenciaVendasLojaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
        }

        /// <summary>
        /// Insert for ConferenciaVendasLoja runs the guard only.
        /// </summary>
        [ConferenciaVendasLojaInsertCustomAuthorizationAuto, Insert]
        	 
        public void InsertConferenciaVendasLoja(ConferenciaVendasLoja entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertConferenciaVendasLoja"))
            {
                var result = new ConferenciaVendasLojaInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
        }

        /// <summary>
        /// Delete for ConferenciaVendasLoja runs the guard only.
        /// </summary>
        [ConferenciaVendasLojaDeleteCustomAuthorizationAuto, Delete]
        	 
        public void DeleteConferenciaVendasLoja(ConferenciaVendasLoja entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteConferenciaVendasLoja"))
            {
                var result = new ConferenciaVendasLojaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
        }
        
        /// <summary>
        /// Update for ConferenciaVendaAtendimentoLoja runs the same guard with its own Update
        /// attribute.
        /// </summary>
        [ConferenciaVendaAtendimentoLojaUpdateCustomAuthorizationAuto, Update]
        	 
        public void UpdateConferenciaVendaAtendimentoLoja(ConferenciaVendaAtendimentoLoja entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateConferenciaVendaAtendimentoLoja"))
            {
                var result = new ConferenciaVendaAtendimentoLojaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
        }

        /// <summary>
        /// Insert for ConferenciaVendaAtendimentoLoja. If IsSecure was already set by an earlier
        /// call on this instance, this method returns at once without any check.
        /// </summary>
        [ConferenciaVendaAtendimentoLojaInsertCustomAuthorizationAuto, Insert]
        	 
        public void InsertConferenciaVendaAtendimentoLoja(ConferenciaVendaAtendimentoLoja entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertConferenciaVendaAtendimentoLoja"))
            {
                var result = new ConferenciaVendaAtendimentoLojaInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
        }

        #endregion // Update/Insert/Delete
        #endregion // CRUD
    }
}
