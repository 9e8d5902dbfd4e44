/*
 * Builds filtered, unexecuted queries over PRD_MERCADOLOGICO_NIVEL rows as PrdMercadologicoNivel
 * objects for this partial domain service. Each method deserializes a list of EntitySearch
 * filters, adjusts it for excluded filters, maps its fields to the entity, and turns it into an
 * Entity SQL predicate with parameters. An optional second expression is converted with the same
 * parameter list and joined with " And ". The query is then limited to the group in
 * DataFilter.IdPrdGrupoMercadologico and projected through an anonymous type into
 * PrdMercadologicoNivel. Both methods have identical bodies.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Data.Entity;
using Beltaro.Operacional.BM;
#region Employee Generated - Usings

using System.ServiceModel.DomainServices.Server;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using System.Collections.Generic;
using Beltaro.Tools;

using Beltaro.Data;
using System.Data.Entity.Core.EntityClient;
using System.Web.Configuration;
using System.Data.Entity.Core.Objects;
using System.ServiceModel;
using Beltaro.Operacional.BM;
using Beltaro.Administrativo.BM;


#endregion

namespace Beltaro.Operacional.Loja.Carga.BV.Atributo
{
	#region Employee Generated - Classes
	
	/// <summary>
	///     Classe para manipulação dos dados referentes a AtributoDomainService.
	/// </summary>
    public partial class AtributoDomainService : DomainService, IDataServiceContext
{
    #region Métodos Customizados

    [Ignore()]
    public IQueryable<PrdMercadologicoNivel> GetPrdMercadologicoNivelByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
    {
        // A null or empty string yields an empty filter list, so no clauses come from it and the
        // predicate may end up empty.
        var list = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
        var entityQuery = string.Empty;
        var lsObjParameters = new List<ObjectParameter>();
        // The return value is not used, so this step affects the query only through changes it
        // makes to list before the fields are mapped.
        EntitySearch.AdjustExcludedFilters(list, GetExcludedFilters());
        var lstWithAdjustedFields = EntitySearch.ReplaceFieldToFilterDataKey(list, typeof(PrdMercadologicoNivel),
            true);
        // Writes the predicate into entityQuery by ref and appends its parameters to
        // lsObjParameters; "it" is the Entity SQL alias for the current row.
        lstWithAdjustedFields.GetEntityQueryExpression(ref entityQuery, lsObjParameters, "", "it", 0);
        IQueryable<PrdMercadologicoNivel> resultado ;
        if (!jEntitySearch.IsNullOrEmpty()){
            // Shares lsObjParameters, so parameters from this expression sit beside those from the
            // search list in the array passed to Where.
            var jExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, lsObjParameters);
            if (!jExpression.IsNullOrEmpty()){
                // Example: entityQuery "it.A = @p0" and jExpression "it.B > @p1" give "it.A = @p0
                // And it.B > @p1"; with an empty entityQuery the result is "it.B > @p1" alone.
                entityQuery = $"{entityQuery}{(entityQuery.IsNullOrEmpty() ? "" : " And ")}{jExpression}";
            }
        }
        // With no filters at all, "true" makes the string Where keep every row instead of
        // receiving an empty predicate.
        if (entityQuery.IsNullOrEmpty()) entityQuery = "true";
            // The string predicate is applied first; the LINQ where then keeps only rows whose
            // group matches DataFilter.IdPrdGrupoMercadologico.
            var ldbResult = (from entity0 in DbContext.PRD_MERCADOLOGICO_NIVEL.Where(entityQuery, lsObjParameters.ToArray()) 
                             where ((entity0.PRD_MERCADOLOGICO_GRUPO.ID_PRD_GRUPO_MERCADOLOGICO == DataFilter.IdPrdGrupoMercadologico)) 
                             select new 
                             { 
                                // The group description comes through the PRD_MERCADOLOGICO_GRUPO
                                // navigation property, so the query reads the related group row.
                                entity0.PRD_MERCADOLOGICO_GRUPO.DESC_PRD_GRUPO_MERCADOLOGICO, 
                                entity0.ID_ATRIBUTO_DEFINICAO, 
                                entity0.ID_PRD_GRUPO_MERCADOLOGICO, 
                                entity0.ID_PRD_MERCADOLOGICO_NIVEL, 
                                entity0.NIVEL_MERCADOLOGICO}) 
                             ;
            // Mapping the anonymous rows into PrdMercadologicoNivel keeps the result an
            // IQueryable; nothing runs against the database until it is enumerated.
            resultado = ldbResult.Select(c => new PrdMercadologicoNivel()
            {
                DescPrdGrupoMercadologico = c.DESC_PRD_GRUPO_MERCADOLOGICO,
                IdAtributoDefinicao = c.ID_ATRIBUTO_DEFINICAO,
                IdPrdGrupoMercadologico = c.ID_PRD_GRUPO_MERCADOLOGICO,
                IdPrdMercadologicoNivel = c.ID_PRD_MERCADOLOGICO_NIVEL,
                NivelMercadologico = c.NIVEL_MERCADOLOGICO
            }
            );
        return resultado;
	}
    /// <summary>
    /// Runs the same steps as GetPrdMercadologicoNivelByEntitySearch, including the read of the
    /// group description through PRD_MERCADOLOGICO_GRUPO.
    /// </summary>
    [Ignore()]
    public IQueryable<PrdMercadologicoNivel> GetPrdMercadologicoNivelByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
    {
        var list = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
        var entityQuery = string.Empty;
        var lsObjParameters = new List<ObjectParameter>();
        EntitySearch.AdjustExcludedFilters(list, GetExcludedFilters());
        var lstWithAdjustedFields = EntitySearch.ReplaceFieldToFilterDataKey(list, typeof(PrdMercadologicoNivel),
            true);
        lstWithAdjustedFields.GetEntityQueryExpression(ref entityQuery, lsObjParameters, "", "it", 0);
        IQueryable<PrdMercadologicoNivel> resultado ;
        if (!jEntitySearch.IsNullOrEmpty()){
            var jExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, lsObjParameters);
            if (!jExpression.IsNullOrEmpty()){
                entityQuery = $"{entityQuery}{(entityQuery.IsNullOrEmpty() ? "" : " And ")}{jExpression}";
            }
        }
        // "true" keeps every row when neither filter source produced a clause.
        if (entityQuery.IsNullOrEmpty()) entityQuery = "true";
            var ldbResult = (from entity0 in DbContext.PRD_MERCADOLOGICO_NIVEL.Where(entityQuery, lsObjParameters.ToArray()) 
                             where ((entity0.PRD_MERCADOLOGICO_GRUPO.ID_PRD_GRUPO_MERCADOLOGICO == DataFilter.IdPrdGrupoMercadologico)) 
                             select new 
                             { 
                                entity0.PRD_MERCADOLOGICO_GRUPO.DESC_PRD_GRUPO_MERCADOLOGICO, 
                                entity0.ID_ATRIBUTO_DEFINICAO, 
                                entity0.ID_PRD_GRUPO_MERCADOLOGICO, 
                                entity0.ID_PRD_MERCADOLOGICO_NIVEL, 
                                entity0.NIVEL_MERCADOLOGICO}) 
                             ;
            resultado = ldbResult.Select(c => new PrdMercadologicoNivel()
            {
                DescPrdGrupoMercadologico = c.DESC_PRD_GRUPO_MERCADOLOGICO,
                IdAtributoDefinicao = c.ID_ATRIBUTO_DEFINICAO,
                IdPrdGrupoMercadologico = c.ID_PRD_GRUPO_MERCADOLOGICO,
                IdPrdMercadologicoNivel = c.ID_PRD_MERCADOLOGICO_NIVEL,
                NivelMercadologico = c.NIVEL_MERCADOLOGICO
            }
            );
        return resultado;
	}

    #endregion
}
#endregion
}
