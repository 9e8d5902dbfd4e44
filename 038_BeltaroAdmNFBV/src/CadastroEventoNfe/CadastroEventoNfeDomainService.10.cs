/*
 * Serves one part of a partial domain service: two count queries over the item entities, plus
 * insert, update and delete operations for the event entity and its two item entities. Both count
 * methods follow one pipeline. The serialized search is deserialized, its excluded filters are
 * adjusted and its DataKey fields replaced. A Dynamic LINQ where string with ObjectParameter
 * values is then built and run against DbContext. Every write method first passes an authorization
 * guard built on the service's IsSecure flag, and item-evento writes also consult the ChangeSet
 * for their parent event.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel.DomainServices.Server;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.Linq.Expressions;
using Beltaro.Tools;
using Beltaro.Adm.NF.BV.CadastroEventoNfe;
using Beltaro.Administrativo.BM;
using System.Collections.Generic;
using System.Linq.Dynamic;
using System.ComponentModel.DataAnnotations;
using Beltaro.Business.Tools;
using Beltaro.Data;

namespace Beltaro.Adm.NF.BV.CadastroEventoNfe
{
    // Implementa a classe de serviço de domínio CadastroEventoNfeDomainService.

	public partial class CadastroEventoNfeDomainService : DomainService, Beltaro.Data.IDataServiceContext
	{
        // Conta a quantidade de itens da entidade LnfNotaFiscalItemEvento que correspondem ao critério de pesquisa serializado.
        [Ignore()]
        public int GetLnfNotaFiscalItemEventoCounting(string serializedEntitySearch)
        {
            // A null or empty string gives an empty search list instead of being deserialized, so
            // the count then runs with no user filters.
            List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));

            string whereClause = string.Empty;
            // GetEntityQueryExpression fills this list together with whereClause; the clause text
            // refers to these parameters, so both must reach Where together.
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            // Ajusta os filtros com os parâmetros do usuário.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

            // Substitui o campo do filtro correspondente a DataKey.
            List<EntitySearch> tmp = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LnfNotaFiscalItemEvento), true);

            // Poupa recursos da aplicação cliente delegando ao servidor o processamento da expressão relativa ao filtro do usuário.
            ProcessEntitySearch(entitySearch);

            // Monta a cláusula where.
            DbContextExtensions.GetEntityQueryExpression(tmp, ref whereClause, parameters);

            // Dynamic LINQ needs a predicate, so an empty clause becomes "true", which matches
            // every row; when no filter produced clause text, the whole
            // LNF_NOTA_FISCAL_ITEM_EVENTO set is counted.
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            IQueryable<LNF_NOTA_FISCAL_ITEM_EVENTO> beltaroQuery = this.DbContext.LNF_NOTA_FISCAL_ITEM_EVENTO.Where(whereClause, parameters.ToArray());
            // Each filtered row is projected together with its LNF_NOTA_FISCAL_EVENTO navigation
            // value, and Count counts those projected rows.
            var query = (from entity in beltaroQuery select new { entity, entity.LNF_NOTA_FISCAL_EVENTO });
            return query.Count();
        }

        // Conta a quantidade de itens da entidade LnfNotaFiscalItemSaida que correspondem ao critério de pesquisa serializado.
        [Ignore()]
        public int GetLnfNotaFiscalItemSaidaCounting(string serializedEntitySearch)
        {
            // Same pipeline as GetLnfNotaFiscalItemEventoCounting, with the DataKey replacement
            // done for typeof(LnfNotaFiscalItemSaida).
            List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));

            string whereClause = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            // Ajusta os filtros com os parâmetros do usuário.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

            // Substitui o campo do filtro correspondente a DataKey.
            List<EntitySearch> tmp = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LnfNotaFiscalItemSaida), true);

            // Poupa recursos da aplicação cliente delegando ao servidor o processamento da expressão relativa ao filtro do usuário.
            ProcessEntitySearch(entitySearch);

            // Monta a cláusula where.
            DbContextExtensions.GetEntityQueryExpression(tmp, ref whereClause, parameters);

            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            // Projecting a constant 1 leaves only the row count relevant: the result is the number
            // of LNF_NOTA_FISCAL_ITEM_SAIDA rows passing the where clause.
            return this.DbContext.LNF_NOTA_FISCAL_ITEM_SAIDA.Where(whereClause, parameters.ToArray()).Select(entity => 1).Count();
        }

        // Atualiza a entidade LnfNotaFiscalEvento na fonte de dados utilizando o DbContext.
        [LnfNotaFiscalEventoUpdateCustomAuthorizationAuto()]
        [Update()]
        public void UpdateLnfNotaFiscalEvento(LnfNotaFiscalEvento entity)
        {
            // The explicit check runs only while the service is not yet marked secure and the call
            // did not arrive as the framework operation named UpdateLnfNotaFiscalEvento, for
            // example when other code calls this method directly or no ServiceContext exists. When
            // the names match, the attribute on the method is left to the framework.
            if (!this.IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateLnfNotaFiscalEvento"))
            {
                // A new attribute instance receives this service, so IsAuthorized reads its
                // IsSecure flag and Headers; any result other than Allowed throws a
                // DomainException with the result's message before anything is written.
                var authorizationResult = new LnfNotaFiscalEventoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                // Marking the service secure makes later guards in this instance, and any
                // attribute check that finds this service, return Allowed without validating
                // again.
                this.IsSecure = true;
            }

            // ApplyChanges records the entity in DbContext as an update; the insert and delete
            // methods differ only in the ChangeOperation they pass.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update);
        }

        // Insere a entidade LnfNotaFiscalEvento na fonte de dados utilizando o DbContext.
        [LnfNotaFiscalEventoInsertCustomAuthorizationAuto()]
        [Insert()]
        public void InsertLnfNotaFiscalEvento(LnfNotaFiscalEvento entity)
        {
            if (!this.IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertLnfNotaFiscalEvento"))
            {
                var authorizationResult = new LnfNotaFiscalEventoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }

            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert);
        }

        // Exclui a entidade LnfNotaFiscalEvento da fonte de dados utilizando o DbContext.
        [LnfNotaFiscalEventoDeleteCustomAuthorizationAuto()]
        [Delete()]
        public void DeleteLnfNotaFiscalEvento(LnfNotaFiscalEvento entity)
        {
            if (!this.IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteLnfNotaFiscalEvento"))
            {
                var authorizationResult = new LnfNotaFiscalEventoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }

            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete);
        }

        // Atualiza a entidade LnfNotaFiscalItemEvento na fonte de dados utilizando o DbContext.
        [LnfNotaFiscalItemEventoUpdateCustomAuthorizationAuto()]
        [Update()]
        public void UpdateLnfNotaFiscalItemEvento(LnfNotaFiscalItemEvento entity)
        {
            if (!this.IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateLnfNotaFiscalItemEvento"))
            {
                var authorizationResult = new LnfNotaFiscalItemEventoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }

            // Changes are applied unless all three of these hold: the entity has a parent
            // LnfNotaFiscalEvento, a ChangeSet exists, and that parent is marked Delete in the
            // ChangeSet. A null parent or a null ChangeSet applies the update, while a parent
            // marked Delete skips it with no error.
            if ((!(!entity.LnfNotaFiscalEvento.IsNull() && ChangeSet.IsNotNull()) || (ChangeSet.GetChangeOperation(entity.LnfNotaFiscalEvento) != ChangeOperation.Delete)))
            {
                // The parent event goes to ApplyChanges as a fourth argument alongside the item.
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.LnfNotaFiscalEvento);
            }
        }

        // Insere a entidade LnfNotaFiscalItemEvento na fonte de dados utilizando o DbContext.
        [LnfNotaFiscalItemEventoInsertCustomAuthorizationAuto()]
        [Insert()]
        public void InsertLnfNotaFiscalItemEvento(LnfNotaFiscalItemEvento entity)
        {
            if (!this.IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertLnfNotaFiscalItemEvento"))
            {
                var authorizationResult = new LnfNotaFiscalItemEventoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }

            // Same parent check as the update: an item whose parent event is being deleted in this
            // ChangeSet is not inserted.
            if ((!(!entity.LnfNotaFiscalEvento.IsNull() && ChangeSet.IsNotNull()) || (ChangeSet.GetChangeOperation(entity.LnfNotaFiscalEvento) != ChangeOperation.Delete)))
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.LnfNotaFiscalEvento);
            }
        }

        // Exclui a entidade LnfNotaFiscalItemEvento da fonte de dados utilizando o DbContext.
        [LnfNotaFiscalItemEventoDeleteCustomAuthorizationAuto()]
        [Delete()]
        public void DeleteLnfNotaFiscalItemEvento(LnfNotaFiscalItemEvento entity)
        {
            if (!this.IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteLnfNotaFiscalItemEvento"))
            {
                var authorizationResult = new LnfNotaFiscalItemEventoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }

            // Same parent check again: when the parent event is deleted in this ChangeSet, nothing
            // is applied for the item here.
            if ((!(!entity.LnfNotaFiscalEvento.IsNull() && ChangeSet.IsNotNull()) || (ChangeSet.GetChangeOperation(entity.LnfNotaFiscalEvento) != ChangeOperation.Delete)))
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.LnfNotaFiscalEvento);
            }
        }

        // Atualiza a entidade LnfNotaFiscalItemSaida na fonte de dados utilizando o DbContext.
        [LnfNotaFiscalItemSaidaUpdateCustomAuthorizationAuto()]
        [Update()]
        public void UpdateLnfNotaFiscalItemSaida(LnfNotaFiscalItemSaida entity)
        {
            // Each guard's operation name matches its method name; renaming a method without its
            // string makes the explicit check run even for framework-dispatched calls.
            if (!this.IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateLnfNotaFiscalItemSaida"))
            {
                var authorizationResult = new LnfNotaFiscalItemSaidaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
        }

        // Insere a entidade LnfNotaFiscalItemSaida na fonte de dados utilizando o DbContext.
        [LnfNotaFiscalItemSaidaInsertCustomAuthorizationAuto()]
        [Insert()]
        public void InsertLnfNotaFiscalItemSaida(LnfNotaFiscalItemSaida entity)
        {
            if (!this.IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertLnfNotaFiscalItemSaida"))
            {
                var authorizationResult = new LnfNotaFiscalItemSaidaInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
        }

        // Exclui a entidade LnfNotaFiscalItemSaida da fonte de dados utilizando o DbContext.
        [LnfNotaFiscalItemSaidaDeleteCustomAuthorizationAuto()]
        [Delete()]
        public void DeleteLnfNotaFiscalItemSaida(LnfNotaFiscalItemSaida entity)
        {
            // As in the other guards, a failed authorization throws, and a successful one leaves
            // IsSecure true for the rest of this service instance.
            if (!this.IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteLnfNotaFiscalItemSaida"))
            {
                var authorizationResult = new LnfNotaFiscalItemSaidaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
        }
	}
}
