/*
 * Answers paged, filtered reads and matching counts over LJV_LOTE_BANCO_LOJA rows, and handles
 * insert, update and delete for several entity types through ApplyChanges on the shared DbContext.
 * Both read methods build the same Entity SQL predicate in the same order: deserialize the search
 * list, adjust excluded filters, map fields to filter-data keys, then render the expression and
 * its parameters. The paged method can also AND in a predicate converted from jEntitySearch, and
 * it projects each row into an LjvLoteBancoLoja object. The counting method takes only the
 * serialized filters.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.Multimidia {
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Data.Entity;
	using System.Linq;
	using System.ServiceModel.DomainServices;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.Operacional.BM;


    public partial class MultimidiaDomainService  : DomainService, IDataServiceContext {

		/// <summary>
		/// Ignore keeps this method off the RIA Services domain operation surface, so server code
		/// calls it directly instead of clients querying it.
		/// </summary>
		[Ignore]
        public IQueryable<LjvLoteBancoLoja> GetPagedLjvLoteBancoLoja(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
		    // A null or empty search string gives an empty filter list, which later falls through
		    // to the "true" predicate and pages over every row.
		    List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            string entityQueryExpression = string.Empty;
            // Both the filter expression builder and the jEntitySearch converter add to this one
            // list, so every placeholder in the combined predicate has its matching
            // ObjectParameter when Where receives the array.
            List<global::System.Data.Entity.Core.Objects.ObjectParameter> entityQueryParameters = new List<global::System.Data.Entity.Core.Objects.ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());

            // The mapping step hands back a list, so the result must be reassigned for the key
            // substitution to reach the expression builder.
            entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvLoteBancoLoja), true);
            
			// The "it" alias is the name Entity SQL string predicates use for the current row, so
			// generated fragments must refer to columns as it.Column.
			DbContextExtensions.GetEntityQueryExpression(entitySearch, ref entityQueryExpression, entityQueryParameters, "", "it");

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The converter reads the entity model from GetEDM and may append its own
                // parameters to entityQueryParameters, which is why the same list is passed here.
                string jEntitySearchPredicate = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, entityQueryParameters);
                if (!jEntitySearchPredicate.IsNullOrEmpty())
                {
                    // The " And " is added only when a predicate already exists, so "it.X = @p0"
                    // plus "it.Y > @p1" becomes "it.X = @p0 And it.Y > @p1", while an empty base
                    // yields just "it.Y > @p1".
                    entityQueryExpression = entityQueryExpression + (entityQueryExpression.IsNullOrEmpty() ? "" : " And ") + jEntitySearchPredicate;
                }
            }            

            // A string Where needs a non-empty predicate, so "true" stands in when no filter
            // produced any text and every row matches.
            if (entityQueryExpression.IsNullOrEmpty())
                entityQueryExpression = "true";

			// Ordering by ID_LOTE_BANCO_LOJA before Skip and Take gives LINQ to Entities the sort
			// it needs for paging and keeps pages stable; with skip 20 and take 10 the query
			// returns the 21st to 30th rows by that ID. The result is an unexecuted IQueryable, so
			// the database is hit only when the caller enumerates it.
			return this.DbContext.LJV_LOTE_BANCO_LOJA.Where(entityQueryExpression, entityQueryParameters.ToArray()).OrderBy(entity0 => entity0.ID_LOTE_BANCO_LOJA).Select(entity0 => new LjvLoteBancoLoja()  { 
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
                            }).Skip(skip).Take(take);
        }   		
		/// <summary>
		/// Same attribute as the paged query: this count is reached only from server code, not as a
		/// client domain operation.
		/// </summary>
		[Ignore]
        public int GetLjvLoteBancoLojaCounting(string serializedEntitySearch)
        {
		    // Builds the same predicate as GetPagedLjvLoteBancoLoja but has no jEntitySearch step,
		    // so only the serialized filters affect the total.
		    List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityQueryExpression = string.Empty;
            List<global::System.Data.Entity.Core.Objects.ObjectParameter> entityQueryParameters = new List<global::System.Data.Entity.Core.Objects.ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());

            entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvLoteBancoLoja), true);
            
			DbContextExtensions.GetEntityQueryExpression(entitySearch, ref entityQueryExpression, entityQueryParameters, "", "it");
            if (entityQueryExpression.IsNullOrEmpty())
                entityQueryExpression = "true";
			// Selecting the constant 1 before Count asks the database for a row count without
			// materialising entity columns; unlike the paged method, this runs the query
			// immediately.
			return this.DbContext.LJV_LOTE_BANCO_LOJA.Where(entityQueryExpression, entityQueryParameters.ToArray()).Select(entity => 1).Count();
        }        
        		
		/// <summary>
		/// Update, Insert and Delete mark these methods as the RIA Services change handlers for the
		/// entity type, invoked per changed entity when a changeset is submitted.
		/// </summary>
		[Update()]
		public void UpdateDocMultimidiaTabelaVarianteValor(DocMultimidiaTabelaVarianteValor entity)
		{
		    // The method only hands the entity and the operation kind to ApplyChanges with a null
		    // second argument; no save call is made here.
		    entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update);
		}		
		
		[Insert()]
		public void InsertDocMultimidiaTabelaVarianteValor(DocMultimidiaTabelaVarianteValor entity)
		{
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert);
		}		
		
		[Delete()]
		public void DeleteDocMultimidiaTabelaVarianteValor(DocMultimidiaTabelaVarianteValor entity)
		{
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete);
		}

		[Update()]
		public void UpdateDocMultimidiaTabelaArtigo(DocMultimidiaTabelaArtigo entity)
		{
		    entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update);
		}		
		
		[Insert()]
		public void InsertDocMultimidiaTabelaArtigo(DocMultimidiaTabelaArtigo entity)
		{
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert);
		}		
		
		[Delete()]
		public void DeleteDocMultimidiaTabelaArtigo(DocMultimidiaTabelaArtigo entity)
		{
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete);
		}

		[Update()]
		public void UpdateDocMultimidiaTabelaSku(DocMultimidiaTabelaSku entity)
		{
		    entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update);
		}		
		
		[Insert()]
		public void InsertDocMultimidiaTabelaSku(DocMultimidiaTabelaSku entity)
		{
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert);
		}		
		
		[Delete()]
		public void DeleteDocMultimidiaTabelaSku(DocMultimidiaTabelaSku entity)
		{
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete);
		}

		[Update()]
		public void UpdatePrdArtigoVarianteValor(PrdArtigoVarianteValor entity)
		{
		    entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update);
		}		
		
		[Insert()]
		public void InsertPrdArtigoVarianteValor(PrdArtigoVarianteValor entity)
		{
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert);
		}		
		
		[Delete()]
		public void DeletePrdArtigoVarianteValor(PrdArtigoVarianteValor entity)
		{
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete);
		}

		[Update()]
		public void UpdatePrdArtigo(PrdArtigo entity)
		{
		    entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update);
		}		
		
		[Insert()]
		public void InsertPrdArtigo(PrdArtigo entity)
		{
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert);
		}		
		
		[Delete()]
		public void DeletePrdArtigo(PrdArtigo entity)
		{
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete);
		}

		[Update()]
		public void UpdatePrdSkuProduto(PrdSkuProduto entity)
		{
		    entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update);
		}		
		
		[Insert()]
		public void InsertPrdSkuProduto(PrdSkuProduto entity)
		{
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert);
		}		
		
		[Delete()]
		public void DeletePrdSkuProduto(PrdSkuProduto entity)
		{
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete);
		}

		[Update()]
		public void UpdateMultimidiaArtigo(MultimidiaArtigo entity)
		{
		    
		}		
		
		[Insert()]
		public void InsertMultimidiaArtigo(MultimidiaArtigo entity)
		{
			
		}		
		
		[Delete()]
		public void DeleteMultimidiaArtigo(MultimidiaArtigo entity)
		{
			
		}

		[Update()]
		public void UpdateMultimidiaSku(MultimidiaSku entity)
		{
		    
		}		
		
		[Insert()]
		public void InsertMultimidiaSku(MultimidiaSku entity)
		{
			
		}		
		
		[Delete()]
		public void DeleteMultimidiaSku(MultimidiaSku entity)
		{
			
		}

		[Update()]
		public void UpdateMultimidiaVarianteValor(MultimidiaVarianteValor entity)
		{
		    
		}		
		
		[Insert()]
		public void InsertMultimidiaVarianteValor(MultimidiaVarianteValor entity)
		{
			
		}		
		
		[Delete()]
		public void DeleteMultimidiaVarianteValor(MultimidiaVarianteValor entity)
		{
			
		}

		/// <summary>
		/// LjvLoteBancoLoja is the same type the paged query projects into, so objects read through
		/// GetPagedLjvLoteBancoLoja can come back through these three handlers.
		/// </summary>
		[Update()]
		public void UpdateLjvLoteBancoLoja(LjvLoteBancoLoja entity)
		{
		    entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update);
		}		
		
		[Insert()]
		public void InsertLjvLoteBancoLoja(LjvLoteBancoLoja entity)
		{
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert);
		}		
		
		[Delete()]
		public void DeleteLjvLoteBancoLoja(LjvLoteBancoLoja entity)
		{
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete);
		}
    }
}

namespace Beltaro.Operacional.Loja.Carga.BV.Multimidia
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Tools;
    using Beltaro.Data;
    using System.Collections.Generic;
    
    public class MultimidiaArtigoAplicacao
    {

        public MultimidiaArtigoAplicacao()
        {
            
        }        
        
    }

}
namespace Beltaro.Operacional.Loja.Carga.BV.Multimidia
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Tools;
    using Beltaro.Data;
    using System.Collections.Generic;
    
    public class MultimidiaSkuAplicacao
    {

        public MultimidiaSkuAplicacao()
        {
            
        }        
        
    }

}
namespace Beltaro.Operacional.Loja.Carga.BV.Multimidia
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Tools;
    using Beltaro.Data;
    using System.Collections.Generic;
    
    public class MultimidiaVarianteValorAplicacao
    {

        public MultimidiaVarianteValorAplicacao()
        {
            
        }        
        
    }

}
