using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
    // Implementa o contexto de serviço da aplicação, que fornece a lógica de negócios para o cliente.
    // Classe que contém métodos para acessar o sistema de domínio.
    public partial class ConsResumoVendasDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Metodo utilizado para buscar o COUNT da entidade VResumoVendas_Operador, em questão de performance é utilizado uma lógica mais simples.
        /// </summary>
		[IgnoreAttribute]
		public int GetVResumoVendas_OperadorCounting(string serializedEntitySearch)
		{
			// A null or empty string yields an empty search list rather than a deserialization
			// call. The count then covers every row of the view.
			List<EntitySearch> searchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			var queryFilter = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();

            // Excluded filters are adjusted on the raw search list before field names are mapped,
            // so exclusions match the client's field names.
            EntitySearch.AdjustExcludedFilters(searchs, GetExcludedFilters());
            // The type given here decides how search fields are mapped to filter data keys for
            // this view.
            var searchesAdjusted = EntitySearch.ReplaceFieldToFilterDataKey(searchs, typeof(VResumoVendas_Operador));
            
			// This builds the textual predicate and fills parameters with the values it
			// references, so the two must stay paired.
			DbContextExtensions.GetEntityQueryExpression(searchesAdjusted, ref queryFilter, parameters);
			// With no criteria, "true" is used so the dynamic Where still receives a valid
			// predicate and matches all rows.
			if (queryFilter.IsNullOrEmpty())
				queryFilter = "true";
			// Projecting each row to the constant 1 keeps the count from loading any entity
			// columns.
			return DbContext.V_RESUMO_VENDAS.Where(queryFilter, parameters.ToArray()).Select(entity => 1).Count();
		}

        /// <summary>
        /// Metodo utilizado para buscar o COUNT da entidade VResumoVendas_Venda, em questão de performance é utilizado uma lógica mais simples.
        /// </summary>
		[IgnoreAttribute]
		public int GetVResumoVendas_VendaCounting(string serializedEntitySearch)
		{
			// A null or empty string yields an empty search list, so every row is counted.
			List<EntitySearch> searchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			var queryFilter = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();

            // Exclusions are applied before key mapping, in the same order as the operator count.
            EntitySearch.AdjustExcludedFilters(searchs, GetExcludedFilters());
            // Field mapping uses the sale view type.
            var searchesAdjusted = EntitySearch.ReplaceFieldToFilterDataKey(searchs, typeof(VResumoVendas_Venda));
            
			DbContextExtensions.GetEntityQueryExpression(searchesAdjusted, ref queryFilter, parameters);
			// An empty predicate becomes "true" so the query still runs and counts everything.
			if (queryFilter.IsNullOrEmpty())
				queryFilter = "true";
			// The constant projection keeps the count query from materializing columns.
			return DbContext.V_RESUMO_VENDAS.Where(queryFilter, parameters.ToArray()).Select(entity => 1).Count();
		}

        /// <summary>
        /// Metodo utilizado para buscar o COUNT da entidade VResumoVendas_TipoPagamento, em questão de performance é utilizado uma lógica mais simples.
        /// </summary>
		[IgnoreAttribute]
		public int GetVResumoVendas_TipoPagamentoCounting(string serializedEntitySearch)
		{
            return 1;
        }

        /// <summary>
        /// Metodo utilizado para buscar o COUNT da entidade VResumoVendas_TipoPagamentoPorTerminal, em questão de performance é utilizado uma lógica mais simples.
        /// </summary>
		[IgnoreAttribute]
		public int GetVResumoVendas_TipoPagamentoPorTerminalCounting(string serializedEntitySearch)
		{
            return 1;
        }

        /// <summary>
        /// Metodo utilizado para buscar o COUNT da entidade VResumoVendas_TipoPagamentoDetalhado, em questão de performance é utilizado uma lógica mais simples.
        /// </summary>
		[IgnoreAttribute]
		public int GetVResumoVendas_TipoPagamentoDetalhadoCounting(string serializedEntitySearch)
		{
            return 1;
        }

        /// <summary>
        /// Metodo utilizado para buscar o COUNT da entidade VResumoVendas_MesAno, em questão de performance é utilizado uma lógica mais simples.
        /// </summary>
		[IgnoreAttribute]
		public int GetVResumoVendas_MesAnoCounting(string serializedEntitySearch)
		{
            return 1;
        }

        /// <summary>
        /// Metodo utilizado para buscar o COUNT da entidade VResumoVendas_Kit, em questão de performance é utilizado uma lógica mais simples.
        /// </summary>
		[IgnoreAttribute]
		public int GetVResumoVendas_KitCounting(string serializedEntitySearch)
		{
			// A null or empty input means no criteria and a full count.
			List<EntitySearch> searchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			var queryFilter = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();

            // Exclusions are applied before key mapping.
            EntitySearch.AdjustExcludedFilters(searchs, GetExcludedFilters());
            // Field mapping uses the kit view type.
            var searchesAdjusted = EntitySearch.ReplaceFieldToFilterDataKey(searchs, typeof(VResumoVendas_Kit));
            
			DbContextExtensions.GetEntityQueryExpression(searchesAdjusted, ref queryFilter, parameters);
			// An empty predicate is replaced with "true" so it stays valid.
			if (queryFilter.IsNullOrEmpty())
				queryFilter = "true";
			// The constant projection lets only the row count be read.
			return DbContext.V_RESUMO_VENDAS.Where(queryFilter, parameters.ToArray()).Select(entity => 1).Count();
		}

        /// <summary>
        /// Metodo utilizado para buscar o COUNT da entidade VResumoVendas_KitSku, em questão de performance é utilizado uma lógica mais simples.
        /// </summary>
		[IgnoreAttribute]
		public int GetVResumoVendas_KitSkuCounting(string serializedEntitySearch)
		{
			// A null or empty input means no criteria and a full count.
			List<EntitySearch> searchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			var queryFilter = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();

            // Exclusions are applied before key mapping.
            EntitySearch.AdjustExcludedFilters(searchs, GetExcludedFilters());
            // Field mapping uses the kit item view type.
            var searchesAdjusted = EntitySearch.ReplaceFieldToFilterDataKey(searchs, typeof(VResumoVendas_KitSku));
            
			DbContextExtensions.GetEntityQueryExpression(searchesAdjusted, ref queryFilter, parameters);
			// An empty predicate is replaced with "true" so it stays valid.
			if (queryFilter.IsNullOrEmpty())
				queryFilter = "true";
			// The constant projection lets only the row count be read.
			return DbContext.V_RESUMO_VENDAS.Where(queryFilter, parameters.ToArray()).Select(entity => 1).Count();
		}

		// Este método é chamado quando o método UpdateVResumoVendasFiltro é chamado por um cliente. Para exigir outras autorizações, você deverá estender esta classe
		/// <summary>
		/// Metodo com Personalziação de Autorização adicionado para Customizar as validações de segurança ou qualquer outro tipo de personilzação exigido
		/// </summary>
		[VResumoVendasFiltroUpdateCustomAuthorizationAuto]
		[Update]
		public void UpdateVResumoVendasFiltro(VResumoVendasFiltro entity)
		{
            // The explicit check runs only when nothing has marked this instance secure and either
            // there is no authorization context or the current operation is not this method. When
            // the framework invokes this method directly as its own operation, the attribute above
            // has already been evaluated, so the check is not repeated.
            if (!IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateVResumoVendasFiltro")))
            {
                // A fresh attribute instance is evaluated against this service. Any result other
                // than Allowed aborts the save with that result's message before anything reaches
                // the context.
                var authorizeResult = new VResumoVendasFiltroUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizeResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizeResult.ErrorMessage);
                // Setting IsSecure lets every later persist call on this same service instance
                // skip its own check, so the first authorization that succeeds covers the rest of
                // the request.
                IsSecure = true;
            }			
			// The filter is the root of the graph, so no parent entity is passed here, unlike the
			// grouping methods below.
			entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
		}

		// Este método é chamado quando o método InsertVResumoVendasFiltro é chamado por um cliente. Para exigir outras autorizações, você deverá estender esta classe
		/// <summary>
		/// Metodo com Personalziação de Autorização adicionado para Customizar as validações de segurança ou qualquer outro tipo de personilzação exigido
		/// </summary>
		[VResumoVendasFiltroInsertCustomAuthorizationAuto]
		[Insert]
		public void InsertVResumoVendasFiltro(VResumoVendasFiltro entity)
		{
            // The insert uses the same guard as update: it checks once per instance unless this
            // exact operation is already running.
            if (!IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertVResumoVendasFiltro")))
            {
                var authorizeResult = new VResumoVendasFiltroInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizeResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizeResult.ErrorMessage);
                IsSecure = true;
            }			
			entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
		}

		// Este método é chamado quando o método DeleteVResumoVendasFiltro é chamado por um cliente. Para exigir outras autorizações, você deverá estender esta classe
		/// <summary>
		/// Metodo com Personalziação de Autorização adicionado para Customizar as validações de segurança ou qualquer outro tipo de personilzação exigido
		/// </summary>
		[VResumoVendasFiltroDeleteCustomAuthorizationAuto]
		[Delete]
		public void DeleteVResumoVendasFiltro(VResumoVendasFiltro entity)
		{
            // The delete uses the same guard: it checks once per instance unless this exact
            // operation is already running.
            if (!IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteVResumoVendasFiltro")))
            {
                var authorizeResult = new VResumoVendasFiltroDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizeResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizeResult.ErrorMessage);
                IsSecure = true;
            }			
			entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
		}

		// Este método é chamado quando o método UpdateVResumoVendas_Loja é chamado por um cliente. Para exigir outras autorizações, você deverá estender esta classe
		/// <summary>
		/// Metodo com Personalziação de Autorização adicionado para Customizar as validações de segurança ou qualquer outro tipo de personilzação exigido
		/// </summary>
		[VResumoVendas_LojaUpdateCustomAuthorizationAuto]
		[Update]
		public void UpdateVResumoVendas_Loja(VResumoVendas_Loja entity)
		{
            // This uses the same guard as the filter methods: the check runs once per instance
            // unless the framework is already running this exact operation.
            if (!IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateVResumoVendas_Loja")))
            {
                var authorizeResult = new VResumoVendas_LojaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizeResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizeResult.ErrorMessage);
                IsSecure = true;
            }			
            // The child change is skipped when its parent filter is being deleted in the same
            // change set. Applying the child change against a parent that is being removed would
            // act on rows the parent delete already handles. The change is applied when there is
            // no parent, no change set, or the parent is not being deleted.
            if (entity.VResumoVendasFiltro.IsNull() || this.ChangeSet == null || ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) != ChangeOperation.Delete)
            {
                // The parent filter is passed so the change is applied in the context of its
                // owning filter.
                entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.VResumoVendasFiltro);
            }
		}


		// Este método é chamado quando o método InsertVResumoVendas_Loja é chamado por um cliente. Para exigir outras autorizações, você deverá estender esta classe
		/// <summary>
		/// Metodo com Personalziação de Autorização adicionado para Customizar as validações de segurança ou qualquer outro tipo de personilzação exigido
		/// </summary>
		[VResumoVendas_LojaInsertCustomAuthorizationAuto]
		[Insert]
		public void InsertVResumoVendas_Loja(VResumoVendas_Loja entity)
		{
            // The store grouping insert checks its own insert authorization unless the instance is
            // already secure.
            if (!IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertVResumoVendas_Loja")))
            {
                var authorizeResult = new VResumoVendas_LojaInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizeResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizeResult.ErrorMessage);
                IsSecure = true;
            }			
            // A new store grouping is dropped when its filter is deleted in the same submit, so no
            // child is inserted under a parent that is going away.
            if (entity.VResumoVendasFiltro.IsNull() || this.ChangeSet == null || ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.VResumoVendasFiltro);
            }
		}


		// Este método é chamado quando o método DeleteVResumoVendas_Loja é chamado por um cliente. Para exigir outras autorizações, você deverá estender esta classe
		/// <summary>
		/// Metodo com Personalziação de Autorização adicionado para Customizar as validações de segurança ou qualquer outro tipo de personilzação exigido
		/// </summary>
		[VResumoVendas_LojaDeleteCustomAuthorizationAuto]
		[Delete]
		public void DeleteVResumoVendas_Loja(VResumoVendas_Loja entity)
		{
            // The store grouping delete checks its own delete authorization unless the instance is
            // already secure.
            if (!IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteVResumoVendas_Loja")))
            {
                var authorizeResult = new VResumoVendas_LojaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizeResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizeResult.ErrorMessage);
                IsSecure = true;
            }			
            // When the parent filter is being deleted, the child delete is not applied separately
            // and the parent delete governs the outcome.
            if (entity.VResumoVendasFiltro.IsNull() || this.ChangeSet == null || ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.VResumoVendasFiltro);
            }
		}

		// Este método é chamado quando o método UpdateVResumoVendas_Data é chamado por um cliente. Para exigir outras autorizações, você deverá estender esta classe
		/// <summary>
		/// Metodo com Personalziação de Autorização adicionado para Customizar as validações de segurança ou qualquer outro tipo de personilzação exigido
		/// </summary>
		[VResumoVendas_DataUpdateCustomAuthorizationAuto]
		[Update]
		public void UpdateVResumoVendas_Data(VResumoVendas_Data entity)
		{
            if (!IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateVResumoVendas_Data")))
            {
                var authorizeResult = new VResumoVendas_DataUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizeResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizeResult.ErrorMessage);
                IsSecure = true;
            }			
            // The date grouping follows the same rule as the store grouping: it is skipped only
            // when its parent filter is marked for deletion in this change set.
            if (entity.VResumoVendasFiltro.IsNull() || this.ChangeSet == null || ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.VResumoVendasFiltro);
            }
		}


		// Este método é chamado quando o método InsertVResumoVendas_Data é chamado por um cliente. Para exigir outras autorizações, você deverá estender esta classe
		/// <summary>
		/// Metodo com Personalziação de Autorização adicionado para Customizar as validações de segurança ou qualquer outro tipo de personilzação exigido
		/// </summary>
		[VResumoVendas_DataInsertCustomAuthorizationAuto]
		[Insert]
		public void InsertVResumoVendas_Data(VResumoVendas_Data entity)
		{
            if (!IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertVResumoVendas_Data")))
            {
                var authorizeResult = new VResumoVendas_DataInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizeResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizeResult.ErrorMessage);
                IsSecure = true;
            }			
            // An insert is dropped when the owning filter is being deleted in the same submit.
            if (entity.VResumoVendasFiltro.IsNull() || this.ChangeSet == null || ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.VResumoVendasFiltro);
            }
		}


		// Este método é chamado quando o método DeleteVResumoVendas_Data é chamado por um cliente. Para exigir outras autorizações, você deverá estender esta classe
		/// <summary>
		/// Metodo com Personalziação de Autorização adicionado para Customizar as validações de segurança ou qualquer outro tipo de personilzação exigido
		/// </summary>
		[VResumoVendas_DataDeleteCustomAuthorizationAuto]
		[Delete]
		public void DeleteVResumoVendas_Data(VResumoVendas_Data entity)
		{
            if (!IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteVResumoVendas_Data")))
            {
                var authorizeResult = new VResumoVendas_DataDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizeResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizeResult.ErrorMessage);
                IsSecure = true;
            }			
            // A delete is not applied on its own when the owning filter is also being deleted.
            if (entity.VResumoVendasFiltro.IsNull() || this.ChangeSet == null || ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.VResumoVendasFiltro);
            }
		}

		// Este método é chamado quando o método UpdateVResumoVendas_FaixaHoraria é chamado por um cliente. Para exigir outras autorizações, você deverá estender esta classe
		/// <summary>
		/// Metodo com Personalziação de Autorização adicionado para Customizar as validações de segurança ou qualquer outro tipo de personilzação exigido
		/// </summary>
		[VResumoVendas_FaixaHorariaUpdateCustomAuthorizationAuto]
		[Update]
		public void UpdateVResumoVendas_FaixaHoraria(VResumoVendas_FaixaHoraria entity)
		{
            if (!IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateVResumoVendas_FaixaHoraria")))
            {
                var authorizeResult = new VResumoVendas_FaixaHorariaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizeResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizeResult.ErrorMessage);
                IsSecure = true;
            }			
            // The hour-range grouping follows the same parent-deletion rule as the other
            // groupings.
            if (entity.VResumoVendasFiltro.IsNull() || this.ChangeSet == null || ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.VResumoVendasFiltro);
            }
		}


		// Este método é chamado quando o método InsertVResumoVendas_FaixaHoraria é chamado por um cliente. Para exigir outras autorizações, você deverá estender esta classe
		/// <summary>
		/// Metodo com Personalziação de Autorização adicionado para Customizar as validações de segurança ou qualquer outro tipo de personilzação exigido
		/// </summary>
		[VResumoVendas_FaixaHorariaInsertCustomAuthorizationAuto]
		[Insert]
		public void InsertVResumoVendas_FaixaHoraria(VResumoVendas_FaixaHoraria entity)
		{
            if (!IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertVResumoVendas_FaixaHoraria")))
            {
                var authorizeResult = new VResumoVendas_FaixaHorariaInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizeResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizeResult.ErrorMessage);
                IsSecure = true;
            }			
            // An insert is skipped when the parent filter is deleted in the same change set.
            if (entity.VResumoVendasFiltro.IsNull() || this.ChangeSet == null || ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.VResumoVendasFiltro);
            }
		}


		// Este método é chamado quando o método DeleteVResumoVendas_FaixaHoraria é chamado por um cliente. Para exigir outras autorizações, você deverá estender esta classe
		/// <summary>
		/// Metodo com Personalziação de Autorização adicionado para Customizar as validações de segurança ou qualquer outro tipo de personilzação exigido
		/// </summary>
		[VResumoVendas_FaixaHorariaDeleteCustomAuthorizationAuto]
		[Delete]
		public void DeleteVResumoVendas_FaixaHoraria(VResumoVendas_FaixaHoraria entity)
		{
            if (!IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteVResumoVendas_FaixaHoraria")))
            {
                var authorizeResult = new VResumoVendas_FaixaHorariaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizeResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizeResult.ErrorMessage);
                IsSecure = true;
            }			
            // A delete is skipped when the parent filter is deleted in the same change set.
            if (entity.VResumoVendasFiltro.IsNull() || this.ChangeSet == null || ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.VResumoVendasFiltro);
            }
		}

		// Este método é chamado quando o método UpdateVResumoVendas_Atributo01 é chamado por um cliente. Para exigir outras autorizações, você deverá estender esta classe
		/// <summary>
		/// Metodo com Personalziação de Autorização adicionado para Customizar as validações de segurança ou qualquer outro tipo de personilzação exigido
		/// </summary>
		[VResumoVendas_Atributo01UpdateCustomAuthorizationAuto]
		[Update]
		public void UpdateVResumoVendas_Atributo01(VResumoVendas_Atributo01 entity)
		{
            if (!IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateVResumoVendas_Atributo01")))
            {
                var authorizeResult = new VResumoVendas_Atributo01UpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizeResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizeResult.ErrorMessage);
                IsSecure = true;
            }			
            // The attribute grouping follows the same parent-deletion rule as the other groupings.
            if (entity.VResumoVendasFiltro.IsNull() || this.ChangeSet == null || ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.VResumoVendasFiltro);
            }
		}


		// Este método é chamado quando o método InsertVResumoVendas_Atributo01 é chamado por um cliente. Para exigir outras autorizações, você deverá estender esta classe
		/// <summary>
		/// Metodo com Personalziação de Autorização adicionado para Customizar as validações de segurança ou qualquer outro tipo de personilzação exigido
		/// </summary>
		[VResumoVendas_Atributo01InsertCustomAuthorizationAuto]
		[Insert]
		public void InsertVResumoVendas_Atributo01(VResumoVendas_Atributo01 entity)
		{
            if (!IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertVResumoVendas_Atributo01")))
            {
                var authorizeResult = new VResumoVendas_Atributo01InsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizeResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizeResult.ErrorMessage);
                IsSecure = true;
            }			
            // An insert is skipped when the parent filter is being deleted.
            if (entity.VResumoVendasFiltro.IsNull() || this.ChangeSet == null || ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.VResumoVendasFiltro);
            }
		}


		// Este método é chamado quando o método DeleteVResumoVendas_Atributo01 é chamado por um cliente. Para exigir outras autorizações, você deverá estender esta classe
		/// <summary>
		/// Metodo com Personalziação de Autorização adicionado para Customizar as validações de segurança ou qualquer outro tipo de personilzação exigido
		/// </summary>
		[VResumoVendas_Atributo01DeleteCustomAuthorizationAuto]
		[Delete]
		public void DeleteVResumoVendas_Atributo01(VResumoVendas_Atributo01 entity)
		{
            if (!IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteVResumoVendas_Atributo01")))
            {
                var authorizeResult = new VResumoVendas_Atributo01DeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizeResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizeResult.ErrorMessage);
                IsSecure = true;
            }			
            // A delete is skipped when the parent filter is being deleted.
            if (entity.VResumoVendasFiltro.IsNull() || this.ChangeSet == null || ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.VResumoVendasFiltro);
            }
		}

		// Este método é chamado quando o método UpdateVResumoVendas_Vendedor é chamado por um cliente. Para exigir outras autorizações, você deverá estender esta classe
		/// <summary>
		/// Metodo com Personalziação de Autorização adicionado para Customizar as validações de segurança ou qualquer outro tipo de personilzação exigido
		/// </summary>
		[VResumoVendas_VendedorUpdateCustomAuthorizationAuto]
		[Update]
		public void UpdateVResumoVendas_Vendedor(VResumoVendas_Vendedor entity)
		{
            if (!IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateVResumoVendas_Vendedor")))
            {
                var authorizeResult = new VResumoVendas_VendedorUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizeResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizeResult.ErrorMessage);
                IsSecure = true;
            }			
            // The salesperson grouping follows the same parent-deletion rule as the other
            // groupings.
            if (entity.VResumoVendasFiltro.IsNull() || this.ChangeSet == null || ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.VResumoVendasFiltro);
            }
		}
    }
}
