/*
 * Two query operations on a partial domain service return telephone rows and electronic-address
 * rows as queryable DTOs. Each method first runs its query authorization attribute unless the
 * shared IsSecure flag is already set, and sets that flag once the check passes. It then turns a
 * serialized search list and an optional JSON expression into one Entity SQL predicate with
 * parameters. Finally it filters the database table and projects each row, plus its parent's ID,
 * into the DTO.
 */
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Linq.Expressions;
using System.Data.Entity.Core.Objects;
using Beltaro.CadastroBase.BM;
using Beltaro.Tools;
using Beltaro.Data;
namespace Beltaro.CadastroBase.BV.CadastroPfj
{
	/// <summary>
	/// The '<see cref="CadastroPfj"/>' domain service class.
	/// </summary>
	public partial class CadastroPfjDomainService : DomainService , Beltaro.Data.IDataServiceContext
	{
		
		[TbcPfjTelefoneQueryCustomAuthorizationAuto]
		[Ignore]
		public IQueryable<TbcPfjTelefone> GetTbcPfjTelefoneByEntitySearch(string serializedEntitySearch, string jEntitySearch="")
		{
			// The check runs when the service is not yet marked secure and this method is not the
			// invoked operation (the attribute covers that case), so a call from another operation
			// or with no authorization context is checked here.
			if(!IsSecure && (AuthorizationContext == null || !(ServiceContext?.Operation != null && ServiceContext.Operation.Name == "GetTbcPfjTelefoneByEntitySearch"))){
				// The attribute is built directly and authorized against this service instance, so
				// the same rules apply as when the attribute guards the operation itself.
				var authorizationResult = new TbcPfjTelefoneQueryCustomAuthorizationAutoAttribute().Authorize(this);
				
				if(authorizationResult != AuthorizationResult.Allowed)
					throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);
				// IsSecure stays set on this instance, so later calls skip the check, including
				// calls to the other query method.
				IsSecure = true;
			}
			// An empty string gives an empty filter list, leaving the JSON expression or the
			// match-all fallback to decide the rows.
			List<Beltaro.Tools.EntitySearch> jEntitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<Tools.EntitySearch>() : SerializationManager<List<Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
			
			var entityQuery = string.Empty;
			var entityQueryObjectParams = new List<ObjectParameter>();
			EntitySearch.AdjustExcludedFilters(jEntitySearchList, GetExcludedFilters());
			var serEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(jEntitySearchList, typeof(TbcPfjTelefone), true);
			// This fills entityQuery by reference and adds its values to entityQueryObjectParams,
			// which must happen before the JSON condition is added.
			serEntitySearch.GetEntityQueryExpression(ref entityQuery, entityQueryObjectParams);
			//If exists JEntitySearch Condition and rules was created
			if(!jEntitySearch.IsNullOrEmpty())
			{
				// The same parameter list is passed in, so this condition's parameters join those
				// already created and both parts share one parameter array.
				var jEntitySearchCondition = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, entityQueryObjectParams);
				if(!jEntitySearchCondition.IsNullOrEmpty())
					entityQuery += (entityQuery.IsNullOrEmpty() ? "" : " And ") + jEntitySearchCondition;
			}
			// With no filters at all, "true" makes the Where clause match every row.
			if(entityQuery.IsNullOrEmpty())
				entityQuery = "true";
			// The intermediate anonymous type carries the TBC_PFJ navigation, so IdPfj is read
			// from the parent row.
			var result = DbContext.TBC_PFJ_TELEFONE.Where(entityQuery, entityQueryObjectParams.ToArray()).Select(entity0 => new
			{
				entity0,
				entity0_Al1 = entity0.TBC_PFJ
			}).Select(x
				=> new TbcPfjTelefone{
				Ddd = x.entity0.DDD,
				Ddi = x.entity0.DDI,
				IdPfj = x.entity0_Al1.ID_PFJ,
				IdPfjTelefone = x.entity0.ID_PFJ_TELEFONE,
				Inativo = x.entity0.INATIVO,
				LxTipoTelefone = x.entity0.LX_TIPO_TELEFONE,
				ObsTelefone = x.entity0.OBS_TELEFONE,
				Ramal = x.entity0.RAMAL,
				Telefone = x.entity0.TELEFONE
			});
			// The query is deferred. It runs against the database only when the caller enumerates
			// it, so callers can add further operators first.
			return result;
		}

		
		[TbcPfjEndEletronicoQueryCustomAuthorizationAuto]
		[Ignore]
		public IQueryable<TbcPfjEndEletronico> GetTbcPfjEndEletronicoByEntitySearch(string serializedEntitySearch, string jEntitySearch="")
		{
			// This uses the same authorization pipeline as the telephone query, with this
			// operation's own attribute and operation name.
			if(!IsSecure && (AuthorizationContext == null || !(ServiceContext?.Operation != null && ServiceContext.Operation.Name == "GetTbcPfjEndEletronicoByEntitySearch"))){
				var authorizationResult = new TbcPfjEndEletronicoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				
				if(authorizationResult != AuthorizationResult.Allowed)
					throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);
				IsSecure = true;
			}
			List<Beltaro.Tools.EntitySearch> jEntitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<Tools.EntitySearch>() : SerializationManager<List<Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
			
			var entityQuery = string.Empty;
			var entityQueryObjectParams = new List<ObjectParameter>();
			EntitySearch.AdjustExcludedFilters(jEntitySearchList, GetExcludedFilters());
			var serEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(jEntitySearchList, typeof(TbcPfjEndEletronico), true);
			serEntitySearch.GetEntityQueryExpression(ref entityQuery, entityQueryObjectParams);
			//If exists JEntitySearch Condition and rules was created
			if(!jEntitySearch.IsNullOrEmpty())
			{
				var jEntitySearchCondition = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, entityQueryObjectParams);
				if(!jEntitySearchCondition.IsNullOrEmpty())
					entityQuery += (entityQuery.IsNullOrEmpty() ? "" : " And ") + jEntitySearchCondition;
			}
			if(entityQuery.IsNullOrEmpty())
				entityQuery = "true";
			// Filtering and projection follow the telephone query, mapping the electronic-address
			// columns instead.
			var result = DbContext.TBC_PFJ_END_ELETRONICO.Where(entityQuery, entityQueryObjectParams.ToArray()).Select(entity0 => new
			{
				entity0,
				entity0_Al1 = entity0.TBC_PFJ
			}).Select(x
				=> new TbcPfjEndEletronico{
				EnderecoEletronico = x.entity0.ENDERECO_ELETRONICO,
				IdPfj = x.entity0_Al1.ID_PFJ,
				IdPfjEndEletronico = x.entity0.ID_PFJ_END_ELETRONICO,
				Inativo = x.entity0.INATIVO,
				LxTipoEndEletronico = x.entity0.LX_TIPO_END_ELETRONICO,
				ObsEndEletronico = x.entity0.OBS_END_ELETRONICO
			});
			return result;
		}
	}	//End of domain service class
}		//End of namespace
