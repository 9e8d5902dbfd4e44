/*
 * Part of RegraImpostoDomainService: looks up an LcfImpostoRegraOperacao by key, narrows
 * LcfImpostoRegra queries by LxModalidadeBase, and inserts, updates or deletes LcfImpostoRegra,
 * LcfImpostoRegraNcm and LcfImpostoRegraOperacao entities. The key lookup builds an EntitySearch
 * list, serializes it to text and hands it to the entity-search query method. Each change method
 * first runs its matching authorization attribute unless IsSecure is already true or the framework
 * is invoking that same operation. A passed check sets IsSecure, so later operations on the same
 * service instance skip authorization. Child changes are dropped when their parent LcfImpostoRegra
 * is being deleted in the same change set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Federado.BM;
using System.Data.Entity;
using Beltaro.Tools;

namespace Beltaro.Adm.Regra.Federado.BV.RegraImposto {
    // Implements application logic using the BeltaroFederado context.
    public partial class RegraImpostoDomainService : DomainService, IDataServiceContext {

        /// <summary>
        /// Ignore keeps this helper from being exposed as a domain operation, so it can only be
        /// called from server code.
        /// </summary>
        [Ignore()]
        /// <summary>
		/// Obtém a entidade LcfImpostoRegraOperacao filtrando pela propriedade IdImpostoRegraOperacao.
        /// </summary>
        /// <param name="idImpostoRegraOperacao">Propriedade usada para filtrar a entidade</param>
        public LcfImpostoRegraOperacao GetLcfImpostoRegraOperacaoByKey(long idImpostoRegraOperacao) {
            // Holds a single search clause of the form Field, Operator, Value, in that order,
            // which is the triple the search text format expects.
            List<EntitySearch> listaBusca = new List<EntitySearch>();

            EntitySearch esIdImpostoRegraOperacao = new EntitySearch("LcfImpostoRegraOperacao");
            // Field names the entity property IdImpostoRegraOperacao; the next two entries compare
            // it with == against the key passed in.
            esIdImpostoRegraOperacao.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdImpostoRegraOperacao"));
			esIdImpostoRegraOperacao.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			esIdImpostoRegraOperacao.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idImpostoRegraOperacao));
			listaBusca.Add(esIdImpostoRegraOperacao);
			// The search query method takes the criteria as serialized text, not as objects, so
			// the list is converted with SerializationManager first.
			string entitySearchTextUpper = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(listaBusca);

            // The second argument is passed empty. FirstOrDefault returns null when no row has
            // this key.
            return this.GetLcfImpostoRegraOperacaoByEntitySearchNoAssociations(entitySearchTextUpper, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// The query is taken by ref so the caller's variable ends up holding the narrowed query;
        /// each matching clause adds another Where, so several clauses combine with AND.
        /// </summary>
        [Ignore()]
        private void SetLcfImpostoRegraBusinessFilter(ref IQueryable<LcfImpostoRegra> query, List<EntitySearch> entitySearchList) {
            // The list must not be null; an empty list leaves the query untouched.
            if (entitySearchList.Count > 0) {
                // Only clauses aimed at LcfImpostoRegra are read; searches for other entities in
                // the same list are ignored here.
                foreach (EntitySearch esRegraImposto in entitySearchList.Where(e => e.EntityName == "LcfImpostoRegra")) {
                    // Either the property name or the full column path selects the
                    // LxModalidadeBase filter.
                    foreach (EntitySearchExpression f in esRegraImposto.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "LxModalidadeBase" || e.Value.ToString() == "LCF_IMPOSTO_REGRA.LCF_IMPOSTO_MODALIDADE_BASE.LX_MODALIDADE_BASE"))) {
                        int indexModalidadeBase = esRegraImposto.Expressions.IndexOf(f);

                        // The operator and value must follow the field directly. For example, a
                        // field at index 0 needs a Count of at least 3, since 0 + 2 < 3; a shorter
                        // tail is skipped.
                        if (indexModalidadeBase + 2 < esRegraImposto.Expressions.Count) {
                            if (esRegraImposto.Expressions[indexModalidadeBase + 1].Name == "Operator" &&
                                esRegraImposto.Expressions[indexModalidadeBase + 2].Name == "Value") {
                                string tmpOperador = esRegraImposto.Expressions[indexModalidadeBase + 1].Value.ToString();
                                object tmpValor = esRegraImposto.Expressions[indexModalidadeBase + 2].Value;

                                // An empty value adds no filter, so the clause is ignored and does
                                // not match nothing.
                                if (tmpValor.IsNullOrEmpty()) continue;

                                // An operator not listed below falls through the switch and adds
                                // no filter.
                                switch (tmpOperador) {
                                    case "==":
                                        // Unboxing to short requires the value to be boxed as
                                        // exactly short; a boxed int throws InvalidCastException.
                                        // For example, ">=" with (short)2 becomes LxModalidadeBase
                                        // >= 2.
                                        short tmpLxModalidadeBase1 = (short) tmpValor;
                                        query = query.Where(r => r.LxModalidadeBase == tmpLxModalidadeBase1);
                                        break;

                                    case "!=":
                                        short tmpLxModalidadeBase2 = (short) tmpValor;
                                        query = query.Where(r => r.LxModalidadeBase != tmpLxModalidadeBase2);
                                        break;

                                    case "<":
                                        short tmpLxModalidadeBase3 = (short) tmpValor;
                                        query = query.Where(r => r.LxModalidadeBase < tmpLxModalidadeBase3);
                                        break;

                                    case "<=":
                                        short tmpLxModalidadeBase4 = (short) tmpValor;
                                        query = query.Where(r => r.LxModalidadeBase <= tmpLxModalidadeBase4);
                                        break;

                                    case ">":
                                        short tmpLxModalidadeBase5 = (short) tmpValor;
                                        query = query.Where(r => r.LxModalidadeBase > tmpLxModalidadeBase5);
                                        break;

                                    case ">=":
                                        short tmpLxModalidadeBase6 = (short) tmpValor;
                                        query = query.Where(r => r.LxModalidadeBase >= tmpLxModalidadeBase6);
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }
		
        /// <summary>
        /// The same rule class is also instantiated in the body, so the check can run when the
        /// method is called directly rather than through the framework.
        /// </summary>
        [LcfImpostoRegraUpdateCustomAuthorizationAuto()]
        /// <summary>
        /// Atualiza uma instância da entidade LcfImpostoRegra.
        /// </summary>
        /// <param name="entity">Entidade LcfImpostoRegra que será atualizada</param>
        [Update()]
        public void UpdateLcfImpostoRegra(LcfImpostoRegra entity) {
		#region 
                // Authorization runs when the service is not yet secure and either there is no
                // AuthorizationContext or the current operation is something other than
                // UpdateLcfImpostoRegra. When the framework invokes this operation itself, the
                // check is left to the attribute on the method.
                if (!this.IsSecure && 
			(this.AuthorizationContext == null || 
			!(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateLcfImpostoRegra"))) {
				// Authorize(this) lets the rule read this service's Headers. Because IsSecure is
				// false here, the rule goes on to ValidateAuthorization and does not return
				// Allowed early.
				AuthorizationResult result = new LcfImpostoRegraUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				// Marks the whole service instance as authorized, so every later change method on
				// it skips its own check, whatever entity it handles.
				this.IsSecure = true;
			}
		#endregion

             // LcfImpostoRegra has no parent entity, so the null parent argument is passed
             // together with the Update operation.
             entity.ApplyChanges(this.DbContext, (Beltaro.Data.Entity) null, ChangeOperation.Update);
        }

        [LcfImpostoRegraInsertCustomAuthorizationAuto()]
        /// <summary>
        /// Insere uma instância da entidade LcfImpostoRegra.
        /// </summary>
        /// <param name="entity">Entidade LcfImpostoRegra que será inserida</param>
        [Insert()]
        public void InsertLcfImpostoRegra(LcfImpostoRegra entity) {
		#region 
                // Same guard as the update path, matched against the InsertLcfImpostoRegra
                // operation name.
                if (!this.IsSecure && 
			(this.AuthorizationContext == null || 
			!(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertLcfImpostoRegra"))) {
				AuthorizationResult result = new LcfImpostoRegraInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				this.IsSecure = true;
			}
		#endregion

             // The insert is applied straight to DbContext with no parent, as in the update.
             entity.ApplyChanges(this.DbContext, (Beltaro.Data.Entity) null, ChangeOperation.Insert);
        }

        [LcfImpostoRegraDeleteCustomAuthorizationAuto()]
        /// <summary>
        /// Exclui uma instância da entidade LcfImpostoRegra.
        /// </summary>
        /// <param name="entity">Entidade LcfImpostoRegra que será excluída</param>
        [Delete()]
        public void DeleteLcfImpostoRegra(LcfImpostoRegra entity) {
		#region 
                // Same guard, matched against DeleteLcfImpostoRegra; a failed check throws
                // DomainException with the rule's message.
                if (!this.IsSecure && 
			(this.AuthorizationContext == null || 
			!(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteLcfImpostoRegra"))) {
				AuthorizationResult result = new LcfImpostoRegraDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				this.IsSecure = true;
			}
		#endregion

             // Applies the delete to DbContext. Children handled later in the same change set see
             // this parent as deleted and skip their own changes.
             entity.ApplyChanges(this.DbContext, (Beltaro.Data.Entity) null, ChangeOperation.Delete);
        }

        /// <summary>
        /// Uses the LcfImpostoRegraNcm update rule, which validates Update rights against the
        /// LcfImpostoRegra resource string.
        /// </summary>
        [LcfImpostoRegraNcmUpdateCustomAuthorizationAuto()]
        /// <summary>
        /// Atualiza uma instância da entidade LcfImpostoRegraNcm.
        /// </summary>
        /// <param name="entity">Entidade LcfImpostoRegraNcm que será atualizada</param>
        [Update()]
        public void UpdateLcfImpostoRegraNcm(LcfImpostoRegraNcm entity) {
		#region 
                // Same guard as the other change methods, matched against
                // UpdateLcfImpostoRegraNcm.
                if (!this.IsSecure && 
			(this.AuthorizationContext == null || 
			!(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateLcfImpostoRegraNcm"))) {
				AuthorizationResult result = new LcfImpostoRegraNcmUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				this.IsSecure = true;
			}
		#endregion

            // Skips the update when the parent LcfImpostoRegra is marked for deletion in this
            // ChangeSet. With no parent, or no ChangeSet as in a direct call, the change is
            // applied and the parent is passed along.
            if (!((entity.LcfImpostoRegra != null && this.ChangeSet != null && this.ChangeSet.GetChangeOperation(entity.LcfImpostoRegra) == ChangeOperation.Delete)))
             entity.ApplyChanges(this.DbContext, (Beltaro.Data.Entity) null, ChangeOperation.Update, entity.LcfImpostoRegra);
        }

        /// <summary>
        /// Insert rule for LcfImpostoRegraNcm; like the update rule, it validates against the
        /// LcfImpostoRegra resource string.
        /// </summary>
        [LcfImpostoRegraNcmInsertCustomAuthorizationAuto()]
        /// <summary>
        /// Insere uma instância da entidade LcfImpostoRegraNcm.
        /// </summary>
        /// <param name="entity">Entidade LcfImpostoRegraNcm que será inserida</param>
        [Insert()]
        public void InsertLcfImpostoRegraNcm(LcfImpostoRegraNcm entity) {
		#region 
                // Same guard, matched against InsertLcfImpostoRegraNcm.
                if (!this.IsSecure && 
			(this.AuthorizationContext == null || 
			!(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertLcfImpostoRegraNcm"))) {
				AuthorizationResult result = new LcfImpostoRegraNcmInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				this.IsSecure = true;
			}
		#endregion

            // An Ncm inserted under a parent that the same ChangeSet deletes is never applied.
            if (!((entity.LcfImpostoRegra != null && this.ChangeSet != null && this.ChangeSet.GetChangeOperation(entity.LcfImpostoRegra) == ChangeOperation.Delete)))
             entity.ApplyChanges(this.DbContext, (Beltaro.Data.Entity) null, ChangeOperation.Insert, entity.LcfImpostoRegra);
        }

        /// <summary>
        /// Delete rule for LcfImpostoRegraNcm.
        /// </summary>
        [LcfImpostoRegraNcmDeleteCustomAuthorizationAuto()]
        /// <summary>
        /// Exclui uma instância da entidade LcfImpostoRegraNcm.
        /// </summary>
        /// <param name="entity">Entidade LcfImpostoRegraNcm que será excluída</param>
        [Delete()]
        public void DeleteLcfImpostoRegraNcm(LcfImpostoRegraNcm entity) {
		#region 
                // Same guard, matched against DeleteLcfImpostoRegraNcm.
                if (!this.IsSecure && 
			(this.AuthorizationContext == null || 
			!(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteLcfImpostoRegraNcm"))) {
				AuthorizationResult result = new LcfImpostoRegraNcmDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				this.IsSecure = true;
			}
		#endregion

            // When the parent is being deleted in the same ChangeSet, this child's delete is
            // skipped and only the parent delete is applied.
            if (!((entity.LcfImpostoRegra != null && this.ChangeSet != null && this.ChangeSet.GetChangeOperation(entity.LcfImpostoRegra) == ChangeOperation.Delete)))
             entity.ApplyChanges(this.DbContext, (Beltaro.Data.Entity) null, ChangeOperation.Delete, entity.LcfImpostoRegra);
        }

        /// <summary>
        /// Update rule for LcfImpostoRegraOperacao, also instantiated in the body for direct calls.
        /// </summary>
        [LcfImpostoRegraOperacaoUpdateCustomAuthorizationAuto()]
        /// <summary>
        /// Atualiza uma instância da entidade LcfImpostoRegraOperacao.
        /// </summary>
        /// <param name="entity">Entidade LcfImpostoRegraOperacao que será atualizada</param>
        [Update()]
        public void UpdateLcfImpostoRegraOperacao(LcfImpostoRegraOperacao entity) {
		#region 
                // Same guard, matched against UpdateLcfImpostoRegraOperacao.
                if (!this.IsSecure && 
			(this.AuthorizationContext == null || 
			!(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateLcfImpostoRegraOperacao"))) {
				AuthorizationResult result = new LcfImpostoRegraOperacaoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				this.IsSecure = true;
			}
		#endregion

            // Follows the Ncm rule: the update is skipped when the parent LcfImpostoRegra is being
            // deleted in this ChangeSet.
            if (!((entity.LcfImpostoRegra != null && this.ChangeSet != null && this.ChangeSet.GetChangeOperation(entity.LcfImpostoRegra) == ChangeOperation.Delete)))
             entity.ApplyChanges(this.DbContext, (Beltaro.Data.Entity) null, ChangeOperation.Update, entity.LcfImpostoRegra);
        }

        /// <summary>
        /// Insert rule for LcfImpostoRegraOperacao.
        /// </summary>
        [LcfImpostoRegraOperacaoInsertCustomAuthorizationAuto()]
        /// <summary>
        /// Insere uma instância da entidade LcfImpostoRegraOperacao.
        /// </summary>
        /// <param name="entity">Entidade LcfImpostoRegraOperacao que será inserida</param>
        [Insert()]
        public void InsertLcfImpostoRegraOperacao(LcfImpostoRegraOperacao entity) {
		#region 
                // Same guard, matched against InsertLcfImpostoRegraOperacao.
                if (!this.IsSecure && 
			(this.AuthorizationContext == null || 
			!(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertLcfImpostoRegraOperacao"))) {
				AuthorizationResult result = new LcfImpostoRegraOperacaoInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				this.IsSecure = true;
			}
		#endregion

            // The insert is applied with the parent passed along unless that parent is being
            // deleted in this ChangeSet.
            if (!((entity.LcfImpostoRegra != null && this.ChangeSet != null && this.ChangeSet.GetChangeOperation(entity.LcfImpostoRegra) == ChangeOperation.Delete)))
             entity.ApplyChanges(this.DbContext, (Beltaro.Data.Entity) null, ChangeOperation.Insert, entity.LcfImpostoRegra);
        }

        /// <summary>
        /// Delete rule for LcfImpostoRegraOperacao.
        /// </summary>
        [LcfImpostoRegraOperacaoDeleteCustomAuthorizationAuto()]
        /// <summary>
        /// Exclui uma instância da entidade LcfImpostoRegraOperacao.
        /// </summary>
        /// <param name="entity">Entidade LcfImpostoRegraOperacao que será excluída</param>
        [Delete()]
        public void DeleteLcfImpostoRegraOperacao(LcfImpostoRegraOperacao entity) {
		#region 
                // Same guard, matched against DeleteLcfImpostoRegraOperacao.
                if (!this.IsSecure && 
			(this.AuthorizationContext == null || 
			!(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteLcfImpostoRegraOperacao"))) {
				AuthorizationResult result = new LcfImpostoRegraOperacaoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				this.IsSecure = true;
			}
		#endregion

            // When the parent LcfImpostoRegra is not being deleted in this ChangeSet, the delete
            // is applied to DbContext with the parent passed along.
            if (!((entity.LcfImpostoRegra != null && this.ChangeSet != null && this.ChangeSet.GetChangeOperation(entity.LcfImpostoRegra) == ChangeOperation.Delete)))
             entity.ApplyChanges(this.DbContext, (Beltaro.Data.Entity) null, ChangeOperation.Delete, entity.LcfImpostoRegra);
        }
    }
}
