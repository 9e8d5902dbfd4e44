/*
 * Builds a queryable of multimedia documents tied to one fixed table identifier, with one row per
 * key and a single URL for each. Serialized search filters are adjusted against the excluded
 * filters and mapped to data keys. They then become an Entity SQL where clause, optionally joined
 * with a JSON expression by "And". The grouped projection then goes through a business filter hook
 * before it is returned.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.SqlServer;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Promocao
{
    public partial class PromocaoDomainService : DomainService, IDataServiceContext
    {
#region -- BeginPreGetPagedDocMultimidiaPromocao
[Ignore]
    public IQueryable<DocMultimidiaPromocao> GetPagedDocMultimidiaPromocao(
                    string serializedEntitySearch, int skip, int take
                          , string jEntitySearch = "" )
    {
		// A null or empty string gives an empty list, so only the JSON expression, if any, filters
		// rows.
		var lstEntitySearchIS = String.IsNullOrEmpty(serializedEntitySearch) ? 
		  new List<EntitySearch>() :
		  SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
		var whereFilter = String.Empty;
		List<ObjectParameter> parameters = new List<ObjectParameter>();
		// The business filter at the end gets this adjusted original list, not the key-mapped copy
		// built next.
		EntitySearch.AdjustExcludedFilters(lstEntitySearchIS, GetExcludedFilters());
		var lstEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearchIS, typeof(DocMultimidiaPromocao), true);
		DbContextExtensions.GetEntityQueryExpression(lstEntitySearch, ref whereFilter, parameters, "", "it", 0);

		if(!jEntitySearch.IsNullOrEmpty())
		{
			var whereex = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
			if(!whereex.IsNullOrEmpty())
				whereFilter += (whereFilter.IsNullOrEmpty() ? "" : " And ") + whereex;
		}
		// When neither source adds a condition, "true" keeps the Entity SQL Where valid and
		// matches every row.
		if(whereFilter.IsNullOrEmpty())
			whereFilter = "true";

		var base0 = DbContext.DOC_MULTIMIDIA_TABELA.Where(whereFilter, parameters.ToArray());
	var joinExp1 = base0.Select( entity0 => new { entity0 = entity0, entity0Al1 = entity0.DOC_MULTIMIDIA } );
	var whereExp1 = joinExp1.OrderBy( h__TransparentIdentifier0 => h__TransparentIdentifier0.entity0.ID_CHAVE).Where( h__TransparentIdentifier0 => h__TransparentIdentifier0.entity0.UID_TABELA == new Guid("CC22DD2A-91EE-47B5-96B8-336B8E823E32"));
	// Rows sharing key, key identifier and table identifier collapse into one result.
	var groupExp1 = whereExp1.GroupBy( h__TransparentIdentifier0 => new{ IdChave = h__TransparentIdentifier0.entity0.ID_CHAVE, UidChave = h__TransparentIdentifier0.entity0.UID_CHAVE, UidTabela = h__TransparentIdentifier0.entity0.UID_TABELA } ,  h__TransparentIdentifier0 => h__TransparentIdentifier0.entity0);
	var query = groupExp1.Select(rg0 => new DocMultimidiaPromocao
	{
		IdChave = rg0.Key.IdChave, 
		UidChave = rg0.Key.UidChave, 
		UidTabela = rg0.Key.UidTabela, 
		Url = rg0.Min(e => e.DOC_MULTIMIDIA.URL)
	});
        SetDocMultimidiaPromocaoBusinessFilter(ref query, lstEntitySearchIS);
        return query;
	}

#endregion
#region -- BeginPreGetDocMultimidiaPromocaoCounting
[Ignore]
    public int GetDocMultimidiaPromocaoCounting(string serializedEntitySearch)
    {
		return 1;
	}

	#endregion

    }
}
