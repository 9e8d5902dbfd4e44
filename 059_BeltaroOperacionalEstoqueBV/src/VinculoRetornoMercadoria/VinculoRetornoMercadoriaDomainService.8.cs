/*
 * Filters queries of return and devolution note rows by turning client search expressions into
 * LINQ predicates. It also builds the paged romaneio query from serialized and JSON search
 * filters, and sends inserts, updates and deletes of romaneios, their items and item relations to
 * ApplyChanges on the shared DbContext. Each public operation runs its authorization attribute by
 * hand unless IsSecure is already set or the running service operation has its own name, and a
 * success sets IsSecure for later calls on the same instance. Child entities skip ApplyChanges
 * when their parent is marked for deletion in the same change set.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data.Entity;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Entity.Core.Objects;
using Beltaro.Tools;
using Beltaro.Operacional.BM;
using Beltaro.Data;
using System.ComponentModel.DataAnnotations;
using System.Transactions;

using Beltaro.Operacional.Estoque.BV;

namespace Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria
{
    // Implements application logic using the BeltaroOperacional context.
    public partial class VinculoRetornoMercadoriaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Narrows the query passed by reference with one Where per recognised condition, so the
        /// conditions combine with AND. Only EntitySearch entries named
        /// StkRomaneioNotasRetornoDevolucao are read. Each condition is a run of three consecutive
        /// expressions named Field, Operator and Value. The four fields handled are ChaveAcessoNf,
        /// DataEmissaoNf, NfNumero and NfSerie. An operator a field does not list falls through its
        /// switch and adds no filter.
        /// </summary>
        [Ignore]
        private void SetStkRomaneioNotasRetornoDevolucaoBusinessFilter(ref IQueryable<StkRomaneioNotasRetornoDevolucao> query, List<EntitySearch> entitySearchList)
        {
            // An empty list leaves the query unchanged; a null list would throw on Count.
            if (entitySearchList.Count > 0)
            {
                // These three locals are reused by every field loop, and each loop overwrites them
                // before reading.
                int itemIndex;
                string _operator;
                object value;
                // Every matching EntitySearch is applied in turn, so two entries for this entity
                // both narrow the same query.
                foreach (EntitySearch searchExpression in entitySearchList.Where(e => e.EntityName == "StkRomaneioNotasRetornoDevolucao"))
                {
                    // A Field expression matches when its value is the property name or the mapped
                    // column path string, so both spellings select the same ChaveAcessoNf filter.
                    foreach (EntitySearchExpression expression in searchExpression.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ChaveAcessoNf" || e.Value.ToString() == "STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO <> null ? STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_DANFE_CHAVE : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.CHAVE_ACESSO_NF")))
                    {
                        // IndexOf gives the expression's position in the list, and the Operator
                        // and Value are then read from the next two slots.
                        itemIndex = searchExpression.Expressions.IndexOf(expression);
                        // Needs two more expressions after the Field; with a list of 5 items, a
                        // Field at index 3 is skipped because 3 + 2 is not below 5.
                        if (itemIndex + 2 < searchExpression.Expressions.Count)
                        {
                            // A triple whose neighbours are not named Operator then Value is
                            // ignored rather than reported.
                            if (searchExpression.Expressions[itemIndex + 1].Name == "Operator" && searchExpression.Expressions[itemIndex + 2].Name == "Value")
                            {
                                _operator = searchExpression.Expressions[itemIndex + 1].Value.ToString();
                                value = searchExpression.Expressions[itemIndex + 2].Value;
                                // An empty value drops only this condition, and the loop moves on
                                // to the next matching Field.
                                if (value.IsNullOrEmpty())
                                    continue;

                                // Like is rewritten into one of the string methods below, chosen
                                // from where the percent signs sit in the pattern.
                                if (_operator == "Like")
                                {
                                    string strLIKE = value.ToString();
                                    // Both ends wildcarded, for example "%123%", becomes Contains
                                    // "123".
                                    if (strLIKE.Right(1) == "%" && strLIKE.Left(1) == "%")
                                    {
                                        // Replace removes every percent sign, including any in the
                                        // middle: "%12%3%" becomes "123".
                                        strLIKE = strLIKE.Replace("%", "");
                                        _operator = "Contains";
                                    }

                                    else if (strLIKE.Left(1) == "%")
                                    {
                                        // A leading wildcard only, for example "%123", becomes
                                        // EndsWith "123".
                                        strLIKE = strLIKE.Replace("%", "");
                                        _operator = "EndsWith";
                                    }

                                    else
                                    {
                                        // A trailing wildcard, or none at all, falls here: both
                                        // "123%" and "123" become StartsWith "123".
                                        strLIKE = strLIKE.Replace("%", "");
                                        _operator = "StartsWith";
                                    }

                                    // The stripped pattern replaces the value so that the switch
                                    // below reads the cleaned string.
                                    value = strLIKE;
                                }

                                // Each case copies the value into its own local. Switch sections
                                // share one scope, so the names must differ, and the lambda
                                // captures that fixed local.
                                switch (_operator)
                                {
                                    case "==":
                                        // The cast requires the value to be a string; any other
                                        // boxed type throws InvalidCastException here.
                                        string tmpChaveAcessoNf1 = (string)value; query = query.Where(r => r.ChaveAcessoNf == tmpChaveAcessoNf1); break;
                                    case "!=":
                                        string tmpChaveAcessoNf2 = (string)value; query = query.Where(r => r.ChaveAcessoNf != tmpChaveAcessoNf2); break;
                                    case "Contains":
                                        string tmpChaveAcessoNf7 = (string)value; query = query.Where(r => r.ChaveAcessoNf.Contains(tmpChaveAcessoNf7)); break;
                                    case "StartsWith":
                                        string tmpChaveAcessoNf8 = (string)value; query = query.Where(r => r.ChaveAcessoNf.StartsWith(tmpChaveAcessoNf8)); break;
                                    case "EndsWith":
                                        string tmpChaveAcessoNf9 = (string)value; query = query.Where(r => r.ChaveAcessoNf.EndsWith(tmpChaveAcessoNf9)); break;
                                }
                            }
                        }
                    }

                    // The same Field, Operator, Value scan for DataEmissaoNf, matched by property
                    // name or its mapped column path.
                    foreach (EntitySearchExpression expression in searchExpression.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DataEmissaoNf" || e.Value.ToString() == "STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO <> null ? STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.DATA_STK_MOV : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.DATA_EMISSAO_NF")))
                    {
                        itemIndex = searchExpression.Expressions.IndexOf(expression);
                        if (itemIndex + 2 < searchExpression.Expressions.Count)
                        {
                            if (searchExpression.Expressions[itemIndex + 1].Name == "Operator" && searchExpression.Expressions[itemIndex + 2].Name == "Value")
                            {
                                _operator = searchExpression.Expressions[itemIndex + 1].Value.ToString();
                                value = searchExpression.Expressions[itemIndex + 2].Value;
                                if (value.IsNullOrEmpty())
                                    continue;

                                // Dates support only equality and inequality. There is no Like
                                // rewrite here, so a Like or range operator adds no filter.
                                switch (_operator)
                                {
                                    case "==":
                                        // Unboxing to DateTime? needs a boxed DateTime; a date
                                        // sent as a string would fail this cast.
                                        DateTime? tmpDataEmissaoNf1 = (DateTime?)value; query = query.Where(r => r.DataEmissaoNf == tmpDataEmissaoNf1); break;
                                    case "!=":
                                        DateTime? tmpDataEmissaoNf2 = (DateTime?)value; query = query.Where(r => r.DataEmissaoNf != tmpDataEmissaoNf2); break;
                                }
                            }
                        }
                    }

                    // The same scan for NfNumero, matched by property name or its mapped column
                    // path.
                    foreach (EntitySearchExpression expression in searchExpression.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "NfNumero" || e.Value.ToString() == "STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO <> null ? STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_NUMERO : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.NUMERO_NF")))
                    {
                        itemIndex = searchExpression.Expressions.IndexOf(expression);
                        if (itemIndex + 2 < searchExpression.Expressions.Count)
                        {
                            if (searchExpression.Expressions[itemIndex + 1].Name == "Operator" && searchExpression.Expressions[itemIndex + 2].Name == "Value")
                            {
                                _operator = searchExpression.Expressions[itemIndex + 1].Value.ToString();
                                value = searchExpression.Expressions[itemIndex + 2].Value;
                                if (value.IsNullOrEmpty())
                                    continue;

                                // Numbers take equality and the four range operators, but no Like
                                // or string operators.
                                switch (_operator)
                                {
                                    case "==":
                                        // Unboxing to long? needs a boxed long exactly; a boxed
                                        // int such as 42 throws InvalidCastException even though
                                        // the number would fit.
                                        long? tmpNfNumero1 = (long?)value; query = query.Where(r => r.NfNumero == tmpNfNumero1); break;
                                    case "!=":
                                        long? tmpNfNumero2 = (long?)value; query = query.Where(r => r.NfNumero != tmpNfNumero2); break;
                                    // The range comparisons become SQL comparisons on the nullable
                                    // column, so rows with a null NfNumero do not match.
                                    case "<":
                                        long? tmpNfNumero3 = (long?)value; query = query.Where(r => r.NfNumero < tmpNfNumero3); break;
                                    case "<=":
                                        long? tmpNfNumero4 = (long?)value; query = query.Where(r => r.NfNumero <= tmpNfNumero4); break;
                                    case ">":
                                        long? tmpNfNumero5 = (long?)value; query = query.Where(r => r.NfNumero > tmpNfNumero5); break;
                                    case ">=":
                                        long? tmpNfNumero6 = (long?)value; query = query.Where(r => r.NfNumero >= tmpNfNumero6); break;
                                }
                            }
                        }
                    }

                    // The same scan for NfSerie, matched by property name or its mapped column
                    // path, with the same Like handling as ChaveAcessoNf.
                    foreach (EntitySearchExpression expression in searchExpression.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "NfSerie" || e.Value.ToString() == "STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO <> null ? STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_SERIE : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.SERIE_NF")))
                    {
                        itemIndex = searchExpression.Expressions.IndexOf(expression);
                        if (itemIndex + 2 < searchExpression.Expressions.Count)
                        {
                            if (searchExpression.Expressions[itemIndex + 1].Name == "Operator" && searchExpression.Expressions[itemIndex + 2].Name == "Value")
                            {
                                _operator = searchExpression.Expressions[itemIndex + 1].Value.ToString();
                                value = searchExpression.Expressions[itemIndex + 2].Value;
                                if (value.IsNullOrEmpty())
                                    continue;

                                // "%1%" becomes Contains "1", "%1" becomes EndsWith "1", and "1"
                                // or "1%" become StartsWith "1".
                                if (_operator == "Like")
                                {
                                    string strLIKE = value.ToString();
                                    if (strLIKE.Right(1) == "%" && strLIKE.Left(1) == "%")
                                    {
                                        strLIKE = strLIKE.Replace("%", "");
                                        _operator = "Contains";
                                    }

                                    else if (strLIKE.Left(1) == "%")
                                    {
                                        strLIKE = strLIKE.Replace("%", "");
                                        _operator = "EndsWith";
                                    }

                                    else
                                    {
                                        strLIKE = strLIKE.Replace("%", "");
                                        _operator = "StartsWith";
                                    }

                                    value = strLIKE;
                                }

                                // Series is compared as a string, so only the equality and
                                // string-method operators apply.
                                switch (_operator)
                                {
                                    case "==":
                                        string tmpNfSerie1 = (string)value; query = query.Where(r => r.NfSerie == tmpNfSerie1); break;
                                    case "!=":
                                        string tmpNfSerie2 = (string)value; query = query.Where(r => r.NfSerie != tmpNfSerie2); break;
                                    case "Contains":
                                        string tmpNfSerie7 = (string)value; query = query.Where(r => r.NfSerie.Contains(tmpNfSerie7)); break;
                                    case "StartsWith":
                                        string tmpNfSerie8 = (string)value; query = query.Where(r => r.NfSerie.StartsWith(tmpNfSerie8)); break;
                                    case "EndsWith":
                                        string tmpNfSerie9 = (string)value; query = query.Where(r => r.NfSerie.EndsWith(tmpNfSerie9)); break;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns a composable query of StkRomaneio. The filter text is built as an entity SQL
        /// predicate plus a shared ObjectParameter list, and StkRomaneio.OnSearchingReplacement
        /// runs it against the DbContext.
        /// </summary>
        [Ignore]
        [StkRomaneioQueryCustomAuthorizationAuto]
        public IQueryable<StkRomaneio> GetPagedStkRomaneio(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // The explicit check runs when IsSecure is false and the running service operation is
            // missing or has another name, for example when another operation calls this method.
            // When the operation is this method itself, the authorization attribute is declared on
            // it.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || (this.ServiceContext.Operation.Name == "GetPagedStkRomaneio") == false))
            {
                // A result other than Allowed throws DomainException with that result's message,
                // before any filter is parsed.
                AuthorizationResult authorizationResult = new StkRomaneioQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                // Set on success so that later calls on this service instance skip the check.
                this.IsSecure = true;
            }
            // A null or empty string yields an empty list; otherwise the text is deserialized into
            // EntitySearch entries.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityQuery = string.Empty;

            // One parameter list collects the parameters of both filter sources, so both predicate
            // parts below refer to entries in this list.
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Filters returned by GetExcludedFilters are applied to the list before any query text
            // is built.
            entitySearchList.AdjustExcludedFilters(GetExcludedFilters());

            // Builds a second list with field names replaced for StkRomaneio; only this replaced
            // list feeds the query text.
            List<EntitySearch> replacedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(StkRomaneio), true);
            // Writes the predicate into entityQuery by reference and adds its parameters to the
            // list.
            replacedEntitySearchList.GetEntityQueryExpression(ref entityQuery, parameters);

            // The JSON filter is translated against the service's EDM and shares the same
            // parameter list.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jEntitySearchQuery = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                // The JSON predicate is joined with " And " only when text already exists;
                // otherwise it stands alone.
                if (!jEntitySearchQuery.IsNullOrEmpty())
                    entityQuery += (entityQuery.IsNullOrEmpty()?"":" And ") + jEntitySearchQuery;
            }
            
            // With no filters at all, the literal predicate "true" matches every row, so the query
            // is never built from empty text.
            if (entityQuery.IsNullOrEmpty()) entityQuery = "true";

            // Receives the original, unreplaced entitySearchList together with the built predicate
            // and parameters.
            var query = from entity0 in StkRomaneio.OnSearchingReplacement(this.DbContext, entityQuery, parameters, entitySearchList)
                        select entity0;
            
            return query;
        }

        /// <summary>
        /// Authorizes the call as the query does, then applies the entity to the DbContext as an
        /// update with no parent entity.
        /// </summary>
        [StkRomaneioUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateStkRomaneio(StkRomaneio entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || (this.ServiceContext.Operation.Name == "UpdateStkRomaneio") == false))
            {
                AuthorizationResult authorizationResult = new StkRomaneioUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            // ApplyChanges receives the update operation and a null parent because a romaneio is
            // the root of this graph.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, null);
        }

        /// <summary>
        /// Same authorization pattern, then applies the entity as an insert with no parent.
        /// </summary>
        [StkRomaneioInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertStkRomaneio(StkRomaneio entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || (this.ServiceContext.Operation.Name == "InsertStkRomaneio") == false))
            {
                AuthorizationResult authorizationResult = new StkRomaneioInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, null);
        }

        /// <summary>
        /// Same authorization pattern, then applies the entity as a delete with no parent.
        /// </summary>
        [StkRomaneioDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteStkRomaneio(StkRomaneio entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || (this.ServiceContext.Operation.Name == "DeleteStkRomaneio") == false))
            {
                AuthorizationResult authorizationResult = new StkRomaneioDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, null);
        }

        /// <summary>
        /// Updates an item unless its parent romaneio is being deleted in the same change set.
        /// </summary>
        [StkRomaneioItemUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateStkRomaneioItem(StkRomaneioItem entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || (this.ServiceContext.Operation.Name == "UpdateStkRomaneioItem") == false))
            {
                AuthorizationResult authorizationResult = new StkRomaneioItemUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            // ApplyChanges runs when the parent is null, when there is no ChangeSet, or when the
            // parent's change operation is not Delete. Short-circuiting means GetChangeOperation
            // is called only when both parent and ChangeSet exist.
            if (!(!entity.StkRomaneio.IsNull() && !this.ChangeSet.IsNull()) || !(this.ChangeSet.GetChangeOperation(entity.StkRomaneio) == ChangeOperation.Delete))
            {
                // The parent romaneio is passed so that the change is applied in relation to it.
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.StkRomaneio);
            }
        }

        /// <summary>
        /// Inserts an item with the same guard: an item whose romaneio is marked Delete in this
        /// change set is not applied.
        /// </summary>
        [StkRomaneioItemInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertStkRomaneioItem(StkRomaneioItem entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || (this.ServiceContext.Operation.Name == "InsertStkRomaneioItem") == false))
            {
                AuthorizationResult authorizationResult = new StkRomaneioItemInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            // Same guard as the update: skipped only when the parent exists, a ChangeSet exists
            // and the parent is marked Delete.
            if (!(!entity.StkRomaneio.IsNull() && !this.ChangeSet.IsNull()) || !(this.ChangeSet.GetChangeOperation(entity.StkRomaneio) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.StkRomaneio);
            }
        }

        /// <summary>
        /// Deletes an item unless its romaneio is also being deleted in the same change set.
        /// </summary>
        [StkRomaneioItemDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteStkRomaneioItem(StkRomaneioItem entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || (this.ServiceContext.Operation.Name == "DeleteStkRomaneioItem") == false))
            {
                AuthorizationResult authorizationResult = new StkRomaneioItemDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            // Skipping here leaves the item to the parent's own delete instead of applying a
            // separate delete for it.
            if (!(!entity.StkRomaneio.IsNull() && !this.ChangeSet.IsNull()) || !(this.ChangeSet.GetChangeOperation(entity.StkRomaneio) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.StkRomaneio);
            }
        }

        /// <summary>
        /// Updates a relation row, guarded on its parent item rather than on the romaneio.
        /// </summary>
        [StkRomaneioItemRelacaoUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateStkRomaneioItemRelacao(StkRomaneioItemRelacao entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || (this.ServiceContext.Operation.Name == "UpdateStkRomaneioItemRelacao") == false))
            {
                AuthorizationResult authorizationResult = new StkRomaneioItemRelacaoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            // The relation is skipped only when its StkRomaneioItem is marked Delete in the change
            // set; a null item or missing ChangeSet still applies it.
            if (!(!entity.StkRomaneioItem.IsNull() && !this.ChangeSet.IsNull()) || !(this.ChangeSet.GetChangeOperation(entity.StkRomaneioItem) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.StkRomaneioItem);
            }
        }

        /// <summary>
        /// Inserts a relation row, passing its parent item and skipping it when that item is marked
        /// Delete in the change set.
        /// </summary>
        [StkRomaneioItemRelacaoInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertStkRomaneioItemRelacao(StkRomaneioItemRelacao entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || (this.ServiceContext.Operation.Name == "InsertStkRomaneioItemRelacao") == false))
            {
                AuthorizationResult authorizationResult = new StkRomaneioItemRelacaoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            if (!(!entity.StkRomaneioItem.IsNull() && !this.ChangeSet.IsNull()) || !(this.ChangeSet.GetChangeOperation(entity.StkRomaneioItem) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.StkRomaneioItem);
            }
        }

        /// <summary>
        /// Deletes a relation row with the same guard on its parent item as the insert and update.
        /// </summary>
        [StkRomaneioItemRelacaoDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteStkRomaneioItemRelacao(StkRomaneioItemRelacao entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || (this.ServiceContext.Operation.Name == "DeleteStkRomaneioItemRelacao") == false))
            {
                AuthorizationResult authorizationResult = new StkRomaneioItemRelacaoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            if (!(!entity.StkRomaneioItem.IsNull() && !this.ChangeSet.IsNull()) || !(this.ChangeSet.GetChangeOperation(entity.StkRomaneioItem) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.StkRomaneioItem);
            }
        }
    }
}
