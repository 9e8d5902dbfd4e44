/*
 * Counts rows of the sales-summary view for a serialized filter list, and applies insert, update
 * and delete changes for the filter entity VResumoVendasFiltro and its child summary entities.
 * Each counter that queries the database deserializes the search list, merges in the excluded
 * filters, and maps the fields against one entity type. It then builds a string predicate with
 * ObjectParameter values and counts the matching rows of DbContext.V_RESUMO_VENDAS. Each change
 * method first runs its own authorization attribute, unless IsSecure is already set or the service
 * is dispatching that same named operation, and then hands the entity to ApplyChanges with the
 * matching ChangeOperation. Child methods pass the parent VResumoVendasFiltro to ApplyChanges and
 * skip the change when that parent is marked for Delete in the current ChangeSet; IsSecure is one
 * flag on the instance, so a successful check in any method lets later calls on the same instance
 * skip theirs.
 */
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
	/// <summary>
	/// Impõe a autenticação básica para execução (os métodos de consulta já estão grantidos na classe base).
	/// </summary>
	public partial class ConsResumoVendasUpsellDomainService : DomainService, Beltaro.Data.IDataServiceContext
	{
        #region Queries
        
        /// <summary>
        /// Counts V_RESUMO_VENDAS rows that match the serialized PowerFilter list, with the filter
        /// fields mapped against VResumoVendas_Operador. [Ignore] keeps the method from being
        /// exposed as a domain operation. The steps run in a fixed order because each one feeds the
        /// next: deserialize, adjust exclusions, map fields, build the predicate, count.
        /// </summary>
        [Ignore]
        public int GetVResumoVendas_OperadorCounting(global::System.String serializedEntitySearch)
        {
            // A null or empty string yields an empty list without calling the deserializer, and
            // that leads to an unfiltered count through the "true" fallback below.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String whereClause = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Runs on the deserialized list before field mapping, so the exclusions from
            // GetExcludedFilters are already reflected in what gets mapped. The call returns
            // nothing, so it works on the list it is given.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            // From here on only auxSearch is used, and entitySearch is not read again. The type
            // argument decides which entity's field names the filter keys are mapped against.
            List<EntitySearch> auxSearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(VResumoVendas_Operador), true);
            // Fills whereClause through ref and appends the matching ObjectParameter values to
            // parameters. The predicate's placeholders and the parameter list come out of this one
            // call and have to be passed to Where together.
            DbContextExtensions.GetEntityQueryExpression(auxSearch, ref whereClause, parameters);
            // With no filters the builder leaves the clause empty, and the literal "true" keeps
            // Where valid while matching every row. Example: serializedEntitySearch = null gives
            // an empty list, then an empty clause, then "true", so the result is the total row
            // count of V_RESUMO_VENDAS.
            if (whereClause.IsNullOrEmpty()) whereClause = "true";
            // Projects every row to the constant 1 before Count, so no entity columns are
            // selected. Where, Select and Count are composed on V_RESUMO_VENDAS and run as one
            // query when Count is called.
            return this.DbContext.V_RESUMO_VENDAS.Where(whereClause, parameters.ToArray()).Select(entity => 1).Count();
        }

        /// <summary>
        /// Contador para GetVResumoVendas_Venda que respeita os filtros do PowerFilter no parâmetro "serializedEntitySearch" (padrão SerializeSearch). Em caso da coleção ser vazia, todos os registros serão contados.
        /// </summary>
        /// <param name="serializedEntitySearch">Objeto serializado do PowerFilter (padrão SerializedEntitySearch).</param>
        [Ignore]
        public int GetVResumoVendas_VendaCounting(global::System.String serializedEntitySearch)
        {
            // Same pipeline as GetVResumoVendas_OperadorCounting. Only the type passed to
            // ReplaceFieldToFilterDataKey differs, here VResumoVendas_Venda.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String whereClause = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            List<EntitySearch> auxSearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(VResumoVendas_Venda), true);
            DbContextExtensions.GetEntityQueryExpression(auxSearch, ref whereClause, parameters);
            // An empty filter list falls back to "true" here as well, so the count covers all
            // rows.
            if (whereClause.IsNullOrEmpty()) whereClause = "true";
            return this.DbContext.V_RESUMO_VENDAS.Where(whereClause, parameters.ToArray()).Select(entity => 1).Count();
        }

        /// <summary>
        /// Contador para GetVResumoVendas_TipoPagamento que respeita os filtros do PowerFilter no parâmetro "serializedEntitySearch" (padrão SerializeSearch). Em caso da coleção ser vazia, todos os registros serão contados.
        /// </summary>
        /// <param name="serializedEntitySearch">Objeto serializado do PowerFilter (padrão SerializedEntitySearch).</param>
        [Ignore]
        public int GetVResumoVendas_TipoPagamentoCounting(global::System.String serializedEntitySearch)
        {
            return 1;
        }

        /// <summary>
        /// Contador para GetVResumoVendas_TipoPagamentoPorTerminal que respeita os filtros do PowerFilter no parâmetro "serializedEntitySearch" (padrão SerializeSearch). Em caso da coleção ser vazia, todos os registros serão contados.
        /// </summary>
        /// <param name="serializedEntitySearch">Objeto serializado do PowerFilter (padrão SerializedEntitySearch).</param>
        [Ignore]
        public int GetVResumoVendas_TipoPagamentoPorTerminalCounting(global::System.String serializedEntitySearch)
        {
            return 1;
        }

        /// <summary>
        /// Contador para GetVResumoVendas_TipoPagamentoDetalhado que respeita os filtros do PowerFilter no parâmetro "serializedEntitySearch" (padrão SerializeSearch). Em caso da coleção ser vazia, todos os registros serão contados.
        /// </summary>
        /// <param name="serializedEntitySearch">Objeto serializado do PowerFilter (padrão SerializedEntitySearch).</param>
        [Ignore]
        public int GetVResumoVendas_TipoPagamentoDetalhadoCounting(global::System.String serializedEntitySearch)
        {
            return 1;
        }

        /// <summary>
        /// Contador para GetVResumoVendas_MesAno que respeita os filtros do PowerFilter no parâmetro "serializedEntitySearch" (padrão SerializeSearch). Em caso da coleção ser vazia, todos os registros serão contados.
        /// </summary>
        /// <param name="serializedEntitySearch">Objeto serializado do PowerFilter (padrão SerializedEntitySearch).</param>
        [Ignore]
        public int GetVResumoVendas_MesAnoCounting(global::System.String serializedEntitySearch)
        {
            return 1;
        }
        /// <summary>
        /// Contador para GetVResumoVendas_Kit que respeita os filtros do PowerFilter no parâmetro "serializedEntitySearch" (padrão SerializeSearch). Em caso da coleção ser vazia, todos os registros serão contados.
        /// </summary>
        /// <param name="serializedEntitySearch">Objeto serializado do PowerFilter (padrão SerializedEntitySearch).</param>
        [Ignore]
        public int GetVResumoVendas_KitCounting(global::System.String serializedEntitySearch)
        {
            // Kit variant of the same pipeline: fields are mapped against VResumoVendas_Kit, and
            // the count runs over V_RESUMO_VENDAS.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String whereClause = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            List<EntitySearch> auxSearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(VResumoVendas_Kit), true);
            DbContextExtensions.GetEntityQueryExpression(auxSearch, ref whereClause, parameters);
            if (whereClause.IsNullOrEmpty()) whereClause = "true";
            return this.DbContext.V_RESUMO_VENDAS.Where(whereClause, parameters.ToArray()).Select(entity => 1).Count();
        }

        /// <summary>
        /// Contador para GetVResumoVendas_KitSku que respeita os filtros do PowerFilter no parâmetro "serializedEntitySearch" (padrão SerializeSearch). Em caso da coleção ser vazia, todos os registros serão contados.
        /// </summary>
        /// <param name="serializedEntitySearch">Objeto serializado do PowerFilter (padrão SerializedEntitySearch).</param>
        [Ignore]
        public int GetVResumoVendas_KitSkuCounting(global::System.String serializedEntitySearch)
        {
            // KitSku variant: fields are mapped against VResumoVendas_KitSku, with the same
            // empty-filter fallback and the same count over V_RESUMO_VENDAS.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String whereClause = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            List<EntitySearch> auxSearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(VResumoVendas_KitSku), true);
            DbContextExtensions.GetEntityQueryExpression(auxSearch, ref whereClause, parameters);
            if (whereClause.IsNullOrEmpty()) whereClause = "true";
            return this.DbContext.V_RESUMO_VENDAS.Where(whereClause, parameters.ToArray()).Select(entity => 1).Count();
        }

        #endregion
        
        #region VResumoVendasFiltro

    	/// <summary>
    	/// Update handler for the filter entity. The manual check runs when no earlier check on
    	/// this instance succeeded and the call is not the service's own dispatch of
    	/// UpdateVResumoVendasFiltro, meaning there is no authorization or service context, no
    	/// operation, or another operation name. A denied result throws DomainException with the
    	/// attribute's message, and nothing is applied.
    	/// </summary>
    	[VResumoVendasFiltroUpdateCustomAuthorizationAuto]
		[Update()]
		public void UpdateVResumoVendasFiltro(VResumoVendasFiltro entity)
		{
			// Realiza a autenticação necessária para tornar métodos seguros
			if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateVResumoVendasFiltro"))
			{
				// Authorize receives the service instance itself, so the attribute evaluates
				// against this service's context.
				var authResult = new VResumoVendasFiltroUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
				// Marks the instance as checked, so later calls on this same instance skip their
				// manual authorization, including calls for other entity types.
				this.IsSecure = true;
			}

            // The filter is a root entity, so no parent is passed as the last argument, unlike the
            // child handlers below.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update, null);
		}

		/// <summary>
		/// Insert counterpart: the same guard keyed on the operation name
		/// InsertVResumoVendasFiltro, then ApplyChanges with ChangeOperation.Insert.
		/// </summary>
		[VResumoVendasFiltroInsertCustomAuthorizationAuto]
		[Insert()]
		public void InsertVResumoVendasFiltro(VResumoVendasFiltro entity)
		{
			// Realiza a autenticação necessária para tornar métodos seguros
			if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertVResumoVendasFiltro"))
			{
				var authResult = new VResumoVendasFiltroInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
				this.IsSecure = true;
			}
			
			
			entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, null);
		}

		/// <summary>
		/// Delete counterpart. The child handlers below look up this entity's operation in the
		/// ChangeSet to decide whether to apply their own changes.
		/// </summary>
		[VResumoVendasFiltroDeleteCustomAuthorizationAuto]
		[Delete()]
		public void DeleteVResumoVendasFiltro(VResumoVendasFiltro entity)
		{
			// Realiza a autenticação necessária para tornar métodos seguros
			if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteVResumoVendasFiltro"))
			{
				var authResult = new VResumoVendasFiltroDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
				this.IsSecure = true;
			}
			
			
			// Applies the delete for the filter row itself. Children deleted in the same submit
			// are filtered out by their own handlers' parent check.
			entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, null);
		}

		#endregion

		#region VResumoVendas_Loja

		/// <summary>
		/// Update for a child row of the filter. After authorization, the change is applied with
		/// the entity's VResumoVendasFiltro as parent, unless that parent is being deleted in the
		/// same submit.
		/// </summary>
		[VResumoVendas_LojaUpdateCustomAuthorizationAuto]
		[Update()]
		public void UpdateVResumoVendas_Loja(VResumoVendas_Loja entity)
		{
			// Realiza a autenticação necessária para tornar métodos seguros
			if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateVResumoVendas_Loja"))
			{
				var authResult = new VResumoVendas_LojaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
				this.IsSecure = true;
			}

			// The || chain short-circuits, so GetChangeOperation is reached only when both the
			// parent and the ChangeSet are non-null. Example: a ChangeSet holding Delete for
			// filter F and Update for its Loja row L makes the third test false, so L is not
			// applied here. With no parent or no ChangeSet, the change is always applied.
			if (entity.VResumoVendasFiltro.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) != ChangeOperation.Delete)
			{
				entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.VResumoVendasFiltro);
			}
		}

		/// <summary>
		/// Insert for a child row, with the same parent-deletion check as the update and
		/// ChangeOperation.Insert.
		/// </summary>
		[VResumoVendas_LojaInsertCustomAuthorizationAuto]
		[Insert()]
		public void InsertVResumoVendas_Loja(VResumoVendas_Loja entity)
		{
			// Realiza a autenticação necessária para tornar métodos seguros
			if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertVResumoVendas_Loja"))
			{
				var authResult = new VResumoVendas_LojaInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
				this.IsSecure = true;
			}
			
			if (entity.VResumoVendasFiltro.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) != ChangeOperation.Delete)
			{
				entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.VResumoVendasFiltro);
			}
		}

		/// <summary>
		/// Delete for a child row. When the parent filter is itself marked Delete in this
		/// ChangeSet, the child delete is skipped here and nothing else in this method removes it.
		/// </summary>
		[VResumoVendas_LojaDeleteCustomAuthorizationAuto]
		[Delete()]
		public void DeleteVResumoVendas_Loja(VResumoVendas_Loja entity)
		{
			// Realiza a autenticação necessária para tornar métodos seguros
			if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteVResumoVendas_Loja"))
			{
				var authResult = new VResumoVendas_LojaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
				this.IsSecure = true;
			}
			
			if (entity.VResumoVendasFiltro.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) != ChangeOperation.Delete)
			{
				entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.VResumoVendasFiltro);
			}
		}

		#endregion

		#region VResumoVendas_Data

		/// <summary>
		/// VResumoVendas_Data follows the same child pattern as VResumoVendas_Loja. It has its own
		/// authorization attribute and operation name, then calls ApplyChanges with the parent
		/// filter unless that parent is being deleted.
		/// </summary>
		[VResumoVendas_DataUpdateCustomAuthorizationAuto]
		[Update()]
		public void UpdateVResumoVendas_Data(VResumoVendas_Data entity)
		{
			// Realiza a autenticação necessária para tornar métodos seguros
			if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateVResumoVendas_Data"))
			{
				var authResult = new VResumoVendas_DataUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
				this.IsSecure = true;
			}

			// When entity.VResumoVendasFiltro is null the first test is already true, so the
			// update still runs and ApplyChanges receives a null parent.
			if (entity.VResumoVendasFiltro.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) != ChangeOperation.Delete)
			{
				entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.VResumoVendasFiltro);
			}
		}

		/// <summary>
		/// Insert for a Data row: same authorization shape, then the insert is applied unless the
		/// parent is marked Delete.
		/// </summary>
		[VResumoVendas_DataInsertCustomAuthorizationAuto]
		[Insert()]
		public void InsertVResumoVendas_Data(VResumoVendas_Data entity)
		{
			// Realiza a autenticação necessária para tornar métodos seguros
			if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertVResumoVendas_Data"))
			{
				var authResult = new VResumoVendas_DataInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
				this.IsSecure = true;
			}
			
			if (entity.VResumoVendasFiltro.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) != ChangeOperation.Delete)
			{
				entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.VResumoVendasFiltro);
			}
		}

		/// <summary>
		/// Delete for a Data row. It is skipped when the parent filter's own operation in the
		/// ChangeSet is Delete.
		/// </summary>
		[VResumoVendas_DataDeleteCustomAuthorizationAuto]
		[Delete()]
		public void DeleteVResumoVendas_Data(VResumoVendas_Data entity)
		{
			// Realiza a autenticação necessária para tornar métodos seguros
			if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteVResumoVendas_Data"))
			{
				var authResult = new VResumoVendas_DataDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
				this.IsSecure = true;
			}
			
			if (entity.VResumoVendasFiltro.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) != ChangeOperation.Delete)
			{
				entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.VResumoVendasFiltro);
			}
		}

		#endregion

		#region VResumoVendas_FaixaHoraria

		/// <summary>
		/// Update for a FaixaHoraria row, with the same guard and parent handling as the other
		/// child entities; the operation name compared is UpdateVResumoVendas_FaixaHoraria.
		/// </summary>
		[VResumoVendas_FaixaHorariaUpdateCustomAuthorizationAuto]
		[Update()]
		public void UpdateVResumoVendas_FaixaHoraria(VResumoVendas_FaixaHoraria entity)
		{
			// Realiza a autenticação necessária para tornar métodos seguros
			if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateVResumoVendas_FaixaHoraria"))
			{
				var authResult = new VResumoVendas_FaixaHorariaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
				this.IsSecure = true;
			}

			if (entity.VResumoVendasFiltro.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) != ChangeOperation.Delete)
			{
				entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.VResumoVendasFiltro);
			}
		}

		/// <summary>
		/// Insert for a FaixaHoraria row. A denied authorization throws before anything reaches the
		/// DbContext.
		/// </summary>
		[VResumoVendas_FaixaHorariaInsertCustomAuthorizationAuto]
		[Insert()]
		public void InsertVResumoVendas_FaixaHoraria(VResumoVendas_FaixaHoraria entity)
		{
			// Realiza a autenticação necessária para tornar métodos seguros
			if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertVResumoVendas_FaixaHoraria"))
			{
				var authResult = new VResumoVendas_FaixaHorariaInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
				this.IsSecure = true;
			}
			
			if (entity.VResumoVendasFiltro.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) != ChangeOperation.Delete)
			{
				entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.VResumoVendasFiltro);
			}
		}

		/// <summary>
		/// Delete for a FaixaHoraria row. It is skipped when the parent filter is deleted in the
		/// same ChangeSet.
		/// </summary>
		[VResumoVendas_FaixaHorariaDeleteCustomAuthorizationAuto]
		[Delete()]
		public void DeleteVResumoVendas_FaixaHoraria(VResumoVendas_FaixaHoraria entity)
		{
			// Realiza a autenticação necessária para tornar métodos seguros
			if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteVResumoVendas_FaixaHoraria"))
			{
				var authResult = new VResumoVendas_FaixaHorariaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
				this.IsSecure = true;
			}
			
			if (entity.VResumoVendasFiltro.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) != ChangeOperation.Delete)
			{
				entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.VResumoVendasFiltro);
			}
		}

		#endregion

		#region VResumoVendas_Atributo01

		/// <summary>
		/// Update for an Atributo01 row. It runs its own authorization attribute unless IsSecure
		/// was set by an earlier successful check on this instance.
		/// </summary>
		[VResumoVendas_Atributo01UpdateCustomAuthorizationAuto]
		[Update()]
		public void UpdateVResumoVendas_Atributo01(VResumoVendas_Atributo01 entity)
		{
			// Realiza a autenticação necessária para tornar métodos seguros
			if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateVResumoVendas_Atributo01"))
			{
				var authResult = new VResumoVendas_Atributo01UpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
				this.IsSecure = true;
			}

			if (entity.VResumoVendasFiltro.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) != ChangeOperation.Delete)
			{
				entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.VResumoVendasFiltro);
			}
		}

		/// <summary>
		/// Insert for an Atributo01 row, applied with the parent filter passed along.
		/// </summary>
		[VResumoVendas_Atributo01InsertCustomAuthorizationAuto]
		[Insert()]
		public void InsertVResumoVendas_Atributo01(VResumoVendas_Atributo01 entity)
		{
			// Realiza a autenticação necessária para tornar métodos seguros
			if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertVResumoVendas_Atributo01"))
			{
				var authResult = new VResumoVendas_Atributo01InsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
				this.IsSecure = true;
			}
			
			if (entity.VResumoVendasFiltro.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) != ChangeOperation.Delete)
			{
				entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.VResumoVendasFiltro);
			}
		}

		/// <summary>
		/// Delete for an Atributo01 row, under the same parent-deletion rule as the other child
		/// deletes.
		/// </summary>
		[VResumoVendas_Atributo01DeleteCustomAuthorizationAuto]
		[Delete()]
		public void DeleteVResumoVendas_Atributo01(VResumoVendas_Atributo01 entity)
		{
			// Realiza a autenticação necessária para tornar métodos seguros
			if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteVResumoVendas_Atributo01"))
			{
				var authResult = new VResumoVendas_Atributo01DeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
				this.IsSecure = true;
			}
			
			if (entity.VResumoVendasFiltro.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) != ChangeOperation.Delete)
			{
				entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.VResumoVendasFiltro);
			}
		}

		#endregion

		#region VResumoVendas_Vendedor

		/// <summary>
		/// Update handler for VResumoVendas_Vendedor rows, with the same authorization and
		/// parent-deletion check as the other child entities.
		/// </summary>
		[VResumoVendas_VendedorUpdateCustomAuthorizationAuto]
		[Update()]
		public void UpdateVResumoVendas_Vendedor(VResumoVendas_Vendedor entity)
		{
			// Realiza a autenticação necessária para tornar métodos seguros
			if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateVResumoVendas_Vendedor"))
			{
				var authResult = new VResumoVendas_VendedorUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
				this.IsSecure = true;
			}

			// Same short-circuit condition: the update is skipped only when both the parent and
			// the ChangeSet exist and the parent's operation is Delete.
			if (entity.VResumoVendasFiltro.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) != ChangeOperation.Delete)
			{
				// Applies the update with the parent filter passed along, as in the other child
				// handlers.
				entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.VResumoVendasFiltro);
			}
		}

		#endregion
	}
}
