/*
 * Builds filtered, deferred Entity Framework queries for this domain service. Each method turns a
 * serialized list of search criteria, plus an optional second filter expression, into one Entity
 * SQL predicate with parameters. It applies that predicate to a single table and projects the rows
 * into a client-side type. LjvLoteBancoLoja rows come back unpaged with scalar columns only.
 * CatVendedor rows are joined to their store and supervisor, ordered by vendor id, narrowed by a
 * business filter and then paged.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.Vendedor {
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ServiceModel.DomainServices.Server;
	using Beltaro.Tools;
	using System.Data.Entity;
	using System.Data.Entity.Core.Objects;
	using System.Transactions;
	using Beltaro.Data;
	public partial class VendedorDomainService : DomainService, IDataServiceContext {
		/// <summary>
		/// The Ignore attribute keeps RIA Services from exposing this as a client query operation,
		/// so only server code calls it.
		/// </summary>
		[System.ServiceModel.DomainServices.Server.Ignore()]
		public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") {
			// A null or empty search string gives an empty list instead of a deserialization call,
			// so the query can still run with only the second filter or with none.
			var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			var entityFilter = string.Empty;
			var objParams = new List<ObjectParameter>();
			EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
			var entitySearchListWithKeyField = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjvLoteBancoLoja), true);
			// Writes the predicate into entityFilter and its values into objParams. The second
			// filter below appends to the same parameter list, so both parts reach Where together.
			DbContextExtensions.GetEntityQueryExpression(entitySearchListWithKeyField, ref entityFilter, objParams, "", "it");
			if (!jEntitySearch.IsNullOrEmpty()) {
				var jFilter = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, objParams);
				// Joins the two parts with And. For example, "X" and "Y" become "X And Y", but an
				// empty entityFilter and "Y" give just "Y".
				if (!jFilter.IsNullOrEmpty()) entityFilter = entityFilter + (entityFilter.IsNullOrEmpty() ? "" : " And ") + jFilter;
			}
			// Gives Where a predicate even when no criteria were supplied; "true" matches every
			// row.
			if (entityFilter.IsNullOrEmpty()) entityFilter = "true";
			// The predicate refers to rows through the alias "it", which is the alias passed when
			// the expression was built.
			var entity0 = DbContext.LJV_LOTE_BANCO_LOJA.Where(entityFilter, objParams.ToArray());
			var LjvLoteBancoLojaResult = entity0.Select(entity0Projection => new LjvLoteBancoLoja {
				DataHoraRegistro = entity0Projection.DATA_HORA_REGISTRO,
				FiltroChaveGuid1 = entity0Projection.FILTRO_CHAVE_GUID1,
				FiltroChaveGuid2 = entity0Projection.FILTRO_CHAVE_GUID2,
				FiltroChaveGuid3 = entity0Projection.FILTRO_CHAVE_GUID3,
				FiltroChaveInt1 = entity0Projection.FILTRO_CHAVE_INT1,
				FiltroChaveInt2 = entity0Projection.FILTRO_CHAVE_INT2,
				FiltroChaveInt3 = entity0Projection.FILTRO_CHAVE_INT3,
				IdLoteBancoLoja = entity0Projection.ID_LOTE_BANCO_LOJA,
				LxTipoOperacao = entity0Projection.LX_TIPO_OPERACAO,
				NumeroLote = entity0Projection.NUMERO_LOTE,
				Tabela = entity0Projection.TABELA,
			});
			// Nothing has run yet; the database is queried when the caller enumerates the result.
			return LjvLoteBancoLojaResult;
		}
		[System.ServiceModel.DomainServices.Server.Ignore()]
		public IQueryable<CatVendedor> GetPagedCatVendedor(string serializedEntitySearch, int skip, int take, string jEntitySearch = "") {
			// Filtering follows the same steps as the method above, against the vendor table.
			var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			var entityFilter = string.Empty;
			var objParams = new List<ObjectParameter>();
			EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
			var entitySearchListWithKeyField = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(CatVendedor), true);
			DbContextExtensions.GetEntityQueryExpression(entitySearchListWithKeyField, ref entityFilter, objParams, "", "it");
			if (!jEntitySearch.IsNullOrEmpty()) {
				var jFilter = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, objParams);
				if (!jFilter.IsNullOrEmpty()) entityFilter = entityFilter + (entityFilter.IsNullOrEmpty() ? "" : " And ") + jFilter;
			}
			if (entityFilter.IsNullOrEmpty()) entityFilter = "true";
			var entity0 = DbContext.LJV_VENDEDOR.Where(entityFilter, objParams.ToArray());
			// Ordering by ID_VENDEDOR must precede Skip and Take, which LINQ to Entities requires
			// for paging. The cast to a nullable int lets a vendor with no supervisor project
			// IdSupervisor as null.
			var pagedEntity = entity0.Select(entity0Al1 => new {entity0Al1, LJV_LOJA = entity0Al1.LJV_LOJA}).OrderBy(vendedorLoja => vendedorLoja.entity0Al1.ID_VENDEDOR).Select(vendedorLoja => new CatVendedor {
				CodVendedor = vendedorLoja.entity0Al1.COD_VENDEDOR,
				Cpf = vendedorLoja.entity0Al1.CPF,
				DataAtivacao = vendedorLoja.entity0Al1.DATA_ATIVACAO,
				DataDesativacao = vendedorLoja.entity0Al1.DATA_DESATIVACAO,
				DataNascimento = vendedorLoja.entity0Al1.DATA_NASCIMENTO,
				IdentificadorTotem = vendedorLoja.entity0Al1.IDENTIFICADOR_TOTEM,
				IdLoja = vendedorLoja.LJV_LOJA.ID_LOJA,
				IdSupervisor = ((Nullable<int>)vendedorLoja.entity0Al1.SUPERVISOR.ID_VENDEDOR),
				IdVendedor = vendedorLoja.entity0Al1.ID_VENDEDOR,
				Inativo = vendedorLoja.entity0Al1.INATIVO,
				IndicaGerente = vendedorLoja.entity0Al1.INDICA_GERENTE,
				IndicaOperadorCaixa = vendedorLoja.entity0Al1.INDICA_OPERADOR_CAIXA,
				NomeVendedor = vendedorLoja.entity0Al1.NOME_VENDEDOR,
				Senha = vendedorLoja.entity0Al1.SENHA,
				VendedorApelido = vendedorLoja.entity0Al1.VENDEDOR_APELIDO,
			});
			// The business filter runs before paging, so each page is taken from the filtered
			// rows. It reads the deserialized list, not the key-replaced copy.
			SetCatVendedorBusinessFilter(ref pagedEntity, entitySearchList);
			// With skip 20 and take 10, this returns the 21st to 30th filtered vendors by id.
			pagedEntity = pagedEntity.Skip(skip).Take(take);
			return pagedEntity;
		}
	}
}
