/*
 * Builds filtered, read-only queries over data context tables, plus a helper that narrows a
 * CatLoja query. Each public query method deserializes a list of search entries and drops the
 * service's excluded filters. It maps fields to the target type, turns the entries into a string
 * filter with the row alias "it" and an ObjectParameter list, and may append a second filter from
 * jEntitySearch. It then applies the result to the table and projects each row into a transfer
 * type. The returned IQueryable is deferred, so no database work happens until the caller
 * enumerates it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;

using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

using System.Data.Entity.Core.Objects;

namespace Beltaro.Operacional.Loja.Carga.BV.Loja
{
    public partial class LojaDomainService : DomainService, IDataServiceContext
    {
        #region GetMethods

        #region GetMethods - Business customization

        /// <summary>
        /// Narrows the query in place through ref by adding one Where for each usable IdBeltaro
        /// entry. Each Where stacks on the previous one, so several entries combine as AND. An
        /// empty list, or entries for other entity names or fields, leave the query unchanged.
        /// </summary>
        [Ignore()]
        private void SetCatLojaBusinessFilter(ref IQueryable<CatLoja> query, List<EntitySearch> entitySearchList)
        {
            if (entitySearchList.Count > 0)
            {
                int index;
                string anOperator;
                object value;
                
                // Only search entries whose EntityName is "CatLoja" are considered.
                var entitySearch = entitySearchList.Where(e => e.EntityName == "CatLoja");

                foreach (EntitySearch entity in entitySearch)
                {
                    // Only a Field entry for IdBeltaro or LJV_LOJA.ID_BELTARO is handled, and it
                    // must be directly followed by an Operator entry and then a Value entry, such
                    // as Field, "<=", 42.
                    foreach (EntitySearchExpression item in entity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdBeltaro" || e.Value.ToString() == "LJV_LOJA.ID_BELTARO")))
                    {
                        // The operator and value are found by position relative to this field
                        // entry, not by name lookup.
                        index = entity.Expressions.IndexOf(item);

                        // Guarantees both following entries exist; with five expressions, a field
                        // at index 2 reads indices 3 and 4, while a field at index 3 is skipped.
                        if (index + 2 < entity.Expressions.Count)
                        {
                            if (entity.Expressions[index + 1].Name == "Operator" && entity.Expressions[index + 2].Name == "Value")
                            {
                                anOperator = entity.Expressions[index + 1].Value.ToString();
                                value = entity.Expressions[index + 2].Value;
                                // A null or empty value skips this entry instead of adding a
                                // filter.
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                // An operator string not listed below adds no filter. The value is
                                // unboxed as Int32, so a boxed value of another type, such as a
                                // long, throws InvalidCastException.
                                switch (anOperator)
                                {
                                    case "==":
                                        // Each case casts into its own local so every deferred
                                        // Where keeps its own number; capturing value, which is
                                        // declared outside the loops and reassigned, would make
                                        // earlier filters use the last value when the query
                                        // finally runs.
                                        int tmpIdBeltaro1 = (Int32)value;
                                        query = query.Where(r => r.IdBeltaro == tmpIdBeltaro1);
                                        break;
                                    case "!=":
                                        int tmpIdBeltaro2 = (Int32)value;
                                        query = query.Where(r => r.IdBeltaro != tmpIdBeltaro2);
                                        break;
                                    case "<":
                                        int tmpIdBeltaro3 = (Int32)value;
                                        query = query.Where(r => r.IdBeltaro < tmpIdBeltaro3);
                                        break;
                                    case "<=":
                                        int tmpIdBeltaro4 = (Int32)value;
                                        query = query.Where(r => r.IdBeltaro <= tmpIdBeltaro4);
                                        break;
                                    case ">":
                                        int tmpIdBeltaro5 = (Int32)value;
                                        query = query.Where(r => r.IdBeltaro > tmpIdBeltaro5);
                                        break;
                                    case ">=":
                                        int tmpIdBeltaro6 = (Int32)value;
                                        query = query.Where(r => r.IdBeltaro >= tmpIdBeltaro6);
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }

        #endregion

        #region GetLjvLoteBancoLoja

        /// <summary>
        /// Returns a deferred query over LJV_LOTE_BANCO_LOJA rows that match the serialized
        /// criteria and the optional jEntitySearch filter, with each row projected into
        /// LjvLoteBancoLoja.
        /// </summary>
        [Ignore()]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
		{
			// A null or empty string gives no criteria, so the query is unfiltered unless
			// jEntitySearch adds a condition.
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string filter = String.Empty;
			var filterParameters = new List<ObjectParameter>();
			
			// Called for its effect on the list, before fields are mapped, so excluded filters do
			// not reach the filter text.
			EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());

			// Maps search fields against LjvLoteBancoLoja; the returned list replaces the
			// original.
			entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjvLoteBancoLoja), true);
			
			// Writes the filter text into filter and adds its values to filterParameters, using
			// "it" as the row alias that the string-based Where expects.
			DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref filter, filterParameters, "", "it", 0);
			if (!jEntitySearch.IsNullOrEmpty())
			{
				// Shares filterParameters, so this filter's values join the same list later passed
				// to Where. If the first filter is A and this one is B, the result is "A And B";
				// if A is empty, it is just B.
				string entitySqlFilter = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, filterParameters);
				if (!entitySqlFilter.IsNullOrEmpty())
					filter += (filter.IsNullOrEmpty() ? "" : " And ") + entitySqlFilter;
			}

			// "true" keeps the string Where valid when there are no criteria, so all rows are
			// returned.
			if (filter.IsNullOrEmpty())
				filter = "true";

			IQueryable<LJV_LOTE_BANCO_LOJA> lJV_LOTE_BANCO_LOJAQuery = DbContext.LJV_LOTE_BANCO_LOJA.Where(filter, filterParameters.ToArray());

			// Copies each column one to one into the transfer type; the projection stays part of
			// the deferred query.
			var select = lJV_LOTE_BANCO_LOJAQuery.Select(parameter0 => new LjvLoteBancoLoja
			{
				DataHoraRegistro = parameter0.DATA_HORA_REGISTRO,
				FiltroChaveGuid1 = parameter0.FILTRO_CHAVE_GUID1,
				FiltroChaveGuid2 = parameter0.FILTRO_CHAVE_GUID2,
				FiltroChaveGuid3 = parameter0.FILTRO_CHAVE_GUID3,
				FiltroChaveInt1 = parameter0.FILTRO_CHAVE_INT1,
				FiltroChaveInt2 = parameter0.FILTRO_CHAVE_INT2,
				FiltroChaveInt3 = parameter0.FILTRO_CHAVE_INT3,
				IdLoteBancoLoja = parameter0.ID_LOTE_BANCO_LOJA,
				LxTipoOperacao = parameter0.LX_TIPO_OPERACAO,
				NumeroLote = parameter0.NUMERO_LOTE,
				Tabela = parameter0.TABELA,
			});

			return select;
		}

		/// <summary>
		/// Runs the same steps and the same projection as GetLjvLoteBancoLojaByEntitySearch, so
		/// both return the same query for the same input.
		/// </summary>
		[Ignore()]
		public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
		{
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string filter = String.Empty;
			var filterParameters = new List<ObjectParameter>();
			
			EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());

			entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjvLoteBancoLoja), true);
			
			DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref filter, filterParameters, "", "it", 0);
			if (!jEntitySearch.IsNullOrEmpty())
			{
				string entitySqlFilter = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, filterParameters);
				if (!entitySqlFilter.IsNullOrEmpty())
					filter += (filter.IsNullOrEmpty() ? "" : " And ") + entitySqlFilter;
			}

			if (filter.IsNullOrEmpty())
				filter = "true";

			IQueryable<LJV_LOTE_BANCO_LOJA> lJV_LOTE_BANCO_LOJAQuery = DbContext.LJV_LOTE_BANCO_LOJA.Where(filter, filterParameters.ToArray());

			var select = lJV_LOTE_BANCO_LOJAQuery.Select(parameter0 => new LjvLoteBancoLoja
			{
				DataHoraRegistro = parameter0.DATA_HORA_REGISTRO,
				FiltroChaveGuid1 = parameter0.FILTRO_CHAVE_GUID1,
				FiltroChaveGuid2 = parameter0.FILTRO_CHAVE_GUID2,
				FiltroChaveGuid3 = parameter0.FILTRO_CHAVE_GUID3,
				FiltroChaveInt1 = parameter0.FILTRO_CHAVE_INT1,
				FiltroChaveInt2 = parameter0.FILTRO_CHAVE_INT2,
				FiltroChaveInt3 = parameter0.FILTRO_CHAVE_INT3,
				IdLoteBancoLoja = parameter0.ID_LOTE_BANCO_LOJA,
				LxTipoOperacao = parameter0.LX_TIPO_OPERACAO,
				NumeroLote = parameter0.NUMERO_LOTE,
				Tabela = parameter0.TABELA,
			});

			return select;
		}

		#endregion

		#region GetLjvCanalVendaLoja

		/// <summary>
		/// Uses the same pipeline for LJV_CANAL_VENDA_LOJA, with fields mapped against
		/// LjvCanalVendaLoja and a five-column projection.
		/// </summary>
		[Ignore()]
		public IQueryable<LjvCanalVendaLoja> GetLjvCanalVendaLojaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
		{
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string filter = String.Empty;
			var filterParameters = new List<ObjectParameter>();
			
			EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());

			entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjvCanalVendaLoja), true);
			
			DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref filter, filterParameters, "", "it", 0);
			if (!jEntitySearch.IsNullOrEmpty())
			{
				string entitySqlFilter = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, filterParameters);
				if (!entitySqlFilter.IsNullOrEmpty())
					filter += (filter.IsNullOrEmpty() ? "" : " And ") + entitySqlFilter;
			}

			// As in the other methods, "true" stands in for an empty filter so that every row
			// matches.
			if (filter.IsNullOrEmpty())
				filter = "true";

			IQueryable<LJV_CANAL_VENDA_LOJA> lJV_CANAL_VENDA_LOJAQuery = DbContext.LJV_CANAL_VENDA_LOJA.Where(filter, filterParameters.ToArray());

			var select = lJV_CANAL_VENDA_LOJAQuery.Select(parameter0 => new LjvCanalVendaLoja
			{
				CodOrigemVendaLoja = parameter0.COD_ORIGEM_VENDA_LOJA,
				DescCanalVenda = parameter0.DESC_CANAL_VENDA,
				IdCanalVendaLoja = parameter0.ID_CANAL_VENDA_LOJA,
				Inativo = parameter0.INATIVO,
				Status = parameter0.STATUS,
			});

			// The query is still unexecuted; filtering and projection run when the caller
			// enumerates it.
			return select;
		}

		#endregion

		#endregion
	}
}
