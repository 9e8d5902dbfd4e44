/*
 * Turns client search criteria into LINQ filters on a StkRomaneioNotasRetornoDevolucao query, and
 * provides insert, update and delete operations for StkRomaneio, StkRomaneioItem,
 * StkRomaneioItemRelacao and StkRomaneioNotasRelacionadas. The filter method reads a flat list of
 * Field, Operator and Value entries and adds one Where clause per recognised triple, so all
 * criteria combine with AND. Each change operation runs its authorization attribute by hand unless
 * IsSecure is already set or the service context names that operation. It then passes the entity
 * to ApplyChanges on the shared DbContext with the matching ChangeOperation. Child operations also
 * pass their parent and do nothing when the ChangeSet marks that parent for deletion.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;       
    using System.ServiceModel.DomainServices.Hosting;      
    using System.Linq.Expressions;
    using Beltaro.Tools;
    
                                    
            using System.Data;
        using System.Data.SqlClient;
    

    public partial class RomaneioNfEntradaDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {        

        /// <summary>
        /// IgnoreAttribute keeps this helper from being exposed as a domain operation. The query is
        /// passed by ref, so every Where added below is composed onto the caller's query and the
        /// caller sees the narrowed result.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        private void SetStkRomaneioNotasRetornoDevolucaoBusinessFilter(ref IQueryable<StkRomaneioNotasRetornoDevolucao> query, List<EntitySearch> entitySearchList) 
        {
            // An empty list leaves the query untouched. The list itself must not be null, because
            // Count is read before anything else.
            if (entitySearchList.Count > 0) {
                int index;
                string operador;
                object value;
                // Only searches for this entity are used and the others are skipped. If several
                // searches match, all their filters are stacked onto the same query.
                foreach(EntitySearch search in entitySearchList.Where(e => e.EntityName == "StkRomaneioNotasRetornoDevolucao")) {
                    // A field entry matches either the property name or the longer mapped column
                    // expression, so clients may send either form. Both forms filter on
                    // ChaveAcessoNf in the same way.
                    foreach(EntitySearchExpression item in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ChaveAcessoNf" || e.Value.ToString() == "STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO <> null ? STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_DANFE_CHAVE : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.CHAVE_ACESSO_NF"))) {
                        // The field's position is needed because its operator and value are read
                        // from the two entries that come right after it.
                        index = search.Expressions.IndexOf(item);

                        // Both follow-up entries must exist. With Count 5 and the field at index
                        // 2, the check is 4 < 5 and passes. With the field at index 3, it is 5 < 5
                        // and fails, so a trailing field is ignored.
                        if (index + 2 < search.Expressions.Count) {
                            // If the next two entries are not Operator then Value, the field entry
                            // is skipped without raising an error.
                            if (search.Expressions[index + 1].Name == "Operator" && search.Expressions[index + 2].Name == "Value") {
                                operador = search.Expressions[index + 1].Value.ToString();
                                value    = search.Expressions[index + 2].Value;

                                // A value the IsNullOrEmpty extension reports as empty adds no
                                // filter. The continue moves on to the next matching field entry.
                                if (value.IsNullOrEmpty())
                                    continue;

                                // Like is mapped to a string method by the position of %. "%123%"
                                // becomes Contains "123", "%123" becomes EndsWith "123", and
                                // "123%" or plain "123" becomes StartsWith "123". Replace removes
                                // every %, including inner ones, so "12%3" becomes StartsWith
                                // "123".
                                if(operador == "Like") {
                                    var valueStr = value.ToString();
                                    if(valueStr.Right(1) == "%" && valueStr.Left(1) == "%") {
                                        valueStr = valueStr.Replace("%", "");
                                        operador = "Contains";
                                    } else if(valueStr.Left(1) == "%") {
                                        valueStr = valueStr.Replace("%", "");
                                        operador = "EndsWith";
                                    } else {
                                        valueStr = valueStr.Replace("%", "");
                                        operador = "StartsWith";
                                    }
                                    value = valueStr;
                                }

                                // Operators not listed here, such as "<" on this text field, fall
                                // through the switch and add no filter.
                                switch (operador) {
                                    case "==": {
                                        // The cast throws InvalidCastException if the value is not
                                        // a string. Copying it into a local also gives the lambda
                                        // its own captured variable. Each case has its own braces
                                        // so the same local name can be declared again.
                                        string tmpChaveAcessoNf = (string)value;
                                        // Reassigning the ref parameter is what makes the filter
                                        // reach the caller. Without it, the new Where would be
                                        // thrown away.
                                        query  = query.Where(r => r.ChaveAcessoNf == tmpChaveAcessoNf);
                                    }
                                    break;
                                    // Builds the mirror filter of the equality case, keeping only
                                    // rows whose ChaveAcessoNf differs from the value.
                                    case "!=": {
                                        string tmpChaveAcessoNf = (string)value;
                                        query  = query.Where(r => r.ChaveAcessoNf != tmpChaveAcessoNf);
                                    }
                                    break;
                                    // This case, and the next two, are only reached through the
                                    // Like mapping above or when a client sends the method name
                                    // directly as the operator.
                                    case "Contains": {
                                        string tmpChaveAcessoNf = (string)value;
                                        query  = query.Where(r => r.ChaveAcessoNf.Contains(tmpChaveAcessoNf));
                                    }
                                    break;
                                    case "StartsWith": {
                                        string tmpChaveAcessoNf = (string)value;
                                        query  = query.Where(r => r.ChaveAcessoNf.StartsWith(tmpChaveAcessoNf));
                                    }
                                    break;
                                    case "EndsWith": {
                                        string tmpChaveAcessoNf = (string)value;
                                        query  = query.Where(r => r.ChaveAcessoNf.EndsWith(tmpChaveAcessoNf));
                                    }
                                    break;
                                }
                            }
                        }
                    }

                    // The issue date accepts only == and !=. There is no Like mapping here, and
                    // range operators fall through without filtering.
                    foreach(EntitySearchExpression item in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DataEmissaoNf" || e.Value.ToString() == "STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO <> null ? STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.DATA_STK_MOV : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.DATA_EMISSAO_NF"))) {
                        index = search.Expressions.IndexOf(item);

                        if (index + 2 < search.Expressions.Count) {
                            if (search.Expressions[index + 1].Name == "Operator" && search.Expressions[index + 2].Name == "Value") {
                                operador = search.Expressions[index + 1].Value.ToString();
                                value    = search.Expressions[index + 2].Value;

                                if (value.IsNullOrEmpty())
                                    continue;

                                switch (operador) {
                                    case "==": {
                                        // Unboxing to DateTime? works only when the value is a
                                        // boxed DateTime. A date sent as text throws
                                        // InvalidCastException here.
                                        DateTime? tmpDataEmissaoNf = (DateTime?)value;
                                        query  = query.Where(r => r.DataEmissaoNf == tmpDataEmissaoNf);
                                    }
                                    break;
                                    // Same unboxing rule as the equality case. This case keeps
                                    // rows whose DataEmissaoNf differs from the value.
                                    case "!=": {
                                        DateTime? tmpDataEmissaoNf = (DateTime?)value;
                                        query  = query.Where(r => r.DataEmissaoNf != tmpDataEmissaoNf);
                                    }
                                    break;
                                }
                            }
                        }
                    }

                    // The number field supports equality and all four ordering operators, but not
                    // Like.
                    foreach(EntitySearchExpression item in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "NfNumero" || e.Value.ToString() == "STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO <> null ? STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_NUMERO : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.NUMERO_NF"))) {
                        index = search.Expressions.IndexOf(item);

                        if (index + 2 < search.Expressions.Count) {
                            if (search.Expressions[index + 1].Name == "Operator" && search.Expressions[index + 2].Name == "Value") {
                                operador = search.Expressions[index + 1].Value.ToString();
                                value    = search.Expressions[index + 2].Value;

                                if (value.IsNullOrEmpty())
                                    continue;

                                switch (operador) {
                                    case "==": {
                                        // Unboxing to long? needs a boxed long exactly. A boxed
                                        // int such as 42 throws InvalidCastException, even though
                                        // 42 fits in a long.
                                        long? tmpNfNumero = (long?)value;
                                        query  = query.Where(r => r.NfNumero == tmpNfNumero);
                                    }
                                    break;
                                    case "!=": {
                                        long? tmpNfNumero = (long?)value;
                                        query  = query.Where(r => r.NfNumero != tmpNfNumero);
                                    }
                                    break;
                                    // The comparison is lifted over long?, so a row whose NfNumero
                                    // is null never passes any of the ordering filters below.
                                    case "<": {
                                        long? tmpNfNumero = (long?)value;
                                        query  = query.Where(r => r.NfNumero < tmpNfNumero);
                                    }
                                    break;
                                    case "<=": {
                                        long? tmpNfNumero = (long?)value;
                                        query  = query.Where(r => r.NfNumero <= tmpNfNumero);
                                    }
                                    break;
                                    // Two entries for the same field, such as > 100 and <= 200,
                                    // are both applied and give a range. That works because each
                                    // matching entry adds its own Where.
                                    case ">": {
                                        long? tmpNfNumero = (long?)value;
                                        query  = query.Where(r => r.NfNumero > tmpNfNumero);
                                    }
                                    break;
                                    case ">=": {
                                        long? tmpNfNumero = (long?)value;
                                        query  = query.Where(r => r.NfNumero >= tmpNfNumero);
                                    }
                                    break;
                                }
                            }
                        }
                    }

                    // The series is text, so it follows the same steps as ChaveAcessoNf: Like is
                    // mapped to Contains, StartsWith or EndsWith before the switch.
                    foreach(EntitySearchExpression item in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "NfSerie" || e.Value.ToString() == "STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO <> null ? STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_SERIE : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.SERIE_NF"))) {
                        index = search.Expressions.IndexOf(item);

                        if (index + 2 < search.Expressions.Count) {
                            if (search.Expressions[index + 1].Name == "Operator" && search.Expressions[index + 2].Name == "Value") {
                                operador = search.Expressions[index + 1].Value.ToString();
                                value    = search.Expressions[index + 2].Value;

                                if (value.IsNullOrEmpty())
                                    continue;

                                // Same mapping as for ChaveAcessoNf. For example, "%A" becomes
                                // EndsWith "A" and "A%" becomes StartsWith "A".
                                if(operador == "Like") {
                                    var valueStr = value.ToString();
                                    if(valueStr.Right(1) == "%" && valueStr.Left(1) == "%") {
                                        valueStr = valueStr.Replace("%", "");
                                        operador = "Contains";
                                    } else if(valueStr.Left(1) == "%") {
                                        valueStr = valueStr.Replace("%", "");
                                        operador = "EndsWith";
                                    } else {
                                        valueStr = valueStr.Replace("%", "");
                                        operador = "StartsWith";
                                    }
                                    value = valueStr;
                                }

                                switch (operador) {
                                    case "==": {
                                        // The cast throws InvalidCastException if the client sends
                                        // the series as a number rather than a string.
                                        string tmpNfSerie = (string)value;
                                        query  = query.Where(r => r.NfSerie == tmpNfSerie);
                                    }
                                    break;
                                    case "!=": {
                                        string tmpNfSerie = (string)value;
                                        query  = query.Where(r => r.NfSerie != tmpNfSerie);
                                    }
                                    break;
                                    case "Contains": {
                                        string tmpNfSerie = (string)value;
                                        query  = query.Where(r => r.NfSerie.Contains(tmpNfSerie));
                                    }
                                    break;
                                    case "StartsWith": {
                                        string tmpNfSerie = (string)value;
                                        query  = query.Where(r => r.NfSerie.StartsWith(tmpNfSerie));
                                    }
                                    break;
                                    case "EndsWith": {
                                        string tmpNfSerie = (string)value;
                                        query  = query.Where(r => r.NfSerie.EndsWith(tmpNfSerie));
                                    }
                                    break;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
		/// Update para a entidade StkRomaneio.
		/// </summary>
        [StkRomaneioUpdateCustomAuthorizationAutoAttribute(), UpdateAttribute()]
        public void UpdateStkRomaneio(StkRomaneio entity)
		{
            // The attribute is run by hand when no earlier check has succeeded on this instance
            // and the context does not show this operation as the one being invoked. That happens
            // when any context part is null or the current operation has another name, for example
            // when another method calls this one directly.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateStkRomaneio"))
			{
				// A fresh instance of the same attribute declared on the method is used, so the
				// rules are the same whether the check runs here or through the operation call.
				var auth = new StkRomaneioUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				// Any result other than Allowed stops the operation with a DomainException
				// carrying the attribute's message, so nothing is written.
				if (auth != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(auth.ErrorMessage);
				// IsSecure stays true for the rest of this instance's life. Every later operation
				// on it, including other entity types, skips its own check.
				IsSecure = true;
			}
            
            // Chama metodo "Padrão" de update setando a operação para Update.
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update);
		}

		/// <summary>
		/// Insert para a entidade StkRomaneio.
		/// </summary>
        [StkRomaneioInsertCustomAuthorizationAutoAttribute(), InsertAttribute()]
        public void InsertStkRomaneio(StkRomaneio entity)
		{
            // The same guard as in UpdateStkRomaneio, keyed to the insert operation name and
            // attribute.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertStkRomaneio"))
			{
				// A refused result throws before ApplyChanges, so the entity is never added to the
				// context.
				var auth = new StkRomaneioInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (auth != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(auth.ErrorMessage);
				IsSecure = true;
			}
			
            // Chama metodo "Padrão" de update setando a operação para Insert.
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert);
		}

        /// <summary>
		/// Delete para a entidade StkRomaneio.
		/// </summary>
        [StkRomaneioDeleteCustomAuthorizationAutoAttribute(), DeleteAttribute()]
        public void DeleteStkRomaneio(StkRomaneio entity)
		{
            // The same guard again, keyed to the delete operation name. A caller that has already
            // set IsSecure skips it.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteStkRomaneio"))
			{
				var auth = new StkRomaneioDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				// A refused delete throws here, leaving the entity untouched in the context.
				if (auth != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(auth.ErrorMessage);
				IsSecure = true;
			}
            
            // Chama metodo "Padrão" de update setando a operação para Delete.
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete);
		}
		

        /// <summary>
		/// Update para a entidade StkRomaneioItem.
		/// </summary>
        [StkRomaneioItemUpdateCustomAuthorizationAutoAttribute(), UpdateAttribute()]
        public void UpdateStkRomaneioItem(StkRomaneioItem entity)
		{
            // Items use their own update attribute. Passing the StkRomaneio check earlier on the
            // same instance already sets IsSecure, which skips this one.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateStkRomaneioItem"))
			{
				var auth = new StkRomaneioItemUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				// Because the check throws on refusal, the parent-deletion test below is never
				// reached for an unauthorised call.
				if (auth != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(auth.ErrorMessage);
				IsSecure = true;
			}
            
            // Chama metodo "Padrão" de update setando a operação para Update.
            if ((entity.StkRomaneio == null || this.ChangeSet == null) || (this.ChangeSet.GetChangeOperation(entity.StkRomaneio) != ChangeOperation.Delete))
			{
			    // The parent is passed as an extra argument. The call is skipped when the
			    // ChangeSet marks that parent StkRomaneio for deletion, so an item whose header is
			    // being deleted is not updated on its own. A missing parent or ChangeSet does not
			    // block the call.
			    entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.StkRomaneio);
			}            
		}

		/// <summary>
		/// Insert para a entidade StkRomaneioItem.
		/// </summary>
        [StkRomaneioItemInsertCustomAuthorizationAutoAttribute(), InsertAttribute()]
        public void InsertStkRomaneioItem(StkRomaneioItem entity)
		{
            // The insert check follows the same pattern, keyed to InsertStkRomaneioItem.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertStkRomaneioItem"))
			{
				var auth = new StkRomaneioItemInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (auth != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(auth.ErrorMessage);
				IsSecure = true;
			}
			
            // Chama metodo "Padrão" de update setando a operação para Insert.
            if ((entity.StkRomaneio == null || this.ChangeSet == null) || (this.ChangeSet.GetChangeOperation(entity.StkRomaneio) != ChangeOperation.Delete))
			{
			    // An item inserted under a header that this ChangeSet deletes is skipped rather
			    // than added.
			    entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.StkRomaneio);
			}
		}

        /// <summary>
		/// Delete para a entidade StkRomaneioItem.
		/// </summary>
        [StkRomaneioItemDeleteCustomAuthorizationAutoAttribute(), DeleteAttribute()]
        public void DeleteStkRomaneioItem(StkRomaneioItem entity)
		{
            // The delete check follows the same pattern, keyed to DeleteStkRomaneioItem.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteStkRomaneioItem"))
			{
				var auth = new StkRomaneioItemDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (auth != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(auth.ErrorMessage);
				IsSecure = true;
			}
            
            // Chama metodo "Padrão" de update setando a operação para Delete.
			if ((entity.StkRomaneio == null || this.ChangeSet == null) || (this.ChangeSet.GetChangeOperation(entity.StkRomaneio) != ChangeOperation.Delete))
			{
			    // When the parent header is itself being deleted in this ChangeSet, the item is
			    // not deleted separately here.
			    entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.StkRomaneio);
			}
		}
		

        /// <summary>
		/// Update para a entidade StkRomaneioItemRelacao.
		/// </summary>
        [StkRomaneioItemRelacaoUpdateCustomAuthorizationAutoAttribute(), UpdateAttribute()]
        public void UpdateStkRomaneioItemRelacao(StkRomaneioItemRelacao entity)
		{
            // A relation uses its own authorization attribute. Like the others, it is skipped once
            // IsSecure has been set on this instance.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateStkRomaneioItemRelacao"))
			{
				var auth = new StkRomaneioItemRelacaoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (auth != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(auth.ErrorMessage);
				IsSecure = true;
			}
            
            // Chama metodo "Padrão" de update setando a operação para Update.
            if ((entity.StkRomaneioItem == null || this.ChangeSet == null) || (this.ChangeSet.GetChangeOperation(entity.StkRomaneioItem) != ChangeOperation.Delete))
			{
			    // For a relation, the parent is the StkRomaneioItem rather than the header. The
			    // update is skipped only when that item is marked for deletion, even if the header
			    // is also being deleted.
			    entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.StkRomaneioItem);
			}            
		}

		/// <summary>
		/// Insert para a entidade StkRomaneioItemRelacao.
		/// </summary>
        [StkRomaneioItemRelacaoInsertCustomAuthorizationAutoAttribute(), InsertAttribute()]
        public void InsertStkRomaneioItemRelacao(StkRomaneioItemRelacao entity)
		{
            // The insert check for relations, keyed to InsertStkRomaneioItemRelacao.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertStkRomaneioItemRelacao"))
			{
				var auth = new StkRomaneioItemRelacaoInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (auth != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(auth.ErrorMessage);
				IsSecure = true;
			}
			
            // Chama metodo "Padrão" de update setando a operação para Insert.
            if ((entity.StkRomaneioItem == null || this.ChangeSet == null) || (this.ChangeSet.GetChangeOperation(entity.StkRomaneioItem) != ChangeOperation.Delete))
			{
			    // A relation added under an item that this ChangeSet deletes is skipped rather
			    // than inserted.
			    entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.StkRomaneioItem);
			}
		}

        /// <summary>
		/// Delete para a entidade StkRomaneioItemRelacao.
		/// </summary>
        [StkRomaneioItemRelacaoDeleteCustomAuthorizationAutoAttribute(), DeleteAttribute()]
        public void DeleteStkRomaneioItemRelacao(StkRomaneioItemRelacao entity)
		{
            // The delete check for relations, keyed to DeleteStkRomaneioItemRelacao.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteStkRomaneioItemRelacao"))
			{
				var auth = new StkRomaneioItemRelacaoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (auth != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(auth.ErrorMessage);
				IsSecure = true;
			}
            
            // Chama metodo "Padrão" de update setando a operação para Delete.
			if ((entity.StkRomaneioItem == null || this.ChangeSet == null) || (this.ChangeSet.GetChangeOperation(entity.StkRomaneioItem) != ChangeOperation.Delete))
			{
			    // When the owning item is already being deleted in the same ChangeSet, no separate
			    // delete is applied for the relation.
			    entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.StkRomaneioItem);
			}
		}
		

        /// <summary>
		/// Update para a entidade StkRomaneioNotasRelacionadas.
		/// </summary>
        [StkRomaneioNotasRelacionadasUpdateCustomAuthorizationAutoAttribute(), UpdateAttribute()]
        public void UpdateStkRomaneioNotasRelacionadas(StkRomaneioNotasRelacionadas entity)
		{
            // Related notes hang off the StkRomaneio header, as items do, and have their own
            // authorization attribute.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateStkRomaneioNotasRelacionadas"))
			{
				var auth = new StkRomaneioNotasRelacionadasUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (auth != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(auth.ErrorMessage);
				IsSecure = true;
			}
            
            // Chama metodo "Padrão" de update setando a operação para Update.
            if ((entity.StkRomaneio == null || this.ChangeSet == null) || (this.ChangeSet.GetChangeOperation(entity.StkRomaneio) != ChangeOperation.Delete))
			{
			    // The update is skipped when the header is marked for deletion in this ChangeSet.
			    // Otherwise it goes through ApplyChanges with the header as parent.
			    entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.StkRomaneio);
			}            
		}

		/// <summary>
		/// Insert para a entidade StkRomaneioNotasRelacionadas.
		/// </summary>
        [StkRomaneioNotasRelacionadasInsertCustomAuthorizationAutoAttribute(), InsertAttribute()]
        public void InsertStkRomaneioNotasRelacionadas(StkRomaneioNotasRelacionadas entity)
		{
            // The insert check for related notes, keyed to InsertStkRomaneioNotasRelacionadas.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertStkRomaneioNotasRelacionadas"))
			{
				var auth = new StkRomaneioNotasRelacionadasInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (auth != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(auth.ErrorMessage);
				IsSecure = true;
			}
			
            // Chama metodo "Padrão" de update setando a operação para Insert.
            if ((entity.StkRomaneio == null || this.ChangeSet == null) || (this.ChangeSet.GetChangeOperation(entity.StkRomaneio) != ChangeOperation.Delete))
			{
			    // A note added under a header that this ChangeSet deletes is skipped. If the
			    // header is null or there is no ChangeSet, the insert still runs.
			    entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.StkRomaneio);
			}
		}
    }    
}
