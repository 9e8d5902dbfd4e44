using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.Data;
using System.Data.Metadata.Edm;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using Beltaro.LinqExtensions;
using System.Transactions;
using Beltaro.Tools;
using System.Web.Security;
using System.ServiceModel.Web;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
	[EnableClientAccess()]
	[System.ServiceModel.DomainServices.DomainIdentifierAttribute("ProcessorOverviewRomaneioNfSaidaDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
	public partial class RomaneioNfSaidaDomainService : DomainService, Beltaro.Data.IDataServiceContext
	{
		#region IDataServiceContext

		/// <summary>
		/// Adiciona uma Busca de query no Cache e atribui um ID a esta query.
		/// </summary>
		/// <param name="entitySearchId">Id do cache</param>
		/// <param name="searchDefinition">Lista de EntitySearch convertida para string</param>
		[Ignore]
		public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
		{
			// The key is the Guid's default string form. The Get and Remove methods build their
			// keys the same way, so all three must keep using plain ToString() or lookups will
			// miss.
			Beltaro.Tools.WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition);
		}


		/// <summary>
		/// Remove uma busca de query pelo seu ID
		/// </summary>
		/// <param name="entitySearchId">Id do cache</param>
		[Ignore]
		public void RemoveEntitySearchId(Guid entitySearchId)
		{
			// This drops only this id's definition. Searches that already ran are not affected.
			Beltaro.Tools.WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}
		
		/// <summary>
		/// Retorna resultados pesquisados de acordo com o ID
		/// </summary>
		/// <returns>Coleção de entidades solicitadas</returns>
		[Ignore]
		public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneio> GetStkRomaneioByEntitySearchId(Guid entitySearchId)
		{				//Capturar Query no cache
			// The "as" cast yields null when the id is absent from the cache or holds a non-string
			// value. That null is passed on unchanged rather than raising an error here.
			String query = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
			
			// The cached text must be in the same serialized List<EntitySearch> form that the
			// ByExample and ByKey methods produce, because all of them feed the same
			// ByEntitySearch overload. The second argument is always an empty string from this
			// service.
			return this.GetStkRomaneioByEntitySearch(query, "");		
		}

		/// <summary>
		/// Retorna resultados pesquisados de acordo com o ID
		/// </summary>
		/// <returns>Coleção de entidades solicitadas</returns>
		[Ignore]
		public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItem> GetStkRomaneioItemByEntitySearchId(Guid entitySearchId)
		{				//Capturar Query no cache
			// A missing or non-string cache entry becomes null here, and that null is passed on.
			String query = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
			
			return this.GetStkRomaneioItemByEntitySearch(query, "");		
		}

		/// <summary>
		/// Retorna resultados pesquisados de acordo com o ID
		/// </summary>
		/// <returns>Coleção de entidades solicitadas</returns>
		[Ignore]
		public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItemRelacao> GetStkRomaneioItemRelacaoByEntitySearchId(Guid entitySearchId)
		{				//Capturar Query no cache
			// A missing or non-string cache entry becomes null here, and that null is passed on.
			String query = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
			
			return this.GetStkRomaneioItemRelacaoByEntitySearch(query, "");		
		}

		/// <summary>
		/// Retorna resultados pesquisados de acordo com o ID
		/// </summary>
		/// <returns>Coleção de entidades solicitadas</returns>
		[Ignore]
		public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNotasRelacionadas> GetStkRomaneioNotasRelacionadasByEntitySearchId(Guid entitySearchId)
		{				//Capturar Query no cache
			// A missing or non-string cache entry becomes null here, and that null is passed on.
			String query = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
			
			return this.GetStkRomaneioNotasRelacionadasByEntitySearch(query, "");		
		}

		/// <summary>
		/// Retorna resultados pesquisados de acordo com o ID
		/// </summary>
		/// <returns>Coleção de entidades solicitadas</returns>
		[Ignore]
		public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNotasRetornoDevolucao> GetStkRomaneioNotasRetornoDevolucaoByEntitySearchId(Guid entitySearchId)
		{				//Capturar Query no cache
			// A missing or non-string cache entry becomes null here, and that null is passed on.
			String query = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
			
			return this.GetStkRomaneioNotasRetornoDevolucaoByEntitySearch(query, "");		
		}

		/// <summary>
		/// Retorna resultados pesquisados de acordo com o ID
		/// </summary>
		/// <returns>Coleção de entidades solicitadas</returns>
		[Ignore]
		public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItemCriticas> GetStkRomaneioItemCriticasByEntitySearchId(Guid entitySearchId)
		{				//Capturar Query no cache
			// A missing or non-string cache entry becomes null here, and that null is passed on.
			String query = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
			
			return this.GetStkRomaneioItemCriticasByEntitySearch(query, "");		
		}

		/// <summary>
		/// Retorna resultados pesquisados de acordo com o ID
		/// </summary>
		/// <returns>Coleção de entidades solicitadas</returns>
		[Ignore]
		public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioLog> GetStkRomaneioLogByEntitySearchId(Guid entitySearchId)
		{				//Capturar Query no cache
			// A missing or non-string cache entry becomes null here, and that null is passed on.
			String query = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
			
			return this.GetStkRomaneioLogByEntitySearch(query, "");		
		}

		/// <summary>
		/// Retorna resultados pesquisados de acordo com o ID
		/// </summary>
		/// <returns>Coleção de entidades solicitadas</returns>
		[Ignore]
		public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNfPagamento> GetStkRomaneioNfPagamentoByEntitySearchId(Guid entitySearchId)
		{				//Capturar Query no cache
			// A missing or non-string cache entry becomes null here, and that null is passed on.
			String query = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
			
			return this.GetStkRomaneioNfPagamentoByEntitySearch(query, "");		
		}

		/// <summary>
		/// Retorna resultados pesquisados de acordo com o ID
		/// </summary>
		/// <returns>Coleção de entidades solicitadas</returns>
		[Ignore]
		public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneio> GetStkRomaneioByEntitySearchIdNoAssociations(Guid entitySearchId)
		{				//Capturar Query no cache
			// This uses the same cached definition as the full variant but returns entities
			// without their associations. One id can serve both shapes.
			String query = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
			
			return this.GetStkRomaneioByEntitySearchNoAssociations(query, "");		
		}

		/// <summary>
		/// Retorna resultados pesquisados de acordo com o ID
		/// </summary>
		/// <returns>Coleção de entidades solicitadas</returns>
		[Ignore]
		public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItem> GetStkRomaneioItemByEntitySearchIdNoAssociations(Guid entitySearchId)
		{				//Capturar Query no cache
			// This is the same cached text as the full variant, routed to the no-associations
			// query.
			String query = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
			
			return this.GetStkRomaneioItemByEntitySearchNoAssociations(query, "");		
		}

		/// <summary>
		/// Retorna resultados pesquisados de acordo com o ID
		/// </summary>
		/// <returns>Coleção de entidades solicitadas</returns>
		[Ignore]
		public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItemRelacao> GetStkRomaneioItemRelacaoByEntitySearchIdNoAssociations(Guid entitySearchId)
		{				//Capturar Query no cache
			// This is the same cached text as the full variant, routed to the no-associations
			// query.
			String query = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
			
			return this.GetStkRomaneioItemRelacaoByEntitySearchNoAssociations(query, "");		
		}

		/// <summary>
		/// Retorna resultados pesquisados de acordo com o ID
		/// </summary>
		/// <returns>Coleção de entidades solicitadas</returns>
		[Ignore]
		public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNotasRelacionadas> GetStkRomaneioNotasRelacionadasByEntitySearchIdNoAssociations(Guid entitySearchId)
		{				//Capturar Query no cache
			// This is the same cached text as the full variant, routed to the no-associations
			// query.
			String query = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
			
			return this.GetStkRomaneioNotasRelacionadasByEntitySearchNoAssociations(query, "");		
		}

		/// <summary>
		/// Retorna resultados pesquisados de acordo com o ID
		/// </summary>
		/// <returns>Coleção de entidades solicitadas</returns>
		[Ignore]
		public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNotasRetornoDevolucao> GetStkRomaneioNotasRetornoDevolucaoByEntitySearchIdNoAssociations(Guid entitySearchId)
		{				//Capturar Query no cache
			// This is the same cached text as the full variant, routed to the no-associations
			// query.
			String query = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
			
			return this.GetStkRomaneioNotasRetornoDevolucaoByEntitySearchNoAssociations(query, "");		
		}

		/// <summary>
		/// Retorna resultados pesquisados de acordo com o ID
		/// </summary>
		/// <returns>Coleção de entidades solicitadas</returns>
		[Ignore]
		public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItemCriticas> GetStkRomaneioItemCriticasByEntitySearchIdNoAssociations(Guid entitySearchId)
		{				//Capturar Query no cache
			// This is the same cached text as the full variant, routed to the no-associations
			// query.
			String query = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
			
			return this.GetStkRomaneioItemCriticasByEntitySearchNoAssociations(query, "");		
		}

		/// <summary>
		/// Retorna resultados pesquisados de acordo com o ID
		/// </summary>
		/// <returns>Coleção de entidades solicitadas</returns>
		[Ignore]
		public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioLog> GetStkRomaneioLogByEntitySearchIdNoAssociations(Guid entitySearchId)
		{				//Capturar Query no cache
			// This is the same cached text as the full variant, routed to the no-associations
			// query.
			String query = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
			
			return this.GetStkRomaneioLogByEntitySearchNoAssociations(query, "");		
		}

		/// <summary>
		/// Retorna resultados pesquisados de acordo com o ID
		/// </summary>
		/// <returns>Coleção de entidades solicitadas</returns>
		[Ignore]
		public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNfPagamento> GetStkRomaneioNfPagamentoByEntitySearchIdNoAssociations(Guid entitySearchId)
		{				//Capturar Query no cache
			// This is the same cached text as the full variant, routed to the no-associations
			// query.
			String query = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
			
			return this.GetStkRomaneioNfPagamentoByEntitySearchNoAssociations(query, "");		
		}



		/// <summary>
		/// Retorna uma coleção de StkRomaneio de acordo com a entidade enviada
		/// </summary>
		/// /// <param name="entity">Entidade contendo dados para filtro</param>
		/// <returns>Coleção de entidades completa</returns>
		[Ignore]
		public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneio> GetStkRomaneioByExample(Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneio entity)
		{
			// The example record is turned into search conditions. Which of its fields become
			// filters is decided by ReadQueryFromEntityObject, not here.
			List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			// The list is serialized to the same string form that is stored in the cache, so a
			// search by example and a search by cached id go through one path.
			String jsonString = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

			// No cache entry is created, so this search cannot later be repeated by id.
			return this.GetStkRomaneioByEntitySearch(jsonString, "");
		}

		/// <summary>
		/// Retorna uma coleção de StkRomaneioItem de acordo com a entidade enviada
		/// </summary>
		/// /// <param name="entity">Entidade contendo dados para filtro</param>
		/// <returns>Coleção de entidades completa</returns>
		[Ignore]
		public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItem> GetStkRomaneioItemByExample(Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItem entity)
		{
			// This builds the filter from the example item and serializes it into the
			// cached-search string form.
			List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			String jsonString = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

			return this.GetStkRomaneioItemByEntitySearch(jsonString, "");
		}

		/// <summary>
		/// Retorna uma coleção de StkRomaneioItemRelacao de acordo com a entidade enviada
		/// </summary>
		/// /// <param name="entity">Entidade contendo dados para filtro</param>
		/// <returns>Coleção de entidades completa</returns>
		[Ignore]
		public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItemRelacao> GetStkRomaneioItemRelacaoByExample(Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItemRelacao entity)
		{
			// This builds the filter from the example record and serializes it into the
			// cached-search string form.
			List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			String jsonString = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

			return this.GetStkRomaneioItemRelacaoByEntitySearch(jsonString, "");
		}

		/// <summary>
		/// Retorna uma coleção de StkRomaneioNotasRelacionadas de acordo com a entidade enviada
		/// </summary>
		/// /// <param name="entity">Entidade contendo dados para filtro</param>
		/// <returns>Coleção de entidades completa</returns>
		[Ignore]
		public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNotasRelacionadas> GetStkRomaneioNotasRelacionadasByExample(Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNotasRelacionadas entity)
		{
			// This builds the filter from the example record and serializes it into the
			// cached-search string form.
			List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			String jsonString = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

			return this.GetStkRomaneioNotasRelacionadasByEntitySearch(jsonString, "");
		}

		/// <summary>
		/// Retorna uma coleção de StkRomaneioNotasRetornoDevolucao de acordo com a entidade enviada
		/// </summary>
		/// /// <param name="entity">Entidade contendo dados para filtro</param>
		/// <returns>Coleção de entidades completa</returns>
		[Ignore]
		public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNotasRetornoDevolucao> GetStkRomaneioNotasRetornoDevolucaoByExample(Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNotasRetornoDevolucao entity)
		{
			// This builds the filter from the example record and serializes it into the
			// cached-search string form.
			List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			String jsonString = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

			return this.GetStkRomaneioNotasRetornoDevolucaoByEntitySearch(jsonString, "");
		}

		/// <summary>
		/// Retorna uma coleção de StkRomaneioItemCriticas de acordo com a entidade enviada
		/// </summary>
		/// /// <param name="entity">Entidade contendo dados para filtro</param>
		/// <returns>Coleção de entidades completa</returns>
		[Ignore]
		public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItemCriticas> GetStkRomaneioItemCriticasByExample(Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItemCriticas entity)
		{
			// This builds the filter from the example record and serializes it into the
			// cached-search string form.
			List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			String jsonString = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

			return this.GetStkRomaneioItemCriticasByEntitySearch(jsonString, "");
		}

		/// <summary>
		/// Retorna uma coleção de StkRomaneioLog de acordo com a entidade enviada
		/// </summary>
		/// /// <param name="entity">Entidade contendo dados para filtro</param>
		/// <returns>Coleção de entidades completa</returns>
		[Ignore]
		public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioLog> GetStkRomaneioLogByExample(Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioLog entity)
		{
			// This builds the filter from the example record and serializes it into the
			// cached-search string form.
			List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			String jsonString = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

			return this.GetStkRomaneioLogByEntitySearch(jsonString, "");
		}

		/// <summary>
		/// Retorna uma coleção de StkRomaneioNfPagamento de acordo com a entidade enviada
		/// </summary>
		/// /// <param name="entity">Entidade contendo dados para filtro</param>
		/// <returns>Coleção de entidades completa</returns>
		[Ignore]
		public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNfPagamento> GetStkRomaneioNfPagamentoByExample(Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNfPagamento entity)
		{
			// This builds the filter from the example record and serializes it into the
			// cached-search string form.
			List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			String jsonString = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

			return this.GetStkRomaneioNfPagamentoByEntitySearch(jsonString, "");
		}

		/// <summary>
		/// Retorna uma coleção de StkRomaneio de acordo com a entidade enviada
		/// </summary>
		/// /// <param name="entity">Entidade contendo dados para filtro</param>
		/// <returns>Coleção de entidades sem associações</returns>
		[Ignore]
		public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneio> GetStkRomaneioByExampleNoAssociations(Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneio entity)
		{
			// This uses the same conversion as GetStkRomaneioByExample; only the query that
			// receives the string differs.
			List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			String jsonString = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

			return this.GetStkRomaneioByEntitySearchNoAssociations(jsonString, "");
		}

		/// <summary>
		/// Retorna uma coleção de StkRomaneioItem de acordo com a entidade enviada
		/// </summary>
		/// /// <param name="entity">Entidade contendo dados para filtro</param>
		/// <returns>Coleção de entidades sem associações</returns>
		[Ignore]
		public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItem> GetStkRomaneioItemByExampleNoAssociations(Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItem entity)
		{
			// This uses the same conversion as the full variant; only the target query differs.
			List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			String jsonString = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

			return this.GetStkRomaneioItemByEntitySearchNoAssociations(jsonString, "");
		}

		/// <summary>
		/// Retorna uma coleção de StkRomaneioItemRelacao de acordo com a entidade enviada
		/// </summary>
		/// /// <param name="entity">Entidade contendo dados para filtro</param>
		/// <returns>Coleção de entidades sem associações</returns>
		[Ignore]
		public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItemRelacao> GetStkRomaneioItemRelacaoByExampleNoAssociations(Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItemRelacao entity)
		{
			// This uses the same conversion as the full variant; only the target query differs.
			List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			String jsonString = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

			return this.GetStkRomaneioItemRelacaoByEntitySearchNoAssociations(jsonString, "");
		}

		/// <summary>
		/// Retorna uma coleção de StkRomaneioNotasRelacionadas de acordo com a entidade enviada
		/// </summary>
		/// /// <param name="entity">Entidade contendo dados para filtro</param>
		/// <returns>Coleção de entidades sem associações</returns>
		[Ignore]
		public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNotasRelacionadas> GetStkRomaneioNotasRelacionadasByExampleNoAssociations(Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNotasRelacionadas entity)
		{
			// This uses the same conversion as the full variant; only the target query differs.
			List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			String jsonString = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

			return this.GetStkRomaneioNotasRelacionadasByEntitySearchNoAssociations(jsonString, "");
		}

		/// <summary>
		/// Retorna uma coleção de StkRomaneioNotasRetornoDevolucao de acordo com a entidade enviada
		/// </summary>
		/// /// <param name="entity">Entidade contendo dados para filtro</param>
		/// <returns>Coleção de entidades sem associações</returns>
		[Ignore]
		public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNotasRetornoDevolucao> GetStkRomaneioNotasRetornoDevolucaoByExampleNoAssociations(Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNotasRetornoDevolucao entity)
		{
			// This uses the same conversion as the full variant; only the target query differs.
			List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			String jsonString = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

			return this.GetStkRomaneioNotasRetornoDevolucaoByEntitySearchNoAssociations(jsonString, "");
		}

		/// <summary>
		/// Retorna uma coleção de StkRomaneioItemCriticas de acordo com a entidade enviada
		/// </summary>
		/// /// <param name="entity">Entidade contendo dados para filtro</param>
		/// <returns>Coleção de entidades sem associações</returns>
		[Ignore]
		public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItemCriticas> GetStkRomaneioItemCriticasByExampleNoAssociations(Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItemCriticas entity)
		{
			// This uses the same conversion as the full variant; only the target query differs.
			List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			String jsonString = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

			return this.GetStkRomaneioItemCriticasByEntitySearchNoAssociations(jsonString, "");
		}

		/// <summary>
		/// Retorna uma coleção de StkRomaneioLog de acordo com a entidade enviada
		/// </summary>
		/// /// <param name="entity">Entidade contendo dados para filtro</param>
		/// <returns>Coleção de entidades sem associações</returns>
		[Ignore]
		public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioLog> GetStkRomaneioLogByExampleNoAssociations(Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioLog entity)
		{
			// This uses the same conversion as the full variant; only the target query differs.
			List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			String jsonString = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

			return this.GetStkRomaneioLogByEntitySearchNoAssociations(jsonString, "");
		}

		/// <summary>
		/// Retorna uma coleção de StkRomaneioNfPagamento de acordo com a entidade enviada
		/// </summary>
		/// /// <param name="entity">Entidade contendo dados para filtro</param>
		/// <returns>Coleção de entidades sem associações</returns>
		[Ignore]
		public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNfPagamento> GetStkRomaneioNfPagamentoByExampleNoAssociations(Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNfPagamento entity)
		{
			// This uses the same conversion as the full variant; only the target query differs.
			List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			String jsonString = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

			return this.GetStkRomaneioNfPagamentoByEntitySearchNoAssociations(jsonString, "");
		}



		/// <summary>
		///Retorna entidade de acordo com a chave enviada
		/// </summary>
		/// <returns>Entidade StkRomaneio encontrada</returns>
		[Ignore]
	    public Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneio GetStkRomaneioByKey(
			Int64 idStkRomaneio		)
	    {
			// A single EntitySearch holding one condition is built. For example, id 42 gives
			// IdStkRomaneio == 42.
			List<EntitySearch> entitySearch = new List<EntitySearch>();

			//Preenche as chaves do objeto
			EntitySearch search = new EntitySearch("StkRomaneio");
			// The field name string must match the entity property exactly. Renaming the property
			// without changing this string breaks the lookup.
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "IdStkRomaneio"));
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.OperatorName, "=="));
			// The value is stored as Int64 to match the parameter type.
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ComparedValue, idStkRomaneio));
			entitySearch.Add(search);

			String jsonString = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

			// Key lookups always use the no-associations query, so related data is not loaded
			// here. FirstOrDefault returns null when no row matches. Select(r => r) leaves the
			// rows unchanged.
			return 	this.GetStkRomaneioByEntitySearchNoAssociations(jsonString, "").Select(r => r).FirstOrDefault();

		}

		/// <summary>
		///Retorna entidade de acordo com a chave enviada
		/// </summary>
		/// <returns>Entidade StkRomaneioItem encontrada</returns>
		[Ignore]
	    public Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItem GetStkRomaneioItemByKey(
			Int64 idStkRomaneioItem		)
	    {
			// A single condition on IdStkRomaneioItem is built.
			List<EntitySearch> entitySearch = new List<EntitySearch>();

			//Preenche as chaves do objeto
			EntitySearch search = new EntitySearch("StkRomaneioItem");
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "IdStkRomaneioItem"));
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.OperatorName, "=="));
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ComparedValue, idStkRomaneioItem));
			entitySearch.Add(search);

			String jsonString = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

			// The result has no associations, and the method returns null when the key is not
			// found.
			return 	this.GetStkRomaneioItemByEntitySearchNoAssociations(jsonString, "").Select(r => r).FirstOrDefault();

		}

		/// <summary>
		///Retorna entidade de acordo com a chave enviada
		/// </summary>
		/// <returns>Entidade StkRomaneioNotasRelacionadas encontrada</returns>
		[Ignore]
	    public Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNotasRelacionadas GetStkRomaneioNotasRelacionadasByKey(
			Int64 idRomaneioItemRelacao		)
	    {
			// This entity is looked up by IdRomaneioItemRelacao, the same field name used for
			// StkRomaneioItemRelacao and StkRomaneioNotasRetornoDevolucao.
			List<EntitySearch> entitySearch = new List<EntitySearch>();

			//Preenche as chaves do objeto
			EntitySearch search = new EntitySearch("StkRomaneioNotasRelacionadas");
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "IdRomaneioItemRelacao"));
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.OperatorName, "=="));
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ComparedValue, idRomaneioItemRelacao));
			entitySearch.Add(search);

			String jsonString = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

			// The result has no associations, and the method returns null when the key is not
			// found.
			return 	this.GetStkRomaneioNotasRelacionadasByEntitySearchNoAssociations(jsonString, "").Select(r => r).FirstOrDefault();

		}

		/// <summary>
		///Retorna entidade de acordo com a chave enviada
		/// </summary>
		/// <returns>Entidade StkRomaneioNotasRetornoDevolucao encontrada</returns>
		[Ignore]
	    public Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNotasRetornoDevolucao GetStkRomaneioNotasRetornoDevolucaoByKey(
			Int64 idRomaneioItemRelacao		)
	    {
			// This entity is filtered on IdRomaneioItemRelacao as well.
			List<EntitySearch> entitySearch = new List<EntitySearch>();

			//Preenche as chaves do objeto
			EntitySearch search = new EntitySearch("StkRomaneioNotasRetornoDevolucao");
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "IdRomaneioItemRelacao"));
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.OperatorName, "=="));
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ComparedValue, idRomaneioItemRelacao));
			entitySearch.Add(search);

			String jsonString = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

			// The result has no associations, and the method returns null when the key is not
			// found.
			return 	this.GetStkRomaneioNotasRetornoDevolucaoByEntitySearchNoAssociations(jsonString, "").Select(r => r).FirstOrDefault();

		}

		/// <summary>
		///Retorna entidade de acordo com a chave enviada
		/// </summary>
		/// <returns>Entidade StkRomaneioItemCriticas encontrada</returns>
		[Ignore]
	    public Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItemCriticas GetStkRomaneioItemCriticasByKey(
			Int64 idStkRomaneioItem		)
	    {
			// The condition is on IdStkRomaneioItem. If several rows share that value, only the
			// first one returned by the query is kept.
			List<EntitySearch> entitySearch = new List<EntitySearch>();

			//Preenche as chaves do objeto
			EntitySearch search = new EntitySearch("StkRomaneioItemCriticas");
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "IdStkRomaneioItem"));
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.OperatorName, "=="));
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ComparedValue, idStkRomaneioItem));
			entitySearch.Add(search);

			String jsonString = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

			// The result has no associations, and the method returns null when nothing matches.
			return 	this.GetStkRomaneioItemCriticasByEntitySearchNoAssociations(jsonString, "").Select(r => r).FirstOrDefault();

		}

		/// <summary>
		///Retorna entidade de acordo com a chave enviada
		/// </summary>
		/// <returns>Entidade StkRomaneioItemRelacao encontrada</returns>
		[Ignore]
	    public Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItemRelacao GetStkRomaneioItemRelacaoByKey(
			Int64 idRomaneioItemRelacao		)
	    {
			// A single condition on IdRomaneioItemRelacao is built.
			List<EntitySearch> entitySearch = new List<EntitySearch>();

			//Preenche as chaves do objeto
			EntitySearch search = new EntitySearch("StkRomaneioItemRelacao");
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "IdRomaneioItemRelacao"));
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.OperatorName, "=="));
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ComparedValue, idRomaneioItemRelacao));
			entitySearch.Add(search);

			String jsonString = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

			// The result has no associations, and the method returns null when the key is not
			// found.
			return 	this.GetStkRomaneioItemRelacaoByEntitySearchNoAssociations(jsonString, "").Select(r => r).FirstOrDefault();

		}

		/// <summary>
		///Retorna entidade de acordo com a chave enviada
		/// </summary>
		/// <returns>Entidade StkRomaneioLog encontrada</returns>
		[Ignore]
	    public Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioLog GetStkRomaneioLogByKey(
			int idStkRomaneioLog		)
	    {
			// The key here is int rather than Int64, so the compared value is serialized as an
			// int.
			List<EntitySearch> entitySearch = new List<EntitySearch>();

			//Preenche as chaves do objeto
			EntitySearch search = new EntitySearch("StkRomaneioLog");
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "IdStkRomaneioLog"));
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.OperatorName, "=="));
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ComparedValue, idStkRomaneioLog));
			entitySearch.Add(search);

			String jsonString = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

			// The result has no associations, and the method returns null when the key is not
			// found.
			return 	this.GetStkRomaneioLogByEntitySearchNoAssociations(jsonString, "").Select(r => r).FirstOrDefault();

		}

		/// <summary>
		///Retorna entidade de acordo com a chave enviada
		/// </summary>
		/// <returns>Entidade StkRomaneioNfPagamento encontrada</returns>
		[Ignore]
	    public Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNfPagamento GetStkRomaneioNfPagamentoByKey(
			int idStkRomaneioNfPagamento		)
	    {
			// The key is an int, as it is for StkRomaneioLog.
			List<EntitySearch> entitySearch = new List<EntitySearch>();

			//Preenche as chaves do objeto
			EntitySearch search = new EntitySearch("StkRomaneioNfPagamento");
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "IdStkRomaneioNfPagamento"));
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.OperatorName, "=="));
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ComparedValue, idStkRomaneioNfPagamento));
			entitySearch.Add(search);

			String jsonString = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

			// The result has no associations, and the method returns null when the key is not
			// found.
			return 	this.GetStkRomaneioNfPagamentoByEntitySearchNoAssociations(jsonString, "").Select(r => r).FirstOrDefault();

		}
		#endregion
	}
}
