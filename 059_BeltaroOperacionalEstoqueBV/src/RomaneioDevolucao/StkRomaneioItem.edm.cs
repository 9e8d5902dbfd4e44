/*
 * Builds persistence metadata and lookup queries for items of a stock shipping list.
 * CreateMetaDataMaps adds an entry for the STK_ROMANEIO_ITEM entity set to the list the base class
 * returns, then maps each entity property to its column, including the primary key and the foreign
 * keys to SKU, deposit, list and origin item. The two static hooks receive a lookup query by
 * reference and may replace it. The item lookup swaps in a query for items that still have
 * quantity left to return.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioDevolucao
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using Beltaro.Data;

	public partial class StkRomaneioItem : Entity
	{
		/// <summary>
		/// Reuses an existing entry for the entity set when the base list already has one, so
		/// properties are appended to it rather than to a second entry for the same set.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			List<EdmEntityMetaData> entitiesMetaData = base.CreateMetaDataMaps();
			
			// FirstOrDefault yields null when no entry matches, which the next check handles.
			var StkRomaneioItem_STK_ROMANEIO_ITEM = entitiesMetaData.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_ROMANEIO_ITEM").FirstOrDefault();
			
			if (StkRomaneioItem_STK_ROMANEIO_ITEM == null)
			{
				// The new entry is created with CheckExistence set to false and tied to the
				// STK_ROMANEIO_ITEM model type.
				StkRomaneioItem_STK_ROMANEIO_ITEM = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.STK_ROMANEIO_ITEM), QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM" };
			
				entitiesMetaData.Add(StkRomaneioItem_STK_ROMANEIO_ITEM);
			}
			
			//--------------------
			#region Propriedades
			
			StkRomaneioItem_STK_ROMANEIO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM", Source = "QtdeRomaneioItem", Target="QTDE_ROMANEIO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM", RelationPropertyName = "STK_ROMANEIO_ITEM" });
			// IdStkRomaneioItem is the only property here marked IsKey.
			StkRomaneioItem_STK_ROMANEIO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM", Source = "IdStkRomaneioItem", Target="ID_STK_ROMANEIO_ITEM", TargetKeyName="", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM", RelationPropertyName = "STK_ROMANEIO_ITEM" });
			// Foreign-key maps carry the related entity set and relation name instead of this
			// item's own set.
			StkRomaneioItem_STK_ROMANEIO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.ID_SKU", Source = "IdSku", Target="ID_SKU", TargetKeyName="", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO" });
			StkRomaneioItem_STK_ROMANEIO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_VALOR", Source = "LxFatorStkMovValor", Target="LX_FATOR_STK_MOV_VALOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM", RelationPropertyName = "STK_ROMANEIO_ITEM" });
			StkRomaneioItem_STK_ROMANEIO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO_ITEM.STK_DEPOSITO.ID_STK_DEPOSITO", Source = "IdStkDeposito", Target="ID_STK_DEPOSITO", TargetKeyName="", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.STK_DEPOSITO", RelationPropertyName = "STK_DEPOSITO" });
			StkRomaneioItem_STK_ROMANEIO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.ID_STK_ROMANEIO", Source = "IdStkRomaneio", Target="ID_STK_ROMANEIO", TargetKeyName="", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO", RelationPropertyName = "STK_ROMANEIO" });
			StkRomaneioItem_STK_ROMANEIO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM_RETORNADO", Source = "QtdeRomaneioItemRetornado", Target="QTDE_ROMANEIO_ITEM_RETORNADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM", RelationPropertyName = "STK_ROMANEIO_ITEM" });
			// This targets the same column name, ID_STK_DEPOSITO, as IdStkDeposito above. The two
			// maps are kept apart by the STK_DEPOSITO1 relation and a distinct EdmKey.
			StkRomaneioItem_STK_ROMANEIO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO_ITEM.STK_DEPOSITO1.ID_STK_DEPOSITO", Source = "IdStkDepositoDestino", Target="ID_STK_DEPOSITO", TargetKeyName="", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.STK_DEPOSITO", RelationPropertyName = "STK_DEPOSITO1" });
			// Self-reference: IdStkRomaneioItemOrigem points to another row of this same set
			// through the STK_ROMANEIO_ITEM1 relation.
			StkRomaneioItem_STK_ROMANEIO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO_ITEM1.ID_STK_ROMANEIO_ITEM", Source = "IdStkRomaneioItemOrigem", Target="ID_STK_ROMANEIO_ITEM", TargetKeyName="", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM", RelationPropertyName = "STK_ROMANEIO_ITEM1" });
			#endregion Propriedades
			//--------------------
			
			return entitiesMetaData;
		}
		
		/// <summary>
		/// Has an empty body, so the query passed by reference reaches the caller unchanged.
		/// </summary>
		public static void OnLookingUpLookUpPrdSkuProduto(ref System.Linq.IQueryable<LookUpPrdSkuProduto> searchDefinition, string propertyName, Beltaro.Tools.EntitySearch entitySearch)
		{
		}
		
		/// <summary>
		/// Discards the incoming query and replaces it. The new query is only built here, not run,
		/// so the caller executes it later.
		/// </summary>
		public static void OnLookingUpLookUpStkRomaneioItem(ref System.Linq.IQueryable<LookUpStkRomaneioItem> searchDefinition, string propertyName, Beltaro.Tools.EntitySearch entitySearch)
		{
			// Reads the LxFatorStkMovValor search value at index 1. An empty or null value gives
			// null. Any other value is converted through its string form, so non-numeric text
			// makes Convert.ToInt32 throw.
			int? lxFatorStkMovValor = Beltaro.Tools.ObjectExtension.IsNullOrEmpty(entitySearch.GetExpressionValue("LxFatorStkMovValor", 1)) ? (int?)null : Convert.ToInt32(entitySearch.GetExpressionValue("LxFatorStkMovValor", 1).ToString());
			
			// A new context is created on each call, and the returned query stays bound to it.
			Beltaro.Operacional.BM.BeltaroOperacional beltaroOperacional = new Beltaro.Operacional.BM.BeltaroOperacional();
			
			// Keeps items whose returned quantity is below the shipped quantity and whose
			// operation factor is set, non-zero and different from the search value. For example,
			// an item with 10 shipped and 4 returned is kept, while 10 shipped and 10 returned is
			// dropped. A factor equal to the searched value excludes the item. Each kept item is
			// projected with its SKU, fiscal, weight and origin-list data, and Distinct removes
			// identical projected rows.
			searchDefinition = System.Linq.Queryable.Distinct(System.Linq.Queryable.Select(
				System.Linq.Queryable.Where(beltaroOperacional.STK_ROMANEIO_ITEM,
					stkRomaneioItem => 
						stkRomaneioItem.QTDE_ROMANEIO_ITEM_RETORNADO < 
							(decimal?) stkRomaneioItem.QTDE_ROMANEIO_ITEM &&
						stkRomaneioItem.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_VALOR != null &&
						stkRomaneioItem.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_VALOR != 0 &&
						stkRomaneioItem.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_VALOR != lxFatorStkMovValor  
				), 
				stkRomaneioItem => new LookUpStkRomaneioItem
				{
					CodSku = stkRomaneioItem.PRD_SKU_PRODUTO.COD_SKU,
					DescSku = stkRomaneioItem.PRD_SKU_PRODUTO.DESC_SKU,
					IdSku = stkRomaneioItem.PRD_SKU_PRODUTO.ID_SKU,
					IdStkRomaneioOrigem = stkRomaneioItem.ID_STK_ROMANEIO,
					QtdeRomaneioItemOrigem = stkRomaneioItem.QTDE_ROMANEIO_ITEM,
					QtdeRomaneioItemRetornado = stkRomaneioItem.QTDE_ROMANEIO_ITEM_RETORNADO,
					LxFatorStkMovValor = (int?) stkRomaneioItem.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_VALOR,
					NumeroRomaneioOrigem = stkRomaneioItem.STK_ROMANEIO.NUMERO_ROMANEIO,
					ValorRomaneioItem = stkRomaneioItem.VALOR_ROMANEIO_ITEM,
					IdClassifFiscal = stkRomaneioItem.PRD_SKU_PRODUTO.ID_CLASSIF_FISCAL,
					CodClassifFiscal = stkRomaneioItem.PRD_SKU_PRODUTO.LCF_CLASSIFICACAO_FISCAL.COD_CLASSIF_FISCAL,
					IdFinalidade = stkRomaneioItem.PRD_SKU_PRODUTO.ID_FINALIDADE,
					IdOrigemMercadoria = stkRomaneioItem.PRD_SKU_PRODUTO.ID_ORIGEM_MERCADORIA,
					IdUnidadeMedida = stkRomaneioItem.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_UNIDADE_MEDIDA,
					PesoBruto = stkRomaneioItem.PRD_SKU_PRODUTO.PESO_BRUTO,
					PesoLiquido = stkRomaneioItem.PRD_SKU_PRODUTO.PESO_LIQUIDO,
					IdStkRomaneioItemOrigem = stkRomaneioItem.ID_STK_ROMANEIO_ITEM
				}
			));
		}
	}
}
