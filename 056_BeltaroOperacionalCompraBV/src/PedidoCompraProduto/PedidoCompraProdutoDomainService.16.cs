/*
 * Counts purchase-order log records and provides authorization-guarded insert, update and delete
 * handlers for purchase-order entities. It is one part of a partial domain service that shares the
 * DbContext, the ChangeSet and the IsSecure flag with the rest of the class. Each handler runs its
 * own authorization attribute by hand unless IsSecure is already set, and sets IsSecure once the
 * check passes, so later calls on the same service instance skip authorization. Two counting
 * methods turn a serialized filter list into a string where clause over the log detail table and
 * count the matching rows; three others report a fixed count. The order and order-item handlers
 * pass the entity to ApplyChanges on the DbContext, the item handlers only when the parent order
 * is not being deleted in the same change set, and every other handler only performs the
 * authorization step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Dynamic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using Beltaro.LinqExtensions;
using System.Data.Entity;




namespace Beltaro.Operacional.Compra.BV.PedidoCompraProduto
{
	public partial class PedidoCompraProdutoDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
		#region C_LogPedido

		/// <summary>
		/// Counts log detail rows that match the filters in serializedEntitySearch; the Ignore
		/// attribute keeps this method out of the operations the domain service exposes.
		/// </summary>
		[Ignore]
		public int GetLogPedidoCounting(string serializedEntitySearch)
		{
			// The check runs when IsSecure is false and either there is no AuthorizationContext or
			// the current operation has another name; with a non-null AuthorizationContext but a
			// null ServiceContext or Operation, this form of the condition skips the check.
			if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "GetLogPedidoCounting")))
			{
				// The attribute is created and evaluated against this service directly; any result
				// other than Allowed becomes a DomainException that carries the attribute's
				// message.
				System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new LogPedidoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);
				// Setting IsSecure makes every later guarded call on this instance skip
				// authorization, including calls for other entity types, because all of them test
				// the same flag.
				this.IsSecure = true;
			}
			// A null or empty string gives an empty filter list without calling the deserializer.
			List<EntitySearch> _eEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string strLinqExpressionWhereSql = string.Empty;
			var listaParametros = new List<ObjectParameter>();
			// Combines the client filters with this service's excluded filters, and does so before
			// the field names are mapped to LogPedido data keys.
			EntitySearch.AdjustExcludedFilters(_eEntitySearch, this.GetExcludedFilters());

			// Field names in the filters are replaced by the data keys of LogPedido, so the
			// generated clause names members of the queried entity.
			var enititySearch = EntitySearch.ReplaceFieldToFilterDataKey(_eEntitySearch, typeof(Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedido));
			// Fills strLinqExpressionWhereSql and listaParametros together; the clause refers to
			// these parameters, so both must be passed to Where as a pair.
			DbContextExtensions.GetEntityQueryExpression(enititySearch, ref strLinqExpressionWhereSql, listaParametros);

			// With no usable filter the clause comes back empty; "true" makes the string-based
			// Where accept every row, so an empty search counts the whole detail table.
			if (strLinqExpressionWhereSql.IsNullOrEmpty())
				strLinqExpressionWhereSql = "true";

			// The string overload of Where builds the predicate from the clause and the parameter
			// array when the code runs, not when it compiles.
			var query = DbContext.ADT_LOG_OCORRENCIA_DETALHE.Where(strLinqExpressionWhereSql, listaParametros.ToArray());

			// Pairs each detail row with its parent ADT_LOG_OCORRENCIA record; the count below is
			// taken over these pairs.
			var queryJoin = query.Select(entity => new { entity = entity, entity2 = entity.ADT_LOG_OCORRENCIA });

			// Count on the query runs it in the database and returns only the number; no entity is
			// loaded into memory.
			return queryJoin.Count();
		}

		#endregion
		#region C_LogPedidoMovimentacao

		/// <summary>
		/// Follows the same filtering and counting steps as GetLogPedidoCounting, but maps the
		/// filters onto LogPedidoMovimentacao data keys while still querying
		/// ADT_LOG_OCORRENCIA_DETALHE.
		/// </summary>
		[Ignore]
		public int GetLogPedidoMovimentacaoCounting(string serializedEntitySearch)
		{
			// Uses the same conditions as GetLogPedidoCounting, so authorization runs at most once
			// per instance once it succeeds.
			if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "GetLogPedidoMovimentacaoCounting")))
			{
				System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new LogPedidoMovimentacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);
				this.IsSecure = true;
			}
			List<EntitySearch> _eEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string strLinqExpressionWhereSql = string.Empty;
			var listaParametros = new List<ObjectParameter>();
			EntitySearch.AdjustExcludedFilters(_eEntitySearch, this.GetExcludedFilters());

			// Field names are resolved against LogPedidoMovimentacao, so the same filter string
			// can give a different clause here than in GetLogPedidoCounting.
			var enititySearch = EntitySearch.ReplaceFieldToFilterDataKey(_eEntitySearch, typeof(Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedidoMovimentacao));
			DbContextExtensions.GetEntityQueryExpression(enititySearch, ref strLinqExpressionWhereSql, listaParametros);

			// As above, an empty clause becomes "true" and the whole detail table is counted.
			if (strLinqExpressionWhereSql.IsNullOrEmpty())
				strLinqExpressionWhereSql = "true";

			var query = DbContext.ADT_LOG_OCORRENCIA_DETALHE.Where(strLinqExpressionWhereSql, listaParametros.ToArray());

			var queryJoin = query.Select(entity => new { entity = entity, entity2 = entity.ADT_LOG_OCORRENCIA });

			return queryJoin.Count();
		}

		#endregion
		#region C_SimulacaoCondicaoPagamento

		/// <summary>
		/// Returns 1 for any input, null included; the filter string is not read and no query runs.
		/// </summary>
		[Ignore]
		public int GetSimulacaoCondicaoPagamentoCounting(string serializedEntitySearch)
		{
			return 1;
		}

		#endregion
		#region C_SimulacaoCondicaoPamentoParcelas

		/// <summary>
		/// Returns 1 whatever the filter string holds, with no authorization check and no database
		/// access.
		/// </summary>
		[Ignore]
		public int GetSimulacaoCondicaoPamentoParcelasCounting(string serializedEntitySearch)
		{
			return 1;
		}

		#endregion
		#region C_MapaPedidoCompraProduto

		/// <summary>
		/// Returns 1 for every call; serializedEntitySearch is not read.
		/// </summary>
		[Ignore]
		public int GetMapaPedidoCompraProdutoCounting(string serializedEntitySearch)
		{
			return 1;
		}

		#endregion

		#region U_GalralioPedido_Custom

		/// <summary>
		/// Authorizes once per instance, then passes the order to ApplyChanges on the shared
		/// DbContext with the Update operation and no parent argument, unlike the item handlers.
		/// </summary>
		[GalralioPedidoUpdateCustomAuthorizationAuto()]
        [Update()]
        public void UpdateGalralioPedido(GalralioPedido entity)
        {
			// Unlike the counting methods, a null ServiceContext or Operation forces the check
			// here, so the handler is authorized whenever IsSecure is false and the current
			// operation is not UpdateGalralioPedido.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateGalralioPedido"))
			{
				AuthorizationResult authorizationResult = new GalralioPedidoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != AuthorizationResult.Allowed)
					throw new DomainException(authorizationResult.ErrorMessage);
				this.IsSecure = true;
			}
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update);
		}
		
		#endregion

		#region I_GalralioPedido_Custom

		/// <summary>
		/// Same once-per-instance authorization as UpdateGalralioPedido, then the order is queued as an
		/// insert.
		/// </summary>
		[GalralioPedidoInsertCustomAuthorizationAuto()]
        [Insert()]
        public void InsertGalralioPedido(GalralioPedido entity)
        {
			// If an earlier handler in the same instance already set IsSecure, this insert skips
			// its own attribute entirely.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertGalralioPedido"))
			{
				AuthorizationResult authorizationResult = new GalralioPedidoInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != AuthorizationResult.Allowed)
					throw new DomainException(authorizationResult.ErrorMessage);
				this.IsSecure = true;
			}
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert);
		}
		
		#endregion

		#region D_GalralioPedido_Custom

		/// <summary>
		/// Authorizes once per instance, then applies the order as a delete; its items go through
		/// their own handlers, which look up this order's operation in the ChangeSet.
		/// </summary>
		[GalralioPedidoDeleteCustomAuthorizationAuto()]
        [Delete()]
        public void DeleteGalralioPedido(GalralioPedido entity)
        {
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteGalralioPedido"))
			{
				AuthorizationResult authorizationResult = new GalralioPedidoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != AuthorizationResult.Allowed)
					throw new DomainException(authorizationResult.ErrorMessage);
				this.IsSecure = true;
			}
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete);
		}
		#endregion


		#region U_GalralioPedidoItem_Custom

			/// <summary>
			/// Applies an item update, passing the parent order as the extra ApplyChanges argument,
			/// unless that order is deleted in the current change set.
			/// </summary>
			[GalralioPedidoItemUpdateCustomAuthorizationAuto()]
		[Update()]
		public void UpdateGalralioPedidoItem(GalralioPedidoItem entity)
        {
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateGalralioPedidoItem"))
			{
				AuthorizationResult authorizationResult = new GalralioPedidoItemUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != AuthorizationResult.Allowed)
					throw new DomainException(authorizationResult.ErrorMessage);
				this.IsSecure = true;
			}
			// The item is applied when it has no parent, when there is no ChangeSet to consult, or
			// when the parent's operation in the ChangeSet is not Delete. Example: a submit that
			// deletes order 10 and updates one of its items skips the item update, while a submit
			// that only updates the item applies it.
			if (entity.GalralioPedido.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.GalralioPedido) != ChangeOperation.Delete)
				entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.GalralioPedido);
        }
					#endregion


		#region I_GalralioPedidoItem_Custom

			/// <summary>
			/// Same parent-delete guard as UpdateGalralioPedidoItem: an item of an order deleted in the
			/// same change set is not inserted.
			/// </summary>
			[GalralioPedidoItemInsertCustomAuthorizationAuto()]
		[Insert()]
		public void InsertGalralioPedidoItem(GalralioPedidoItem entity)
        {
			// Uses the same authorization pattern, tied to the InsertGalralioPedidoItem operation
			// name.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertGalralioPedidoItem"))
			{
				AuthorizationResult authorizationResult = new GalralioPedidoItemInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != AuthorizationResult.Allowed)
					throw new DomainException(authorizationResult.ErrorMessage);
				this.IsSecure = true;
			}
			// The null tests come first and the condition short-circuits, so GetChangeOperation is
			// never called with a null parent or on a null ChangeSet.
			if (entity.GalralioPedido.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.GalralioPedido) != ChangeOperation.Delete)
				entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.GalralioPedido);
        }
					#endregion


		#region D_GalralioPedidoItem_Custom

			/// <summary>
			/// Deletes the item with its parent as context, but applies nothing for it when the
			/// parent order is deleted in the same change set.
			/// </summary>
			[GalralioPedidoItemDeleteCustomAuthorizationAuto()]
		[Delete()]
		public void DeleteGalralioPedidoItem(GalralioPedidoItem entity)
        {
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteGalralioPedidoItem"))
			{
				AuthorizationResult authorizationResult = new GalralioPedidoItemDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != AuthorizationResult.Allowed)
					throw new DomainException(authorizationResult.ErrorMessage);
				this.IsSecure = true;
			}
			// Example: deleting order 10 together with its item 3 applies only the order delete;
			// deleting item 3 alone applies the item delete.
			if (entity.GalralioPedido.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.GalralioPedido) != ChangeOperation.Delete)
				entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.GalralioPedido);
        }
					#endregion


		#region U_LogPedidoItem_Custom

			/// <summary>
			/// Runs the update authorization for LogPedidoItem and nothing more; the entity is not
			/// passed to the DbContext, so no change is recorded for it here.
			/// </summary>
			[LogPedidoItemUpdateCustomAuthorizationAuto()]
		[Update()]
		public void UpdateLogPedidoItem(LogPedidoItem entity)
        {
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLogPedidoItem"))
			{
				AuthorizationResult authorizationResult = new LogPedidoItemUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				// A denied result throws before IsSecure is set, so after a failed check the next
				// guarded call still runs its own attribute.
				if (authorizationResult != AuthorizationResult.Allowed)
					throw new DomainException(authorizationResult.ErrorMessage);
				this.IsSecure = true;
			}
        }
					#endregion


		#region I_LogPedidoItem_Custom

			/// <summary>
			/// Insert handler for LogPedidoItem, with the same authorization-only body keyed to
			/// InsertLogPedidoItem.
			/// </summary>
			[LogPedidoItemInsertCustomAuthorizationAuto()]
		[Insert()]
		public void InsertLogPedidoItem(LogPedidoItem entity)
        {
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLogPedidoItem"))
			{
				AuthorizationResult authorizationResult = new LogPedidoItemInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != AuthorizationResult.Allowed)
					throw new DomainException(authorizationResult.ErrorMessage);
				this.IsSecure = true;
			}
        }
					#endregion


		#region D_LogPedidoItem_Custom

			/// <summary>
			/// Delete handler for LogPedidoItem; it only authorizes and leaves the DbContext
			/// untouched.
			/// </summary>
			[LogPedidoItemDeleteCustomAuthorizationAuto()]
		[Delete()]
		public void DeleteLogPedidoItem(LogPedidoItem entity)
        {
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLogPedidoItem"))
			{
				AuthorizationResult authorizationResult = new LogPedidoItemDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != AuthorizationResult.Allowed)
					throw new DomainException(authorizationResult.ErrorMessage);
				this.IsSecure = true;
			}
        }
					#endregion


		#region U_LogPedidoItemMovimentacao_Custom

			/// <summary>
			/// Authorization only, for LogPedidoItemMovimentacao updates; because IsSecure is
			/// shared, a successful check here also lets later handlers on this instance skip
			/// theirs.
			/// </summary>
			[LogPedidoItemMovimentacaoUpdateCustomAuthorizationAuto()]
		[Update()]
		public void UpdateLogPedidoItemMovimentacao(LogPedidoItemMovimentacao entity)
        {
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLogPedidoItemMovimentacao"))
			{
				AuthorizationResult authorizationResult = new LogPedidoItemMovimentacaoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != AuthorizationResult.Allowed)
					throw new DomainException(authorizationResult.ErrorMessage);
				this.IsSecure = true;
			}
        }
					#endregion


		#region I_LogPedidoItemMovimentacao_Custom

			[LogPedidoItemMovimentacaoInsertCustomAuthorizationAuto()]
		[Insert()]
		public void InsertLogPedidoItemMovimentacao(LogPedidoItemMovimentacao entity)
        {
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLogPedidoItemMovimentacao"))
			{
				// A new attribute instance is created on every call that reaches this branch;
				// nothing from the result is kept except the IsSecure flag.
				AuthorizationResult authorizationResult = new LogPedidoItemMovimentacaoInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != AuthorizationResult.Allowed)
					throw new DomainException(authorizationResult.ErrorMessage);
				this.IsSecure = true;
			}
        }
					#endregion


		#region D_LogPedidoItemMovimentacao_Custom

			/// <summary>
			/// Delete handler for LogPedidoItemMovimentacao; it authorizes and records nothing on
			/// the DbContext.
			/// </summary>
			[LogPedidoItemMovimentacaoDeleteCustomAuthorizationAuto()]
		[Delete()]
		public void DeleteLogPedidoItemMovimentacao(LogPedidoItemMovimentacao entity)
        {
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLogPedidoItemMovimentacao"))
			{
				AuthorizationResult authorizationResult = new LogPedidoItemMovimentacaoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != AuthorizationResult.Allowed)
					throw new DomainException(authorizationResult.ErrorMessage);
				this.IsSecure = true;
			}
        }
					#endregion


		#region U_DigitacaoRapidaSKU_Custom

			/// <summary>
			/// Authorization only, for DigitacaoRapidaSKU updates, keyed to the operation name
			/// UpdateDigitacaoRapidaSKU.
			/// </summary>
			[DigitacaoRapidaSKUUpdateCustomAuthorizationAuto()]
		[Update()]
		public void UpdateDigitacaoRapidaSKU(DigitacaoRapidaSKU entity)
        {
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateDigitacaoRapidaSKU"))
			{
				AuthorizationResult authorizationResult = new DigitacaoRapidaSKUUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != AuthorizationResult.Allowed)
					throw new DomainException(authorizationResult.ErrorMessage);
				this.IsSecure = true;
			}
        }
					#endregion


		#region I_DigitacaoRapidaSKU_Custom

			/// <summary>
			/// Insert handler for DigitacaoRapidaSKU; once authorized, it returns without touching
			/// the entity.
			/// </summary>
			[DigitacaoRapidaSKUInsertCustomAuthorizationAuto()]
		[Insert()]
		public void InsertDigitacaoRapidaSKU(DigitacaoRapidaSKU entity)
        {
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertDigitacaoRapidaSKU"))
			{
				AuthorizationResult authorizationResult = new DigitacaoRapidaSKUInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != AuthorizationResult.Allowed)
					throw new DomainException(authorizationResult.ErrorMessage);
				this.IsSecure = true;
			}
        }
					#endregion


		#region D_DigitacaoRapidaSKU_Custom

			/// <summary>
			/// Delete handler for DigitacaoRapidaSKU, with the same authorization-only body.
			/// </summary>
			[DigitacaoRapidaSKUDeleteCustomAuthorizationAuto()]
		[Delete()]
		public void DeleteDigitacaoRapidaSKU(DigitacaoRapidaSKU entity)
        {
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteDigitacaoRapidaSKU"))
			{
				AuthorizationResult authorizationResult = new DigitacaoRapidaSKUDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != AuthorizationResult.Allowed)
					throw new DomainException(authorizationResult.ErrorMessage);
				this.IsSecure = true;
			}
        }
					#endregion


		#region U_CriticasSKU_Custom

			/// <summary>
			/// Authorization only, for CriticasSKU updates; a denied result surfaces as a
			/// DomainException with the attribute's message.
			/// </summary>
			[CriticasSKUUpdateCustomAuthorizationAuto()]
		[Update()]
		public void UpdateCriticasSKU(CriticasSKU entity)
        {
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateCriticasSKU"))
			{
				AuthorizationResult authorizationResult = new CriticasSKUUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != AuthorizationResult.Allowed)
					throw new DomainException(authorizationResult.ErrorMessage);
				this.IsSecure = true;
			}
        }
					#endregion


		#region I_CriticasSKU_Custom

			/// <summary>
			/// Insert handler for CriticasSKU; it only authorizes.
			/// </summary>
			[CriticasSKUInsertCustomAuthorizationAuto()]
		[Insert()]
		public void InsertCriticasSKU(CriticasSKU entity)
        {
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertCriticasSKU"))
			{
				AuthorizationResult authorizationResult = new CriticasSKUInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != AuthorizationResult.Allowed)
					throw new DomainException(authorizationResult.ErrorMessage);
				this.IsSecure = true;
			}
        }
					#endregion


		#region D_CriticasSKU_Custom

			/// <summary>
			/// Delete handler for CriticasSKU; it only authorizes.
			/// </summary>
			[CriticasSKUDeleteCustomAuthorizationAuto()]
		[Delete()]
		public void DeleteCriticasSKU(CriticasSKU entity)
        {
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteCriticasSKU"))
			{
				AuthorizationResult authorizationResult = new CriticasSKUDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != AuthorizationResult.Allowed)
					throw new DomainException(authorizationResult.ErrorMessage);
				this.IsSecure = true;
			}
        }
					#endregion


		#region U_LogPedido_Custom

		/// <summary>
		/// Update handler for LogPedido that authorizes once per instance and records no change;
		/// the counting methods above read the same log data through ADT_LOG_OCORRENCIA_DETALHE.
		/// </summary>
		[LogPedidoUpdateCustomAuthorizationAuto()]
        [Update()]
        public void UpdateLogPedido(LogPedido entity)
        {
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLogPedido"))
			{
				AuthorizationResult authorizationResult = new LogPedidoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != AuthorizationResult.Allowed)
					throw new DomainException(authorizationResult.ErrorMessage);
				this.IsSecure = true;
			}
		}
		
		#endregion

		#region I_LogPedido_Custom

		/// <summary>
		/// Insert handler for LogPedido; it authorizes with its insert attribute and returns.
		/// </summary>
		[LogPedidoInsertCustomAuthorizationAuto()]
        [Insert()]
        public void InsertLogPedido(LogPedido entity)
        {
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLogPedido"))
			{
				AuthorizationResult authorizationResult = new LogPedidoInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != AuthorizationResult.Allowed)
					throw new DomainException(authorizationResult.ErrorMessage);
				this.IsSecure = true;
			}
		}
		
		#endregion

		#region D_LogPedido_Custom

		/// <summary>
		/// Delete handler for LogPedido; it authorizes with its delete attribute and returns.
		/// </summary>
		[LogPedidoDeleteCustomAuthorizationAuto()]
        [Delete()]
        public void DeleteLogPedido(LogPedido entity)
        {
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLogPedido"))
			{
				AuthorizationResult authorizationResult = new LogPedidoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != AuthorizationResult.Allowed)
					throw new DomainException(authorizationResult.ErrorMessage);
				this.IsSecure = true;
			}
		}
		#endregion


		#region U_LogPedidoMovimentacao_Custom

			/// <summary>
			/// Update handler for LogPedidoMovimentacao; it authorizes and leaves the DbContext
			/// unchanged.
			/// </summary>
			[LogPedidoMovimentacaoUpdateCustomAuthorizationAuto()]
		[Update()]
		public void UpdateLogPedidoMovimentacao(LogPedidoMovimentacao entity)
        {
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLogPedidoMovimentacao"))
			{
				AuthorizationResult authorizationResult = new LogPedidoMovimentacaoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != AuthorizationResult.Allowed)
					throw new DomainException(authorizationResult.ErrorMessage);
				this.IsSecure = true;
			}
        }
					#endregion


		#region I_LogPedidoMovimentacao_Custom

			/// <summary>
			/// Insert handler for LogPedidoMovimentacao; like the other log handlers, a successful
			/// check sets IsSecure and nothing else happens.
			/// </summary>
			[LogPedidoMovimentacaoInsertCustomAuthorizationAuto()]
		[Insert()]
		public void InsertLogPedidoMovimentacao(LogPedidoMovimentacao entity)
        {
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLogPedidoMovimentacao"))
			{
				AuthorizationResult authorizationResult = new LogPedidoMovimentacaoInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != AuthorizationResult.Allowed)
					throw new DomainException(authorizationResult.ErrorMessage);
				this.IsSecure = true;
			}
        }
			#endregion

	}
}
