/*
 * Reads, searches, pages, counts and stages writes of LJV_FIDELIDADE_PROGRAMA_MENSAGEM rows for
 * the loyalty-program domain service, and returns them as LjvFidelidadeProgramaMensagem objects.
 * Every search ends in one pipeline. A serialized EntitySearch list is deserialized and adjusted
 * with the columns the EDM marks as filtering-disabled. It is then turned into a string clause
 * with parameters, optionally extended by a JExpression, and applied as a Where on the table. The
 * by-id, by-example and by-key lookups only build that serialized string and pass it on. Each
 * method that carries an authorization attribute opens with the same gate, which tests and sets
 * the shared IsSecure flag.
 */
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Reflection;
using System.Transactions;
using Beltaro.LinqExtensions;
using System.ComponentModel.DataAnnotations;
using Beltaro.Business.Common;
namespace Beltaro.Operacional.Loja.Apoio.BV.ProgramaFidelidade
{
    public partial class ProgramaFidelidadeDomainService
    {
        #region CRUD
        /// <summary>
        /// [Ignore] keeps this method out of the operations the domain service exposes. It runs no
        /// authorization check and never touches DbContext.
        /// </summary>
        [Ignore]
        public IEnumerable<LjvFidelidadeProgramaMensagem> ClearLjvFidelidadeProgramaMensagem()
        {
            List<LjvFidelidadeProgramaMensagem> result = new List<LjvFidelidadeProgramaMensagem>();
            // Returns a single new instance with default values, for use as an empty record.
            result.Add(new LjvFidelidadeProgramaMensagem());
            return result;
        }

            /// <summary>
            /// This is the only method here marked as a query operation. HasSideEffects = false
            /// lets clients call it with an HTTP GET, and the attribute runs the Query check when
            /// the RIA pipeline serves it.
            /// </summary>
            [LjvFidelidadeProgramaMensagemQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LjvFidelidadeProgramaMensagem> GetLjvFidelidadeProgramaMensagem()
        {

            // Authorization is checked here only when this method is not the operation being
            // served, for example when it is called from other code. When it is the operation, the
            // attribute on the method is expected to have authorized the call. Once the check
            // succeeds, IsSecure skips later checks on this instance.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLjvFidelidadeProgramaMensagem"))
            {
                    // Authorize(this) makes the attribute use this service. IsSecure is false in
                    // this branch, so the attribute calls ValidateAuthorization with
                    // AuthorizationType.Query and this service's Headers rather than the HTTP
                    // request headers.
                    var result = new LjvFidelidadeProgramaMensagemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // On a denial, the result's ErrorMessage is thrown as a DomainException and
                    // IsSecure stays false, so the next call is checked again.
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    // IsSecure is not tied to one kind of check. After this Query check passes,
                    // the Update, Insert and Delete gates below also test this flag first, so they
                    // are skipped as well.
                    IsSecure = true;
            }
            // The query is returned unexecuted. The gate has already run when the method was
            // called, but the database is read only when the caller enumerates the result.
            return (from entity0 in DbContext.LJV_FIDELIDADE_PROGRAMA_MENSAGEM select new LjvFidelidadeProgramaMensagem()
            {
            // IdFidelidadePrograma is read through the LJV_FIDELIDADE_PROGRAMA navigation
            // property, so it comes from the related program row. The casts fix the types: Int16
            // for the program id, Int32 for the message id and Byte for the message type.
            IdFidelidadePrograma = (Int16)entity0.LJV_FIDELIDADE_PROGRAMA.ID_FIDELIDADE_PROGRAMA,
            IdFidelidadeProgramaMensagem = (Int32)entity0.ID_FIDELIDADE_PROGRAMA_MENSAGEM,
            LxTipoMensagem = (Byte)entity0.LX_TIPO_MENSAGEM,
            Mensagem = (String)entity0.MENSAGEM
            });
        }
        /// <summary>
        /// Its gate, filtering and projection match GetLjvFidelidadeProgramaMensagem, including the
        /// same four projected values. Only the operation name compared in the gate differs.
        /// </summary>
        [LjvFidelidadeProgramaMensagemQueryCustomAuthorizationAuto]
        [IgnoreAttribute]
        public IQueryable<LjvFidelidadeProgramaMensagem> GetLjvFidelidadeProgramaMensagemNoAssociations()
        {

            // This string must stay equal to the method's own name. With any other value, a call
            // the pipeline already authorized as this operation would be checked a second time
            // here.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLjvFidelidadeProgramaMensagemNoAssociations"))
            {
                    var result = new LjvFidelidadeProgramaMensagemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    IsSecure = true;
            }
            return (from entity0 in DbContext.LJV_FIDELIDADE_PROGRAMA_MENSAGEM select new LjvFidelidadeProgramaMensagem()
            {
            IdFidelidadePrograma = (Int16)entity0.LJV_FIDELIDADE_PROGRAMA.ID_FIDELIDADE_PROGRAMA,
            IdFidelidadeProgramaMensagem = (Int32)entity0.ID_FIDELIDADE_PROGRAMA_MENSAGEM,
            LxTipoMensagem = (Byte)entity0.LX_TIPO_MENSAGEM,
            Mensagem = (String)entity0.MENSAGEM
            });
        }
        /// <summary>
        /// Builds the 'Type|Property' entries that AdjustExcludedFilters receives, taken from the
        /// columns the EDM lists as filtering-disabled for LJV_FIDELIDADE_PROGRAMA_MENSAGEM.
        /// </summary>
        private List<string> GetExcludedFiltersLjvFidelidadeProgramaMensagem()
        {
            List<string> excludedFilters = new List<string>();
            // Each disabled column is excluded under both its property name and its
            // table-qualified name, so that a filter written in either form is removed.
            string[] excludedFiltersName = this.GetEDM().GetFilteringDisabledList("LJV_FIDELIDADE_PROGRAMA_MENSAGEM");

            // When the EDM returns an empty array, all three lookups are skipped and an empty list
            // is returned, so no filter is excluded.
            if (excludedFiltersName.Length > 0)
            {
                // Only the three columns tested here are looked up. A disabled name for any other
                // column adds nothing to the result.
                if (excludedFiltersName.Contains("LJV_FIDELIDADE_PROGRAMA_MENSAGEM.ID_FIDELIDADE_PROGRAMA_MENSAGEM"))
                {
                    excludedFilters.Add("LjvFidelidadeProgramaMensagem|IdFidelidadeProgramaMensagem");
                    excludedFilters.Add("LjvFidelidadeProgramaMensagem|LJV_FIDELIDADE_PROGRAMA_MENSAGEM.ID_FIDELIDADE_PROGRAMA_MENSAGEM");
                }
                if (excludedFiltersName.Contains("LJV_FIDELIDADE_PROGRAMA_MENSAGEM.LX_TIPO_MENSAGEM"))
                {
                    excludedFilters.Add("LjvFidelidadeProgramaMensagem|LxTipoMensagem");
                    excludedFilters.Add("LjvFidelidadeProgramaMensagem|LJV_FIDELIDADE_PROGRAMA_MENSAGEM.LX_TIPO_MENSAGEM");
                }
                // For example, a disabled list holding only
                // 'LJV_FIDELIDADE_PROGRAMA_MENSAGEM.MENSAGEM' yields exactly the two Mensagem
                // entries added in this block.
                if (excludedFiltersName.Contains("LJV_FIDELIDADE_PROGRAMA_MENSAGEM.MENSAGEM"))
                {
                    excludedFilters.Add("LjvFidelidadeProgramaMensagem|Mensagem");
                    excludedFilters.Add("LjvFidelidadeProgramaMensagem|LJV_FIDELIDADE_PROGRAMA_MENSAGEM.MENSAGEM");
                }
            }
            // Entries are added in pairs, so the list holds 0, 2, 4 or 6 items.
            return excludedFilters;
        }

        /// <summary>
        /// The Guid's ToString() text is the cache key, so the entry must have been stored under
        /// that exact text.
        /// </summary>
        [Ignore]
        public IQueryable<LjvFidelidadeProgramaMensagem> GetLjvFidelidadeProgramaMensagemByEntitySearchId(Guid entitySearchId)
        {
            // If the cache has no entry for this id, or the entry is not a string, the search
            // string is null, which matches every row.
            string serializedEntitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // An empty jEntitySearch skips the JExpression step of the search.
            return GetLjvFidelidadeProgramaMensagemByEntitySearch(serializedEntitySearch, "");
        }
        /// <summary>
        /// Does the same cache lookup as the method above, but passes the result to the
        /// NoAssociations search.
        /// </summary>
        [Ignore]
        public IQueryable<LjvFidelidadeProgramaMensagem> GetLjvFidelidadeProgramaMensagemByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedEntitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjvFidelidadeProgramaMensagemByEntitySearchNoAssociations(serializedEntitySearch, "");
        }

#region LjvFidelidadeProgramaMensagem
        /// <summary>
        /// Turns the example object into an EntitySearch list, so the search goes through the same
        /// string pipeline as a client-sent search, excluded filters included.
        /// </summary>
        [Ignore]
        public IQueryable<LjvFidelidadeProgramaMensagem> GetLjvFidelidadeProgramaMensagemByExample(LjvFidelidadeProgramaMensagem entity)
        {
            var entitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            // The list is serialized only so that the search method can deserialize it again,
            // because that method takes the search as a string.
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);

            return GetLjvFidelidadeProgramaMensagemByEntitySearch(serializedEntitySearch, "");
        }
        [Ignore]
        public IQueryable<LjvFidelidadeProgramaMensagem> GetLjvFidelidadeProgramaMensagemByExampleNoAssociations(LjvFidelidadeProgramaMensagem entity)
        {
            var entitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);

            return GetLjvFidelidadeProgramaMensagemByEntitySearchNoAssociations(serializedEntitySearch, "");
        }

        /// <summary>
        /// Builds a one-condition search by hand. For example, key 42 becomes three expressions:
        /// the property IdFidelidadeProgramaMensagem, the operator '==' and the constant 42, which
        /// together read as IdFidelidadeProgramaMensagem == 42.
        /// </summary>
        [Ignore]
        public LjvFidelidadeProgramaMensagem GetLjvFidelidadeProgramaMensagemByKey(int idFidelidadeProgramaMensagem)
        {
            var entitySearchLst = new List<EntitySearch>();
            var entitySearch = new EntitySearch("LjvFidelidadeProgramaMensagem");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Property, "IdFidelidadeProgramaMensagem"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.BinaryOperator_EqualTo, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Constant, idFidelidadeProgramaMensagem));
            entitySearchLst.Add(entitySearch);

            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchLst);

            // NoAssociations is used for the lookup by key, and the method returns null when no
            // row has that id.
            return this.GetLjvFidelidadeProgramaMensagemByEntitySearchNoAssociations(serializedEntitySearch, "").Select(p => p).FirstOrDefault();
        }

        [LjvFidelidadeProgramaMensagemQueryCustomAuthorizationAuto]
        [IgnoreAttribute]
        public IQueryable<LjvFidelidadeProgramaMensagem> GetLjvFidelidadeProgramaMensagemByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Calls from GetLjvFidelidadeProgramaMensagemByExample and
            // GetLjvFidelidadeProgramaMensagemByEntitySearchId reach this gate under another
            // operation name. The Query check therefore runs here unless IsSecure is already set.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLjvFidelidadeProgramaMensagemByEntitySearch"))
            {
                    var result = new LjvFidelidadeProgramaMensagemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    IsSecure = true;
            }


            // A null or empty string becomes an empty list instead of being deserialized. With no
            // JExpression, that leads to the clause 'true' below.
            List<Beltaro.Tools.EntitySearch> entitySearch = string.IsNullOrEmpty(serializedEntitySearch) ? new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string clause = string.Empty;
            // This one list collects the parameters of both the EntitySearch clause and the
            // JExpression condition. It is passed whole to Where, so the parameters named in the
            // clause and those in the list stay in step.
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameterLst = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            // Excluded filters are applied to the list as deserialized, before
            // ReplaceFieldToFilterDataKey rewrites it into newEntitySearch. The clause is then
            // built only from that rewritten list.
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFiltersLjvFidelidadeProgramaMensagem());
            List<Beltaro.Tools.EntitySearch> newEntitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvFidelidadeProgramaMensagem), true);
            // GetEntityQueryExpression fills clause through ref and adds its parameters to
            // parameterLst.
            Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(newEntitySearch, ref clause, parameterLst);

            // Filtro de JExpression para o where
            if (!string.IsNullOrEmpty(jEntitySearch))
            {
                var entityWhere = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameterLst);
                // The JExpression condition is combined with any existing clause by " And ", and
                // its parameters are added to the same list.
                if(!string.IsNullOrEmpty(entityWhere)) clause += (string.IsNullOrEmpty(clause) ? "" : " And ") + entityWhere;
            }

            // An empty filter becomes the clause "true", so every row is returned.
            if (string.IsNullOrEmpty(clause)) clause = "true";

            // The string clause filters the table rows before the projection below, so its
            // conditions apply to LJV_FIDELIDADE_PROGRAMA_MENSAGEM and not to the projected
            // properties.
            IQueryable<LJV_FIDELIDADE_PROGRAMA_MENSAGEM> newLjvFidelidadeProgramaMensagem = this.DbContext.LJV_FIDELIDADE_PROGRAMA_MENSAGEM.Where(clause, parameterLst.ToArray());

            return from entity0 in newLjvFidelidadeProgramaMensagem select new LjvFidelidadeProgramaMensagem()
            {
            IdFidelidadePrograma = (Int16)entity0.LJV_FIDELIDADE_PROGRAMA.ID_FIDELIDADE_PROGRAMA,
            IdFidelidadeProgramaMensagem = (Int32)entity0.ID_FIDELIDADE_PROGRAMA_MENSAGEM,
            LxTipoMensagem = (Byte)entity0.LX_TIPO_MENSAGEM,
            Mensagem = (String)entity0.MENSAGEM
            };
        }

        /// <summary>
        /// Its gate, filtering and projection match GetLjvFidelidadeProgramaMensagemByEntitySearch
        /// apart from the operation name. It serves GetLjvFidelidadeProgramaMensagemByKey, the two
        /// NoAssociations lookups by example and by cache id, and the ParentComposition search.
        /// </summary>
        [LjvFidelidadeProgramaMensagemQueryCustomAuthorizationAuto]
        [IgnoreAttribute]
        public IQueryable<LjvFidelidadeProgramaMensagem> GetLjvFidelidadeProgramaMensagemByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The by-key lookup and the ParentComposition search reach this gate under another
            // operation name, so it checks them unless IsSecure is already set.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLjvFidelidadeProgramaMensagemByEntitySearchNoAssociations"))
            {
                    var result = new LjvFidelidadeProgramaMensagemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    IsSecure = true;
            }


            List<Beltaro.Tools.EntitySearch> entitySearch = string.IsNullOrEmpty(serializedEntitySearch) ? new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string clause = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameterLst = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFiltersLjvFidelidadeProgramaMensagem());
            List<Beltaro.Tools.EntitySearch> newEntitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvFidelidadeProgramaMensagem), true);
            Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(newEntitySearch, ref clause, parameterLst);

            // Filtro de JExpression para o where
            if (!string.IsNullOrEmpty(jEntitySearch))
            {
                var entityWhere = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameterLst);
                if(!string.IsNullOrEmpty(entityWhere)) clause += (string.IsNullOrEmpty(clause) ? "" : " And ") + entityWhere;
            }

            if (string.IsNullOrEmpty(clause)) clause = "true";

            IQueryable<LJV_FIDELIDADE_PROGRAMA_MENSAGEM> newLjvFidelidadeProgramaMensagem = this.DbContext.LJV_FIDELIDADE_PROGRAMA_MENSAGEM.Where(clause, parameterLst.ToArray());

            return from entity0 in newLjvFidelidadeProgramaMensagem select new LjvFidelidadeProgramaMensagem()
            {
            IdFidelidadePrograma = (Int16)entity0.LJV_FIDELIDADE_PROGRAMA.ID_FIDELIDADE_PROGRAMA,
            IdFidelidadeProgramaMensagem = (Int32)entity0.ID_FIDELIDADE_PROGRAMA_MENSAGEM,
            LxTipoMensagem = (Byte)entity0.LX_TIPO_MENSAGEM,
            Mensagem = (String)entity0.MENSAGEM
            };
        }

        /// <summary>
        /// Filters exactly like the search methods, then adds an ordering and a page window. skip
        /// and take are passed straight to Skip and Take.
        /// </summary>
        [LjvFidelidadeProgramaMensagemQueryCustomAuthorizationAuto]
        [IgnoreAttribute]
        public IQueryable<LjvFidelidadeProgramaMensagem> GetPagedLjvFidelidadeProgramaMensagem(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetPagedLjvFidelidadeProgramaMensagem"))
            {
                    var result = new LjvFidelidadeProgramaMensagemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    IsSecure = true;
            }


            List<Beltaro.Tools.EntitySearch> entitySearch = string.IsNullOrEmpty(serializedEntitySearch) ? new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string clause = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameterLst = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFiltersLjvFidelidadeProgramaMensagem());
            List<Beltaro.Tools.EntitySearch> newEntitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvFidelidadeProgramaMensagem), true);
            Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(newEntitySearch, ref clause, parameterLst);

            // Filtro de JExpression para o where
            if (!string.IsNullOrEmpty(jEntitySearch))
            {
                var entityWhere = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameterLst);
                if(!string.IsNullOrEmpty(entityWhere)) clause += (string.IsNullOrEmpty(clause) ? "" : " And ") + entityWhere;
            }

            if (string.IsNullOrEmpty(clause)) clause = "true";

            // The rows are ordered by id before Skip and Take so that pages stay stable. Entity
            // Framework also requires an ordering before Skip. For example, skip 20 and take 10
            // return rows 21 to 30 by id.
            IQueryable<LJV_FIDELIDADE_PROGRAMA_MENSAGEM> newLjvFidelidadeProgramaMensagem = this.DbContext.LJV_FIDELIDADE_PROGRAMA_MENSAGEM.Where(clause, parameterLst.ToArray()).OrderBy(entity0 => entity0.ID_FIDELIDADE_PROGRAMA_MENSAGEM);

            // Skip and Take are applied after the projection but keep the ordering by id set
            // above. The whole page query runs only when the result is enumerated.
            return (from entity0 in newLjvFidelidadeProgramaMensagem select new LjvFidelidadeProgramaMensagem()
            {
            IdFidelidadePrograma = (Int16)entity0.LJV_FIDELIDADE_PROGRAMA.ID_FIDELIDADE_PROGRAMA,
            IdFidelidadeProgramaMensagem = (Int32)entity0.ID_FIDELIDADE_PROGRAMA_MENSAGEM,
            LxTipoMensagem = (Byte)entity0.LX_TIPO_MENSAGEM,
            Mensagem = (String)entity0.MENSAGEM
            }).Skip(skip).Take(take);
        }

        /// <summary>
        /// This count has no authorization check and ignores any JExpression, so it can differ from
        /// the number of rows GetPagedLjvFidelidadeProgramaMensagem returns for the same search when a
        /// jEntitySearch is given.
        /// </summary>
        [Ignore]
        public int GetLjvFidelidadeProgramaMensagemCounting(string serializedEntitySearch)
        {
            // Builds its clause from serializedEntitySearch alone. There is no jEntitySearch
            // parameter to extend it.
            List<Beltaro.Tools.EntitySearch> entitySearch = string.IsNullOrEmpty(serializedEntitySearch) ? new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string clause = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameterLst = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFiltersLjvFidelidadeProgramaMensagem());
            List<Beltaro.Tools.EntitySearch> newEntitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvFidelidadeProgramaMensagem), true);
            Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(newEntitySearch, ref clause, parameterLst);

            if (string.IsNullOrEmpty(clause)) clause = "true";

            IQueryable<LJV_FIDELIDADE_PROGRAMA_MENSAGEM> newLjvFidelidadeProgramaMensagem = this.DbContext.LJV_FIDELIDADE_PROGRAMA_MENSAGEM.Where(clause, parameterLst.ToArray());

            // Selecting the constant 1 and counting runs the query at once and returns a plain
            // int. For an empty search string, every row is counted.
            return (from entity0 in newLjvFidelidadeProgramaMensagem select 1).Count();
        }
#endregion

        /// <summary>
        /// The attribute runs the Update check when the pipeline serves this operation. Direct
        /// calls are checked by the gate below.
        /// </summary>
        [LjvFidelidadeProgramaMensagemUpdateCustomAuthorizationAuto]
        [UpdateAttribute]
        public void UpdateLjvFidelidadeProgramaMensagem(LjvFidelidadeProgramaMensagem entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateLjvFidelidadeProgramaMensagem"))
            {
                    // Authorize(this) sends this service's Headers with AuthorizationType.Update.
                    // A denied result throws before ApplyChanges is reached, so nothing is staged
                    // on DbContext.
                    var result = new LjvFidelidadeProgramaMensagemUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    IsSecure = true;
            }

            // The change is only applied to the context here. The save itself happens in
            // PersistChangeSet, inside the transaction.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update);
        }
        /// <summary>
        /// Uses the same gate as the update, but the check is AuthorizationType.Insert.
        /// </summary>
        [LjvFidelidadeProgramaMensagemInsertCustomAuthorizationAuto]
        [InsertAttribute]
        public void InsertLjvFidelidadeProgramaMensagem(LjvFidelidadeProgramaMensagem entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertLjvFidelidadeProgramaMensagem"))
            {
                    var result = new LjvFidelidadeProgramaMensagemInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    IsSecure = true;
            }

            // The ChangeOperation passed to ApplyChanges is the only difference between the
            // insert, update and delete bodies.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert);
        }
        /// <summary>
        /// Uses the same gate as the update, but the check is AuthorizationType.Delete.
        /// </summary>
        [LjvFidelidadeProgramaMensagemDeleteCustomAuthorizationAuto]
        [DeleteAttribute]
        public void DeleteLjvFidelidadeProgramaMensagem(LjvFidelidadeProgramaMensagem entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteLjvFidelidadeProgramaMensagem"))
            {
                    var result = new LjvFidelidadeProgramaMensagemDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    IsSecure = true;
            }

            // Stages the removal on DbContext with ChangeOperation.Delete. A denial in the gate
            // above throws before this line.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete);
         
        }
#endregion CRUD

    }
}

