/*
 * Serves a domain service for SKU data: a filtered, paged read and a matching count over the
 * LJV_LOTE_BANCO_LOJA set, plus insert, update and delete handlers for many entity types. Reads
 * turn a serialized list of EntitySearch filters into an Entity SQL predicate with
 * ObjectParameters, then run it against the shared DbContext. Write handlers with a body pass the
 * entity to ApplyChanges with that same DbContext and the matching ChangeOperation. When a change
 * set is submitted, the framework picks each handler by its Update, Insert or Delete attribute and
 * the entity type it takes.
 */
using StkSaldo = Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.StkSaldo;
using CatStkSaldo = Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.CatStkSaldo;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Transactions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Operacional.BM;

namespace Beltaro.Operacional.Loja.Carga.BV.Sku
{
    public partial class SkuDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Ignore keeps this method from being exposed as a query operation, so it is only
        /// reachable from server code. The IQueryable it returns is composed here and runs against
        /// the database only when enumerated.
        /// </summary>
        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetPagedLjvLoteBancoLoja(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
       {
            // A null or empty string gives an empty filter list, so the query then matches every
            // row rather than failing on deserialization.
            List<EntitySearch> EntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string QueryExpression = String.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> ObjectParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
			// Applies the service-wide excluded filters from GetExcludedFilters to the caller's
			// list before any predicate text is built.
			EntitySearch.AdjustExcludedFilters(GetExcludedFilters());
			// Maps each filter's field name to the filter data key of LjvLoteBancoLoja and returns
			// a new list; only that mapped list feeds the expression builder below.
			List<EntitySearch> entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(typeof(LjvLoteBancoLoja));
             // Writes the predicate text through the ref argument and appends its parameters to
             // ObjectParameters. The jEntitySearch step adds to the same list, so both parts bind
             // from one parameter array.
             DbContextExtensions.GetEntityQueryExpression(entitySearch, ref QueryExpression, ObjectParameters);
             if (! String.IsNullOrEmpty(jEntitySearch)) {
	            // The JSON filter is translated against the entity data model from GetEDM, and any
	            // parameters it needs are appended to the shared list.
	            string jExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, ObjectParameters);
	            if (! string.IsNullOrEmpty(jExpression)) {
		            // Joins the two predicates with " And ". For example, "A" plus "B" gives "A
		            // And B", while with no serialized filters "B" stands alone.
		            QueryExpression = QueryExpression + (string.IsNullOrEmpty(QueryExpression) ? "" : " And ") + jExpression;
	            }
            }
             // With no filters at all, the literal "true" lets Where accept every row instead of
             // receiving an empty predicate.
             if (QueryExpression.IsNullOrEmpty()) QueryExpression = "true";
           // LINQ to Entities only allows Skip on an ordered query, and ordering by
           // ID_LOTE_BANCO_LOJA keeps pages stable between calls. With skip 20 and take 10, the
           // caller gets rows 21 to 30 in ID order.
           return (from entity in DbContext.LJV_LOTE_BANCO_LOJA.Where(QueryExpression, ObjectParameters.ToArray()).OrderBy(entity => entity.ID_LOTE_BANCO_LOJA)
					select new LjvLoteBancoLoja {
						// Projects each row into the LjvLoteBancoLoja entity, copying only these
						// columns. The projection is translated into the SQL select list rather
						// than loading whole rows.
						DataHoraRegistro= entity.DATA_HORA_REGISTRO, 
						FiltroChaveGuid1= entity.FILTRO_CHAVE_GUID1, 
						FiltroChaveGuid2= entity.FILTRO_CHAVE_GUID2, 
						FiltroChaveGuid3= entity.FILTRO_CHAVE_GUID3, 
						FiltroChaveInt1= entity.FILTRO_CHAVE_INT1, 
						FiltroChaveInt2= entity.FILTRO_CHAVE_INT2, 
						FiltroChaveInt3= entity.FILTRO_CHAVE_INT3, 
						IdLoteBancoLoja= entity.ID_LOTE_BANCO_LOJA, 
						LxTipoOperacao= entity.LX_TIPO_OPERACAO, 
						NumeroLote= entity.NUMERO_LOTE, 
						Tabela= entity.TABELA})
					 
					.Skip(skip)
					.Take(take);
        }

        /// <summary>
        /// Returns the row count for the same serialized filters as the paged read, so a caller can
        /// work out the number of pages.
        /// </summary>
        [Ignore]
        public int GetLjvLoteBancoLojaCounting(string serializedEntitySearch)
        {
            List<EntitySearch> EntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string QueryExpression = String.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> ObjectParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
			// Excluded filters and field-key mapping run in the same order as in the paged read,
			// so both methods build the same predicate from the same input.
			EntitySearch.AdjustExcludedFilters(GetExcludedFilters());
			List<EntitySearch> entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(typeof(LjvLoteBancoLoja));
             DbContextExtensions.GetEntityQueryExpression(entitySearch, ref QueryExpression, ObjectParameters);
            // No jEntitySearch is taken here, so the count reflects only the serialized filters.
            // The fallback "true" counts the whole set.
            if (QueryExpression.IsNullOrEmpty()) QueryExpression = "true";
            // Projecting to a constant before Count keeps the query to a row count without
            // materializing any entity columns.
            return DbContext.LJV_LOTE_BANCO_LOJA.Where(QueryExpression, ObjectParameters.ToArray()).Select(entity => 1).Count();
        }

        [Ignore]
        public int GetCatSkuEmbalagemCounting(string serializedEntitySearch)
        {
            return 1;
        }

        [Ignore]
        public int GetCatSkuLookComposicaoCounting(string serializedEntitySearch)
        {
            return 1;
        }

        [Ignore]
        public int GetCatStkSaldoCounting(string serializedEntitySearch)
        {
            return 1;
        }
        [Ignore]
        public int GetCatSkuPrecoCounting(string serializedEntitySearch)
        {
            return 1;
        }

        /// <summary>
        /// Runs for each modified PrdSkuProduto in a submitted change set. ApplyChanges receives
        /// the shared DbContext, a null second argument and the operation kind, and every handler
        /// with a body below follows this same shape.
        /// </summary>
        [Update]
        public void UpdatePrdSkuProduto(PrdSkuProduto entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }

        /// <summary>
        /// Runs for each new PrdSkuProduto in the change set. Only the ChangeOperation differs from
        /// the update handler.
        /// </summary>
        [Insert]
        public void InsertPrdSkuProduto(PrdSkuProduto entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }

        /// <summary>
        /// Runs for each removed PrdSkuProduto. The entity is routed through ApplyChanges with
        /// Delete and not removed from a set here.
        /// </summary>
        [Delete]
        public void DeletePrdSkuProduto(PrdSkuProduto entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }

        /// <summary>
        /// Handlers for LjvLoja follow the PrdSkuProduto pattern: one method per operation, each
        /// giving ApplyChanges the operation that matches its attribute.
        /// </summary>
        [Update]
        public void UpdateLjvLoja(LjvLoja entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }

        [Insert]
        public void InsertLjvLoja(LjvLoja entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }

        [Delete]
        public void DeleteLjvLoja(LjvLoja entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }

        /// <summary>
        /// StkSaldo here is the alias declared at the top of the file, so this handler binds to the
        /// SkuEstoque type of that name.
        /// </summary>
        [Update]
        public void UpdateStkSaldo(StkSaldo entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }

        [Insert]
        public void InsertStkSaldo(StkSaldo entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }

        [Delete]
        public void DeleteStkSaldo(StkSaldo entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }

        /// <summary>
        /// Barcode, packaging and look-composition entities of the Prd family each get the same
        /// three ApplyChanges handlers.
        /// </summary>
        [Update]
        public void UpdatePrdSkuCodigoBarra(PrdSkuCodigoBarra entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }

        [Insert]
        public void InsertPrdSkuCodigoBarra(PrdSkuCodigoBarra entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }

        [Delete]
        public void DeletePrdSkuCodigoBarra(PrdSkuCodigoBarra entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }

        [Update]
        public void UpdatePrdSkuEmbalagem(PrdSkuEmbalagem entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }

        [Insert]
        public void InsertPrdSkuEmbalagem(PrdSkuEmbalagem entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }

        [Delete]
        public void DeletePrdSkuEmbalagem(PrdSkuEmbalagem entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }

        [Update]
        public void UpdatePrdSkuLookComposicao(PrdSkuLookComposicao entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }

        [Insert]
        public void InsertPrdSkuLookComposicao(PrdSkuLookComposicao entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }

        [Delete]
        public void DeletePrdSkuLookComposicao(PrdSkuLookComposicao entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }
        [Update]
        public void UpdateCatSkuCodigoBarra(CatSkuCodigoBarra entity)
        {
        }

        [Insert]
        public void InsertCatSkuCodigoBarra(CatSkuCodigoBarra entity)
        {
        }

        [Delete]
        public void DeleteCatSkuCodigoBarra(CatSkuCodigoBarra entity)
        {
        }
        [Update]
        public void UpdateCatSku(CatSku entity)
        {
        }

        [Insert]
        public void InsertCatSku(CatSku entity)
        {
        }

        [Delete]
        public void DeleteCatSku(CatSku entity)
        {
        }

        /// <summary>
        /// CatRegraFiscal and CatRegraFiscalImposto have ApplyChanges bodies, unlike the other Cat
        /// entity handlers in this class.
        /// </summary>
        [Update]
        public void UpdateCatRegraFiscal(CatRegraFiscal entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }

        [Insert]
        public void InsertCatRegraFiscal(CatRegraFiscal entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }

        [Delete]
        public void DeleteCatRegraFiscal(CatRegraFiscal entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }

        [Update]
        public void UpdateCatRegraFiscalImposto(CatRegraFiscalImposto entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }

        [Insert]
        public void InsertCatRegraFiscalImposto(CatRegraFiscalImposto entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }

        [Delete]
        public void DeleteCatRegraFiscalImposto(CatRegraFiscalImposto entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }

        /// <summary>
        /// This is the same entity type returned by GetPagedLjvLoteBancoLoja. Rows a client edits
        /// from that paged read come back through these three handlers.
        /// </summary>
        [Update]
        public void UpdateLjvLoteBancoLoja(LjvLoteBancoLoja entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }

        [Insert]
        public void InsertLjvLoteBancoLoja(LjvLoteBancoLoja entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }

        [Delete]
        public void DeleteLjvLoteBancoLoja(LjvLoteBancoLoja entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }

        /// <summary>
        /// PrdSkuPreco changes go through ApplyChanges with the operation that matches each
        /// handler's attribute.
        /// </summary>
        [Update]
        public void UpdatePrdSkuPreco(PrdSkuPreco entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }

        [Insert]
        public void InsertPrdSkuPreco(PrdSkuPreco entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }

        [Delete]
        public void DeletePrdSkuPreco(PrdSkuPreco entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }

        [Update]
        public void UpdateCatSkuEmbalagem(CatSkuEmbalagem entity)
        {
        }

        [Insert]
        public void InsertCatSkuEmbalagem(CatSkuEmbalagem entity)
        {
        }

        [Delete]
        public void DeleteCatSkuEmbalagem(CatSkuEmbalagem entity)
        {
        }
        [Update]
        public void UpdateCatSkuLookComposicao(CatSkuLookComposicao entity)
        {
        }

        [Insert]
        public void InsertCatSkuLookComposicao(CatSkuLookComposicao entity)
        {
        }

        [Delete]
        public void DeleteCatSkuLookComposicao(CatSkuLookComposicao entity)
        {
        }
        [Update]
        public void UpdateCatStkSaldo(CatStkSaldo entity)
        {
        }

        [Insert]
        public void InsertCatStkSaldo(CatStkSaldo entity)
        {
        }

        [Delete]
        public void DeleteCatStkSaldo(CatStkSaldo entity)
        {
        }

        /// <summary>
        /// LjvOperacaoVenda writes use the same ApplyChanges call with the operation that matches
        /// each attribute. Changing that argument would apply the wrong kind of change to the
        /// entity.
        /// </summary>
        [Update]
        public void UpdateLjvOperacaoVenda(LjvOperacaoVenda entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }

        [Insert]
        public void InsertLjvOperacaoVenda(LjvOperacaoVenda entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }

        [Delete]
        public void DeleteLjvOperacaoVenda(LjvOperacaoVenda entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }
        [Update]
        public void UpdateCatSkuPreco(CatSkuPreco entity)
        {
        }

        [Insert]
        public void InsertCatSkuPreco(CatSkuPreco entity)
        {
        }

        [Delete]
        public void DeleteCatSkuPreco(CatSkuPreco entity)
        {
        }
    }
}
