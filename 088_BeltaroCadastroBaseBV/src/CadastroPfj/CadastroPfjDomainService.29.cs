/*
 * Serves one paged, filtered query over electronic addresses linked to a PFJ record, as part of
 * the CadastroPfj domain service. The method checks authorization, turns a serialized search list
 * and an optional JSON-style expression into one Entity SQL filter, and projects the matching rows
 * into TbcPfjEndEletronico objects. The result is an unexecuted query cut to a single page.
 */
#pragma warning disable 1591
#region

using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using Beltaro.CadastroBase.BM;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;
using System.Transactions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Common;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Entity.Core.Metadata.Edm;
using System.Runtime.Serialization.Formatters;
using Beltaro.Data;
using Beltaro.Tools;

#endregion

namespace Beltaro.CadastroBase.BV.CadastroPfj
{
	public partial class CadastroPfjDomainService : DomainService, IDataServiceContext
	{

		#region "TbcPfjEndEletronico"

		#region "Query"

		[TbcPfjEndEletronicoQueryCustomAuthorizationAuto]
		[Ignore]
		public IQueryable<TbcPfjEndEletronico> GetPagedTbcPfjEndEletronico(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
		{
			// The attribute check runs only while IsSecure is false, and only when there is no
			// authorization context or the current operation is not named
			// GetPagedTbcPfjEndEletronico.
			if (!IsSecure)
				if (AuthorizationContext == null || (!(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "GetPagedTbcPfjEndEletronico"))
				{
					var authorizationResult = new TbcPfjEndEletronicoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
					// Setting this flag makes later calls on this instance skip the check.
					IsSecure = true;
				}
			var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			var sqlFilter = string.Empty;
			var sqlFilterParameters = new List<ObjectParameter>();

			// Reconciles the search list with GetExcludedFilters before any SQL is built.
			EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

			var entitySearchNew = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(TbcPfjEndEletronico));
			// Fills sqlFilter and appends its parameters to sqlFilterParameters, which the JSON
			// expression below extends.
			entitySearchNew.GetEntityQueryExpression(ref sqlFilter, sqlFilterParameters);

			if (!jEntitySearch.IsNullOrEmpty())
			{
				var jeSql = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, sqlFilterParameters);
				// Filters are joined with " And ": for example, "a" and "b" give "a And b", and an
				// empty first filter gives just "b".
				if (!jeSql.IsNullOrEmpty()) sqlFilter = ""+sqlFilter + (sqlFilter.IsNullOrEmpty() ? "" : " And ")+ jeSql;
			}
			// The literal "true" matches every row, so Where always receives a valid predicate.
			if (sqlFilter.IsNullOrEmpty()) sqlFilter = "true";
			// Ordering by the id gives Skip and Take a fixed row order across pages.
			var query = DbContext.TBC_PFJ_END_ELETRONICO.Where(sqlFilter, sqlFilterParameters.ToArray()).OrderBy(x => x.ID_PFJ_END_ELETRONICO).Select(n => new TbcPfjEndEletronico
			{
				EnderecoEletronico = n.ENDERECO_ELETRONICO,
				IdPfj = n.TBC_PFJ.ID_PFJ,
				IdPfjEndEletronico = n.ID_PFJ_END_ELETRONICO,
				Inativo = n.INATIVO,
				LxTipoEndEletronico = n.LX_TIPO_END_ELETRONICO,
				ObsEndEletronico = n.OBS_END_ELETRONICO
			});
			// The query stays deferred: with skip 20 and take 10 it yields rows 21 to 30 in id
			// order when enumerated.
			var result = query.Skip(skip).Take(take);
			return result;
		}
		#endregion

		#endregion

	}//End of class CadastroPfjDomainService

}//End of namespace Beltaro.CadastroBase.BV.CadastroPfj

#pragma warning restore 1591
