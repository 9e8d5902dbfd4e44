/*
 * Supports fiscal entry notes with three jobs: counting rows in three related tables from a
 * serialized filter list, answering three lookup queries with fixed stub results, and applying
 * insert, update or delete changes to entry notes, their items and each item's taxes. Each count
 * method deserializes the filters, drops excluded ones, maps field names to filter keys and builds
 * a parameterized predicate string. That string is run against a DbContext set and counted. Every
 * query and change method shares one authorization guard built on the instance's IsSecure flag.
 * Child-entity changes are skipped when their parent is being deleted in the same ChangeSet.
 */
using Beltaro.Data;
using Beltaro.Documento.BM;
using Beltaro.Ensemble.Component;
using Beltaro.Financeiro.BM.Contracts;
using Beltaro.Framework.BV;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Adm.Proxy;
using Beltaro.Administrativo.BM;
using System.Data.Entity;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    public partial class NotaFiscalEntradaDomainService : DomainService, IDataServiceContext
    {
        #region lista de outros campos
        /// <summary>
        /// Counts item fiscal-observation rows that match the serialized filters, using the same
        /// pipeline as the other two count methods.
        /// </summary>
        [IgnoreAttribute]
        public int GetLnfNotaFiscalItemObsFiscoContCounting(string serializedEntitySearch)
        {

            // A null or empty string gives an empty filter list, which later leads to an
            // always-true predicate, so every row is counted.
            List<EntitySearch> lEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityQueryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parametersList = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // The return value is not kept, so whatever this step adjusts has to happen through
            // the list passed in. It runs before the field-to-key mapping, so that mapping only
            // sees filters that are still allowed.
            EntitySearch.AdjustExcludedFilters(lEntitySearch, GetExcludedFilters());

            // Field names are mapped against the LnfNotaFiscalItemObsFiscoCont type, so filters
            // must name members of that entity.
            List<EntitySearch> filtersList = EntitySearch.ReplaceFieldToFilterDataKey(lEntitySearch, typeof(LnfNotaFiscalItemObsFiscoCont), true);
            // Writes the predicate text into entityQueryExpression through the ref parameter and
            // appends the matching ObjectParameter values to parametersList. The predicate refers
            // to each row by the "it" alias, which is what the string-based Where expects.
            DbContextExtensions.GetEntityQueryExpression(filtersList, ref entityQueryExpression, parametersList, "", "it", 0);
            // When no filter produced any text, the expression would be empty. "true" gives Where
            // a predicate that matches every row.
            if (entityQueryExpression.IsNullOrEmpty()) entityQueryExpression = "true";



            // Count runs the filtered query at this point and returns the number of matching rows.
            // The parameters array must stay aligned with the names written into the expression.
            return (from entity in DbContext.LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.Where(entityQueryExpression, parametersList.ToArray())
                    let entityAl1 = entity.LNF_NOTA_FISCAL_ITEM_ENTRADA
                    select 1).Count();


        }
        #endregion
        #region lista de outros campos
        /// <summary>
        /// Counts related-fiscal-note rows the same way, with field names mapped against
        /// LnfNotaFiscalRelacionada.
        /// </summary>
        [IgnoreAttribute]
        public int GetLnfNotaFiscalRelacionadaCounting(string serializedEntitySearch)
        {

            // An empty or null input means no filters, so all rows end up counted.
            List<EntitySearch> lEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityQueryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parametersList = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Exclusions are applied to the deserialized list before key mapping, in the same
            // order as the other count methods.
            EntitySearch.AdjustExcludedFilters(lEntitySearch, GetExcludedFilters());

            List<EntitySearch> filtersList = EntitySearch.ReplaceFieldToFilterDataKey(lEntitySearch, typeof(LnfNotaFiscalRelacionada), true);
            DbContextExtensions.GetEntityQueryExpression(filtersList, ref entityQueryExpression, parametersList, "", "it", 0);
            // Falls back to "true" so an unfiltered request still yields a valid predicate.
            if (entityQueryExpression.IsNullOrEmpty()) entityQueryExpression = "true";



            // Runs the dynamic predicate on LNF_NOTA_FISCAL_RELACIONADA, and Count sends the query
            // to the database.
            return (from entity in DbContext.LNF_NOTA_FISCAL_RELACIONADA.Where(entityQueryExpression, parametersList.ToArray())
                    let entityAl1 = entity.LCF_MODELO_FISCAL
                    select 1).Count();


        }
        #endregion
        #region lista de outros campos
        /// <summary>
        /// Counts note-level fiscal-observation rows, with field names mapped against
        /// LnfNotaFiscalObsFiscoCont.
        /// </summary>
        [IgnoreAttribute]
        public int GetLnfNotaFiscalObsFiscoContCounting(string serializedEntitySearch)
        {

            // An empty or null input means no filters, so all rows end up counted.
            List<EntitySearch> lEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityQueryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parametersList = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(lEntitySearch, GetExcludedFilters());

            List<EntitySearch> filtersList = EntitySearch.ReplaceFieldToFilterDataKey(lEntitySearch, typeof(LnfNotaFiscalObsFiscoCont), true);
            // Same "it" alias and parameter list convention as the other count methods, starting
            // from index 0 with an empty prefix.
            DbContextExtensions.GetEntityQueryExpression(filtersList, ref entityQueryExpression, parametersList, "", "it", 0);
            if (entityQueryExpression.IsNullOrEmpty()) entityQueryExpression = "true";



            // Runs the dynamic predicate on LNF_NOTA_FISCAL_OBS_FISCO_CONT and counts the matches.
            return (from entity in DbContext.LNF_NOTA_FISCAL_OBS_FISCO_CONT.Where(entityQueryExpression, parametersList.ToArray())
                    let entityAl1 = entity.LNF_NOTA_FISCAL_ENTRADA
                    select 1).Count();


        }
        #endregion
        #region Callers

        #region OperacaoFinalidade
        /// <summary>
        /// Obtém um paginado de OperacaoFinalidade (atualmente sempre vazio)
        /// </summary>
        /// <param name="skip">A quantidade de itens que serão ignorados</param>
        /// <param name="take">A quantidade de itens que serão retornados</param>
        /// <param name="serializedEntitySearch">Utilizado para a montagem da query dinâmica que será utilizada</param>
        /// <returns>Retorna uma lista vazia de OperacaoFinalidade</returns>
        [OperacaoFinalidadeQueryCustomAuthorizationAuto]
        [IgnoreAttribute]
        public IEnumerable<OperacaoFinalidade> GetPagedOperacaoFinalidade(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // The manual check runs only when IsSecure is still false and the service context does
            // not name this method as the current operation. A missing authorization context,
            // service context or operation also triggers it. This covers, for example, one service
            // method calling another, whose declared attribute was not the one checked.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedOperacaoFinalidade"))
            {
                // Creating the attribute and calling Authorize on this service applies the same
                // rule that the method's attribute declares.
                AuthorizationResult authorizationResult = new OperacaoFinalidadeQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed throws, so no work below runs and the result's
                // ErrorMessage reaches the caller.
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                // The flag stays set on this instance, so later guarded calls on the same instance
                // skip their checks.
                this.IsSecure = true;
            }

            List<EntitySearch> lEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // The result is empty whatever the filters, skip and take are.
            IEnumerable<OperacaoFinalidade> retorno = new List<OperacaoFinalidade>();
            return retorno;
        }

        /// <summary>
        /// Obtém o total de registros em OperacaoFinalidade
        /// </summary>
        /// <param name="serializedEntitySearch">Utilizado para a montagem da query dinâmica que será utilizada</param>
        /// <returns>Retorna sempre 1</returns>
        [IgnoreAttribute]
        public int GetOperacaoFinalidadeCounting(string serializedEntitySearch)
        {

            
            return 1;
            

        }
        #endregion
        #region CondicaoPgto
        /// <summary>
        /// Obtém um paginado de CondicaoPgto (atualmente sempre vazio)
        /// </summary>
        /// <param name="skip">A quantidade de itens que serão ignorados</param>
        /// <param name="take">A quantidade de itens que serão retornados</param>
        /// <param name="serializedEntitySearch">Utilizado para a montagem da query dinâmica que será utilizada</param>
        /// <returns>Retorna uma lista vazia de CondicaoPgto</returns>
        [CondicaoPgtoQueryCustomAuthorizationAuto]
        [IgnoreAttribute]
        public IEnumerable<CondicaoPgto> GetPagedCondicaoPgto(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Same guard as the other query methods, keyed to the operation name
            // "GetPagedCondicaoPgto".
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedCondicaoPgto"))
            {
                // Builds the condition-of-payment query authorization on demand and checks it
                // against this service.
                AuthorizationResult authorizationResult = new CondicaoPgtoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                // Once passed, IsSecure also exempts every later guarded method on this instance.
                this.IsSecure = true;
            }

            List<EntitySearch> lEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Returns an empty list without paging, so skip and take have no effect.
            IEnumerable<CondicaoPgto> retorno = new List<CondicaoPgto>();
            return retorno;
        }

        /// <summary>
        /// Obtém o total de registros em CondicaoPgto
        /// </summary>
        /// <param name="serializedEntitySearch">Utilizado para a montagem da query dinâmica que será utilizada</param>
        /// <returns>Retorna sempre 1</returns>
        [IgnoreAttribute]
        public int GetCondicaoPgtoCounting(string serializedEntitySearch)
        {

            
            return 1;
            

        }
        #endregion
        #region CodigoFiscalOperacao
        /// <summary>
        /// Obtém um paginado de CodigoFiscalOperacao (atualmente sempre vazio)
        /// </summary>
        /// <param name="skip">A quantidade de itens que serão ignorados</param>
        /// <param name="take">A quantidade de itens que serão retornados</param>
        /// <param name="serializedEntitySearch">Utilizado para a montagem da query dinâmica que será utilizada</param>
        /// <returns>Retorna uma lista vazia de CodigoFiscalOperacao</returns>
        [CodigoFiscalOperacaoQueryCustomAuthorizationAuto]
        [IgnoreAttribute]
        public IEnumerable<CodigoFiscalOperacao> GetPagedCodigoFiscalOperacao(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Guard keyed to "GetPagedCodigoFiscalOperacao". The name string must match the method
            // name, or the manual check also runs during the framework-dispatched call.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedCodigoFiscalOperacao"))
            {
                // Uses the fiscal-operation-code query authorization and throws on any result
                // other than Allowed.
                AuthorizationResult authorizationResult = new CodigoFiscalOperacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }

            List<EntitySearch> lEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Returns an empty list without paging, so skip and take have no effect.
            IEnumerable<CodigoFiscalOperacao> retorno = new List<CodigoFiscalOperacao>();
            return retorno;
        }

        /// <summary>
        /// Obtém o total de registros em CodigoFiscalOperacao
        /// </summary>
        /// <param name="serializedEntitySearch">Utilizado para a montagem da query dinâmica que será utilizada</param>
        /// <returns>Retorna sempre 1</returns>
        [IgnoreAttribute]
        public int GetCodigoFiscalOperacaoCounting(string serializedEntitySearch)
        {

            
            return 1;
            

        }
        #endregion
        #endregion
        #region LnfNotaFiscalEntrada
        /// <summary>Atualizaçã da entity LnfNotaFiscalEntrada</summary>
        [LnfNotaFiscalEntradaUpdateCustomAuthorizationAuto()]
        [UpdateAttribute()]
        public void UpdateLnfNotaFiscalEntrada(LnfNotaFiscalEntrada entity)
        {
            // Guard keyed to "UpdateLnfNotaFiscalEntrada". It runs only for calls that are not the
            // dispatched operation and only while IsSecure is false.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLnfNotaFiscalEntrada"))
            {
                // Uses the entry-note update authorization. Failure throws before anything is
                // applied to DbContext.
                AuthorizationResult authorizationResult = new LnfNotaFiscalEntradaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }

            // The top-level note is applied as an Update with no parent argument, unlike the item
            // and tax methods, which pass their owning entity.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update, null);
        }

        /// <summary>Inserção da entity LnfNotaFiscalEntrada</summary>
        [LnfNotaFiscalEntradaInsertCustomAuthorizationAuto()]
        [InsertAttribute()]
        public void InsertLnfNotaFiscalEntrada(LnfNotaFiscalEntrada entity)
        {
            // Guard keyed to "InsertLnfNotaFiscalEntrada", with the same IsSecure short-circuit.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLnfNotaFiscalEntrada"))
            {
                AuthorizationResult authorizationResult = new LnfNotaFiscalEntradaInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }

            // Registers the note with DbContext as an Insert. Children are handled by their own
            // Insert methods.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, null);
        }

        /// <summary>Deleção da entity LnfNotaFiscalEntrada</summary>
        [LnfNotaFiscalEntradaDeleteCustomAuthorizationAuto()]
        [DeleteAttribute()]
        public void DeleteLnfNotaFiscalEntrada(LnfNotaFiscalEntrada entity)
        {
            // Guard keyed to "DeleteLnfNotaFiscalEntrada".
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLnfNotaFiscalEntrada"))
            {
                AuthorizationResult authorizationResult = new LnfNotaFiscalEntradaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }

            // Marks the note for deletion in DbContext. The item methods look up this same Delete
            // operation in the ChangeSet to decide whether to skip their own work.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, null);
        }

        #endregion
        #region LnfNotaFiscalItemEntrada
        /// <summary>Atualizaçã da entity LnfNotaFiscalItemEntrada</summary>
        [LnfNotaFiscalItemEntradaUpdateCustomAuthorizationAuto()]
        [UpdateAttribute()]
        public void UpdateLnfNotaFiscalItemEntrada(LnfNotaFiscalItemEntrada entity)
        {
            // Guard keyed to "UpdateLnfNotaFiscalItemEntrada".
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLnfNotaFiscalItemEntrada"))
            {
                AuthorizationResult authorizationResult = new LnfNotaFiscalItemEntradaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }

            // The item is processed unless its parent note is scheduled for Delete in this
            // ChangeSet. A null parent or a missing ChangeSet lets the change through. For
            // example, in a change set that deletes note N and updates one of N's items, this call
            // finds N marked Delete and returns without applying the item.
            if (entity.LnfNotaFiscalEntrada.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalEntrada) != ChangeOperation.Delete)
            {
                // Passes the parent note as the last argument, so the item is applied in the
                // context of its owning note.
                entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.LnfNotaFiscalEntrada);
            }
        }

        /// <summary>Inserção da entity LnfNotaFiscalItemEntrada</summary>
        [LnfNotaFiscalItemEntradaInsertCustomAuthorizationAuto()]
        [InsertAttribute()]
        public void InsertLnfNotaFiscalItemEntrada(LnfNotaFiscalItemEntrada entity)
        {
            // Guard keyed to "InsertLnfNotaFiscalItemEntrada".
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLnfNotaFiscalItemEntrada"))
            {
                AuthorizationResult authorizationResult = new LnfNotaFiscalItemEntradaInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }

            // Same parent-deletion check as the update. Inserting an item under a note being
            // deleted in the same request is skipped.
            if (entity.LnfNotaFiscalEntrada.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalEntrada) != ChangeOperation.Delete)
            {
                // Applies the item as an Insert tied to its parent note.
                entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.LnfNotaFiscalEntrada);
            }
        }

        /// <summary>Deleção da entity LnfNotaFiscalItemEntrada</summary>
        [LnfNotaFiscalItemEntradaDeleteCustomAuthorizationAuto()]
        [DeleteAttribute()]
        public void DeleteLnfNotaFiscalItemEntrada(LnfNotaFiscalItemEntrada entity)
        {
            // Guard keyed to "DeleteLnfNotaFiscalItemEntrada".
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLnfNotaFiscalItemEntrada"))
            {
                AuthorizationResult authorizationResult = new LnfNotaFiscalItemEntradaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }

            // When the parent note is itself being deleted, the item's own delete is skipped. The
            // only delete applied is then the one issued for the note.
            if (entity.LnfNotaFiscalEntrada.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalEntrada) != ChangeOperation.Delete)
            {
                // Applies the item as a Delete, with its parent note passed along.
                entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.LnfNotaFiscalEntrada);
            }
        }

        #endregion
        #region LnfNotaFiscalItemEntradaImpostoPorItem
        /// <summary>Atualizaçã da entity LnfNotaFiscalItemEntradaImpostoPorItem</summary>
        [LnfNotaFiscalItemEntradaImpostoPorItemUpdateCustomAuthorizationAuto()]
        [UpdateAttribute()]
        public void UpdateLnfNotaFiscalItemEntradaImpostoPorItem(LnfNotaFiscalItemEntradaImpostoPorItem entity)
        {
            // Guard keyed to "UpdateLnfNotaFiscalItemEntradaImpostoPorItem".
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLnfNotaFiscalItemEntradaImpostoPorItem"))
            {
                AuthorizationResult authorizationResult = new LnfNotaFiscalItemEntradaImpostoPorItemUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }

            // The parent here is the item, not the note. The tax row is skipped only when its own
            // item is marked Delete in the ChangeSet, not when the note is.
            if (entity.LnfNotaFiscalItemEntrada.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalItemEntrada) != ChangeOperation.Delete)
            {
                // Applies the tax row as an Update with its owning item as parent.
                entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.LnfNotaFiscalItemEntrada);
            }
        }

        /// <summary>Inserção da entity LnfNotaFiscalItemEntradaImpostoPorItem</summary>
        [LnfNotaFiscalItemEntradaImpostoPorItemInsertCustomAuthorizationAuto()]
        [InsertAttribute()]
        public void InsertLnfNotaFiscalItemEntradaImpostoPorItem(LnfNotaFiscalItemEntradaImpostoPorItem entity)
        {
            // Guard keyed to "InsertLnfNotaFiscalItemEntradaImpostoPorItem".
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLnfNotaFiscalItemEntradaImpostoPorItem"))
            {
                AuthorizationResult authorizationResult = new LnfNotaFiscalItemEntradaImpostoPorItemInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }

            // Skips inserting a per-item tax whose item is being deleted in the same ChangeSet. A
            // null item or a missing ChangeSet still lets the insert through.
            if (entity.LnfNotaFiscalItemEntrada.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalItemEntrada) != ChangeOperation.Delete)
            {
                // Applies the tax row as an Insert tied to its item.
                entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.LnfNotaFiscalItemEntrada);
            }
        }

        #endregion
    }
}
