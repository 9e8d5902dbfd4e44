/*
 * Builds the mapping metadata that ties the properties of VResumoVendas_Loja to the columns of the
 * V_RESUMO_VENDAS entity set. The override takes the list made by the base Entity and finds or
 * creates the entry for the qualified set name BeltaroOperacional.V_RESUMO_VENDAS. It then appends
 * one property map per column to that entry. Each map pairs a Source property name with a Target
 * column name under an EdmKey of the form V_RESUMO_VENDAS.<column>, and all of them are flagged
 * updatable, non-key and non-foreign-key. The list object received from the base is the one
 * returned, so the base's other entries pass through untouched.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
	#region Imports

	using System.ComponentModel.Composition;
	using System.Collections.Generic;
	using System.Linq;
	using Beltaro.Data;
	using Beltaro.Operacional.BM;
    using Microsoft.AnalysisServices.AdomdClient;
    using Beltaro.Tools;


	#endregion

	public partial class VResumoVendas_Loja : Entity 
	{
		#region CreateMetaDataMaps
		/// <summary>
		/// Returns the base list with the V_RESUMO_VENDAS entry extended. Nothing is cached, so
		/// each call appends a fresh set of property maps to whatever entry it finds. It does not
		/// check for an EdmKey that is already present, so a list that already holds these maps
		/// ends up with a second copy of each.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps() 
		{
			// The base maps are kept and extended rather than replaced, so every mapping the base
			// class defines stays in the result.
			var entityMapList = base.CreateMetaDataMaps();
			// The lookup matches the exact qualified set name. With FirstOrDefault, if the base
			// holds several entries with this name only the first is extended, and a null result
			// means there is none yet.
			var entityMap = entityMapList.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.V_RESUMO_VENDAS").FirstOrDefault();
			// When the base supplies no entry for this set, a new one is built, so the property
			// maps below always have an owner to be added to.
			if(entityMap == null)
			{
				// CheckExistence is set false, and the CLR type given for the set is
				// V_RESUMO_VENDAS from Beltaro.Operacional.BM rather than this class. The set name
				// repeats the lookup string, so a base-supplied entry and a newly built one carry
				// the same name only while the two strings stay identical.
				entityMap = new EdmEntityMetaData
				{
					CheckExistence = false,
					EdmEntityType = typeof(global::Beltaro.Operacional.BM.V_RESUMO_VENDAS),
					QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
				};
				// Adding the new entry to the list is what puts it in the returned result. After
				// this branch, entityMap refers to the list's own entry whichever way it was
				// obtained, so the additions below land in the list in both cases.
				entityMapList.Add(entityMap);
			}
			// Each map links Source, the property name, to Target, the column name. EdmKey is the
			// set's short name plus the column, and QualifiedEntitySetName repeats the full set
			// name. For example, IdSku maps to column ID_SKU under key V_RESUMO_VENDAS.ID_SKU.
			// IsKey is false on every line, so this entry declares no key column at all.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey="V_RESUMO_VENDAS.ID_SKU", Source = "IdSku", Target = "ID_SKU", NoUpdatable = false,IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey="V_RESUMO_VENDAS.MARKUP", Source = "Markup", Target = "MARKUP", NoUpdatable = false,IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey="V_RESUMO_VENDAS.COD_SKU", Source = "CodSku", Target = "COD_SKU", NoUpdatable = false,IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey="V_RESUMO_VENDAS.ID_LOJA", Source = "IdLoja", Target = "ID_LOJA", NoUpdatable = false,IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey="V_RESUMO_VENDAS.COD_LOJA", Source = "CodLoja", Target = "COD_LOJA", NoUpdatable = false,IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey="V_RESUMO_VENDAS.DESC_SKU", Source = "DescSku", Target = "DESC_SKU", NoUpdatable = false,IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey="V_RESUMO_VENDAS.DESC_LOJA", Source = "DescLoja", Target = "DESC_LOJA", NoUpdatable = false,IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
			// To add a column, copy one of these lines and change EdmKey, Source and Target
			// together. The values are string literals that this method never checks against any
			// property or column, so a mistyped name still compiles.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey="V_RESUMO_VENDAS.ID_OPERADOR", Source = "IdOperador", Target = "ID_OPERADOR", NoUpdatable = false,IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey="V_RESUMO_VENDAS.ID_VENDEDOR", Source = "IdVendedor", Target = "ID_VENDEDOR", NoUpdatable = false,IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey="V_RESUMO_VENDAS.COD_OPERADOR", Source = "CodOperador", Target = "COD_OPERADOR", NoUpdatable = false,IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey="V_RESUMO_VENDAS.COD_VENDEDOR", Source = "CodVendedor", Target = "COD_VENDEDOR", NoUpdatable = false,IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey="V_RESUMO_VENDAS.NOME_OPERADOR", Source = "NomeOperador", Target = "NOME_OPERADOR", NoUpdatable = false,IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey="V_RESUMO_VENDAS.NOME_VENDEDOR", Source = "NomeVendedor", Target = "NOME_VENDEDOR", NoUpdatable = false,IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
			// Quantity and value columns are mapped exactly like the descriptive ones above. No
			// entry carries a data type, only names and flags.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey="V_RESUMO_VENDAS.QTDE_ITEM_VENDA", Source = "QtdeItemVenda", Target = "QTDE_ITEM_VENDA", NoUpdatable = false,IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey="V_RESUMO_VENDAS.VALOR_DEVOLUCAO", Source = "ValorDevolucao", Target = "VALOR_DEVOLUCAO", NoUpdatable = false,IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey="V_RESUMO_VENDAS.VALOR_VALE_OMNI", Source = "ValorValeOmni", Target = "VALOR_VALE_OMNI", NoUpdatable = false,IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey="V_RESUMO_VENDAS.DATA_ATENDIMENTO", Source = "DataAtendimento", Target = "DATA_ATENDIMENTO", NoUpdatable = false,IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey="V_RESUMO_VENDAS.DESC_CANAL_VENDA", Source = "DescCanalVenda", Target = "DESC_CANAL_VENDA", NoUpdatable = false,IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey="V_RESUMO_VENDAS.ID_BANDEIRA_REDE", Source = "IdBandeiraRede", Target = "ID_BANDEIRA_REDE", NoUpdatable = false,IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey="V_RESUMO_VENDAS.QTDE_SHOWROOMING", Source = "QtdeShowrooming", Target = "QTDE_SHOWROOMING", NoUpdatable = false,IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey="V_RESUMO_VENDAS.VALOR_BRUTO_VENDA", Source = "ValorBrutoVenda", Target = "VALOR_BRUTO_VENDA", NoUpdatable = false,IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey="V_RESUMO_VENDAS.VALOR_SHOWROOMING", Source = "ValorShowrooming", Target = "VALOR_SHOWROOMING", NoUpdatable = false,IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey="V_RESUMO_VENDAS.ID_LJV_CANAL_VENDA", Source = "IdLjvCanalVenda", Target = "ID_LJV_CANAL_VENDA", NoUpdatable = false,IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey="V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO", Source = "QtdeItemDevolucao", Target = "QTDE_ITEM_DEVOLUCAO", NoUpdatable = false,IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey="V_RESUMO_VENDAS.QTDE_ITEM_VALE_OMNI", Source = "QtdeItemValeOmni", Target = "QTDE_ITEM_VALE_OMNI", NoUpdatable = false,IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey="V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM", Source = "ValorDescontoItem", Target = "VALOR_DESCONTO_ITEM", NoUpdatable = false,IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey="V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA", Source = "ValorLiquidoVenda", Target = "VALOR_LIQUIDO_VENDA", NoUpdatable = false,IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey="V_RESUMO_VENDAS.VALOR_CARTAO_PRESENTE", Source = "ValorCartaoPresente", Target = "VALOR_CARTAO_PRESENTE", NoUpdatable = false,IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey="V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME", Source = "QtdeItemVendaVolume", Target = "QTDE_ITEM_VENDA_VOLUME", NoUpdatable = false,IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey="V_RESUMO_VENDAS.VALOR_BRUTO_SHOWROOMING", Source = "ValorBrutoShowrooming", Target = "VALOR_BRUTO_SHOWROOMING", NoUpdatable = false,IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
			// NoUpdatable is false here as on every other line, so the cost column is marked
			// updatable in the map like the rest.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey="V_RESUMO_VENDAS.CUSTO_MERCADORIA_VENDIDA", Source = "CustoMercadoriaVendida", Target = "CUSTO_MERCADORIA_VENDIDA", NoUpdatable = false,IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey="V_RESUMO_VENDAS.QTDE_ITEM_CARTAO_PRESENTE", Source = "QtdeItemCartaoPresente", Target = "QTDE_ITEM_CARTAO_PRESENTE", NoUpdatable = false,IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey="V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME", Source = "QtdeItemDevolucaoVolume", Target = "QTDE_ITEM_DEVOLUCAO_VOLUME", NoUpdatable = false,IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
			// Source here is ValorDescShowrooming while the column is VALOR_DESCONTO_SHOWROOMING.
			// Source names are therefore not a mechanical PascalCase of the column name, and
			// renaming either side means editing this string by hand.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey="V_RESUMO_VENDAS.VALOR_DESCONTO_SHOWROOMING", Source = "ValorDescShowrooming", Target = "VALOR_DESCONTO_SHOWROOMING", NoUpdatable = false,IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey="V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO", Source = "ValorDescontoSubtotalRateio", Target = "VALOR_DESCONTO_SUBTOTAL_RATEIO", NoUpdatable = false,IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
			// The MenosDevolucao columns are mapped as plain columns. This method only records
			// their names and does no arithmetic on them, so the difference they name is not
			// produced here.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey="V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO", Source = "QtdeItemVendaMenosDevolucao", Target = "QTDE_ITEM_VENDA_MENOS_DEVOLUCAO", NoUpdatable = false,IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey="V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO", Source = "ValorLiquidoVendaMenosDevolucao", Target = "VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO", NoUpdatable = false,IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey="V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME", Source = "QtdeItemVendaVolumeMenosDevolucaoVolume", Target = "QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME", NoUpdatable = false,IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
			// The list returned is the instance the base produced. At most one entry has been
			// added to it, and 38 property maps have been appended to the V_RESUMO_VENDAS entry in
			// the order written above.
			return entityMapList;
		}
		#endregion
	}
}
