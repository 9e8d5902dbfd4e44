namespace Beltaro.Operacional.Loja.Carga.BV.PafEcfEstoqueControle
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.Data;
	using System.Data.Entity;
	using System.Data.Entity.Core.Objects;
	using System.Linq;
	using System.ServiceModel;
	using System.ServiceModel.DomainServices;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.Security.Principal;
	using Beltaro.Operacional.BM;
	using Beltaro.Tools;
	using System.ServiceModel.Channels;

	using Beltaro.Data;
    using Beltaro.Business.Tools;
    
	// Implements application logic using the BeltaroOperacional context.
	public partial class PafEcfEstoqueControleDomainService : DomainService, IDataServiceContext
	{
		/// <summary>
		/// Executa a atualização dos registros da entidade <see cref="StkPafEcfEstoqueControle" />.
		/// </summary>
		/// <param name="entity">Entidade a ter os registros atualizados.</param>
		[Update, StkPafEcfEstoqueControleUpdateCustomAuthorizationAuto]
		public void UpdateStkPafEcfEstoqueControle(StkPafEcfEstoqueControle entity)
		{
			// Authorization runs here only when this call has not already been secured and either
			// there is no AuthorizationContext or the current operation is a different one. That
			// happens on a direct call or when another operation invokes this one. When the
			// framework invokes this operation by name, the attribute on the method has already
			// checked it.
			if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "UpdateStkPafEcfEstoqueControle")))
			{
				// Passing this instance lets the attribute read headers from the service instead
				// of the current HTTP request.
				AuthorizationResult auth = new StkPafEcfEstoqueControleUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (auth != AuthorizationResult.Allowed)
					throw new DomainException(auth.ErrorMessage);
				// Marking the service secure makes later operations in the same instance skip
				// their own checks, and makes the authorization attributes return Allowed at once.
				this.IsSecure = true;
			}
			// The change is applied to the shared DbContext with the Update operation. Saving
			// happens later in the domain service pipeline, not here.
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, null);
		}

		/// <summary>
		/// Efetua as operações de inserção para a entidade <see cref="StkPafEcfEstoqueControle" />.
		/// </summary>
		/// <param name="entity">Entidade a ser processada para inserção de seu registro.</param>
		[Insert, StkPafEcfEstoqueControleInsertCustomAuthorizationAuto]
		public void InsertStkPafEcfEstoqueControle(StkPafEcfEstoqueControle entity)
		{
			// This uses the same guard as the update path, checked against the insert operation
			// name.
			if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "InsertStkPafEcfEstoqueControle")))
			{
				AuthorizationResult auth = new StkPafEcfEstoqueControleInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (auth != AuthorizationResult.Allowed)
					throw new DomainException(auth.ErrorMessage);
				this.IsSecure = true;
			}
			
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, null);
		}

		/// <summary>
		/// Executa a remoção dos registros da entidade <see cref="StkPafEcfEstoqueControle" />.
		/// </summary>
		/// <param name="entity">Entidade a ter os registros removidos.</param>
		[Delete, StkPafEcfEstoqueControleDeleteCustomAuthorizationAuto]
		public void DeleteStkPafEcfEstoqueControle(StkPafEcfEstoqueControle entity)
		{
			// This uses the same guard as the update path, checked against the delete operation
			// name.
			if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "DeleteStkPafEcfEstoqueControle")))
			{
				AuthorizationResult auth = new StkPafEcfEstoqueControleDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (auth != AuthorizationResult.Allowed)
					throw new DomainException(auth.ErrorMessage);
				this.IsSecure = true;
			}
			
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, null);
		}




		/// <summary>
		/// Executa a atualização dos registros da entidade <see cref="StkPafEcfEstoqueControleItens" />.
		/// </summary>
		/// <param name="entity">Entidade a ter os registros atualizados.</param>
		[Update, StkPafEcfEstoqueControleItensUpdateCustomAuthorizationAuto]
		public void UpdateStkPafEcfEstoqueControleItens(StkPafEcfEstoqueControleItens entity)
		{
			// Items follow the same guard, but with their own authorization attribute and
			// operation name.
			if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "UpdateStkPafEcfEstoqueControleItens")))
			{
				AuthorizationResult auth = new StkPafEcfEstoqueControleItensUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (auth != AuthorizationResult.Allowed)
					throw new DomainException(auth.ErrorMessage);
				this.IsSecure = true;
			}
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, null);
		}

		/// <summary>
		/// Efetua as operações de inserção para a entidade <see cref="StkPafEcfEstoqueControleItens" />.
		/// </summary>
		/// <param name="entity">Entidade a ser processada para inserção de seu registro.</param>
		[Insert, StkPafEcfEstoqueControleItensInsertCustomAuthorizationAuto]
		public void InsertStkPafEcfEstoqueControleItens(StkPafEcfEstoqueControleItens entity)
		{
			if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "InsertStkPafEcfEstoqueControleItens")))
			{
				AuthorizationResult auth = new StkPafEcfEstoqueControleItensInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (auth != AuthorizationResult.Allowed)
					throw new DomainException(auth.ErrorMessage);
				this.IsSecure = true;
			}
			
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, null);
		}

		/// <summary>
		/// Executa a remoção dos registros da entidade <see cref="StkPafEcfEstoqueControleItens" />.
		/// </summary>
		/// <param name="entity">Entidade a ter os registros removidos.</param>
		[Delete, StkPafEcfEstoqueControleItensDeleteCustomAuthorizationAuto]
		public void DeleteStkPafEcfEstoqueControleItens(StkPafEcfEstoqueControleItens entity)
		{
			if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "DeleteStkPafEcfEstoqueControleItens")))
			{
				AuthorizationResult auth = new StkPafEcfEstoqueControleItensDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (auth != AuthorizationResult.Allowed)
					throw new DomainException(auth.ErrorMessage);
				this.IsSecure = true;
			}
			
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, null);
		}



		/// <summary>
		/// Retorna a quantidades de registros da entidade <see cref="StkPafEcfEstoqueControleItens" />.
		/// </summary>
		/// <param name="serializedEntitySearch">Filtros de busca.</param>
		[Ignore()]
		public int GetStkPafEcfEstoqueControleItensCounting(string serializedEntitySearch)
		{
			if (!IsSecure)
			{
				var autorizationResult = new StkPafEcfEstoqueControleItensQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (autorizationResult != AuthorizationResult.Allowed)
					throw new DomainException(autorizationResult.ErrorMessage);
				IsSecure = true;
			}
			// A null or empty string means no filters, so every row matches.
			List<EntitySearch> entityFilters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string entityQueryExpression = string.Empty;
			List<ObjectParameter> entitySqlParameters = new List<ObjectParameter>();

			// Excluded filters are adjusted before field names are swapped for data keys, so
			// exclusion matches the names the client sent.
			EntitySearch.AdjustExcludedFilters(entityFilters, GetExcludedFilters());
			List<EntitySearch> entityFiltersFinal = EntitySearch.ReplaceFieldToFilterDataKey(entityFilters, typeof(StkPafEcfEstoqueControleItens), true);
			// The expression is built as Entity SQL over the alias "it", and each value goes into
			// the parameter list rather than into the text.
			entityFiltersFinal.GetEntityQueryExpression(ref entityQueryExpression, entitySqlParameters, "", "it");
			// If no filter was produced, the predicate becomes always true, because Where needs a
			// non-empty expression.
			if (entityQueryExpression.IsNullOrEmpty())
				entityQueryExpression = "true";
			// Each row is projected to a constant before Count, so only the number of matches is
			// read.
			return DbContext.STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.Where(entityQueryExpression, entitySqlParameters.ToArray()).Select(entity => new { entity, entityAl1 = entity.STK_PAF_ECF_ESTOQUE_CONTROLE }).Select(entity => 1).Count();
		}






        /// <summary>
        /// Retorna paginada a entidade <see cref="LjvLoteBancoLoja" />.
        /// </summary>
        /// <param name="serializedEntitySearch">Filtros de busca serializados.</param>
        /// <param name="skip">Quantidade de registros a serem ignorados para paginação.</param> 
        /// <param name="take">Quantidade de registros a serem retornados para paginação</param>
        /// <param name="jEntitySearch">Filtros de busca em formato Json.</param>
        /// <returns>Em caso de sucesso as linhas selecionadas, caso contrário falha será lançada.</returns>
        [LjvLoteBancoLojaQueryCustomAuthorizationAutoAttribute, Ignore()]
        public IQueryable<LjvLoteBancoLoja> GetPagedLjvLoteBancoLoja(String serializedEntitySearch, Int32 skip, Int32 take, string jEntitySearch = "")
        {
            // This uses the same guard as the write operations, checked against the paged query
            // operation name.
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "GetPagedLjvLoteBancoLoja")))
            {
                AuthorizationResult auth = new LjvLoteBancoLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (auth != AuthorizationResult.Allowed)
                    throw new DomainException(auth.ErrorMessage);
                this.IsSecure = true;
            }
            // A null or empty serialized search gives an empty filter list.
            List<EntitySearch> entityFilters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string entityQueryExpression = string.Empty;
            List<ObjectParameter> entitySqlParameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entityFilters, GetExcludedFilters());
            List<EntitySearch> entityFiltersFinal = EntitySearch.ReplaceFieldToFilterDataKey(entityFilters, typeof(LjvLoteBancoLoja), true);
            entityFiltersFinal.GetEntityQueryExpression(ref entityQueryExpression, entitySqlParameters, "", "it");
            
            // The JSON filter adds its parameters to the same list as the serialized filters, so
            // both parts of the expression bind against one array.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var filterSql = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, entitySqlParameters);
                // The JSON part is joined with And only when both parts are non-empty. Otherwise
                // the expression has no leading or dangling operator.
                if(!filterSql.IsNullOrEmpty())
                    entityQueryExpression += (entityQueryExpression.IsNullOrEmpty() ? "" : " And ") + filterSql;
            }
            
            // If neither source produced a condition, the predicate becomes always true, so every
            // batch is listed.
            if (entityQueryExpression.IsNullOrEmpty())
                entityQueryExpression = "true";
            // LINQ to Entities requires an ordering before Skip, so rows are sorted by
            // ID_LOTE_BANCO_LOJA to keep pages stable. For example, skip 20 and take 10 return the
            // 21st to 30th rows by id. The projection builds LjvLoteBancoLoja objects inside the
            // query.
            var entities = DbContext.LJV_LOTE_BANCO_LOJA.Where(entityQueryExpression, entitySqlParameters.ToArray()).OrderBy(entity0 => entity0.ID_LOTE_BANCO_LOJA).Select(entity0 => new LjvLoteBancoLoja { DataHoraRegistro = entity0.DATA_HORA_REGISTRO,FiltroChaveGuid1 = entity0.FILTRO_CHAVE_GUID1,FiltroChaveGuid2 = entity0.FILTRO_CHAVE_GUID2,FiltroChaveGuid3 = entity0.FILTRO_CHAVE_GUID3,FiltroChaveInt1 = entity0.FILTRO_CHAVE_INT1,FiltroChaveInt2 = entity0.FILTRO_CHAVE_INT2,FiltroChaveInt3 = entity0.FILTRO_CHAVE_INT3,IdLoteBancoLoja = entity0.ID_LOTE_BANCO_LOJA,LxTipoOperacao = entity0.LX_TIPO_OPERACAO,NumeroLote = entity0.NUMERO_LOTE,Tabela = entity0.TABELA }).Skip(skip).Take(take);

            // The query is deferred and runs only when the caller enumerates it.
            return entities;
        }
        /// <summary>
        /// Retorna a quantidades de registros da entidade <see cref="LjvLoteBancoLoja" />.
        /// </summary>
        /// <param name="serializedEntitySearch">Filtros de busca.</param>
        [Ignore()]
        public int GetLjvLoteBancoLojaCounting(string serializedEntitySearch)
        {
            if (!IsSecure)
            {
                var autorizationResult = new LjvLoteBancoLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (autorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(autorizationResult.ErrorMessage);
                IsSecure = true;
            }
            // A null or empty string means no filters, so the count covers every row.
            List<EntitySearch> entityFilters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string entityQueryExpression = string.Empty;
            List<ObjectParameter> entitySqlParameters = new List<ObjectParameter>();

            // Exclusions are applied before the key replacement, in the same order as the paged
            // query.
            EntitySearch.AdjustExcludedFilters(entityFilters, GetExcludedFilters());
            List<EntitySearch> entityFiltersFinal = EntitySearch.ReplaceFieldToFilterDataKey(entityFilters, typeof(LjvLoteBancoLoja), true);
            entityFiltersFinal.GetEntityQueryExpression(ref entityQueryExpression, entitySqlParameters, "", "it");
            // An always-true predicate stands in when no condition was produced.
            if (entityQueryExpression.IsNullOrEmpty())
                entityQueryExpression = "true";
            return DbContext.LJV_LOTE_BANCO_LOJA.Where(entityQueryExpression, entitySqlParameters.ToArray()).Select(entity => 1).Count();
        }







        /// <summary>
        /// Executa a atualização dos registros da entidade <see cref="LjvLoteBancoLoja" />.
        /// </summary>
        /// <param name="entity">Entidade a ter os registros atualizados.</param>
        [Update, LjvLoteBancoLojaUpdateCustomAuthorizationAuto]
        public void UpdateLjvLoteBancoLoja(LjvLoteBancoLoja entity)
        {
            // This uses the same guard as the other write operations, checked against this
            // operation name.
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "UpdateLjvLoteBancoLoja")))
            {
                AuthorizationResult auth = new LjvLoteBancoLojaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (auth != AuthorizationResult.Allowed)
                    throw new DomainException(auth.ErrorMessage);
                this.IsSecure = true;
            }
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, null);
        }

        /// <summary>
        /// Efetua as operações de inserção para a entidade <see cref="LjvLoteBancoLoja" />.
        /// </summary>
        /// <param name="entity">Entidade a ser processada para inserção de seu registro.</param>
        [Insert, LjvLoteBancoLojaInsertCustomAuthorizationAuto]
        public void InsertLjvLoteBancoLoja(LjvLoteBancoLoja entity)
        {
            // This uses the same guard, checked against the insert operation name.
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "InsertLjvLoteBancoLoja")))
            {
                AuthorizationResult auth = new LjvLoteBancoLojaInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (auth != AuthorizationResult.Allowed)
                    throw new DomainException(auth.ErrorMessage);
                this.IsSecure = true;
            }
            
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, null);
        }

        /// <summary>
        /// Executa a remoção dos registros da entidade <see cref="LjvLoteBancoLoja" />.
        /// </summary>
        /// <param name="entity">Entidade a ter os registros removidos.</param>
        [Delete, LjvLoteBancoLojaDeleteCustomAuthorizationAuto]
        public void DeleteLjvLoteBancoLoja(LjvLoteBancoLoja entity)
        {
            // This uses the same guard, checked against the delete operation name.
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "DeleteLjvLoteBancoLoja")))
            {
                AuthorizationResult auth = new LjvLoteBancoLojaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (auth != AuthorizationResult.Allowed)
                    throw new DomainException(auth.ErrorMessage);
                this.IsSecure = true;
            }
            
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, null);
        }
    }

    /// <summary>
    /// Atributo utilizado para autorização automática da operação 'UpdateLjvLoteBancoLoja'.
    /// </summary>
    public class LjvLoteBancoLojaUpdateCustomAuthorizationAutoAttribute
        : AuthorizationAttribute
    {
        /// <summary>
        /// Instância da classe de domínio ativa (<see cref="PafEcfEstoqueControleDomainService"/>).
        /// </summary>
        private PafEcfEstoqueControleDomainService _domainService = null;

        /// <summary>
        /// Executa as rotinas de validação da autorização automática da operação 'UpdateLjvLoteBancoLoja'.
        /// </summary>
        /// <param name="principal">Objeto <see cref="IPrincipal"/> da requisição.</param>
        /// <param name="authorizationContext">Contexto de execução da operação.</param>
        /// <returns>Retorna o status de autorização da requisição.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The domain service is taken from the authorization context when one is given.
            // A null context uses the instance set by Authorize.
            PafEcfEstoqueControleDomainService domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(PafEcfEstoqueControleDomainService)) as PafEcfEstoqueControleDomainService;

            // Once the service instance has been secured, the check passes without validating
            // again.
            if (domainService != null && domainService.IsSecure == true)
                return AuthorizationResult.Allowed;

            // Without a service instance, headers come from the current HTTP request. With one,
            // they come from the headers the service holds.
            Dictionary<string, string> dicHeaders = domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers;
            // The resource key joins assembly, namespace and type with "#". It must match the key
            // the authorization store expects for this entity and the Update type.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Loja.Carga.BV#Beltaro.Operacional.Loja.Carga.BV.PafEcfEstoqueControle#Beltaro.Operacional.Loja.Carga.BV.PafEcfEstoqueControle.LjvLoteBancoLoja", dicHeaders);
        }

        /// <summary>
        /// Utilizado para acionar o método de autorização da operação de forma não automática.
        /// </summary>
        /// <param name="domainService">Instância da classe de domínio.</param>
        /// <returns>Retorna o status da autorização.</returns>
        public AuthorizationResult Authorize(PafEcfEstoqueControleDomainService domainService = null)
        {
            // The check below uses the given service, or none when null is passed.
            this._domainService = domainService;
            // No principal or context is passed, so the result depends only on the stored service
            // and the request headers.
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Atributo utilizado para autorização automática da operação 'InsertLjvLoteBancoLoja'.
    /// </summary>
    public class LjvLoteBancoLojaInsertCustomAuthorizationAutoAttribute
        : AuthorizationAttribute
    {
        /// <summary>
        /// Instância da classe de domínio ativa (<see cref="PafEcfEstoqueControleDomainService"/>).
        /// </summary>
        private PafEcfEstoqueControleDomainService _domainService = null;

        /// <summary>
        /// Executa as rotinas de validação da autorização automática da operação 'InsertLjvLoteBancoLoja'.
        /// </summary>
        /// <param name="principal">Objeto <see cref="IPrincipal"/> da requisição.</param>
        /// <param name="authorizationContext">Contexto de execução da operação.</param>
        /// <returns>Retorna o status de autorização da requisição.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The domain service is resolved from the context when one is given, and otherwise
            // taken from the instance set by Authorize.
            PafEcfEstoqueControleDomainService domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(PafEcfEstoqueControleDomainService)) as PafEcfEstoqueControleDomainService;

            // A secured service instance skips validation.
            if (domainService != null && domainService.IsSecure == true)
                return AuthorizationResult.Allowed;

            // Headers come from the request when there is no service instance, and from the
            // service otherwise.
            Dictionary<string, string> dicHeaders = domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers;
            // This uses the same resource key as Update, checked with the Insert authorization
            // type.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Loja.Carga.BV#Beltaro.Operacional.Loja.Carga.BV.PafEcfEstoqueControle#Beltaro.Operacional.Loja.Carga.BV.PafEcfEstoqueControle.LjvLoteBancoLoja", dicHeaders);
        }

        /// <summary>
        /// Utilizado para acionar o método de autorização da operação de forma não automática.
        /// </summary>
        /// <param name="domainService">Instância da classe de domínio.</param>
        /// <returns>Retorna o status da autorização.</returns>
        public AuthorizationResult Authorize(PafEcfEstoqueControleDomainService domainService = null)
        {
            // The check below uses the given service, or none when null is passed.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}
