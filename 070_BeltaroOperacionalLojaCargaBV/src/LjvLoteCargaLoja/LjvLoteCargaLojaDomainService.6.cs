/*
 * Turns client search filters into Entity SQL predicates and returns projected, not yet executed
 * queries over the lot bank config and lot upload tables. Each method deserializes a list of
 * EntitySearch filters, removes excluded filters, maps field names for the target type and builds
 * one where string with its ObjectParameter list. An optional JSON expression is translated
 * against the model and joined with "And". The result is an IQueryable, so callers can compose it
 * further and nothing runs until it is enumerated. The Ignore attribute keeps these methods from
 * being exposed as domain operations.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja
{
	using System;
	using System.Collections.Generic;
	using System.Data.Entity.Core.Objects;
	using System.Data.Entity;
	using System.Linq;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;

	using Beltaro.Tools;
	using Beltaro.Data;
	using System.Transactions;



	// Implements application logic using the BeltaroOperacionalLojaCarga context.

	// Implements application logic using the Beltaro.Operacional.Loja.Carga.BM.BeltaroOperacionalLojaCarga context.
	public partial class LjvLoteCargaLojaDomainService : DomainService, IDataServiceContext
	{
		#region LJV_LOTE_BANCO_LOJA_CONFIG

		/// <summary>
		/// Busca pelo filtro do componente de EntitySearch
		/// </summary>
		/// <param name="serializedEntitySearch">EntitySearch serializado</param>
		/// <param name="jEntitySearch">EntitySearch em JSON</param>
		/// <returns></returns>
		[IgnoreAttribute()]
		public IQueryable<LjvLoteBancoLojaConfig> GetLjvLoteBancoLojaConfigByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
		{
			// An empty serialized value yields an empty filter list rather than reaching the
			// deserializer, so a call with no filters still builds a valid query.
			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			String strWhere = String.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			// Excluded filters must be adjusted before the field-to-key replacement, so that only
			// the remaining filters are mapped and turned into the predicate.
			EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
			List<EntitySearch> filters = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvLoteBancoLojaConfig));
			// Writes the predicate into strWhere by reference and adds its values to parameters.
			// The same list is later given to the JSON translation, so both parts share one
			// parameter array.
			DbContextExtensions.GetEntityQueryExpression(filters, ref strWhere, parameters);

			if (!jEntitySearch.IsNullOrEmpty())
			{
				// The entity data model is passed in so the JSON expression can be resolved
				// against the mapped entities.
				string jExpressionToEntitySql = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);

				// " And " is added only when a predicate already exists. With no EntitySearch
				// filters and JSON producing "x", strWhere becomes just "x". With an existing "a",
				// it becomes "a And x".
				if (!jExpressionToEntitySql.IsNullOrEmpty())
					strWhere += (strWhere.IsNullOrEmpty() ? "" : " And ") + jExpressionToEntitySql;
			}

			// Where needs a predicate, and the Entity SQL literal true matches every row, so an
			// empty filter returns the whole table.
			if (strWhere.IsNullOrEmpty())
				strWhere = "true";

			// Projects columns into the DTO inside the query, so only these five fields are
			// selected.
			return DbContext.LJV_LOTE_BANCO_LOJA_CONFIG.Where(strWhere, parameters.ToArray()).Select(x => new LjvLoteBancoLojaConfig
			{
				DataHoraUltimoLote = x.DATA_HORA_ULTIMO_LOTE,
				IdLjvLoteBancoLojaConfig = x.ID_LJV_LOTE_BANCO_LOJA_CONFIG,
				NumeroLoteAtual = x.NUMERO_LOTE_ATUAL,
				TimeoutAtualizacao = x.TIMEOUT_ATUALIZACAO,
				UsarRemarcacaoFull = x.USAR_REMARCACAO_FULL
			});
		}

		/// <summary>
		/// Busca pelo filtro do componente de EntitySearch, sem trazer as associações
		/// </summary>
		/// <param name="serializedEntitySearch">EntitySearch serializado</param>
		/// <param name="jEntitySearch">EntitySearch em JSON</param>
		/// <returns></returns>
		[IgnoreAttribute()]
		public IQueryable<LjvLoteBancoLojaConfig> GetLjvLoteBancoLojaConfigByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
		{
			// Same filter-building steps as the method above.
			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			String strWhere = String.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
			List<EntitySearch> filters = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvLoteBancoLojaConfig));
			DbContextExtensions.GetEntityQueryExpression(filters, ref strWhere, parameters);

			if (!jEntitySearch.IsNullOrEmpty())
			{
				string jExpressionToEntitySql = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);

				if (!jExpressionToEntitySql.IsNullOrEmpty())
					strWhere += (strWhere.IsNullOrEmpty() ? "" : " And ") + jExpressionToEntitySql;
			}

			if (strWhere.IsNullOrEmpty())
				strWhere = "true";

			// Returns the same five-field projection as the method above.
			return DbContext.LJV_LOTE_BANCO_LOJA_CONFIG.Where(strWhere, parameters.ToArray()).Select(x => new LjvLoteBancoLojaConfig
			{
				DataHoraUltimoLote = x.DATA_HORA_ULTIMO_LOTE,
				IdLjvLoteBancoLojaConfig = x.ID_LJV_LOTE_BANCO_LOJA_CONFIG,
				NumeroLoteAtual = x.NUMERO_LOTE_ATUAL,
				TimeoutAtualizacao = x.TIMEOUT_ATUALIZACAO,
				UsarRemarcacaoFull = x.USAR_REMARCACAO_FULL
			});
		}
		#endregion

		#region LJV_LOTE_BANCO_LOJA_UPLOAD

		/// <summary>
		/// Busca pelo filtro do componente de EntitySearch
		/// </summary>
		/// <param name="serializedEntitySearch">EntitySearch serializado</param>
		/// <param name="jEntitySearch">EntitySearch em JSON</param>
		/// <returns></returns>
		[IgnoreAttribute()]
		public IQueryable<LjvLoteBancoLojaUpload> GetLjvLoteBancoLojaUploadByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
		{
			// Same filter-building sequence, mapped against the upload type.
			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			String strWhere = String.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
			List<EntitySearch> filters = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvLoteBancoLojaUpload));
			DbContextExtensions.GetEntityQueryExpression(filters, ref strWhere, parameters);

			if (!jEntitySearch.IsNullOrEmpty())
			{
				string jExpressionToEntitySql = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);

				if (!jExpressionToEntitySql.IsNullOrEmpty())
					strWhere += (strWhere.IsNullOrEmpty() ? "" : " And ") + jExpressionToEntitySql;
			}

			if (strWhere.IsNullOrEmpty())
				strWhere = "true";

			// IdTerminal is read through the LJV_TERMINAL navigation property, so the query joins
			// the terminal table to fill it.
			return DbContext.LJV_LOTE_BANCO_LOJA_UPLOAD.Where(strWhere, parameters.ToArray()).Select(x => new LjvLoteBancoLojaUpload
			{
				ConteudoArquivo = x.CONTEUDO_ARQUIVO,
				DataHoraRegistro = x.DATA_HORA_REGISTRO,
				DataHoraUpload = x.DATA_HORA_UPLOAD,
				ErroUpload = x.ERRO_UPLOAD,
				IdAplicativo = x.ID_APLICATIVO,
				IdLjvLoteBancoLojaUpload = x.ID_LJV_LOTE_BANCO_LOJA_UPLOAD,
				IdTerminal = x.LJV_TERMINAL.ID_TERMINAL,
                LxTipoArquivo = x.LX_TIPO_ARQUIVO,
                StatusProcesso = x.STATUS_PROCESSO,
                TamanhoAtualArquivo = x.TAMANHO_ATUAL_ARQUIVO, 
                TamanhoTotalArquivo = x.TAMANHO_TOTAL_ARQUIVO
			});
		}
		#endregion
	}
}
