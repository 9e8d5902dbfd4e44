/*
 * Builds deferred, filtered queries over two tables of the data context and projects their rows
 * into client-side types. Each method turns a serialized list of search filters, plus an optional
 * second expression, into one Entity SQL predicate with named parameters. The steps run in a fixed
 * order: deserialize, adjust excluded filters, remap fields, render the predicate, append the
 * extra expression, and fall back to "true". The three methods differ only in the table they read
 * and the columns they project. Nothing is read from the database until the caller enumerates the
 * returned query.
 */
#pragma warning disable 1591

namespace Beltaro.Operacional.Loja.Carga.BV.Cliente {
    using Beltaro.Operacional.BM;
    using System.Data;
    using System.Data.Entity;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Collections.Generic;
    using Beltaro.Data;
    using System.Data.Entity.Core.Objects;
    using Beltaro.Tools;
    using Beltaro.LinqExtensions;

    // Implements application logic using the BeltaroOperacional context.
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewClienteDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class ClienteDomainService : DomainService, IDataServiceContext {
    
    /// <summary>
    /// Returns country rows with only description and id set. The caller gets an IQueryable, so it
    /// can still add paging or ordering before the query runs.
    /// </summary>
    [Ignore]
    public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Cliente.GeoPais> GetGeoPaisByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
    {
        // A null or empty serializedEntitySearch gives an empty filter list, so a call with no
        // arguments still yields a valid query.
        List<Beltaro.Tools.EntitySearch> filters = string.IsNullOrEmpty(serializedEntitySearch) ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
        string filter = string.Empty;
        List<ObjectParameter> parameters = new List<ObjectParameter>();

        // The exclusion list comes from this service, so every query method here applies the same
        // exclusions before the predicate is built.
        Beltaro.Tools.EntitySearch.AdjustExcludedFilters(filters, this.GetExcludedFilters());
        List<Beltaro.Tools.EntitySearch> filtersFinal = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(filters, typeof(GeoPais),true);
        // The predicate is written into filter by ref, with "it" as the row alias, and its values
        // go into parameters. Values are passed as ObjectParameter entries, not spliced into the
        // text.
        Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(filtersFinal, ref filter, parameters, "", "it", 0);
        if(!string.IsNullOrEmpty(jEntitySearch))
        {
	        // The extra expression adds its own values to the same parameters list, so names used
	        // by either fragment resolve at the Where call.
	        var comparison = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql((DbContext)GetEDM(), jEntitySearch, parameters);
		    // The two fragments are joined with " And ". For example, a filter "A" and a
		    // comparison "B" give "A And B", while an empty filter gives just "B".
		    if(!string.IsNullOrEmpty(comparison))
			    filter = filter + (string.IsNullOrEmpty(filter) ? "" : " And ") + comparison;
        }
        // If neither step produced text, "true" makes Where keep every row rather than receive an
        // empty predicate.
        if(string.IsNullOrEmpty(filter))
            filter = "true";
        
        

        // The projection is part of the query, so only the two listed columns are selected when it
        // runs.
        var query = DbContext.GEO_PAIS.Where(filter,  parameters.ToArray())
        .Select(entity0 => new GeoPais {
            DescPais = entity0.DESC_PAIS, 
            IdPais = entity0.ID_PAIS, 
            
            
        });
        return query;
    }
    /// <summary>
    /// Returns bank-batch rows projected with all eleven mapped columns.
    /// </summary>
    [Ignore]
    public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Cliente.LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
    {
        List<Beltaro.Tools.EntitySearch> filters = string.IsNullOrEmpty(serializedEntitySearch) ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
        string filter = string.Empty;
        List<ObjectParameter> parameters = new List<ObjectParameter>();

        Beltaro.Tools.EntitySearch.AdjustExcludedFilters(filters, this.GetExcludedFilters());
        List<Beltaro.Tools.EntitySearch> filtersFinal = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(filters, typeof(LjvLoteBancoLoja),true);
        // Remapping for LjvLoteBancoLoja happens first, so field names in filtersFinal follow that
        // type's mapping.
        Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(filtersFinal, ref filter, parameters, "", "it", 0);
        if(!string.IsNullOrEmpty(jEntitySearch))
        {
	        var comparison = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql((DbContext)GetEDM(), jEntitySearch, parameters);
		    if(!string.IsNullOrEmpty(comparison))
			    filter = filter + (string.IsNullOrEmpty(filter) ? "" : " And ") + comparison;
        }
        // An empty filter is replaced by "true", so the query returns the whole
        // LJV_LOTE_BANCO_LOJA set.
        if(string.IsNullOrEmpty(filter))
            filter = "true";
        
        

        // Each property is copied from the column of the same meaning. A new column is only
        // returned once it is added to this list.
        var query = DbContext.LJV_LOTE_BANCO_LOJA.Where(filter,  parameters.ToArray())
        .Select(entity0 => new LjvLoteBancoLoja {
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
        return query;
    }
    /// <summary>
    /// The body matches GetLjvLoteBancoLojaByEntitySearch: same table, same predicate steps and the
    /// same eleven projected columns.
    /// </summary>
    [Ignore]
    public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Cliente.LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
    {
        List<Beltaro.Tools.EntitySearch> filters = string.IsNullOrEmpty(serializedEntitySearch) ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
        string filter = string.Empty;
        List<ObjectParameter> parameters = new List<ObjectParameter>();

        Beltaro.Tools.EntitySearch.AdjustExcludedFilters(filters, this.GetExcludedFilters());
        List<Beltaro.Tools.EntitySearch> filtersFinal = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(filters, typeof(LjvLoteBancoLoja),true);
        Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(filtersFinal, ref filter, parameters, "", "it", 0);
        if(!string.IsNullOrEmpty(jEntitySearch))
        {
	        var comparison = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql((DbContext)GetEDM(), jEntitySearch, parameters);
		    if(!string.IsNullOrEmpty(comparison))
			    filter = filter + (string.IsNullOrEmpty(filter) ? "" : " And ") + comparison;
        }
        if(string.IsNullOrEmpty(filter))
            filter = "true";
        
        

        // Because the projection matches the method above, a change to either column list has to
        // be made in both to keep their results equal.
        var query = DbContext.LJV_LOTE_BANCO_LOJA.Where(filter,  parameters.ToArray())
        .Select(entity0 => new LjvLoteBancoLoja {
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
        return query;
    }
    }
}
#pragma warning restore 1591
