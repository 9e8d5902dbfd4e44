/*
 * Builds the mapping metadata that binds the properties of VResumoVendas_Operador to the columns
 * of the BeltaroOperacional.V_RESUMO_VENDAS entity set. CreateMetaDataMaps takes the list from the
 * base class and finds the entry for that set, creating and appending one if none exists. It then
 * appends one property map per column and returns the same list, so the caller receives the base
 * entries plus this set's column bindings. The order of the property maps follows the order of the
 * calls below.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas {
    using System.ComponentModel.DataAnnotations;
    using System.Collections.Generic;
    using System.Linq;
    using Beltaro.Tools;
    using Beltaro.Data;

	public partial class VResumoVendas_Operador : Entity {
	
		/// <summary>Carrega as informações de mapeamento do objeto</summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps() {
			// Starting from the base result keeps any entries the base class (or other parts of
			// this partial class) already produced. This method only extends that list and never
			// replaces it.
			List<EdmEntityMetaData> retorno = base.CreateMetaDataMaps();
			// The lookup matches on the exact qualified set name. FirstOrDefault picks the first
			// match if the base list holds several entries with that name, and yields null if it
			// holds none.
			var metaDataMap = retorno.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.V_RESUMO_VENDAS").FirstOrDefault();
			// On null, this method creates the entry itself. Either way, metaDataMap refers to an
			// object held in the returned list by the time the property maps are added.
			if (metaDataMap == null)	
			{
				// A new entry binds the set name to the BM view type. It sets CheckExistence to
				// false. The property maps below are appended to PropertiesMap directly, so this
				// relies on a freshly built entry exposing a non-null PropertiesMap.
				metaDataMap = new EdmEntityMetaData {
					QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS"
					, EdmEntityType = typeof(Beltaro.Operacional.BM.V_RESUMO_VENDAS)
					, CheckExistence = false
				};
				// The entry is added before its property maps are filled in. This is harmless
				// because the list holds the same object reference, so the maps added afterwards
				// appear in the returned list.
				retorno.Add(metaDataMap);
			}
			// Each map pairs Source, a property name on this class, with Target, a column of the
			// view. EdmKey is the view name joined to Target by a dot. For example, IdSku maps to
			// ID_SKU with EdmKey V_RESUMO_VENDAS.ID_SKU. All 33 maps here set NoUpdatable, IsKey
			// and IsFK to false, so none of them marks a key or a foreign key for this set.
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="V_RESUMO_VENDAS.ID_SKU", Source="IdSku", Target="ID_SKU", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"});
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="V_RESUMO_VENDAS.COD_SKU", Source="CodSku", Target="COD_SKU", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"});
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="V_RESUMO_VENDAS.ID_LOJA", Source="IdLoja", Target="ID_LOJA", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"});
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="V_RESUMO_VENDAS.COD_LOJA", Source="CodLoja", Target="COD_LOJA", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"});
			// The maps are appended unconditionally, with no check for an existing map with the
			// same EdmKey. If the entry found above already held maps for these columns, the
			// returned entry will contain both.
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="V_RESUMO_VENDAS.DESC_SKU", Source="DescSku", Target="DESC_SKU", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"});
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="V_RESUMO_VENDAS.DESC_LOJA", Source="DescLoja", Target="DESC_LOJA", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"});
			// The identifier, code and name columns for the operator and the seller come in pairs
			// (ID_OPERADOR with ID_VENDEDOR, and so on). Each column needs its own map for its
			// property to be bound.
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="V_RESUMO_VENDAS.ID_OPERADOR", Source="IdOperador", Target="ID_OPERADOR", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"});
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="V_RESUMO_VENDAS.ID_VENDEDOR", Source="IdVendedor", Target="ID_VENDEDOR", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"});
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="V_RESUMO_VENDAS.COD_OPERADOR", Source="CodOperador", Target="COD_OPERADOR", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"});
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="V_RESUMO_VENDAS.COD_VENDEDOR", Source="CodVendedor", Target="COD_VENDEDOR", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"});
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="V_RESUMO_VENDAS.NOME_OPERADOR", Source="NomeOperador", Target="NOME_OPERADOR", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"});
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="V_RESUMO_VENDAS.NOME_VENDEDOR", Source="NomeVendedor", Target="NOME_VENDEDOR", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"});
			// Quantity columns (QTDE_...) and value columns (VALOR_...) are mapped the same way.
			// The map itself carries no type information, so the property types on this class must
			// fit the view's columns on their own.
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="V_RESUMO_VENDAS.QTDE_ITEM_VENDA", Source="QtdeItemVenda", Target="QTDE_ITEM_VENDA", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"});
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="V_RESUMO_VENDAS.VALOR_DEVOLUCAO", Source="ValorDevolucao", Target="VALOR_DEVOLUCAO", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"});
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="V_RESUMO_VENDAS.VALOR_VALE_OMNI", Source="ValorValeOmni", Target="VALOR_VALE_OMNI", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"});
			// DATA_ATENDIMENTO is the only date-like column mapped here. Like every other entry,
			// it is flagged neither as a key nor as a foreign key.
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="V_RESUMO_VENDAS.DATA_ATENDIMENTO", Source="DataAtendimento", Target="DATA_ATENDIMENTO", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"});
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="V_RESUMO_VENDAS.QTDE_SHOWROOMING", Source="QtdeShowrooming", Target="QTDE_SHOWROOMING", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"});
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="V_RESUMO_VENDAS.VALOR_BRUTO_VENDA", Source="ValorBrutoVenda", Target="VALOR_BRUTO_VENDA", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"});
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="V_RESUMO_VENDAS.VALOR_SHOWROOMING", Source="ValorShowrooming", Target="VALOR_SHOWROOMING", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"});
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO", Source="QtdeItemDevolucao", Target="QTDE_ITEM_DEVOLUCAO", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"});
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="V_RESUMO_VENDAS.QTDE_ITEM_VALE_OMNI", Source="QtdeItemValeOmni", Target="QTDE_ITEM_VALE_OMNI", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"});
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM", Source="ValorDescontoItem", Target="VALOR_DESCONTO_ITEM", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"});
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA", Source="ValorLiquidoVenda", Target="VALOR_LIQUIDO_VENDA", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"});
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="V_RESUMO_VENDAS.VALOR_CARTAO_PRESENTE", Source="ValorCartaoPresente", Target="VALOR_CARTAO_PRESENTE", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"});
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME", Source="QtdeItemVendaVolume", Target="QTDE_ITEM_VENDA_VOLUME", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"});
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="V_RESUMO_VENDAS.VALOR_BRUTO_SHOWROOMING", Source="ValorBrutoShowrooming", Target="VALOR_BRUTO_SHOWROOMING", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"});
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="V_RESUMO_VENDAS.QTDE_ITEM_CARTAO_PRESENTE", Source="QtdeItemCartaoPresente", Target="QTDE_ITEM_CARTAO_PRESENTE", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"});
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME", Source="QtdeItemDevolucaoVolume", Target="QTDE_ITEM_DEVOLUCAO_VOLUME", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"});
			// Here Source is not the plain PascalCase form of Target: ValorDescShowrooming binds
			// to VALOR_DESCONTO_SHOWROOMING. A property rename must update this string by hand,
			// because nothing derives one name from the other.
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="V_RESUMO_VENDAS.VALOR_DESCONTO_SHOWROOMING", Source="ValorDescShowrooming", Target="VALOR_DESCONTO_SHOWROOMING", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"});
			// The Source strings are matched by name against properties of this class. A Source
			// that has no matching property, or that differs in case, would leave its column
			// unbound.
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO", Source="ValorDescontoSubtotalRateio", Target="VALOR_DESCONTO_SUBTOTAL_RATEIO", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"});
			// The MENOS_DEVOLUCAO columns are read from the view as they stand. This class
			// computes no difference itself, so QtdeItemVendaMenosDevolucao simply carries the
			// view's value.
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO", Source="QtdeItemVendaMenosDevolucao", Target="QTDE_ITEM_VENDA_MENOS_DEVOLUCAO", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"});
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO", Source="ValorLiquidoVendaMenosDevolucao", Target="VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"});
			// This is the longest mapping and the last of the 33. Appending a new column means
			// adding another line in this same form, with EdmKey, Target and
			// QualifiedEntitySetName kept consistent with the view name.
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME", Source="QtdeItemVendaVolumeMenosDevolucaoVolume", Target="QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"});

			// The returned list is the base list, now holding the V_RESUMO_VENDAS entry with all
			// of its property maps, so callers see the base and view mappings together.
			return retorno;
		}
	}
}
