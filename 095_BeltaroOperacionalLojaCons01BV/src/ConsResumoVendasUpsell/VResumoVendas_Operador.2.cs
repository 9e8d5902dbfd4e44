/*
 * Builds the mapping metadata that links properties of the partial VResumoVendas_Operador entity
 * to columns of the BeltaroOperacional.V_RESUMO_VENDAS entity set. The single override starts from
 * the collection the base Entity produces, finds or creates the one metadata entry for that entity
 * set, and then appends one property map per mapped column. Each property map pairs a Source
 * property name on this class with a Target column name. Each map also carries an EdmKey written
 * as "V_RESUMO_VENDAS." followed by the Target. The filled collection is returned, so the base
 * class's entries and these additions travel together.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
	using Beltaro.Tools;
	using System.Linq;
	using Beltaro.Data;
	using System.Collections.Generic;
	using Beltaro.Operacional.BM;
	using aex = Beltaro.Operacional.BM;

#region Entity VResumoVendas_Operador

	public partial class VResumoVendas_Operador : Beltaro.Data.Entity
	{
	
		/// <summary>
		/// Extends rather than replaces the base metadata: base.CreateMetaDataMaps runs first, and
		/// only the V_RESUMO_VENDAS entry is touched here, so any other entries the base returns
		/// pass through unchanged. Every one of the 33 mappings added below sets NoUpdatable, IsKey
		/// and IsFK to false, so this method declares none of these columns as a key or foreign
		/// key.
		/// </summary>
		public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			EdmEntityMetaData metaDataMap;
			// The base result is both the lookup source and the return value, so additions made
			// below go straight into the list handed back to the caller.
			var metaDataMapCol = base.CreateMetaDataMaps();

			// Matching is by exact string equality on QualifiedEntitySetName, including the
			// "BeltaroOperacional." prefix; a name that differs in case or prefix will not match,
			// and a second entry would then be created. FirstOrDefault means that if the base list
			// held more than one matching entry, only the first receives the property maps.
			metaDataMap = metaDataMapCol.Where(e => (e.QualifiedEntitySetName == "BeltaroOperacional.V_RESUMO_VENDAS")).FirstOrDefault();
			// Null means the base produced no entry for this entity set, so one is created before
			// any property map is attached to it.
			if (metaDataMap == null)
			{
				// The new entry is added to the collection and assigned to metaDataMap in the same
				// expression, so the code after the if block works on the same object whether it
				// was found or created. It ties the set name to the V_RESUMO_VENDAS type in
				// Beltaro.Operacional.BM and sets CheckExistence to false. The set name here must
				// stay identical to the one in the lookup above and in every
				// QualifiedEntitySetName below.
				metaDataMapCol.Add(metaDataMap = new EdmEntityMetaData()
				{
					CheckExistence = false,
					EdmEntityType = typeof(global::Beltaro.Operacional.BM.V_RESUMO_VENDAS),
							QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS"
						});
			}
			// Property maps are appended, not merged: if the found entry already carried maps for
			// these columns, these are added alongside them. Every entry follows the same pattern,
			// for example Source "IdSku" is the property on this class, Target "ID_SKU" is the
			// column, and EdmKey is "V_RESUMO_VENDAS." plus the Target, giving
			// "V_RESUMO_VENDAS.ID_SKU". Adding a column means copying one block and changing these
			// three strings consistently.
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "V_RESUMO_VENDAS.ID_SKU", Source = "IdSku", Target = "ID_SKU", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"
			});
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "V_RESUMO_VENDAS.COD_SKU", Source = "CodSku", Target = "COD_SKU", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"
			});
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "V_RESUMO_VENDAS.ID_LOJA", Source = "IdLoja", Target = "ID_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"
			});
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "V_RESUMO_VENDAS.COD_LOJA", Source = "CodLoja", Target = "COD_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"
			});
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "V_RESUMO_VENDAS.DESC_SKU", Source = "DescSku", Target = "DESC_SKU", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"
			});
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "V_RESUMO_VENDAS.DESC_LOJA", Source = "DescLoja", Target = "DESC_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"
			});
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "V_RESUMO_VENDAS.ID_OPERADOR", Source = "IdOperador", Target = "ID_OPERADOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"
			});
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "V_RESUMO_VENDAS.ID_VENDEDOR", Source = "IdVendedor", Target = "ID_VENDEDOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"
			});
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "V_RESUMO_VENDAS.COD_OPERADOR", Source = "CodOperador", Target = "COD_OPERADOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"
			});
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "V_RESUMO_VENDAS.COD_VENDEDOR", Source = "CodVendedor", Target = "COD_VENDEDOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"
			});
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "V_RESUMO_VENDAS.NOME_OPERADOR", Source = "NomeOperador", Target = "NOME_OPERADOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"
			});
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "V_RESUMO_VENDAS.NOME_VENDEDOR", Source = "NomeVendedor", Target = "NOME_VENDEDOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"
			});
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA", Source = "QtdeItemVenda", Target = "QTDE_ITEM_VENDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"
			});
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "V_RESUMO_VENDAS.VALOR_DEVOLUCAO", Source = "ValorDevolucao", Target = "VALOR_DEVOLUCAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"
			});
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "V_RESUMO_VENDAS.VALOR_VALE_OMNI", Source = "ValorValeOmni", Target = "VALOR_VALE_OMNI", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"
			});
			// The maps refer to properties by name only, so renaming a property such as
			// DataAtendimento on the class requires changing the Source string here to match.
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "V_RESUMO_VENDAS.DATA_ATENDIMENTO", Source = "DataAtendimento", Target = "DATA_ATENDIMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"
			});
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "V_RESUMO_VENDAS.QTDE_SHOWROOMING", Source = "QtdeShowrooming", Target = "QTDE_SHOWROOMING", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"
			});
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "V_RESUMO_VENDAS.VALOR_BRUTO_VENDA", Source = "ValorBrutoVenda", Target = "VALOR_BRUTO_VENDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"
			});
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "V_RESUMO_VENDAS.VALOR_SHOWROOMING", Source = "ValorShowrooming", Target = "VALOR_SHOWROOMING", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"
			});
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO", Source = "QtdeItemDevolucao", Target = "QTDE_ITEM_DEVOLUCAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"
			});
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VALE_OMNI", Source = "QtdeItemValeOmni", Target = "QTDE_ITEM_VALE_OMNI", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"
			});
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM", Source = "ValorDescontoItem", Target = "VALOR_DESCONTO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"
			});
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA", Source = "ValorLiquidoVenda", Target = "VALOR_LIQUIDO_VENDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"
			});
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "V_RESUMO_VENDAS.VALOR_CARTAO_PRESENTE", Source = "ValorCartaoPresente", Target = "VALOR_CARTAO_PRESENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"
			});
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME", Source = "QtdeItemVendaVolume", Target = "QTDE_ITEM_VENDA_VOLUME", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"
			});
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "V_RESUMO_VENDAS.VALOR_BRUTO_SHOWROOMING", Source = "ValorBrutoShowrooming", Target = "VALOR_BRUTO_SHOWROOMING", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"
			});
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_CARTAO_PRESENTE", Source = "QtdeItemCartaoPresente", Target = "QTDE_ITEM_CARTAO_PRESENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"
			});
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME", Source = "QtdeItemDevolucaoVolume", Target = "QTDE_ITEM_DEVOLUCAO_VOLUME", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"
			});
			// Unlike its neighbours, this Source is not a direct conversion of the Target:
			// property ValorDescShowrooming pairs with column VALOR_DESCONTO_SHOWROOMING, while
			// EdmKey still follows the column name. Keep both spellings as they are when editing
			// this entry.
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "V_RESUMO_VENDAS.VALOR_DESCONTO_SHOWROOMING", Source = "ValorDescShowrooming", Target = "VALOR_DESCONTO_SHOWROOMING", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"
			});
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO", Source = "ValorDescontoSubtotalRateio", Target = "VALOR_DESCONTO_SUBTOTAL_RATEIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"
			});
			// The "MENOS_DEVOLUCAO" columns are mapped like any other column; this method performs
			// no subtraction, only the name pairing.
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO", Source = "QtdeItemVendaMenosDevolucao", Target = "QTDE_ITEM_VENDA_MENOS_DEVOLUCAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"
			});
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO", Source = "ValorLiquidoVendaMenosDevolucao", Target = "VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"
			});
			// This is the last of the 33 maps; its long Target and EdmKey are written out in full
			// and must stay in step with each other.
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME", Source = "QtdeItemVendaVolumeMenosDevolucaoVolume", Target = "QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"
			});
			// Returns the same list received from the base, now holding the V_RESUMO_VENDAS entry
			// with its property maps, so callers get the base entries plus these additions.
			return metaDataMapCol;
		}

	}
#endregion
	
}
