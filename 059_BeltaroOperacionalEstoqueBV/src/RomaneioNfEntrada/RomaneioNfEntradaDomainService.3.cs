using System;
using System.Linq;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Server;
using System.Data;
using System.Transactions;

using Beltaro.Tools;
using Beltaro.Data;

using Beltaro.Operacional.BM;
using Beltaro.Administrativo.BM.Contracts;
using Beltaro.Operacional.BM.Contracts;
using Beltaro.Adm.NF.BV;
using Beltaro.Administrativo.BM;
using Beltaro.Documento.BM;
using System.Data.Entity.Core.Objects;
namespace Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada
{
    public partial class RomaneioNfEntradaDomainService : DomainService, IDataServiceContext
    {
		#region Bundles

		#region LookUpStkRomaneioItem

		/// <summary>
		/// Obtém uma relaçao de LookUpStkRomaneioItem
		/// </summary>
		/// <param name="propertyName">Nome da Propriedade</param>
		/// <param name="serializedPropertyValue">Valor da Propriedade serializada</param>
		/// <param name="serializedEntitySearch">Entidade de filtro de pesquisa serializada</param>
		/// <returns>Query de objetos LookUpStkRomaneioItem</returns>
		[Ignore]
		public IQueryable<LookUpStkRomaneioItem> GetLookUpStkRomaneioItem(
			string propertyName,
			string serializedPropertyValue,
			string serializedEntitySearch
		)
		{
			// A deserialized search keeps whatever EdmEntityName it carries. Only the blank search
			// created here gets STK_ROMANEIO_ITEM.
			EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch)
				: new EntitySearch() { EdmEntityName = "STK_ROMANEIO_ITEM" };

			// EntityName is always overwritten, so a client cannot retarget the search to another
			// lookup type.
			entitySearch.EntityName = "LookUpStkRomaneioItem";
	
			// A property name without a serialized value leaves value null, so no field filter is
			// added. The ByEntitySearch wrappers rely on this when they pass an empty value.
			object value = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
	
			if (!value.IsNullOrEmpty()) {
				// The "&&" join is added only when earlier expressions exist, so a lone filter
				// does not begin with a dangling condition.
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
	
				// The expressions must stay in the order Condition, Field, Operator, Value, with
				// one group per filter.
				entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				// Only a string containing "%" switches to Like. For example, "12%" becomes Like
				// and "12" becomes ==. Non-string values always use ==.
				entitySearch.Expressions.Add(new EntitySearchExpression("Operator", value != null && value is string && ((string)value).Contains("%") ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression("Value", value));
			}
	
			string queryExpression = string.Empty;
			List<ObjectParameter> queryParameters = new List<ObjectParameter>();
	
			// With no expressions, the query builder is skipped and queryExpression stays empty.
			if (entitySearch.Expressions.Count > 0) {
				List<EntitySearch> filter = new List<EntitySearch>();
				filter.Add(entitySearch);
	
				var newFilter = EntitySearch.ReplaceFieldToFilterDataKey(filter, typeof(LookUpStkRomaneioItem), true);
	
				// queryExpression is filled by ref and queryParameters is appended to. Both are
				// then passed to Where together, so their placeholders and parameters must match.
				DbContextExtensions.GetEntityQueryExpression(newFilter, ref queryExpression, queryParameters, "","it", 0);
	
			}

			// An empty predicate becomes "true" so that Where still receives a valid expression
			// and returns every row.
			if (queryExpression.IsNullOrEmpty())
				queryExpression = "true";
			
			IQueryable<Beltaro.Operacional.BM.STK_ROMANEIO_ITEM> dbContext = this.DbContext.STK_ROMANEIO_ITEM.Where(queryExpression, queryParameters.ToArray());
			// Each item is paired with its parent STK_ROMANEIO, and only the parent's id is
			// projected.
			var queryResult = dbContext.Select(entity => new { entity, entityAl1 = entity.STK_ROMANEIO });
			// One row is produced per item, so an IdStkRomaneio repeats once for every item of
			// that romaneio.
			var queryTest = queryResult.Select(r => new LookUpStkRomaneioItem
			{
				IdStkRomaneio = r.entityAl1.ID_STK_ROMANEIO,
			});
            
			/*
			* Quando a propriedade em questão é chave primária chave estrangeira, retorna todas 
			* registros de forma distinta, pois a chave estrangeira, sempre retornaria todos os itens.
			*/
			if (propertyName.InList("IdStkRomaneio"))
			{
				// Distinct over the single projected field leaves one row per romaneio. For
				// example, three items of romaneio 7 yield a single row with 7.
				queryTest = queryTest.Select(r => new LookUpStkRomaneioItem
				{
					IdStkRomaneio = r.IdStkRomaneio,
				}).Distinct();
			}
	
			// The query is deferred. Filtering and Distinct run only when the caller enumerates
			// it.
			return queryTest;
		}


		#endregion LookUpStkRomaneioItem

		#region LookUpStkRomaneioSaida

		/// <summary>
		/// Obtém todos os registros da lookup de saída da romaneio
		/// </summary>
		[Ignore]
		public IQueryable<LookUpStkRomaneioSaida> GetAllLookUpStkRomaneioSaida()
		{
			// Passing three empty strings means no field filter and a blank search, so every
			// romaneio is returned.
			return this.GetLookUpStkRomaneioSaida(string.Empty, string.Empty, string.Empty);
		}

		/// <summary>
		/// Obtém registros da lookup pesquisada de salda da romaneio
		/// </summary>
		[Ignore]
		public IQueryable<LookUpStkRomaneioSaida> GetLookUpStkRomaneioSaidaByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			// An empty value means propertyName adds no filter here. It only decides whether the
			// Distinct projection below is applied.
			return this.GetLookUpStkRomaneioSaida(propertyName, string.Empty, serializedEntitySearch);
		}
		/// <summary>
		/// Obtém uma relaçao de LookUpStkRomaneioSaida
		/// </summary>
		/// <param name="propertyName">Nome da Propriedade</param>
		/// <param name="serializedPropertyValue">Valor da Propriedade serializada</param>
		/// <param name="serializedEntitySearch">Entidade de filtro de pesquisa serializada</param>
		/// <returns>Query de objetos LookUpStkRomaneioSaida</returns>
		[Ignore]
		public IQueryable<LookUpStkRomaneioSaida> GetLookUpStkRomaneioSaida(
			string propertyName,
			string serializedPropertyValue,
			string serializedEntitySearch
		)
		{
			// The filter build follows the same rules as GetLookUpStkRomaneioItem, but the blank
			// search targets STK_ROMANEIO.
			EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch)
				: new EntitySearch() { EdmEntityName = "STK_ROMANEIO" };

			entitySearch.EntityName = "LookUpStkRomaneioSaida";
	
			object value = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
	
			if (!value.IsNullOrEmpty()) {
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
	
				entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				entitySearch.Expressions.Add(new EntitySearchExpression("Operator", value != null && value is string && ((string)value).Contains("%") ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression("Value", value));
			}
	
			string queryExpression = string.Empty;
			List<ObjectParameter> queryParameters = new List<ObjectParameter>();
	
			if (entitySearch.Expressions.Count > 0) {
				List<EntitySearch> filter = new List<EntitySearch>();
				filter.Add(entitySearch);
	
				var newFilter = EntitySearch.ReplaceFieldToFilterDataKey(filter, typeof(LookUpStkRomaneioSaida), true);
	
				DbContextExtensions.GetEntityQueryExpression(newFilter, ref queryExpression, queryParameters, "","it", 0);
	
			}

			if (queryExpression.IsNullOrEmpty())
				queryExpression = "true";
			
			IQueryable<Beltaro.Operacional.BM.STK_ROMANEIO> dbContext = this.DbContext.STK_ROMANEIO.Where(queryExpression, queryParameters.ToArray());
			// The invoice fields come through the STK_ROMANEIO_NF_LISTA navigation, not from
			// STK_ROMANEIO itself.
			var queryResult = dbContext.Select(entity => new LookUpStkRomaneioSaida
			{
                ExIdNotaFiscalEntrada = entity.STK_ROMANEIO_NF_LISTA.EX_ID_NOTA_FISCAL_ENTRADA,// no Picking da NF, pega o Id da NF do primeiro pivot, (por tanto todos são iguais nesse caso)
                LxTipoEmissao = entity.STK_ROMANEIO_NF_LISTA.LX_TIPO_EMISSAO,// no Picking da NF, pega o tipo de emissão da NF do primeiro pivot, (por tanto todos são iguais nesse caso)
                NfDanfeChave = entity.STK_ROMANEIO_NF_LISTA.NF_DANFE_CHAVE,// no Picking da NF, pega a chave da NF do primeiro pivot, (por tanto todos são iguais nesse caso)
                NfNumero = entity.STK_ROMANEIO_NF_LISTA.NF_NUMERO,// no Picking da NF, pega o número da NF do primeiro pivot, (por tanto todos são iguais nesse caso)
                NfSerie = entity.STK_ROMANEIO_NF_LISTA.NF_SERIE,// no Picking da NF, pega a série da NF do primeiro pivot, (por tanto todos são iguais nesse caso)

				DataRomaneio = entity.DATA_ROMANEIO,
				DataStkMov = entity.DATA_STK_MOV,
				LxStatusRomaneio = entity.LX_STATUS_ROMANEIO,
				NumeroRomaneio = entity.NUMERO_ROMANEIO,
				IdStkRomaneio = entity.ID_STK_ROMANEIO 
			});
            
			/*
			* Quando a propriedade em questão é chave primária chave estrangeira, retorna todas 
			* registros de forma distinta, pois a chave estrangeira, sempre retornaria todos os itens.
			*/
			if (propertyName.InList("ExIdNotaFiscalEntrada", "LxTipoEmissao", "NfDanfeChave", "NfNumero", "NfSerie"))
			{
				// Distinct compares all ten projected fields, IdStkRomaneio included.
				queryResult = queryResult.Select(r => new LookUpStkRomaneioSaida
				{
					ExIdNotaFiscalEntrada = r.ExIdNotaFiscalEntrada,
					LxTipoEmissao = r.LxTipoEmissao,
					NfDanfeChave = r.NfDanfeChave,
					NfNumero = r.NfNumero,
					NfSerie = r.NfSerie,
					 DataRomaneio = r.DataRomaneio,
					 DataStkMov = r.DataStkMov,
					 LxStatusRomaneio = r.LxStatusRomaneio,
					 NumeroRomaneio = r.NumeroRomaneio,
					 IdStkRomaneio = r.IdStkRomaneio,
				}).Distinct();
			}
			// Chamando custimozação do usuário.
			StkRomaneio.OnLookingUpLookUpStkRomaneioSaida(ref queryResult, propertyName, entitySearch);

			// The returned query is the one the customization hook may have replaced through its
			// ref parameter. The hook runs after the Distinct step and receives the search with
			// the appended filter.
			return queryResult;
		}


		#endregion LookUpStkRomaneioSaida

		#region LookUpPrdSkuProduto

		/// <summary>
		/// Obtém todos os registros da lookup de sku de produto
		/// </summary>
		[Ignore]
		public IQueryable<LookUpPrdSkuProduto> GetAllLookUpPrdSkuProduto()
		{
			// An all-empty call returns the unfiltered lookup.
			return this.GetLookUpPrdSkuProduto(string.Empty, string.Empty, string.Empty);
		}

		/// <summary>
		/// Obtém registros da lookup pesquisada de sku de produto
		/// </summary>
		[Ignore]
		public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProdutoByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			// The empty value means propertyName selects no filter and only reaches the callee's
			// distinct handling.
			return this.GetLookUpPrdSkuProduto(propertyName, string.Empty, serializedEntitySearch);
		}

		#endregion LookUpPrdSkuProduto

		#region LookUpStkCusto

		/// <summary>
		/// Obtém todos os registros da lookup de custo
		/// </summary>
		[Ignore]
		public IQueryable<LookUpStkCusto> GetAllLookUpStkCusto()
		{
			// An all-empty call returns every STK_CUSTO row.
			return this.GetLookUpStkCusto(string.Empty, string.Empty, string.Empty);
		}

		/// <summary>
		/// Obtém registros da lookup pesquisada de custo
		/// </summary>
		[Ignore]
		public IQueryable<LookUpStkCusto> GetLookUpStkCustoByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			// The empty value means propertyName adds no field filter here.
			return this.GetLookUpStkCusto(propertyName, string.Empty, serializedEntitySearch);
		}
		/// <summary>
		/// Obtém uma relaçao de LookUpStkCusto
		/// </summary>
		/// <param name="propertyName">Nome da Propriedade</param>
		/// <param name="serializedPropertyValue">Valor da Propriedade serializada</param>
		/// <param name="serializedEntitySearch">Entidade de filtro de pesquisa serializada</param>
		/// <returns>Query de objetos LookUpStkCusto</returns>
		[Ignore]
		public IQueryable<LookUpStkCusto> GetLookUpStkCusto(
			string propertyName,
			string serializedPropertyValue,
			string serializedEntitySearch
		)
		{
			// The filter build follows the same rules as GetLookUpStkRomaneioItem, but the blank
			// search targets STK_CUSTO.
			EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch)
				: new EntitySearch() { EdmEntityName = "STK_CUSTO" };

			entitySearch.EntityName = "LookUpStkCusto";
	
			object value = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
	
			if (!value.IsNullOrEmpty()) {
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
	
				entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				entitySearch.Expressions.Add(new EntitySearchExpression("Operator", value != null && value is string && ((string)value).Contains("%") ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression("Value", value));
			}
	
			string queryExpression = string.Empty;
			List<ObjectParameter> queryParameters = new List<ObjectParameter>();
	
			if (entitySearch.Expressions.Count > 0) {
				List<EntitySearch> filter = new List<EntitySearch>();
				filter.Add(entitySearch);
	
				var newFilter = EntitySearch.ReplaceFieldToFilterDataKey(filter, typeof(LookUpStkCusto), true);
	
				DbContextExtensions.GetEntityQueryExpression(newFilter, ref queryExpression, queryParameters, "","it", 0);
	
			}

			if (queryExpression.IsNullOrEmpty())
				queryExpression = "true";
			
			IQueryable<Beltaro.Operacional.BM.STK_CUSTO> dbContext = this.DbContext.STK_CUSTO.Where(queryExpression, queryParameters.ToArray());
			// This lookup has no Distinct branch, so one row is returned per cost record whatever
			// propertyName is.
			var queryResult = dbContext.Select(entity => new LookUpStkCusto
			{
				CustoGerencial = entity.CUSTO_GERENCIAL,
				CustoMedio = entity.CUSTO_MEDIO,
				CustoUltimaEntrada = entity.CUSTO_ULTIMA_ENTRADA,
				IdStkCusto = entity.ID_STK_CUSTO 
			});
            
			return queryResult;
		}


		#endregion LookUpStkCusto

		#region LookUpStkDeposito

		/// <summary>
		/// Obtém todos os registros da lookup de depósiro
		/// </summary>
		[Ignore]
		public IQueryable<LookUpStkDeposito> GetAllLookUpStkDeposito()
		{
			return this.GetLookUpStkDeposito(string.Empty, string.Empty, string.Empty);
		}

		/// <summary>
		/// Obtém registros da lookup pesquisada de depósito
		/// </summary>
		[Ignore]
		public IQueryable<LookUpStkDeposito> GetLookUpStkDepositoByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			return this.GetLookUpStkDeposito(propertyName, string.Empty, serializedEntitySearch);
		}
		/// <summary>
		/// Obtém uma relaçao de LookUpStkDeposito
		/// </summary>
		/// <param name="propertyName">Nome da Propriedade</param>
		/// <param name="serializedPropertyValue">Valor da Propriedade serializada</param>
		/// <param name="serializedEntitySearch">Entidade de filtro de pesquisa serializada</param>
		/// <returns>Query de objetos LookUpStkDeposito</returns>
		[Ignore]
		public IQueryable<LookUpStkDeposito> GetLookUpStkDeposito(
			string propertyName,
			string serializedPropertyValue,
			string serializedEntitySearch
		)
		{
			// The filter build follows the same rules as GetLookUpStkRomaneioItem, but the blank
			// search targets STK_DEPOSITO.
			EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch)
				: new EntitySearch() { EdmEntityName = "STK_DEPOSITO" };

			entitySearch.EntityName = "LookUpStkDeposito";
	
			object value = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
	
			if (!value.IsNullOrEmpty()) {
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
	
				entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				entitySearch.Expressions.Add(new EntitySearchExpression("Operator", value != null && value is string && ((string)value).Contains("%") ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression("Value", value));
			}
	
			string queryExpression = string.Empty;
			List<ObjectParameter> queryParameters = new List<ObjectParameter>();
	
			if (entitySearch.Expressions.Count > 0) {
				List<EntitySearch> filter = new List<EntitySearch>();
				filter.Add(entitySearch);
	
				var newFilter = EntitySearch.ReplaceFieldToFilterDataKey(filter, typeof(LookUpStkDeposito), true);
	
				DbContextExtensions.GetEntityQueryExpression(newFilter, ref queryExpression, queryParameters, "","it", 0);
	
			}

			if (queryExpression.IsNullOrEmpty())
				queryExpression = "true";
			
			IQueryable<Beltaro.Operacional.BM.STK_DEPOSITO> dbContext = this.DbContext.STK_DEPOSITO.Where(queryExpression, queryParameters.ToArray());
			// IdLoja is read through the LJV_LOJA navigation.
			var queryResult = dbContext.Select(entity => new LookUpStkDeposito
			{
				CodDeposito = entity.COD_DEPOSITO,
				DescDeposito = entity.DESC_DEPOSITO,
				IdLoja = entity.LJV_LOJA.ID_LOJA,
				IdStkDeposito = entity.ID_STK_DEPOSITO 
			});
            
			/*
			* Quando a propriedade em questão é chave primária chave estrangeira, retorna todas 
			* registros de forma distinta, pois a chave estrangeira, sempre retornaria todos os itens.
			*/
			if (propertyName.InList("IdLoja"))
			{
				// The other fields are fixed to "" and 0, so Distinct compares only IdLoja. For
				// example, five warehouses spread over two stores yield two rows.
				queryResult = queryResult.Select(r => new LookUpStkDeposito
				{
					CodDeposito = "",
					DescDeposito = "",
					IdLoja = r.IdLoja,
					IdStkDeposito = 0,
				}).Distinct();
			}
	
			return queryResult;
		}


		#endregion LookUpStkDeposito

		#region LookUpStkRomaneioDetalheLista

		/// <summary>
		/// Obtém todos os registros da lookup de picking da romaneio
		/// </summary>
		[Ignore]
		public IQueryable<LookUpStkRomaneioDetalheLista> GetAllLookUpStkRomaneioDetalheLista()
		{
			// An all-empty call returns the unfiltered picking lookup.
			return this.GetLookUpStkRomaneioDetalheLista(string.Empty, string.Empty, string.Empty);
		}

		/// <summary>
		/// Obtém registros da lookup pesquisada de picking da romaneio
		/// </summary>
		[Ignore]
		public IQueryable<LookUpStkRomaneioDetalheLista> GetLookUpStkRomaneioDetalheListaByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			// The empty value means propertyName adds no field filter here.
			return this.GetLookUpStkRomaneioDetalheLista(propertyName, string.Empty, serializedEntitySearch);
		}

		#endregion LookUpStkRomaneioDetalheLista

		#region LookUpGalralioPedidoItem

		/// <summary>
		/// Obtém todos os registros da lookup de item de pedido da logística
		/// </summary>
		[Ignore]
		public IQueryable<LookUpGalralioPedidoItem> GetAllLookUpGalralioPedidoItem()
		{
			// An all-empty call returns the unfiltered order-item lookup.
			return this.GetLookUpGalralioPedidoItem(string.Empty, string.Empty, string.Empty);
		}

		/// <summary>
		/// Obtém registros da lookup pesquisada de item de pedido da logística
		/// </summary>
		[Ignore]
		public IQueryable<LookUpGalralioPedidoItem> GetLookUpGalralioPedidoItemByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			// The empty value means propertyName adds no field filter here.
			return this.GetLookUpGalralioPedidoItem(propertyName, string.Empty, serializedEntitySearch);
		}

		#endregion LookUpGalralioPedidoItem
		#endregion Bundles
	}
}
