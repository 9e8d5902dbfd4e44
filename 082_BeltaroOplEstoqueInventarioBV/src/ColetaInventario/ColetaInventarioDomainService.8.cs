/*
 * Adds four things to the inventory-collection domain service: a business filter for StkColetaItem
 * queries, paged and counted queries over the log tables, and insert and update handlers for
 * StkColeta. The paged and count methods share one pipeline. A serialized EntitySearch list is
 * deserialized and adjusted for excluded filters, then turned into an Entity SQL predicate over
 * the alias it with ObjectParameters. The paged queries can also join a JSON filter before
 * ordering and paging. The guarded methods run their attribute's Authorize unless the instance
 * flag IsSecure is already set, and set it once that check passes, so later guarded calls on the
 * same instance skip it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Entity;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Hosting;
using System.Data.Entity.Core.Objects;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;

namespace Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario
{    
    public partial class ColetaInventarioDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Reads consecutive Field, Operator, Value entries from every EntitySearch aimed at
        /// StkColetaItem and appends one Where per recognized entry, so several entries are ANDed
        /// together. The caller sees the narrowed query through the ref parameter. [Ignore] keeps
        /// RIA Services from publishing this method as a domain operation.
        /// </summary>
        [Ignore]
        void SetStkColetaItemBusinessFilter(ref IQueryable<StkColetaItem> query, List<EntitySearch> entitySearchList)
        {
            int cFoundIndex;
            string exprOperator;
            object cFoundValue;

            // An empty list leaves the query unchanged.
            if (entitySearchList.Count > 0)
            {
                // Filters for other entity names are left to other code and are skipped here.
                IEnumerable<EntitySearch> queryEntityFilters = entitySearchList.Where(e => e.EntityName == "StkColetaItem");

                foreach (EntitySearch entitySearch in queryEntityFilters)
                {
                    // Matches Field entries naming ProblemaImportarQtde, and also any Field entry
                    // whose value text is false.
                    IEnumerable<EntitySearchExpression> queryFilterProblemaImportarQtdeItem = entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ProblemaImportarQtde" || e.Value.ToString() == "false"));
                    foreach (var e in queryFilterProblemaImportarQtdeItem)
                    {
                        // The operator and value are found by position, so they must sit directly
                        // after the field. For example, Field ProblemaImportarQtde at index 0
                        // needs at least 3 entries, because 0 + 2 < 3.
                        cFoundIndex = entitySearch.Expressions.IndexOf(e);
                        if (cFoundIndex + 2 < entitySearch.Expressions.Count)
                        {
                            // If the next two entries are not an Operator followed by a Value, the
                            // field adds no filter.
                            if (entitySearch.Expressions[cFoundIndex + 1].Name == "Operator" && entitySearch.Expressions[cFoundIndex + 2].Name == "Value")
                            {
                                exprOperator = entitySearch.Expressions[cFoundIndex + 1].Value.ToString();
                                cFoundValue = entitySearch.Expressions[cFoundIndex + 2].Value;
                                // A null or empty value adds no filter and moves on to the next
                                // matching field.
                                if (cFoundValue.IsNullOrEmpty()) continue;

                                // Only == and != build a filter for this boolean column. Any other
                                // operator is ignored.
                                switch (exprOperator)
                                {
                                    case "==":
                                        // The value must be a boxed bool, otherwise the unboxing
                                        // cast throws InvalidCastException. The local is fresh on
                                        // each iteration, so the deferred Where keeps this value
                                        // even after cFoundValue is reassigned on a later pass.
                                        bool? tmpProblemaImportarQtde1 = (bool?)cFoundValue;
                                        query = query.Where(r => r.ProblemaImportarQtde == tmpProblemaImportarQtde1);
                                        break;
                                    case "!=":
                                        bool? tmpProblemaImportarQtde2 = (bool?)cFoundValue;
                                        query = query.Where(r => r.ProblemaImportarQtde != tmpProblemaImportarQtde2);
                                        break;
                                }
                            }
                        }
                    }
                    // Same scheme for IdPrdGrupoMercadologico, also matching Field entries whose
                    // value text is 0. All six comparison operators are supported.
                    IEnumerable<EntitySearchExpression> queryFilterIdPrdGrupoMercadologicoItem = entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdPrdGrupoMercadologico" || e.Value.ToString() == "0"));
                    foreach (var e in queryFilterIdPrdGrupoMercadologicoItem)
                    {
                        cFoundIndex = entitySearch.Expressions.IndexOf(e);
                        if (cFoundIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[cFoundIndex + 1].Name == "Operator" && entitySearch.Expressions[cFoundIndex + 2].Name == "Value")
                            {
                                exprOperator = entitySearch.Expressions[cFoundIndex + 1].Value.ToString();
                                cFoundValue = entitySearch.Expressions[cFoundIndex + 2].Value;
                                if (cFoundValue.IsNullOrEmpty()) continue;

                                switch (exprOperator)
                                {
                                    case "==":
                                        // The value must be a boxed int. A boxed long or a string
                                        // throws InvalidCastException here.
                                        int? tmpIdPrdGrupoMercadologico1 = (int?)cFoundValue;
                                        query = query.Where(r => r.IdPrdGrupoMercadologico == tmpIdPrdGrupoMercadologico1);
                                        break;
                                    case "!=":
                                        int? tmpIdPrdGrupoMercadologico2 = (int?)cFoundValue;
                                        query = query.Where(r => r.IdPrdGrupoMercadologico != tmpIdPrdGrupoMercadologico2);
                                        break;
                                    case "<":
                                        int? tmpIdPrdGrupoMercadologico3 = (int?)cFoundValue;
                                        // Rows whose IdPrdGrupoMercadologico is null never satisfy
                                        // the ordering comparisons.
                                        query = query.Where(r => r.IdPrdGrupoMercadologico < tmpIdPrdGrupoMercadologico3);
                                        break;
                                    case "<=":
                                        int? tmpIdPrdGrupoMercadologico4 = (int?)cFoundValue;
                                        query = query.Where(r => r.IdPrdGrupoMercadologico <= tmpIdPrdGrupoMercadologico4);
                                        break;
                                    case ">":
                                        int? tmpIdPrdGrupoMercadologico5 = (int?)cFoundValue;
                                        query = query.Where(r => r.IdPrdGrupoMercadologico > tmpIdPrdGrupoMercadologico5);
                                        break;
                                    case ">=":
                                        int? tmpIdPrdGrupoMercadologico6 = (int?)cFoundValue;
                                        query = query.Where(r => r.IdPrdGrupoMercadologico >= tmpIdPrdGrupoMercadologico6);
                                        break;
                                }
                            }
                        }
                    }
                    // Same scheme for CodigoBarra, also matching Field entries whose value text is
                    // null. A Like operator is first rewritten into a string method.
                    IEnumerable<EntitySearchExpression> queryFilterCodigoBarraItem = entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodigoBarra" || e.Value.ToString() == "null"));
                    foreach (var e in queryFilterCodigoBarraItem)
                    {
                        cFoundIndex = entitySearch.Expressions.IndexOf(e);
                        if (cFoundIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[cFoundIndex + 1].Name == "Operator" && entitySearch.Expressions[cFoundIndex + 2].Name == "Value")
                            {
                                exprOperator = entitySearch.Expressions[cFoundIndex + 1].Value.ToString();
                                cFoundValue = entitySearch.Expressions[cFoundIndex + 2].Value;
                                if (cFoundValue.IsNullOrEmpty()) continue;
                                // Maps a Like pattern by where % appears: at both ends gives
                                // Contains, only at the start gives EndsWith, and anything else
                                // gives StartsWith.
                                if (exprOperator == "Like")
                                {
                                    string tmpString = cFoundValue.ToString();
                                    if (tmpString.Right(1) == "%" && tmpString.Left(1) == "%")
                                    {
                                        // Replace removes every %, interior ones included, so
                                        // %12%34% becomes Contains 1234.
                                        tmpString = tmpString.Replace("%", "");
                                        exprOperator = "Contains";
                                    }
                                    else if (tmpString.Left(1) == "%")
                                    {
                                        tmpString = tmpString.Replace("%", "");
                                        exprOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        // Covers both a trailing % and no % at all, so 789% and
                                        // 789 both become StartsWith 789.
                                        tmpString = tmpString.Replace("%", "");
                                        exprOperator = "StartsWith";
                                    }
                                    cFoundValue = tmpString;
                                }
                                // Operators other than ==, != and the three string methods add no
                                // filter.
                                switch (exprOperator)
                                {
                                    case "==":
                                        // A value that is not a string makes this cast throw
                                        // InvalidCastException.
                                        string tmpCodigoBarra1 = (string)cFoundValue;
                                        query = query.Where(r => r.CodigoBarra == tmpCodigoBarra1);
                                        break;
                                    case "!=":
                                        string tmpCodigoBarra2 = (string)cFoundValue;
                                        query = query.Where(r => r.CodigoBarra != tmpCodigoBarra2);
                                        break;
                                    case "Contains":
                                        string tmpCodigoBarra7 = (string)cFoundValue;
                                        query = query.Where(r => r.CodigoBarra.Contains(tmpCodigoBarra7));
                                        break;
                                    case "StartsWith":
                                        string tmpCodigoBarra8 = (string)cFoundValue;
                                        query = query.Where(r => r.CodigoBarra.StartsWith(tmpCodigoBarra8));
                                        break;
                                    case "EndsWith":
                                        string tmpCodigoBarra9 = (string)cFoundValue;
                                        query = query.Where(r => r.CodigoBarra.EndsWith(tmpCodigoBarra9));
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns one page of AdtLogOcorrencia rows that match the serialized field filters and
        /// the optional JSON filter, ordered by IdLogOcorrencia.
        /// </summary>
        [AdtLogOcorrenciaQueryCustomAuthorizationAutoAttribute]
        [Ignore]
        public IQueryable<AdtLogOcorrencia> GetPagedAdtLogOcorrencia(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // The manual check runs only while IsSecure is false, and then only when there is no
            // authorization context or the current operation is not this method.
            if (!IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetPagedAdtLogOcorrencia") == false))
            {
                AuthorizationResult authResult = new AdtLogOcorrenciaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                // Once set, IsSecure lets every later guarded method on this instance skip its own
                // check.
                this.IsSecure = true;
            }

            // A null or empty string gives an empty list, and therefore no field filters.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string queryEntitySql = string.Empty;
            List<ObjectParameter> queryParameterList = new List<ObjectParameter>();

            // Runs before ReplaceFieldToFilterDataKey so that the replacement works on the
            // adjusted list.
            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());

            //Por segurança, se filterData.BinarySearchTree for determinado, ignora os outros campos para montar a consulta.
            List<EntitySearch> entityFilterList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(AdtLogOcorrencia), true);

            //Monta a expressão de correspondência de consulta a partir dos filtros informados
            DbContextExtensions.GetEntityQueryExpression(entityFilterList, ref queryEntitySql, queryParameterList, "", "it");

            //Tem algum filtro JSON?
            if (!jEntitySearch.IsNullOrEmpty())
            {
                //Monta expressão de pesquisa
                string strFilterExresion = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, queryParameterList);
                // Joins the JSON clause with And only when a predicate already exists, for example
                // it.X = @p0 And followed by the JSON clause. Its parameters were added to the
                // same list, so both parts bind together.
                if (!strFilterExresion.IsNullOrEmpty())
                    queryEntitySql += (queryEntitySql.IsNullOrEmpty() ? "" : " And ") + strFilterExresion;
            }

            //Query sempre deve ter um operador lógico.
            if (queryEntitySql.IsNullOrEmpty()) { queryEntitySql = "true"; }
            // GetQuery
            var query = AdtLogOcorrencia.OnSearchingReplacement(DbContext, queryEntitySql, queryParameterList, entitySearchList).Select(entity0 => entity0).OrderBy(entity0 => entity0.IdLogOcorrencia).Skip(skip).Take(take);
            // Nothing runs until the caller enumerates the result. Ordering before Skip is needed
            // because LINQ to Entities rejects Skip on an unordered query, and the fixed key keeps
            // pages consistent between calls.
            return query;
        }

        /// <summary>
        /// Returns one page of AdtLogOcorrenciaDetalhe rows. The Entity SQL predicate is applied
        /// straight to the ADT_LOG_OCORRENCIA_DETALHE set, and the rows are projected into the DTO
        /// together with their parent log's id.
        /// </summary>
        [AdtLogOcorrenciaDetalheQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<AdtLogOcorrenciaDetalhe> GetPagedAdtLogOcorrenciaDetalhe(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Same guard as the other methods, keyed to this method's operation name.
            if (!IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetPagedAdtLogOcorrenciaDetalhe") == false))
            {
                AuthorizationResult authResult = new AdtLogOcorrenciaDetalheQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }

            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string queryEntitySql = string.Empty;
            List<ObjectParameter> queryParameterList = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());

            //Por segurança, se filterData.BinarySearchTree for determinado, ignora os outros campos para montar a consulta.
            List<EntitySearch> entityFilterList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(AdtLogOcorrenciaDetalhe), true);

            //Monta a expressão de correspondência de consulta a partir dos filtros informados
            DbContextExtensions.GetEntityQueryExpression(entityFilterList, ref queryEntitySql, queryParameterList, "", "it");

            //Tem algum filtro JSON?
            if (!jEntitySearch.IsNullOrEmpty())
            {
                //Monta expressão de pesquisa
                string strFilterExresion = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, queryParameterList);
                // Combines the JSON clause with the field predicate exactly as the
                // AdtLogOcorrencia query does.
                if (!strFilterExresion.IsNullOrEmpty())
                    queryEntitySql += (queryEntitySql.IsNullOrEmpty() ? "" : " And ") + strFilterExresion;
            }

            //Query sempre deve ter um operador lógico.
            if (queryEntitySql.IsNullOrEmpty()) { queryEntitySql = "true"; }
            // GetQuery
            var query = DbContext.ADT_LOG_OCORRENCIA_DETALHE.Where(queryEntitySql, queryParameterList.ToArray()).Select(entity => new { entity, entity.ADT_LOG_OCORRENCIA }).OrderBy(entity0 => entity0.entity.ID_LOG_OCORRENCIA_DETALHE).Select(
                item => new AdtLogOcorrenciaDetalhe
                {
                    IdLogOcorrencia = (System.Int32?)item.entity.ADT_LOG_OCORRENCIA.ID_LOG_OCORRENCIA,
                    IdLogOcorrenciaDetalhe = (System.Int32)item.entity.ID_LOG_OCORRENCIA_DETALHE,
                    LogDescricao = (System.String)item.entity.LOG_DESCRICAO,
                    LogDetalhe = (System.String)item.entity.LOG_DETALHE,
                }).Skip(skip).Take(take);

            // The page is ordered by ID_LOG_OCORRENCIA_DETALHE before Skip and Take.
            // IdLogOcorrencia comes through the parent navigation and is cast to int? so it can
            // carry null. The query stays deferred until enumerated.
            return query;
        }

        /// <summary>
        /// Counts detail rows with the same field-filter pipeline as the paged detail query, but
        /// takes no JSON filter, so only serializedEntitySearch narrows the total.
        /// </summary>
        [Ignore]
        public int GetAdtLogOcorrenciaDetalheCounting(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string queryEntitySql = string.Empty;
            List<ObjectParameter> queryParameterList = new List<ObjectParameter>();

            // Runs before the field replacement, matching the paged query so both see the same
            // filters.
            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());

            //Por segurança, se filterData.BinarySearchTree for determinado, ignora os outros campos para montar a consulta.
            List<EntitySearch> entityFilterList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(AdtLogOcorrenciaDetalhe), true);

            //Monta a expressão de correspondência de consulta a partir dos filtros informados
            DbContextExtensions.GetEntityQueryExpression(entityFilterList, ref queryEntitySql, queryParameterList, "", "it");

            //Query sempre deve ter um operador lógico.
            if (queryEntitySql.IsNullOrEmpty()) { queryEntitySql = "true"; }
            // GetQuery
            var query = DbContext.ADT_LOG_OCORRENCIA_DETALHE.Where(queryEntitySql, queryParameterList.ToArray()).Select(entity => new { entity, entity.ADT_LOG_OCORRENCIA }).Select(
                item => 1).Count();


            // Count() runs the query immediately, unlike the paged methods, which return a
            // deferred IQueryable.
            return query;
        }


        /// <summary>
        /// RIA Services routes updated StkColeta entities from a change set to this method because
        /// of [Update]. It authorizes the call, then hands the entity to ApplyChanges with
        /// ChangeOperation.Update on this service's DbContext.
        /// </summary>
        [StkColetaUpdateCustomAuthorizationAutoAttribute]
        [Update]
        public void UpdateStkColeta(StkColeta entity)
        {
            // Same guard pattern, keyed to UpdateStkColeta.
            if (!IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateStkColeta") == false))
            {
                AuthorizationResult authResult = new StkColetaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            // Runs only after authorization has passed or was already granted. A failed check
            // throws DomainException before the entity is touched.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }

        /// <summary>
        /// RIA Services routes new StkColeta entities to this method because of [Insert]. It
        /// follows the same authorize-then-apply sequence as the update, passing
        /// ChangeOperation.Insert.
        /// </summary>
        [StkColetaInsertCustomAuthorizationAutoAttribute]
        [Insert]
        public void InsertStkColeta(StkColeta entity)
        {
            if (!IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertStkColeta") == false))
            {
                AuthorizationResult authResult = new StkColetaInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            // Reached only when authorization has passed or IsSecure was already set.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }
    }
}
