/*
 * Serves paged, filtered reads of LCF_IMPOSTO_REGRA_AUTORIZA rows as LcfImpostoRegraAutoriza
 * objects and a matching row count. It also holds the insert, update and delete handlers for
 * LcfImpostoRegra, LcfImpostoRegraResult and LcfImpostoRegraAutoriza, plus the authorization
 * attributes for LcfImpostoRegra. Each guarded method runs its attribute by hand unless IsSecure
 * is set or the method is the current framework operation. After a passed check it sets IsSecure
 * on the service instance, and later guards and attribute checks on that instance then pass at
 * once. Reads turn a serialized EntitySearch list into a text filter with parameters and order by
 * id before paging.
 */
using System;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Reflection.Emit;
using System.Security.Principal;
using System.ServiceModel.DomainServices;
using System.ComponentModel.DataAnnotations;

using Beltaro.Data;
using Beltaro.Tools;
using System.Collections.Generic;
using System.Linq.Expressions;

using Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto;
using Beltaro.Administrativo.BM;

namespace Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto
{
    public partial class WizardSelecaoRegraImpostoDomainService : DomainService, IDataServiceContext
    {
        // Métodos da entidade LcfImpostoRegraAutoriza
        /// <summary>
        /// Método que retorna as entidades LCF_IMPOSTO_REGRA_AUTORIZA do contexto com o filtro e a paginação informados
        /// </summary>
        /// <param name="serializedEntitySearch">Array de EntitySearch serializado</param>
        /// <param name="skip">Número de registros a serem pulados</param>
        /// <param name="take">Quantidade de registros a serem retornados</param>
        /// <returns>Entidades LCF_IMPOSTO_REGRA_AUTORIZA do contexto com o filtro e a paginação informados</returns>

        [LcfImpostoRegraAutorizaQueryCustomAuthorizationAuto()]
        [IgnoreAttribute()]
        public IQueryable<LcfImpostoRegraAutoriza> GetPagedLcfImpostoRegraAutoriza(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {

            // The block runs only while IsSecure is false and this method is not the framework's
            // current operation, whose attribute the framework evaluates itself. For example, a
            // call from another operation on the same instance, with IsSecure still false, goes
            // through this block.
            if (!IsSecure && (this.AuthorizationContext == null || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || !(this.ServiceContext.Operation.Name == "GetPagedLcfImpostoRegraAutoriza"))))
            {
                // A new attribute instance is created for each call, so the service that Authorize
                // stores in it serves only this one check.
                var __attribute = new LcfImpostoRegraAutorizaQueryCustomAuthorizationAutoAttribute();
                var __authorizationResult = __attribute.Authorize(this);
                // Any result other than Allowed throws with the result's message before any query
                // or change is made.
                if (__authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(__authorizationResult.ErrorMessage);
                // IsSecure marks the whole instance as authorized. Every later guard in this class
                // skips its block, and the LcfImpostoRegra attributes below return Allowed without
                // asking BeltaroAutorization again.
                IsSecure = true;
            }

            // A null or empty string gives an empty list, which leaves filtro empty below, so it
            // becomes "true" and every row can fall into the page.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string filtro = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parametros = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            // Order matters: the excluded filters are adjusted on the list before it is mapped and
            // turned into filter text.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());

            // From here on the code works on the returned copy for the LcfImpostoRegraAutoriza
            // type, not on entitySearch.
            List<EntitySearch> filterCopy = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfImpostoRegraAutoriza), true);

            // Fills filtro and adds the ObjectParameter values it refers to into parametros; the
            // two must stay paired when they are passed to Where.
            DbContextExtensions.GetEntityQueryExpression(filterCopy, ref filtro, parametros);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // jEntitySearch is converted against the service's model and may add its own
                // entries to the same parametros list used by the first filter.
                string jexpressionFilter = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parametros);
                // The parts are joined with And only when a first part exists. For example, "A"
                // plus "B" gives "A And B", while an empty first part leaves just "B".
                if (!jexpressionFilter.IsNullOrEmpty())
                    filtro += (filtro.IsNullOrEmpty() ? "" : " And ") + jexpressionFilter;
            }

            // An empty filter becomes the always-true predicate, so Where still gets valid text.
            if (filtro.IsNullOrEmpty()) filtro = "true";
            // Where takes the filter as text plus the parameter array, so every name used in
            // filtro must be present in parametros.
            var items = DbContext.LCF_IMPOSTO_REGRA_AUTORIZA.Where(filtro, parametros.ToArray());

            // The related LCF_IMPOSTO_REGRA row is carried along to fill IdImpostoRegra. Ordering
            // by ID_LCF_IMPOSTO_REGRA_AUTORIZA before Skip and Take keeps the page order stable;
            // for example, skip 20 and take 10 returns the 21st to 30th rows by id.
            return items.Select(entity => new { entity, entity.LCF_IMPOSTO_REGRA })
                        .OrderBy(x => x.entity.ID_LCF_IMPOSTO_REGRA_AUTORIZA)
                        .Select(x => new LcfImpostoRegraAutoriza
                        {
                            IdImpostoRegra = x.LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA,
                            IdLcfImpostoRegraAutoriza = x.entity.ID_LCF_IMPOSTO_REGRA_AUTORIZA,
                            LxTipoAceite = x.entity.LX_TIPO_ACEITE,
                            IdUsuario = x.entity.ID_USUARIO
                        }).Skip(skip).Take(take);
        }

        /// <summary>
        /// Counts the rows that match the serialized filter, using the same steps as the paged
        /// read. It takes no jEntitySearch, so the count reflects only serializedEntitySearch.
        /// </summary>
        [IgnoreAttribute()]
        public Int32 GetLcfImpostoRegraAutorizaCounting(string serializedEntitySearch)
        {
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string filtro = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parametros = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());

            List<EntitySearch> filterCopy = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfImpostoRegraAutoriza), true);

            DbContextExtensions.GetEntityQueryExpression(filterCopy, ref filtro, parametros);

            if (filtro.IsNullOrEmpty()) filtro = "true";

            var query = DbContext.LCF_IMPOSTO_REGRA_AUTORIZA.Where(filtro, parametros.ToArray());

            // The projection mirrors the paged query, and each row is then counted as 1. No Skip
            // or Take is applied, so the result is the total across all pages.
            return query.Select(entity => new { entity, entity.LCF_IMPOSTO_REGRA })
                        .Select(x => 1)
                        .Count();
        }

        /// <summary>
        /// The body only performs the authorization guard and applies nothing to DbContext for the
        /// LcfImpostoRegra itself; the insert and delete methods below do the same.
        /// </summary>
        [LcfImpostoRegraUpdateCustomAuthorizationAuto()]
        [UpdateAttribute()]
        public void UpdateLcfImpostoRegra(LcfImpostoRegra entity)
        {
            if (!IsSecure && (this.AuthorizationContext == null || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || !(this.ServiceContext.Operation.Name == "UpdateLcfImpostoRegra"))))
            {
                var __attribute = new LcfImpostoRegraUpdateCustomAuthorizationAutoAttribute();
                var __authorizationResult = __attribute.Authorize(this);
                if (__authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(__authorizationResult.ErrorMessage);
                IsSecure = true;
            }
        }

        [LcfImpostoRegraInsertCustomAuthorizationAuto()]
        [InsertAttribute()]
        public void InsertLcfImpostoRegra(LcfImpostoRegra entity)
        {
            if (!IsSecure && (this.AuthorizationContext == null || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || !(this.ServiceContext.Operation.Name == "InsertLcfImpostoRegra"))))
            {
                var __attribute = new LcfImpostoRegraInsertCustomAuthorizationAutoAttribute();
                var __authorizationResult = __attribute.Authorize(this);
                if (__authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(__authorizationResult.ErrorMessage);
                IsSecure = true;
            }
        }

        [LcfImpostoRegraDeleteCustomAuthorizationAuto()]
        [DeleteAttribute()]
        public void DeleteLcfImpostoRegra(LcfImpostoRegra entity)
        {
            if (!IsSecure && (this.AuthorizationContext == null || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || !(this.ServiceContext.Operation.Name == "DeleteLcfImpostoRegra"))))
            {
                var __attribute = new LcfImpostoRegraDeleteCustomAuthorizationAutoAttribute();
                var __authorizationResult = __attribute.Authorize(this);
                if (__authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(__authorizationResult.ErrorMessage);
                IsSecure = true;
            }
        }

        [LcfImpostoRegraResultUpdateCustomAuthorizationAuto()]
        [UpdateAttribute()]
        public void UpdateLcfImpostoRegraResult(LcfImpostoRegraResult entity)
        {
            if (!IsSecure && (this.AuthorizationContext == null || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || !(this.ServiceContext.Operation.Name == "UpdateLcfImpostoRegraResult"))))
            {
                var __attribute = new LcfImpostoRegraResultUpdateCustomAuthorizationAutoAttribute();
                var __authorizationResult = __attribute.Authorize(this);
                if (__authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(__authorizationResult.ErrorMessage);
                IsSecure = true;
            }

            // The change is applied unless the parent LcfImpostoRegra is being deleted in the same
            // change set. The first clause is true when the parent or ChangeSet is null, and
            // short-circuiting then skips GetChangeOperation. For example, a parent marked Delete
            // makes both clauses false and nothing is applied, while a parent marked Update makes
            // the second clause true.
            if (!(!(((entity.LcfImpostoRegra).IsNull())) && !(this.ChangeSet).IsNull()) || !(this.ChangeSet.GetChangeOperation(entity.LcfImpostoRegra) == ChangeOperation.Delete))
            {
                // The parent rule is passed as the last argument, unlike the
                // LcfImpostoRegraAutoriza handlers, which pass null.
                entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.LcfImpostoRegra);
            }
        }

        [LcfImpostoRegraResultInsertCustomAuthorizationAuto()]
        [InsertAttribute()]
        public void InsertLcfImpostoRegraResult(LcfImpostoRegraResult entity)
        {
            if (!IsSecure && (this.AuthorizationContext == null || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || !(this.ServiceContext.Operation.Name == "InsertLcfImpostoRegraResult"))))
            {
                var __attribute = new LcfImpostoRegraResultInsertCustomAuthorizationAutoAttribute();
                var __authorizationResult = __attribute.Authorize(this);
                if (__authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(__authorizationResult.ErrorMessage);
                IsSecure = true;
            }

            // This is the same parent-deletion check as in the update handler, here guarding an
            // insert.
            if (!(!(((entity.LcfImpostoRegra).IsNull())) && !(this.ChangeSet).IsNull()) || !(this.ChangeSet.GetChangeOperation(entity.LcfImpostoRegra) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.LcfImpostoRegra);
            }
        }

        [LcfImpostoRegraResultDeleteCustomAuthorizationAuto()]
        [DeleteAttribute()]
        public void DeleteLcfImpostoRegraResult(LcfImpostoRegraResult entity)
        {
            if (!IsSecure && (this.AuthorizationContext == null || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || !(this.ServiceContext.Operation.Name == "DeleteLcfImpostoRegraResult"))))
            {
                var __attribute = new LcfImpostoRegraResultDeleteCustomAuthorizationAutoAttribute();
                var __authorizationResult = __attribute.Authorize(this);
                if (__authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(__authorizationResult.ErrorMessage);
                IsSecure = true;
            }

            // This is the same check again; when the parent is deleted in this change set, the
            // result's own delete is not applied here.
            if (!(!(((entity.LcfImpostoRegra).IsNull())) && !(this.ChangeSet).IsNull()) || !(this.ChangeSet.GetChangeOperation(entity.LcfImpostoRegra) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.LcfImpostoRegra);
            }
        }

        [LcfImpostoRegraAutorizaUpdateCustomAuthorizationAuto()]
        [UpdateAttribute()]
        public void UpdateLcfImpostoRegraAutoriza(LcfImpostoRegraAutoriza entity)
        {
            if (!IsSecure && (this.AuthorizationContext == null || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || !(this.ServiceContext.Operation.Name == "UpdateLcfImpostoRegraAutoriza"))))
            {
                var __attribute = new LcfImpostoRegraAutorizaUpdateCustomAuthorizationAutoAttribute();
                var __authorizationResult = __attribute.Authorize(this);
                if (__authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(__authorizationResult.ErrorMessage);
                IsSecure = true;
            }

            // It is applied with no parent, so no change-set condition is checked, unlike the
            // LcfImpostoRegraResult handlers.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update, null);
        }

        [LcfImpostoRegraAutorizaInsertCustomAuthorizationAuto()]
        [InsertAttribute()]
        public void InsertLcfImpostoRegraAutoriza(LcfImpostoRegraAutoriza entity)
        {
            if (!IsSecure && (this.AuthorizationContext == null || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || !(this.ServiceContext.Operation.Name == "InsertLcfImpostoRegraAutoriza"))))
            {
                var __attribute = new LcfImpostoRegraAutorizaInsertCustomAuthorizationAutoAttribute();
                var __authorizationResult = __attribute.Authorize(this);
                if (__authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(__authorizationResult.ErrorMessage);
                IsSecure = true;
            }

            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, null);
        }

        [LcfImpostoRegraAutorizaDeleteCustomAuthorizationAuto()]
        [DeleteAttribute()]
        public void DeleteLcfImpostoRegraAutoriza(LcfImpostoRegraAutoriza entity)
        {
            if (!IsSecure && (this.AuthorizationContext == null || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || !(this.ServiceContext.Operation.Name == "DeleteLcfImpostoRegraAutoriza"))))
            {
                var __attribute = new LcfImpostoRegraAutorizaDeleteCustomAuthorizationAutoAttribute();
                var __authorizationResult = __attribute.Authorize(this);
                if (__authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(__authorizationResult.ErrorMessage);
                IsSecure = true;
            }

            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, null);
        }
    }

    // Authorization Attributes
    // LcfImpostoRegra autorization
    public class LcfImpostoRegraUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize and read only when IsAuthorized receives no context; the value stays on
        /// the attribute instance after the call.
        /// </summary>
        private WizardSelecaoRegraImpostoDomainService _domainService = null;

        /// <summary>
        /// Returns Allowed at once when the resolved service already has IsSecure set. Otherwise it
        /// asks BeltaroAutorization with the Update type, the fixed LcfImpostoRegra key and the
        /// request headers.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Direct calls through Authorize pass null as the context, so the instance passed in
            // is used. The service comes from this check's own context; without a context (as
            // from Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(WizardSelecaoRegraImpostoDomainService)) as WizardSelecaoRegraImpostoDomainService;
            // Headers come from the service when one is found and from
            // ServiceHelper.GetHttpHeaders otherwise, so a null service still gets a real check
            // rather than Allowed.
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed; else return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto#Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto.LcfImpostoRegra", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Stores the given service, which can be null, and runs the check without a principal or
        /// context.
        /// </summary>
        public AuthorizationResult Authorize(WizardSelecaoRegraImpostoDomainService domainService = null)
        {
            // The service is stored first because IsAuthorized, called next with a null context,
            // has no other source for it.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Uses the same logic as the update attribute, but checks the Insert type for LcfImpostoRegra.
    /// </summary>
    public class LcfImpostoRegraInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private WizardSelecaoRegraImpostoDomainService _domainService = null;

        /// <summary>
        /// The service is resolved the same way as in the update attribute: from the stored field
        /// when the context is null, otherwise from the context.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(WizardSelecaoRegraImpostoDomainService)) as WizardSelecaoRegraImpostoDomainService;
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed; else return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto#Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto.LcfImpostoRegra", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// As in the update attribute, the service is stored before the context-less check runs.
        /// </summary>
        public AuthorizationResult Authorize(WizardSelecaoRegraImpostoDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Uses the same logic as the update attribute, but checks the Delete type for LcfImpostoRegra.
    /// </summary>
    public class LcfImpostoRegraDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private WizardSelecaoRegraImpostoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(WizardSelecaoRegraImpostoDomainService)) as WizardSelecaoRegraImpostoDomainService;
            // A service with IsSecure set skips the Delete check; otherwise the result comes from
            // BeltaroAutorization.
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed; else return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto#Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto.LcfImpostoRegra", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// As above, this stores the given service, which may be null, and runs the check with no
        /// principal or context.
        /// </summary>
        public AuthorizationResult Authorize(WizardSelecaoRegraImpostoDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }



}
