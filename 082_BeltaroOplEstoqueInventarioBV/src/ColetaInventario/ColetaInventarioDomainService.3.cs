/*
 * Builds filtered lookup queries for SKU barcodes and inventory sectors, plus thin entry points
 * for the romaneio lookup. Each main lookup method turns an optional serialized EntitySearch and
 * an optional property/value pair into one where string with parameters. It runs that against the
 * matching DbContext set and projects rows into a lookup type. For some property names it projects
 * again, blanking columns and applying Distinct so rows collapse to the level of that property.
 * The Get…All and …ByEntitySearch wrappers only fill in empty strings and delegate to the
 * three-argument method, and the query stays deferred until the caller enumerates it.
 */
#region Beltaro

using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Operacional.BM;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Entity.Core.Objects;

#endregion

namespace Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario
{
    /// <summary>
    /// Classe de serviço de view.
    /// </summary>
    public partial class ColetaInventarioDomainService : DomainService, IDataServiceContext
    {

        #region Métodos Get

        #region GetLookUpPrdSkuCodigoBarra

        /// <summary>
        /// Retorna registros do tipo Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.LookUpPrdSkuCodigoBarra.
        /// </summary>
        /// <param name="propertyName">propriedade</param>
        /// <param name="serializedPropertyValue">valor</param>
        /// <param name="serializedEntitySearch">Parâmetros de pesquisa serializados.</param>
        [Ignore()]
        public IQueryable<LookUpPrdSkuCodigoBarra> GetLookUpPrdSkuCodigoBarra(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
			// With no serialized search a fresh EntitySearch bound to the PRD_SKU_CODIGO_BARRA
			// table is used; otherwise the deserialized one keeps whatever expressions the caller
			// sent.
			EntitySearch searchContext = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "PRD_SKU_CODIGO_BARRA" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
			// EntityName is overwritten in both cases, so the field conversion below always
			// resolves names against LookUpPrdSkuCodigoBarra.
			searchContext.EntityName = "LookUpPrdSkuCodigoBarra";
			// The value is deserialized only when both the property name and the serialized value
			// are present; otherwise it stays null and no extra condition is added.
			object propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);			
			// The condition is appended as Field, Operator and Value expressions, preceded by an
			// && connector only when earlier expressions exist, so the list never starts with a
			// connector.
			if (!propertyValue.IsNullOrEmpty()) 
			{
				//adicionar condição AND caso exista mais de uma expression na consulta.
                if (searchContext.Expressions.Count > 0) searchContext.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                searchContext.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                 // A string containing % selects Like, so "ABC%" becomes a pattern match, while
                 // 123 or "ABC" uses ==.
                 searchContext.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%"))? "Like" : "=="));
				searchContext.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
			}            
            // Both stay empty when there are no expressions, which leads to the "true" fallback
            // below.
            string whereExpression = string.Empty;
            List<ObjectParameter> parameterCollection = new List<ObjectParameter>();
            if (searchContext.Expressions.Count > 0)
            {
                // converte os filtros BM para BV.
				var searchContextBv = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { searchContext }, typeof(LookUpPrdSkuCodigoBarra), true);
                // Fills whereExpression by ref and appends the matching ObjectParameter values,
                // using "it" as the row alias that the where string refers to.
                DbContextExtensions.GetEntityQueryExpression(searchContextBv, ref whereExpression, parameterCollection, "", "it");
            }
            // With no filter the query gets the predicate "true" and so matches every row of the
            // table.
            if (whereExpression.IsNullOrEmpty()) whereExpression = "true";
            // The projection follows PRD_SKU_PRODUTO, its PRD_ARTIGO and that article's
            // PRD_STATUS, so each barcode row carries its SKU, article and status columns.
            IQueryable<LookUpPrdSkuCodigoBarra> lookUpPrdSkuCodigoBarra = DbContext.PRD_SKU_CODIGO_BARRA.Where(whereExpression, parameterCollection.ToArray())
                .Select(entity => new LookUpPrdSkuCodigoBarra
                {
							CodSku = entity.PRD_SKU_PRODUTO.COD_SKU, 
							DescSku = entity.PRD_SKU_PRODUTO.DESC_SKU, 
							IdSku = entity.PRD_SKU_PRODUTO.ID_SKU, 
							CodigoBarra = entity.CODIGO_BARRA, 
							IdArtigo = entity.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_ARTIGO, 
							InativoArtigo = entity.PRD_SKU_PRODUTO.PRD_ARTIGO.INATIVO, 
							Inativo = entity.PRD_SKU_PRODUTO.INATIVO, 
							IdStatus = entity.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_STATUS.ID_STATUS, 
							LxStatus = entity.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_STATUS.LX_STATUS
					});
			
			/* Caso o ddl esteja vinculado a propriedade 
			de uma entidade join é necessário manter aceitar o filtro direto sem converção de nome de propriedade para contemplar os casos de joins*/
			if (propertyName.InList("CodSku","DescSku","IdSku","Inativo"))
			{	
				// For SKU-level properties CodigoBarra is blanked, so after Distinct a SKU with
				// two barcodes yields one row instead of two.
				lookUpPrdSkuCodigoBarra = lookUpPrdSkuCodigoBarra.Select(r =>new LookUpPrdSkuCodigoBarra
				{				
							CodSku = r.CodSku, 
							DescSku = r.DescSku, 
							IdSku = r.IdSku, 
							CodigoBarra = "", 
							IdArtigo = r.IdArtigo, 
							InativoArtigo = r.InativoArtigo, 
							Inativo = r.Inativo, 
							IdStatus = r.IdStatus, 
							LxStatus = r.LxStatus
					}).Distinct();			
			}
			else if (propertyName.InList("IdArtigo","InativoArtigo"))
			{	
				// For article-level properties all SKU columns are blanked, leaving one row per
				// distinct article and status combination.
				lookUpPrdSkuCodigoBarra = lookUpPrdSkuCodigoBarra.Select(r =>new LookUpPrdSkuCodigoBarra
				{				
							CodSku = "", 
							DescSku = "", 
							IdSku = 0, 
							CodigoBarra = "", 
							IdArtigo = r.IdArtigo, 
							InativoArtigo = r.InativoArtigo, 
							Inativo = false, 
							IdStatus = r.IdStatus, 
							LxStatus = r.LxStatus
					}).Distinct();			
			}
			else if (propertyName.InList("IdStatus","LxStatus"))
			{	
				// For status properties only IdStatus and LxStatus survive, so the result has one
				// row per distinct status.
				lookUpPrdSkuCodigoBarra = lookUpPrdSkuCodigoBarra.Select(r =>new LookUpPrdSkuCodigoBarra
				{				
							CodSku = "", 
							DescSku = "", 
							IdSku = 0, 
							CodigoBarra = "", 
							IdArtigo = 0, 
							InativoArtigo = false, 
							Inativo = false, 
							IdStatus = r.IdStatus, 
							LxStatus = r.LxStatus
					}).Distinct();			
			}

			// The query is returned unexecuted; unlike the sector lookup, no StkColeta hook is
			// applied here.
			return lookUpPrdSkuCodigoBarra;
        }

        #endregion

        #region GetLookUpStkInventarioSetor

        /// <summary>
        /// Obtém registros do tipo Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.LookUpStkInventarioSetor.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpStkInventarioSetor> GetAllLookUpStkInventarioSetor()
        {
            // Passing empty strings skips the property condition and starts a new search on
            // STK_INVENTARIO_SETOR, so every sector row is returned unless the hook narrows it.
            return this.GetLookUpStkInventarioSetor(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Obtém registros do tipo Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.LookUpStkInventarioSetor com base em um critério de pesquisa.
        /// </summary>
		/// <param name="propertyName">propriedade</param>
        /// <param name="serializedEntitySearch">Parâmetros de pesquisa serializados.</param>
        [Ignore()]
        public IQueryable<LookUpStkInventarioSetor> GetLookUpStkInventarioSetorByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // The empty value means propertyName adds no condition, but it still chooses the
            // distinct reprojection branch in the called method.
            return this.GetLookUpStkInventarioSetor(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Retorna registros do tipo Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.LookUpStkInventarioSetor.
        /// </summary>
        /// <param name="propertyName">propriedade</param>
        /// <param name="serializedPropertyValue">valor</param>
        /// <param name="serializedEntitySearch">Parâmetros de pesquisa serializados.</param>
        [Ignore()]
        public IQueryable<LookUpStkInventarioSetor> GetLookUpStkInventarioSetor(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
			// Same search-building steps as the barcode lookup, but the default search is bound to
			// STK_INVENTARIO_SETOR.
			EntitySearch searchContext = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "STK_INVENTARIO_SETOR" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
			searchContext.EntityName = "LookUpStkInventarioSetor";
			object propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);			
			if (!propertyValue.IsNullOrEmpty()) 
			{
				//adicionar condição AND caso exista mais de uma expression na consulta.
                if (searchContext.Expressions.Count > 0) searchContext.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                searchContext.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                 // Same Like/== choice as before: a % anywhere in a string value switches the
                 // comparison to Like.
                 searchContext.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%"))? "Like" : "=="));
				searchContext.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
			}            
            string whereExpression = string.Empty;
            List<ObjectParameter> parameterCollection = new List<ObjectParameter>();
            if (searchContext.Expressions.Count > 0)
            {
                // converte os filtros BM para BV.
				var searchContextBv = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { searchContext }, typeof(LookUpStkInventarioSetor), true);
                DbContextExtensions.GetEntityQueryExpression(searchContextBv, ref whereExpression, parameterCollection, "", "it");
            }
            if (whereExpression.IsNullOrEmpty()) whereExpression = "true";
            // Romaneio columns come through STK_ROMANEIO_AJUSTE and its STK_ROMANEIO.
            // IdInventarioSetor and NumeroContagens are cast to nullable types, and the other
            // columns are cast to non-nullable int, long or short.
            IQueryable<LookUpStkInventarioSetor> lookUpStkInventarioSetor = DbContext.STK_INVENTARIO_SETOR.Where(whereExpression, parameterCollection.ToArray())
                .Select(entity => new LookUpStkInventarioSetor
                {
							NumeroSetor = entity.NUMERO_SETOR, 
							DescSetor = entity.DESC_SETOR, 
							IdInventarioSetor = (int?)entity.ID_INVENTARIO_SETOR, 
							NumeroRomaneioSetor = (int)entity.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.NUMERO_ROMANEIO, 
							IdStkRomaneioSetor = (long)entity.STK_ROMANEIO_AJUSTE.ID_STK_ROMANEIO, 
							LxStatusInventarioSetor = (short)entity.LX_STATUS_INVENTARIO_SETOR, 
							LxMetodoRecontagem = (short)entity.STK_ROMANEIO_AJUSTE.LX_METODO_RECONTAGEM, 
							NumeroContagens = (short?)entity.STK_ROMANEIO_AJUSTE.NUMERO_CONTAGENS
					});
			
			/* Caso o ddl esteja vinculado a propriedade 
			de uma entidade join é necessário manter aceitar o filtro direto sem converção de nome de propriedade para contemplar os casos de joins*/
			if (propertyName.InList("IdStkRomaneioSetor","LxMetodoRecontagem","NumeroContagens"))
			{	
				// For romaneio-level properties the sector columns are set to null, empty or zero,
				// so Distinct leaves one row per romaneio, method and count combination.
				lookUpStkInventarioSetor = lookUpStkInventarioSetor.Select(r =>new LookUpStkInventarioSetor
				{				
							NumeroSetor = null, 
							DescSetor = "", 
							IdInventarioSetor = null, 
							NumeroRomaneioSetor = r.NumeroRomaneioSetor, 
							IdStkRomaneioSetor = r.IdStkRomaneioSetor, 
							LxStatusInventarioSetor = (short)0, 
							LxMetodoRecontagem = r.LxMetodoRecontagem, 
							NumeroContagens = r.NumeroContagens
					}).Distinct();			
			}
			else if (propertyName.InList("NumeroRomaneioSetor"))
			{	
				// NumeroRomaneioSetor gets the same reprojection, keeping the romaneio columns and
				// blanking the sector columns before Distinct.
				lookUpStkInventarioSetor = lookUpStkInventarioSetor.Select(r =>new LookUpStkInventarioSetor
				{				
							NumeroSetor = null, 
							DescSetor = "", 
							IdInventarioSetor = null, 
							NumeroRomaneioSetor = r.NumeroRomaneioSetor, 
							IdStkRomaneioSetor = r.IdStkRomaneioSetor, 
							LxStatusInventarioSetor = (short)0, 
							LxMetodoRecontagem = r.LxMetodoRecontagem, 
							NumeroContagens = r.NumeroContagens
					}).Distinct();			
			}
			// The query is passed by ref after projection and Distinct, so StkColeta can replace
			// or further filter it; it receives the unconverted searchContext and the property
			// name.
			StkColeta.OnLookingUpLookUpStkInventarioSetor(ref lookUpStkInventarioSetor, propertyName, searchContext);
			// Returns the query as left by the hook, still deferred until enumerated.
			return lookUpStkInventarioSetor;
        }
				#endregion

        #region GetLookUpStkRomaneio

        /// <summary>
        /// Obtém registros do tipo Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.LookUpStkRomaneio.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpStkRomaneio> GetAllLookUpStkRomaneio()
        {
            // Empty strings for all three arguments mean no caller filter and no property-specific
            // reprojection.
            return this.GetLookUpStkRomaneio(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Obtém registros do tipo Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.LookUpStkRomaneio com base em um critério de pesquisa.
        /// </summary>
		/// <param name="propertyName">propriedade</param>
        /// <param name="serializedEntitySearch">Parâmetros de pesquisa serializados.</param>
        [Ignore()]
        public IQueryable<LookUpStkRomaneio> GetLookUpStkRomaneioByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Only the search and the property name are forwarded; the empty value adds no
            // equality condition.
            return this.GetLookUpStkRomaneio(propertyName, string.Empty, serializedEntitySearch);
        }
		#endregion

        #endregion
    }
}
