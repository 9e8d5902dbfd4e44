/*
 * Builds filtered, read-only queries over stored electronic addresses and phone numbers, each
 * projected into a supplier-facing shape. Both public methods follow the same sequence: an
 * authorization check, deserialization of the search list, translation into an Entity SQL
 * predicate with parameters, optional merging of a JSON filter, and a projection. Both share the
 * instance-level IsSecure flag, so the first check that passes covers later calls on the same
 * service instance.
 */
namespace Beltaro.CadastroBase.BV.CadastroPfj
{
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.Data;
	using System.Linq;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.Data.Entity.Core.Objects;
	using Beltaro.CadastroBase.BM;
	using Beltaro.Tools;
	
	public partial class CadastroPfjDomainService : DomainService, Beltaro.Data.IDataServiceContext
	{
		#region Métodos de consulta GetTbcPfjEndEletronicoFornecedorByEntitySearchNoAssociations e auxiliares
		/// <summary>
		/// Busca uma listagem de registros de 'tbcPfjEndEletronicoFornecedor' e associações de acordo com os filtros informados.
		/// </summary>
		/// <param name="serializedEntitySearch">Informações de pesquisa de dados fora do padrão 'Select Entity.* From Entity As Entity Where Expressão Entity SQL'.</param>
		/// <param name="jEntitySearch">Filtro em Json complementar ao descrito pelo parâmetro 'EntitySearch'.</param>
		/// <returns>Dados e associações gerados.</returns>
		[TbcPfjEndEletronicoFornecedorQueryCustomAuthorizationAuto]
		[IgnoreAttribute()]
		public IQueryable<TbcPfjEndEletronicoFornecedor> GetTbcPfjEndEletronicoFornecedorByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
		{
			// The manual check runs only when IsSecure is false and the call is not arriving as
			// this exact operation under an authorization context, which is the case, for example,
			// when another method of this service calls it directly.
			if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetTbcPfjEndEletronicoFornecedorByEntitySearchNoAssociations")))
			{
				var authRes = new TbcPfjEndEletronicoFornecedorQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authRes != AuthorizationResult.Allowed) 
				{
					// A denied result stops the query before any filter is parsed or any data is
					// touched.
					throw new DomainException(authRes.ErrorMessage);
				}
				else
				{
					// Setting the flag lets later calls on this instance skip the check, including
					// calls to the telephone query below.
					IsSecure = true;
				}
			}
			
			// A null or empty string gives an empty search list rather than a failed
			// deserialization, which later yields an unfiltered query.
			var entitySearch =
					(serializedEntitySearch.IsNullOrEmpty())
					? new List<Beltaro.Tools.EntitySearch>()
					: Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
			
			string entityQueryExpression = string.Empty;
			var parameters = new List<ObjectParameter>();
			// The excluded filters must be adjusted and the field names remapped to the projected
			// type before the expression is built, because the builder works from the list as it
			// then stands.
			Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
			entitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(TbcPfjEndEletronicoFornecedor), true);
			// This fills entityQueryExpression and parameters in place, using "it" as the row
			// alias expected by the string-based Where below.
			Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(entitySearch, ref entityQueryExpression, parameters, "", "it", 0);
	
			if (!jEntitySearch.IsNullOrEmpty())
			{
				// The JSON filter appends its own values to the same parameters list, so both
				// parts of the predicate share one parameter set.
				var jEntityFilterExpression = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
				
				// The parts are joined with " And " only when both exist; for example, a search
				// part A and a JSON part B become "A And B", while B alone stays B.
				if (!jEntityFilterExpression.IsNullOrEmpty())
					entityQueryExpression += (entityQueryExpression.IsNullOrEmpty() ? "" : " And ") + jEntityFilterExpression;
			}
			
			// When neither source produced a condition, the predicate "true" matches every row, so
			// an empty search returns everything.
			if (entityQueryExpression.IsNullOrEmpty())
				entityQueryExpression = "true";
			var tbcPfjEndEletronicosRaw =
					this.DbContext.TBC_PFJ_END_ELETRONICO.Where(entityQueryExpression, parameters.ToArray());
					
			// The projection is deferred: nothing runs here, and the caller's further composition
			// and enumeration decide when the database is queried. IdPfj is read through the
			// TBC_PFJ navigation instead of a foreign-key column.
			var filteredTbcPfjEndEletronicos = 
				from entity0 in tbcPfjEndEletronicosRaw
				let entity0Al1 = entity0.TBC_PFJ
				select new TbcPfjEndEletronicoFornecedor 
				{
					EnderecoEletronico = entity0.ENDERECO_ELETRONICO,
					IdPfj = entity0Al1.ID_PFJ,
					IdPfjEndEletronico = entity0.ID_PFJ_END_ELETRONICO,
					Inativo = entity0.INATIVO,
					LxTipoEndEletronico = entity0.LX_TIPO_END_ELETRONICO,
					ObsEndEletronico = entity0.OBS_END_ELETRONICO,
				};
			// The caller receives an IQueryable, so extra filters or paging it adds are still
			// composed into the same query.
			return filteredTbcPfjEndEletronicos;
		}
		#endregion
	
		#region Métodos de consulta GetTbcPfjTelefoneFornecedorByEntitySearchNoAssociations e auxiliares
		/// <summary>
		/// Busca uma listagem de registros de 'tbcPfjTelefoneFornecedor' e associações de acordo com os filtros informados.
		/// </summary>
		/// <param name="serializedEntitySearch">Informações de pesquisa de dados fora do padrão 'Select Entity.* From Entity As Entity Where Expressão Entity SQL'.</param>
		/// <param name="jEntitySearch">Filtro em Json complementar ao descrito pelo parâmetro 'EntitySearch'.</param>
		/// <returns>Dados e associações gerados.</returns>
		[TbcPfjTelefoneFornecedorQueryCustomAuthorizationAuto]
		[IgnoreAttribute()]
		public IQueryable<TbcPfjTelefoneFornecedor> GetTbcPfjTelefoneFornecedorByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
		{
			// This uses the same authorization rule as the electronic address query, with this
			// operation's name and its own attribute.
			if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetTbcPfjTelefoneFornecedorByEntitySearchNoAssociations")))
			{
				var authRes = new TbcPfjTelefoneFornecedorQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authRes != AuthorizationResult.Allowed) 
				{
					throw new DomainException(authRes.ErrorMessage);
				}
				else
				{
					IsSecure = true;
				}
			}
			
			// Parsing, exclusion, remapping and the JSON merge match the electronic address query;
			// only the target type passed for remapping differs.
			var entitySearch =
					(serializedEntitySearch.IsNullOrEmpty())
					? new List<Beltaro.Tools.EntitySearch>()
					: Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
			
			string entityQueryExpression = string.Empty;
			var parameters = new List<ObjectParameter>();
			Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
			entitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(TbcPfjTelefoneFornecedor), true);
			Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(entitySearch, ref entityQueryExpression, parameters, "", "it", 0);
	
			if (!jEntitySearch.IsNullOrEmpty())
			{
				var jEntityFilterExpression = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
				
				if (!jEntityFilterExpression.IsNullOrEmpty())
					entityQueryExpression += (entityQueryExpression.IsNullOrEmpty() ? "" : " And ") + jEntityFilterExpression;
			}
			
			// An empty combined predicate again becomes "true", returning all phone rows.
			if (entityQueryExpression.IsNullOrEmpty())
				entityQueryExpression = "true";
			var tbcPfjTelefonesRaw =
					this.DbContext.TBC_PFJ_TELEFONE.Where(entityQueryExpression, parameters.ToArray());
					
			// The query is projected into TbcPfjTelefoneFornecedor, including DDI, DDD, number and
			// extension. IdPfj again comes from the related TBC_PFJ record.
			var filteredTbcPfjTelefones = 
				from entity0 in tbcPfjTelefonesRaw
				let entity0Al1 = entity0.TBC_PFJ
				select new TbcPfjTelefoneFornecedor 
				{
					Ddd = entity0.DDD,
					Ddi = entity0.DDI,
					IdPfj = entity0Al1.ID_PFJ,
					IdPfjTelefone = entity0.ID_PFJ_TELEFONE,
					Inativo = entity0.INATIVO,
					LxTipoTelefone = entity0.LX_TIPO_TELEFONE,
					ObsTelefone = entity0.OBS_TELEFONE,
					Ramal = entity0.RAMAL,
					Telefone = entity0.TELEFONE,
				};
			// The query is returned unexecuted, as in the method above.
			return filteredTbcPfjTelefones;
		}
		#endregion
	}
}
