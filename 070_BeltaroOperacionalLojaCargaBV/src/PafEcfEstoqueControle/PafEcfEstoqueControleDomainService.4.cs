/*
 * Builds filtered queries over the LJV_LOTE_BANCO_LOJA table and projects each row into an
 * LjvLoteBancoLoja object. Each method first runs the custom authorization check unless the
 * instance is already marked secure, then turns the serialized EntitySearch list into an Entity
 * SQL predicate with shared ObjectParameters. An optional join expression is appended to that
 * predicate. An empty predicate becomes "true", and the result is returned as a deferred
 * IQueryable. The IsSecure flag is shared state: once one call passes the check, later calls on
 * the same service instance skip it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web.Hosting;
using System.Web.Configuration;
using System.Linq.Expressions;
using System.Security.Principal;

using Beltaro.Administrativo.BM;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Framework;
using Beltaro.Federado.BM;
using Beltaro.LinqExtensions;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Loja.Carga.BV;
namespace Beltaro.Operacional.Loja.Carga.BV.PafEcfEstoqueControle
{
	public partial class PafEcfEstoqueControleDomainService : DomainService, IDataServiceContext
	{
		#region Função GetLjvLoteBancoLoja simples por EntitySearch
		/// <summary>
		/// The manual check runs only if IsSecure is false and the current operation is not this
		/// method (or no authorization or service context exists). A failed check throws
		/// DomainException with the result's message. A passed check sets IsSecure for the rest of
		/// the instance's life.
		/// </summary>
		[LjvLoteBancoLojaQueryCustomAuthorizationAuto]
		[Ignore()]
		public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
		{
			// Verifica se deve validar a segurança customizada
			if (!this.IsSecure && (this.AuthorizationContext == null ||
				this.ServiceContext == null || this.ServiceContext.Operation == null ||
				this.ServiceContext.Operation.Name != "GetLjvLoteBancoLojaByEntitySearch"))
			{
				// Verifica segurança customizada
				AuthorizationResult result = new LjvLoteBancoLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
				// Throwing here stops the query before any filter is parsed, so an unauthorized
				// caller never reaches DbContext.
				if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
				// Marca como seguro uma vez que já verificamos antes
				this.IsSecure = true;
			}
			
			// A null or empty serialized string yields an empty list, which later produces the
			// "true" predicate and returns every row.
			List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty() ?
				new List<EntitySearch>() :
				SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
			// Starts empty because GetEntityQueryExpression appends to it by ref, and the join
			// step below tests whether anything was written.
			string eSql = string.Empty;
			// One list gathers parameters from both the search filters and the join expression, so
			// every placeholder in the final eSql is passed to Where together.
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			
			// Atualiza os filtros excluidos (externos)
			EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
			
			// Busca por pesquisa
			List<EntitySearch> newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvLoteBancoLoja), true);
			// Writes the predicate using "it", the Entity SQL alias for the current row, so field
			// references come out as it.FIELD.
			DbContextExtensions.GetEntityQueryExpression(newEntitySearch, ref eSql, parameters, "", "it", 0);
			// Faz o join se existir
			if (!jEntitySearch.IsNullOrEmpty())
			{
				// Passes the same parameter list, so names created here must not clash with those
				// added above.
				string jSql = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
				// Joins with " And " only when a predicate already exists. For example, an empty
				// eSql with jSql "X" gives "X", while "A" with "X" gives "A And X".
				if (!jSql.IsNullOrEmpty()) eSql += (eSql.IsNullOrEmpty() ? "" : " And ") + jSql;
			}
			// Constroi a query
			if (eSql.IsNullOrEmpty()) eSql = "true";
			// Consulta Domain Service
			return DbContext.LJV_LOTE_BANCO_LOJA.Where(eSql, parameters.ToArray()).Select(entity0 => new LjvLoteBancoLoja()
			{
				DataHoraRegistro = entity0.DATA_HORA_REGISTRO,
				
				FiltroChaveGuid1 = entity0.FILTRO_CHAVE_GUID1,
				
				FiltroChaveGuid2 = entity0.FILTRO_CHAVE_GUID2,
				
				FiltroChaveGuid3 = entity0.FILTRO_CHAVE_GUID3,
				
				FiltroChaveInt1 = entity0.FILTRO_CHAVE_INT1,
				
				FiltroChaveInt2 = entity0.FILTRO_CHAVE_INT2,
				
				FiltroChaveInt3 = entity0.FILTRO_CHAVE_INT3,
				
				IdLoteBancoLoja = entity0.ID_LOTE_BANCO_LOJA,
				
				LxTipoOperacao = entity0.LX_TIPO_OPERACAO,
				
				NumeroLote = entity0.NUMERO_LOTE,
				
				Tabela = entity0.TABELA,
				
			});
		}
		#endregion
		
		#region Função GetLjvLoteBancoLojaByEntitySearchNoAssociations simples por EntitySearch sem associar os itens
		/// <summary>
		/// Its query and projection match GetLjvLoteBancoLojaByEntitySearch field for field; only
		/// the operation name compared in the security check differs.
		/// </summary>
		[LjvLoteBancoLojaQueryCustomAuthorizationAuto]
		[Ignore()]
		public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
		{
			// Verifica se deve validar a segurança customizada
			if (!this.IsSecure && (this.AuthorizationContext == null ||
				this.ServiceContext == null || this.ServiceContext.Operation == null ||
				this.ServiceContext.Operation.Name != "GetLjvLoteBancoLojaByEntitySearchNoAssociations"))
			{
				// Verifica segurança customizada
				AuthorizationResult result = new LjvLoteBancoLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
				// As above, a denied result throws before the query is built.
				if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
				// Marca como seguro uma vez que já verificamos antes
				this.IsSecure = true;
			}
			
			// Null or empty input again means no filters.
			List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty() ?
				new List<EntitySearch>() :
				SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
			// Accumulator for the predicate text, filled by ref below.
			string eSql = string.Empty;
			// Shared by the filter and join steps so Where receives every parameter at once.
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			
			// Atualiza os filtros excluidos (externos)
			EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
			
			// Busca por pesquisa
			List<EntitySearch> newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvLoteBancoLoja), true);
			// Row alias "it" must match the alias the join expression expects.
			DbContextExtensions.GetEntityQueryExpression(newEntitySearch, ref eSql, parameters, "", "it", 0);
			// Faz o join se existir
			if (!jEntitySearch.IsNullOrEmpty())
			{
				// The join's parameters are added to the same list as the filter parameters.
				string jSql = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
				// A blank join result leaves eSql unchanged, and the empty case then becomes
				// "true".
				if (!jSql.IsNullOrEmpty()) eSql += (eSql.IsNullOrEmpty() ? "" : " And ") + jSql;
			}
			// Constroi a query
			if (eSql.IsNullOrEmpty()) eSql = "true";
			// Consulta Domain Service
			return DbContext.LJV_LOTE_BANCO_LOJA.Where(eSql, parameters.ToArray()).Select(entity0 => new LjvLoteBancoLoja()
			{
				DataHoraRegistro = entity0.DATA_HORA_REGISTRO,
				
				FiltroChaveGuid1 = entity0.FILTRO_CHAVE_GUID1,
				
				FiltroChaveGuid2 = entity0.FILTRO_CHAVE_GUID2,
				
				FiltroChaveGuid3 = entity0.FILTRO_CHAVE_GUID3,
				
				FiltroChaveInt1 = entity0.FILTRO_CHAVE_INT1,
				
				FiltroChaveInt2 = entity0.FILTRO_CHAVE_INT2,
				
				FiltroChaveInt3 = entity0.FILTRO_CHAVE_INT3,
				
				IdLoteBancoLoja = entity0.ID_LOTE_BANCO_LOJA,
				
				LxTipoOperacao = entity0.LX_TIPO_OPERACAO,
				
				NumeroLote = entity0.NUMERO_LOTE,
				
				Tabela = entity0.TABELA,
				
			});
		}
		
		#endregion
	}
}
