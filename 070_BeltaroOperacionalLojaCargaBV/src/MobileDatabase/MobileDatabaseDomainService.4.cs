/*
 * Gives the mobile database domain service three kinds of shortcut query: by a cached search id,
 * by an example entity, and by a single key value. Each shortcut ends in the matching
 * ByEntitySearch or ByEntitySearchNoAssociations query method, which takes two strings. The by-id
 * methods read both strings from a cache entry. The by-example and by-key methods build a list of
 * EntitySearch objects, serialize it to a string, and pass an empty string as the second argument.
 * The by-key methods always call the NoAssociations variant and return one entity or the default
 * value.
 */
using System;
using System.Transactions;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.Collections.Generic;
using System.Data.Common;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.Administrativo.BM;
using System.Runtime.Serialization.Json;
using System.ServiceModel;

namespace Beltaro.Operacional.Loja.Carga.BV.MobileDatabase
{
	public partial class MobileDatabaseDomainService : DomainService, IDataServiceContext
	{
		#region GetByEntitySearchId - Override Methods

		/// <summary>
		/// Turns a search id into the two strings the ByEntitySearch query expects. The id must
		/// already have been stored through UserServiceHelper so that the cache lookup can resolve
		/// it.
		/// </summary>
		[Ignore]
		public IQueryable<LjvLoteBancoLojaArquivo> GetLjvLoteBancoLojaArquivoByEntitySearchId(Guid entitySearchId)
		{
			// The cached search comes back as a string array, and this method uses only its first
			// two slots. Slot 0 goes to the first query argument and slot 1 to the second.
			string[] separatedEntitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);

			// If the cached array has fewer than two elements, the indexing here throws
			// IndexOutOfRangeException before any query runs. The result stays IQueryable, so a
			// caller's further LINQ operators are still composed onto the query.
			return GetLjvLoteBancoLojaArquivoByEntitySearch(separatedEntitySearch[0], separatedEntitySearch[1]);

		}	

		/// <summary>
		/// Same cache lookup as the method above, but it calls the NoAssociations query variant.
		/// Every by-id method in this region comes in a pair like this, differing only in which of
		/// the two query methods it calls.
		/// </summary>
		[Ignore]
		public IQueryable<LjvLoteBancoLojaArquivo> GetLjvLoteBancoLojaArquivoByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			string[] separatedEntitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);

			return GetLjvLoteBancoLojaArquivoByEntitySearchNoAssociations(separatedEntitySearch[0], separatedEntitySearch[1]);

		}	
		
		/// <summary>
		/// This method returns IEnumerable rather than IQueryable. A Where or Select applied to its
		/// result by a caller binds to the Enumerable extension methods and runs in memory over
		/// whatever the query yields.
		/// </summary>
		[Ignore]
		public IEnumerable<StatusResult> GetStatusResultByEntitySearchId(Guid entitySearchId)
		{
			string[] separatedEntitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);

			return GetStatusResultByEntitySearch(separatedEntitySearch[0], separatedEntitySearch[1]);

		}	

		/// <summary>
		/// Follows the same two-slot contract as the other by-id methods: slot 0 is the first
		/// argument and slot 1 the second.
		/// </summary>
		[Ignore]
		public IEnumerable<StatusResult> GetStatusResultByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			string[] separatedEntitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);

			return GetStatusResultByEntitySearchNoAssociations(separatedEntitySearch[0], separatedEntitySearch[1]);

		}	
		
		/// <summary>
		/// DownloadFileResult searches resolve through the same cache. The returned sequence is
		/// typed as IEnumerable, so callers compose on it in memory.
		/// </summary>
		[Ignore]
		public IEnumerable<DownloadFileResult> GetDownloadFileResultByEntitySearchId(Guid entitySearchId)
		{
			string[] separatedEntitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);

			return GetDownloadFileResultByEntitySearch(separatedEntitySearch[0], separatedEntitySearch[1]);

		}	

		[Ignore]
		public IEnumerable<DownloadFileResult> GetDownloadFileResultByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			string[] separatedEntitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);

			return GetDownloadFileResultByEntitySearchNoAssociations(separatedEntitySearch[0], separatedEntitySearch[1]);

		}	
		
		/// <summary>
		/// Unlike the result-type lookups around it, the LjvLoteBancoLoja lookups keep the
		/// IQueryable type from the underlying query method.
		/// </summary>
		[Ignore]
		public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchId(Guid entitySearchId)
		{
			string[] separatedEntitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);

			return GetLjvLoteBancoLojaByEntitySearch(separatedEntitySearch[0], separatedEntitySearch[1]);

		}	

		[Ignore]
		public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			string[] separatedEntitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);

			return GetLjvLoteBancoLojaByEntitySearchNoAssociations(separatedEntitySearch[0], separatedEntitySearch[1]);

		}	
		
		/// <summary>
		/// Arquivo step records follow the IQueryable pattern. Any paging or filtering the caller
		/// chains onto the result is composed onto the query before it runs.
		/// </summary>
		[Ignore]
		public IQueryable<LjvLoteBancoLojaArquivoStep> GetLjvLoteBancoLojaArquivoStepByEntitySearchId(Guid entitySearchId)
		{
			string[] separatedEntitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);

			return GetLjvLoteBancoLojaArquivoStepByEntitySearch(separatedEntitySearch[0], separatedEntitySearch[1]);

		}	

		[Ignore]
		public IQueryable<LjvLoteBancoLojaArquivoStep> GetLjvLoteBancoLojaArquivoStepByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			string[] separatedEntitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);

			return GetLjvLoteBancoLojaArquivoStepByEntitySearchNoAssociations(separatedEntitySearch[0], separatedEntitySearch[1]);

		}	
		
		/// <summary>
		/// Upload result lookups return IEnumerable. The cache entry must hold a search built for
		/// UploadFileResult, because its strings are forwarded unchanged to that entity's query.
		/// </summary>
		[Ignore]
		public IEnumerable<UploadFileResult> GetUploadFileResultByEntitySearchId(Guid entitySearchId)
		{
			string[] separatedEntitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);

			return GetUploadFileResultByEntitySearch(separatedEntitySearch[0], separatedEntitySearch[1]);

		}	

		[Ignore]
		public IEnumerable<UploadFileResult> GetUploadFileResultByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			string[] separatedEntitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);

			return GetUploadFileResultByEntitySearchNoAssociations(separatedEntitySearch[0], separatedEntitySearch[1]);

		}	
		
		/// <summary>
		/// Each search id is forwarded unchanged, so one cached entry can be read by both the
		/// associations and NoAssociations variants.
		/// </summary>
		[Ignore]
		public IEnumerable<UploadFile> GetUploadFileByEntitySearchId(Guid entitySearchId)
		{
			string[] separatedEntitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);

			return GetUploadFileByEntitySearch(separatedEntitySearch[0], separatedEntitySearch[1]);

		}	

		[Ignore]
		public IEnumerable<UploadFile> GetUploadFileByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			string[] separatedEntitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);

			return GetUploadFileByEntitySearchNoAssociations(separatedEntitySearch[0], separatedEntitySearch[1]);

		}	
		
		/// <summary>
		/// LjvLoteBancoLojaUpload is exposed as IEnumerable here, although other LjvLoteBancoLoja
		/// entities are IQueryable. The static type decides where a caller's chained operators run.
		/// </summary>
		[Ignore]
		public IEnumerable<LjvLoteBancoLojaUpload> GetLjvLoteBancoLojaUploadByEntitySearchId(Guid entitySearchId)
		{
			string[] separatedEntitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);

			return GetLjvLoteBancoLojaUploadByEntitySearch(separatedEntitySearch[0], separatedEntitySearch[1]);

		}	

		[Ignore]
		public IEnumerable<LjvLoteBancoLojaUpload> GetLjvLoteBancoLojaUploadByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			string[] separatedEntitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);

			return GetLjvLoteBancoLojaUploadByEntitySearchNoAssociations(separatedEntitySearch[0], separatedEntitySearch[1]);

		}	
		
		/// <summary>
		/// Parameter records for file retrieval use the same lookup. If the cache array is missing
		/// its second element, the call fails on the index before the query runs.
		/// </summary>
		[Ignore]
		public IEnumerable<ParametersGetFiles> GetParametersGetFilesByEntitySearchId(Guid entitySearchId)
		{
			string[] separatedEntitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);

			return GetParametersGetFilesByEntitySearch(separatedEntitySearch[0], separatedEntitySearch[1]);

		}	

		[Ignore]
		public IEnumerable<ParametersGetFiles> GetParametersGetFilesByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			string[] separatedEntitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);

			return GetParametersGetFilesByEntitySearchNoAssociations(separatedEntitySearch[0], separatedEntitySearch[1]);

		}	
		
		/// <summary>
		/// Database parameter lookups pass both cached strings straight through without checking
		/// them.
		/// </summary>
		[Ignore]
		public IEnumerable<DatabaseParameters> GetDatabaseParametersByEntitySearchId(Guid entitySearchId)
		{
			string[] separatedEntitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);

			return GetDatabaseParametersByEntitySearch(separatedEntitySearch[0], separatedEntitySearch[1]);

		}	

		[Ignore]
		public IEnumerable<DatabaseParameters> GetDatabaseParametersByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			string[] separatedEntitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);

			return GetDatabaseParametersByEntitySearchNoAssociations(separatedEntitySearch[0], separatedEntitySearch[1]);

		}	
		
		/// <summary>
		/// ApplicationVersion is the last entity in this group. Like the others, it has one method
		/// that calls the associations query and one that calls the NoAssociations query.
		/// </summary>
		[Ignore]
		public IEnumerable<ApplicationVersion> GetApplicationVersionByEntitySearchId(Guid entitySearchId)
		{
			string[] separatedEntitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);

			return GetApplicationVersionByEntitySearch(separatedEntitySearch[0], separatedEntitySearch[1]);

		}	

		[Ignore]
		public IEnumerable<ApplicationVersion> GetApplicationVersionByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			string[] separatedEntitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);

			return GetApplicationVersionByEntitySearchNoAssociations(separatedEntitySearch[0], separatedEntitySearch[1]);

		}	
		
		#endregion

		#region GetByExample - Override Methods
		
		/// <summary>
		/// Turns an example object into a search by reading a query from the entity object,
		/// serializing it, and running it as an ordinary entity search. The by-key methods below go
		/// through the same serialized form.
		/// </summary>
		[Ignore]
		public IEnumerable<DatabaseResult> GetDatabaseResultByExample(DatabaseResult entity)
		{
			// EntitySearch builds the list of search clauses from the example entity passed in.
			// The resulting list is what gets serialized on the next line.
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			// The query methods accept only the serialized string form, so the list is turned into
			// text first with the same SerializationManager type the by-key methods use.
			string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

			// Only the first argument carries the search. An empty string is passed where the
			// by-id methods pass the second cached string.
			return this.GetDatabaseResultByEntitySearch(entitySearch, "");					
		}
		
		/// <summary>
		/// Same conversion as above, but it runs the NoAssociations query for DatabaseResult.
		/// </summary>
		[Ignore]
		public IEnumerable<DatabaseResult> GetDatabaseResultByExampleNoAssociations(DatabaseResult entity)
		{
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

			return this.GetDatabaseResultByEntitySearchNoAssociations(entitySearch, "");					
		}
		
		/// <summary>
		/// The config lookup keeps the IQueryable result type. A caller's further operators
		/// therefore stay composed onto the query built from the example.
		/// </summary>
		[Ignore]
		public IQueryable<LjvLoteBancoLojaConfig> GetLjvLoteBancoLojaConfigByExample(LjvLoteBancoLojaConfig entity)
		{
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

			return this.GetLjvLoteBancoLojaConfigByEntitySearch(entitySearch, "");					
		}
		
		[Ignore]
		public IQueryable<LjvLoteBancoLojaConfig> GetLjvLoteBancoLojaConfigByExampleNoAssociations(LjvLoteBancoLojaConfig entity)
		{
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

			return this.GetLjvLoteBancoLojaConfigByEntitySearchNoAssociations(entitySearch, "");					
		}
		
		/// <summary>
		/// The example entity is read only through ReadQueryFromEntityObject. The search depends on
		/// whatever that method extracts from the object passed in.
		/// </summary>
		[Ignore]
		public IQueryable<LjvLoteBancoLojaArquivo> GetLjvLoteBancoLojaArquivoByExample(LjvLoteBancoLojaArquivo entity)
		{
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

			return this.GetLjvLoteBancoLojaArquivoByEntitySearch(entitySearch, "");					
		}
		
		[Ignore]
		public IQueryable<LjvLoteBancoLojaArquivo> GetLjvLoteBancoLojaArquivoByExampleNoAssociations(LjvLoteBancoLojaArquivo entity)
		{
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

			return this.GetLjvLoteBancoLojaArquivoByEntitySearchNoAssociations(entitySearch, "");					
		}
		
		/// <summary>
		/// StatusResult examples produce an IEnumerable. Callers that filter further do so over the
		/// returned sequence.
		/// </summary>
		[Ignore]
		public IEnumerable<StatusResult> GetStatusResultByExample(StatusResult entity)
		{
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

			return this.GetStatusResultByEntitySearch(entitySearch, "");					
		}
		
		[Ignore]
		public IEnumerable<StatusResult> GetStatusResultByExampleNoAssociations(StatusResult entity)
		{
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

			return this.GetStatusResultByEntitySearchNoAssociations(entitySearch, "");					
		}
		
		[Ignore]
		public IEnumerable<DownloadFileResult> GetDownloadFileResultByExample(DownloadFileResult entity)
		{
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

			return this.GetDownloadFileResultByEntitySearch(entitySearch, "");					
		}
		
		[Ignore]
		public IEnumerable<DownloadFileResult> GetDownloadFileResultByExampleNoAssociations(DownloadFileResult entity)
		{
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

			return this.GetDownloadFileResultByEntitySearchNoAssociations(entitySearch, "");					
		}
		
		/// <summary>
		/// Batch lookups by example pass the serialized search and an empty second string to the
		/// IQueryable query method.
		/// </summary>
		[Ignore]
		public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByExample(LjvLoteBancoLoja entity)
		{
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

			return this.GetLjvLoteBancoLojaByEntitySearch(entitySearch, "");					
		}
		
		[Ignore]
		public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByExampleNoAssociations(LjvLoteBancoLoja entity)
		{
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

			return this.GetLjvLoteBancoLojaByEntitySearchNoAssociations(entitySearch, "");					
		}
		
		[Ignore]
		public IQueryable<LjvLoteBancoLojaArquivoStep> GetLjvLoteBancoLojaArquivoStepByExample(LjvLoteBancoLojaArquivoStep entity)
		{
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

			return this.GetLjvLoteBancoLojaArquivoStepByEntitySearch(entitySearch, "");					
		}
		
		[Ignore]
		public IQueryable<LjvLoteBancoLojaArquivoStep> GetLjvLoteBancoLojaArquivoStepByExampleNoAssociations(LjvLoteBancoLojaArquivoStep entity)
		{
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

			return this.GetLjvLoteBancoLojaArquivoStepByEntitySearchNoAssociations(entitySearch, "");					
		}
		
		/// <summary>
		/// UploadFileResult follows the same three steps: read the search from the example,
		/// serialize it, and query with an empty second argument.
		/// </summary>
		[Ignore]
		public IEnumerable<UploadFileResult> GetUploadFileResultByExample(UploadFileResult entity)
		{
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

			return this.GetUploadFileResultByEntitySearch(entitySearch, "");					
		}
		
		[Ignore]
		public IEnumerable<UploadFileResult> GetUploadFileResultByExampleNoAssociations(UploadFileResult entity)
		{
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

			return this.GetUploadFileResultByEntitySearchNoAssociations(entitySearch, "");					
		}
		
		[Ignore]
		public IEnumerable<UploadFile> GetUploadFileByExample(UploadFile entity)
		{
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

			return this.GetUploadFileByEntitySearch(entitySearch, "");					
		}
		
		[Ignore]
		public IEnumerable<UploadFile> GetUploadFileByExampleNoAssociations(UploadFile entity)
		{
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

			return this.GetUploadFileByEntitySearchNoAssociations(entitySearch, "");					
		}
		
		[Ignore]
		public IEnumerable<LjvLoteBancoLojaUpload> GetLjvLoteBancoLojaUploadByExample(LjvLoteBancoLojaUpload entity)
		{
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

			return this.GetLjvLoteBancoLojaUploadByEntitySearch(entitySearch, "");					
		}
		
		[Ignore]
		public IEnumerable<LjvLoteBancoLojaUpload> GetLjvLoteBancoLojaUploadByExampleNoAssociations(LjvLoteBancoLojaUpload entity)
		{
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

			return this.GetLjvLoteBancoLojaUploadByEntitySearchNoAssociations(entitySearch, "");					
		}
		
		/// <summary>
		/// ParametersGetFiles examples follow the same path, so a change to how EntitySearch
		/// serializes affects every method in this region at once.
		/// </summary>
		[Ignore]
		public IEnumerable<ParametersGetFiles> GetParametersGetFilesByExample(ParametersGetFiles entity)
		{
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

			return this.GetParametersGetFilesByEntitySearch(entitySearch, "");					
		}
		
		[Ignore]
		public IEnumerable<ParametersGetFiles> GetParametersGetFilesByExampleNoAssociations(ParametersGetFiles entity)
		{
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

			return this.GetParametersGetFilesByEntitySearchNoAssociations(entitySearch, "");					
		}
		
		[Ignore]
		public IEnumerable<DatabaseParameters> GetDatabaseParametersByExample(DatabaseParameters entity)
		{
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

			return this.GetDatabaseParametersByEntitySearch(entitySearch, "");					
		}
		
		[Ignore]
		public IEnumerable<DatabaseParameters> GetDatabaseParametersByExampleNoAssociations(DatabaseParameters entity)
		{
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

			return this.GetDatabaseParametersByEntitySearchNoAssociations(entitySearch, "");					
		}
		
		/// <summary>
		/// The ApplicationVersion pair ends the by-example group. The only difference between the
		/// two methods is which query variant they call.
		/// </summary>
		[Ignore]
		public IEnumerable<ApplicationVersion> GetApplicationVersionByExample(ApplicationVersion entity)
		{
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

			return this.GetApplicationVersionByEntitySearch(entitySearch, "");					
		}
		
		[Ignore]
		public IEnumerable<ApplicationVersion> GetApplicationVersionByExampleNoAssociations(ApplicationVersion entity)
		{
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

			return this.GetApplicationVersionByEntitySearchNoAssociations(entitySearch, "");					
		}
		
		#endregion
		
		#region Other Methods

		/// <summary>
		/// Builds by hand a one-clause search equivalent to "Resultado == value", serializes it,
		/// and returns the first DatabaseResult matched. A Boolean key can match many records, and
		/// FirstOrDefault keeps only the first one the query yields.
		/// </summary>
		[Ignore]
		public DatabaseResult GetDatabaseResultByKey(System.Boolean resultado)
		{					
			// The list holds one EntitySearch. The by-key query is a single clause with no joins
			// to other entities.
			List<EntitySearch> queryList = new List<EntitySearch>();
			
			// The entity name is passed as a plain string literal, so renaming the class will not
			// update it at compile time.
			EntitySearch query1 = new EntitySearch("DatabaseResult");
			// Expressions are added in the order property name, operator, constant, and every
			// by-key method here keeps that order. "Resultado" must match the property name
			// exactly, because it is only a string.
			query1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.BeginExpression, "Resultado"));
			query1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			// The Boolean argument is stored as the constant that the property is compared
			// against.
			query1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Constant, resultado));

			queryList.Add(query1);
			// The list is serialized in the same way the by-example methods serialize theirs, so
			// both paths hand the query method the same string format.
			string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(queryList);

			// This uses the NoAssociations query. When nothing matches, FirstOrDefault returns the
			// default of DatabaseResult: null if it is a class.
			return this.GetDatabaseResultByEntitySearchNoAssociations(entitySearch, "").Select(r => r).FirstOrDefault();

		}	
		
		/// <summary>
		/// Example: calling with 42 builds one search on "LjvLoteBancoLojaConfig" with
		/// BeginExpression "IdLjvLoteBancoLojaConfig", Operator "==" and Constant 42. That search
		/// is serialized and run, and the first matching config or the default is returned.
		/// </summary>
		[Ignore]
		public LjvLoteBancoLojaConfig GetLjvLoteBancoLojaConfigByKey(System.Int32 idLjvLoteBancoLojaConfig)
		{					
			List<EntitySearch> queryList = new List<EntitySearch>();
			
			EntitySearch query1 = new EntitySearch("LjvLoteBancoLojaConfig");
			query1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.BeginExpression, "IdLjvLoteBancoLojaConfig"));
			query1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			// The Int32 id is stored as the constant, so the comparison is against that id value.
			query1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Constant, idLjvLoteBancoLojaConfig));

			queryList.Add(query1);
			string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(queryList);

			// Exactly one config or the default value comes back, through the NoAssociations
			// query.
			return this.GetLjvLoteBancoLojaConfigByEntitySearchNoAssociations(entitySearch, "").Select(r => r).FirstOrDefault();

		}	
		
		/// <summary>
		/// Same single-clause pattern, keyed by a Guid. The property string
		/// "IdLjvLoteBancoLojaArquivo" must match the entity's key property exactly.
		/// </summary>
		[Ignore]
		public LjvLoteBancoLojaArquivo GetLjvLoteBancoLojaArquivoByKey(System.Guid idLjvLoteBancoLojaArquivo)
		{					
			List<EntitySearch> queryList = new List<EntitySearch>();
			
			EntitySearch query1 = new EntitySearch("LjvLoteBancoLojaArquivo");
			query1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.BeginExpression, "IdLjvLoteBancoLojaArquivo"));
			query1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			query1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Constant, idLjvLoteBancoLojaArquivo));

			queryList.Add(query1);
			string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(queryList);

			// The result is the first Arquivo the NoAssociations query yields for that Guid, or
			// the default when none matches.
			return this.GetLjvLoteBancoLojaArquivoByEntitySearchNoAssociations(entitySearch, "").Select(r => r).FirstOrDefault();

		}	
		
		/// <summary>
		/// Mirrors the DatabaseResult key lookup on the Boolean property "Resultado". If several
		/// StatusResult records share that value, only the first one the query yields is returned.
		/// </summary>
		[Ignore]
		public StatusResult GetStatusResultByKey(System.Boolean resultado)
		{					
			List<EntitySearch> queryList = new List<EntitySearch>();
			
			EntitySearch query1 = new EntitySearch("StatusResult");
			query1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.BeginExpression, "Resultado"));
			query1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			query1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Constant, resultado));

			queryList.Add(query1);
			string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(queryList);

			// The search runs through the NoAssociations variant with an empty second argument.
			// FirstOrDefault turns an empty result into the default value instead of throwing.
			return this.GetStatusResultByEntitySearchNoAssociations(entitySearch, "").Select(r => r).FirstOrDefault();

		}	
		
		#endregion		
	}
}
