/*
 * Builds filtered, paged queries over two loyalty-related tables, plus a row count for the first.
 * Each method deserializes a list of EntitySearch filters, removes the excluded filters, maps
 * field names to filter data keys, and turns the result into an Entity SQL where clause with a
 * list of ObjectParameter values. The paged methods can also append a second expression, given as
 * a string, joined with " And ". An empty clause becomes "true", so Where always gets a valid
 * predicate. Rows are ordered by primary key and projected into DTO types before Skip and Take
 * slice them.
 */
using System;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Collections.Generic;
using System.Linq;   
using Beltaro.Operacional.BM;
using Beltaro.Tools;

using Beltaro.Data;
using Beltaro.LinqExtensions;
using System.Data;
using System.Data.Entity.Core.Objects;

namespace Beltaro.Operacional.Loja.Carga.BV.Fidelidade
{
    public partial class FidelidadeDomainService : DomainService, IDataServiceContext
    {
        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetPagedLjvLoteBancoLoja(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
		{
		    // A null or empty string gives an empty filter list, so no filters apply and every row
		    // matches.
		    var entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
		
		    string whereClause = string.Empty;
            // The same parameter list is filled by GetEntityQueryExpression and later by
            // JExpressionToEntitySql, so the parameter names used in both clause parts must not
            // clash.
            var parameters = new List<ObjectParameter>();
            
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());    

            var replacementFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvLoteBancoLoja));
            
            DbContextExtensions.GetEntityQueryExpression(replacementFilter, ref whereClause, parameters);

            if (!jEntitySearch.IsNullOrEmpty())
		    {
		        var entitySearchSql = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
		        // " And " is added only when a clause already exists: "A" plus "B" gives "A And
		        // B", while an empty clause plus "B" gives just "B".
		        if (!entitySearchSql.IsNullOrEmpty())
		            whereClause += ((whereClause.IsNullOrEmpty()) ? "" : " And ") + entitySearchSql;
		    }
            
            // With no filters at all, the literal "true" keeps the Entity SQL predicate valid and
            // returns every row.
            if (whereClause.IsNullOrEmpty())
		        whereClause = "true";


            // Ordering by the key before Skip and Take gives each page a fixed, repeatable
            // position, and LINQ to Entities needs an ordering for Skip.
            var query = from entity0 in DbContext.LJV_LOTE_BANCO_LOJA.Where(whereClause, parameters.ToArray()).OrderBy(entity0 => entity0.ID_LOTE_BANCO_LOJA)
                        select new LjvLoteBancoLoja()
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
Tabela = entity0.TABELA
                        };
            
            // The query is returned without running it, so Skip and Take become part of the SQL
            // sent when the caller enumerates it.
            return query.Skip(skip).Take(take);
		
		}

        
        [Ignore]
        public int GetLjvLoteBancoLojaCounting(string serializedEntitySearch)
		{
		    var entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
		
		    string whereClause = string.Empty;
            var parameters = new List<ObjectParameter>();
            
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());    

            var replacementFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvLoteBancoLoja));
            
            DbContextExtensions.GetEntityQueryExpression(replacementFilter, ref whereClause, parameters);

            if (whereClause.IsNullOrEmpty())
		        whereClause = "true";


            // Selecting a constant counts the rows without loading any columns. The jEntitySearch
            // expression is not applied here, so this total can differ from the paged results when
            // that expression is used.
            return DbContext.LJV_LOTE_BANCO_LOJA.Where(whereClause, parameters.ToArray()).Select(entity => 1).Count();
		
		}

        
        [Ignore]
        public IQueryable<LjvFidelidadeProgramaMensagem> GetPagedLjvFidelidadeProgramaMensagem(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
		{
		    var entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
		
		    string whereClause = string.Empty;
            var parameters = new List<ObjectParameter>();
            
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());    

            var replacementFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvFidelidadeProgramaMensagem));
            
            DbContextExtensions.GetEntityQueryExpression(replacementFilter, ref whereClause, parameters);

            if (!jEntitySearch.IsNullOrEmpty())
		    {
		        var entitySearchSql = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
		        if (!entitySearchSql.IsNullOrEmpty())
		            whereClause += ((whereClause.IsNullOrEmpty()) ? "" : " And ") + entitySearchSql;
		    }
            
            if (whereClause.IsNullOrEmpty())
		        whereClause = "true";


            // The let reads the parent program through its navigation property, and
            // IdFidelidadePrograma comes from that parent rather than from the message row.
            var query = from entity0 in DbContext.LJV_FIDELIDADE_PROGRAMA_MENSAGEM.Where(whereClause, parameters.ToArray())
                        let entity0Al1 = entity0.LJV_FIDELIDADE_PROGRAMA
						orderby entity0.ID_FIDELIDADE_PROGRAMA_MENSAGEM
                        select new LjvFidelidadeProgramaMensagem()
                        {
                            IdFidelidadePrograma = entity0Al1.ID_FIDELIDADE_PROGRAMA,
IdFidelidadeProgramaMensagem = entity0.ID_FIDELIDADE_PROGRAMA_MENSAGEM,
LxTipoMensagem = entity0.LX_TIPO_MENSAGEM,
LxTipoMensagemName = (((int)entity0.LX_TIPO_MENSAGEM) == 3) ? 
"Cliente não Fidelidade" : (((int)entity0.LX_TIPO_MENSAGEM) == 4) ? 
"Cliente não identificado na venda" : (((int)entity0.LX_TIPO_MENSAGEM) == 1) ? 
"Cliente Fidelidade que pontuou na venda" : (((int)entity0.LX_TIPO_MENSAGEM) == 2) ? 
"Cliente Fidelidade que resgatou pontos na venda" : "",
Mensagem = entity0.MENSAGEM
                        };
            
            return query.Skip(skip).Take(take);
		
		}
    }
}
