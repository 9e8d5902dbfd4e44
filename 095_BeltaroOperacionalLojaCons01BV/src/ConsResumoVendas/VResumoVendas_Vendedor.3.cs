/*
 * Builds the field-mapping metadata that ties the properties of VResumoVendas_Vendedor to the
 * columns of the BeltaroOperacional.V_RESUMO_VENDAS entity set, and silences warning 1591, the one
 * for missing XML documentation, for the rest of the file. The override starts from the list
 * returned by the base class and looks for a map already registered for that set. If there is
 * none, it creates the map and appends it. It then adds one property entry per column and returns
 * the same list, so the caller receives the base maps plus this entity's additions in one
 * collection. The only shared state is that list and the single map object inside it, which other
 * related entities may also have filled.
 */
#pragma warning disable 1591

using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.LinqExtensions;
using System.Transactions;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
	/// <summary>
	/// Classe de entidade no modelo EDM que tem os metadados utilizados na definição de estruturas das UI's que utilizam esta entidade e na ida e retorno do
	/// Banco de Dados do EDM em uso.
	/// </summary>
	public partial class VResumoVendas_Vendedor : Entity
	{
		/// <summary>
		/// Mapea todas as propriedades de campo e chave para cada entidade do modelo EDM.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// The base call has to come first because the lookup below searches its result: a map
			// for V_RESUMO_VENDAS built by a related entity through the base can only be reused if
			// it is already in this list. The comparison is an exact, case-sensitive string match
			// with the set name used in the map and in every property entry below. If those
			// strings ever differ, a second map is created instead of reusing the first. Only the
			// first matching map is taken, so if the list holds two maps for the set, the property
			// entries go to the first one alone.
			var entities = base.CreateMetaDataMaps();

			// Obtém o mapeamento já realizado por outra entidade relacionada da propriedade Entities caso exista.
			var entityMap = entities.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.V_RESUMO_VENDAS").FirstOrDefault();

			// Se não existre mapeamento anterior criamos o EntityMap da
			// entidade atual.
			if (entityMap == null)
			{
				// A fresh map is only needed when no earlier map for the set exists. It records
				// the set name and the CLR type Beltaro.Operacional.BM.V_RESUMO_VENDAS, and it
				// sets CheckExistence to false. Its PropertiesMap is used right after this block
				// without being assigned here, so the EdmEntityMetaData type itself must provide a
				// non-null collection. For example, if the base returns two maps and neither
				// belongs to this set, the list comes back with three, and the new one carries the
				// 33 entries added below.
				entityMap = new EdmEntityMetaData
				{
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.Operacional.BM.V_RESUMO_VENDAS),
					QualifiedEntitySetName = @"BeltaroOperacional.V_RESUMO_VENDAS"
				};

				// Adicionando o mapa criado à propriedade de referência para
				// retorno.
				entities.Add(entityMap);
			}

			// Mapeando todos os campos nos PropertiesMap da
			// entidade atual.
			foreach (var propertyMap in new List<EdmEntityPropertydMap>
			{
				new EdmEntityPropertydMap{ EdmKey = "V_RESUMO_VENDAS.ID_SKU", Source = "IdSku", Target = "ID_SKU", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" },

				new EdmEntityPropertydMap{ EdmKey = "V_RESUMO_VENDAS.COD_SKU", Source = "CodSku", Target = "COD_SKU", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" },

				new EdmEntityPropertydMap{ EdmKey = "V_RESUMO_VENDAS.ID_LOJA", Source = "IdLoja", Target = "ID_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" },

				new EdmEntityPropertydMap{ EdmKey = "V_RESUMO_VENDAS.COD_LOJA", Source = "CodLoja", Target = "COD_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" },

				new EdmEntityPropertydMap{ EdmKey = "V_RESUMO_VENDAS.DESC_SKU", Source = "DescSku", Target = "DESC_SKU", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" },

				new EdmEntityPropertydMap{ EdmKey = "V_RESUMO_VENDAS.DESC_LOJA", Source = "DescLoja", Target = "DESC_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" },

				new EdmEntityPropertydMap{ EdmKey = "V_RESUMO_VENDAS.ID_OPERADOR", Source = "IdOperador", Target = "ID_OPERADOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" },

				new EdmEntityPropertydMap{ EdmKey = "V_RESUMO_VENDAS.ID_VENDEDOR", Source = "IdVendedor", Target = "ID_VENDEDOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" },

				new EdmEntityPropertydMap{ EdmKey = "V_RESUMO_VENDAS.COD_OPERADOR", Source = "CodOperador", Target = "COD_OPERADOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" },

				new EdmEntityPropertydMap{ EdmKey = "V_RESUMO_VENDAS.COD_VENDEDOR", Source = "CodVendedor", Target = "COD_VENDEDOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" },

				new EdmEntityPropertydMap{ EdmKey = "V_RESUMO_VENDAS.NOME_OPERADOR", Source = "NomeOperador", Target = "NOME_OPERADOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" },

				new EdmEntityPropertydMap{ EdmKey = "V_RESUMO_VENDAS.NOME_VENDEDOR", Source = "NomeVendedor", Target = "NOME_VENDEDOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" },

				new EdmEntityPropertydMap{ EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA", Source = "QtdeItemVenda", Target = "QTDE_ITEM_VENDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" },

				new EdmEntityPropertydMap{ EdmKey = "V_RESUMO_VENDAS.VALOR_DEVOLUCAO", Source = "ValorDevolucao", Target = "VALOR_DEVOLUCAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" },

				new EdmEntityPropertydMap{ EdmKey = "V_RESUMO_VENDAS.VALOR_VALE_OMNI", Source = "ValorValeOmni", Target = "VALOR_VALE_OMNI", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" },

				new EdmEntityPropertydMap{ EdmKey = "V_RESUMO_VENDAS.DATA_ATENDIMENTO", Source = "DataAtendimento", Target = "DATA_ATENDIMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" },

				new EdmEntityPropertydMap{ EdmKey = "V_RESUMO_VENDAS.QTDE_SHOWROOMING", Source = "QtdeShowrooming", Target = "QTDE_SHOWROOMING", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" },

				new EdmEntityPropertydMap{ EdmKey = "V_RESUMO_VENDAS.VALOR_BRUTO_VENDA", Source = "ValorBrutoVenda", Target = "VALOR_BRUTO_VENDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" },

				new EdmEntityPropertydMap{ EdmKey = "V_RESUMO_VENDAS.VALOR_SHOWROOMING", Source = "ValorShowrooming", Target = "VALOR_SHOWROOMING", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" },

				new EdmEntityPropertydMap{ EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO", Source = "QtdeItemDevolucao", Target = "QTDE_ITEM_DEVOLUCAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" },

				new EdmEntityPropertydMap{ EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VALE_OMNI", Source = "QtdeItemValeOmni", Target = "QTDE_ITEM_VALE_OMNI", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" },

				new EdmEntityPropertydMap{ EdmKey = "V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM", Source = "ValorDescontoItem", Target = "VALOR_DESCONTO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" },

				new EdmEntityPropertydMap{ EdmKey = "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA", Source = "ValorLiquidoVenda", Target = "VALOR_LIQUIDO_VENDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" },

				new EdmEntityPropertydMap{ EdmKey = "V_RESUMO_VENDAS.VALOR_CARTAO_PRESENTE", Source = "ValorCartaoPresente", Target = "VALOR_CARTAO_PRESENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" },

				new EdmEntityPropertydMap{ EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME", Source = "QtdeItemVendaVolume", Target = "QTDE_ITEM_VENDA_VOLUME", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" },

				new EdmEntityPropertydMap{ EdmKey = "V_RESUMO_VENDAS.VALOR_BRUTO_SHOWROOMING", Source = "ValorBrutoShowrooming", Target = "VALOR_BRUTO_SHOWROOMING", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" },

				new EdmEntityPropertydMap{ EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_CARTAO_PRESENTE", Source = "QtdeItemCartaoPresente", Target = "QTDE_ITEM_CARTAO_PRESENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" },

				new EdmEntityPropertydMap{ EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME", Source = "QtdeItemDevolucaoVolume", Target = "QTDE_ITEM_DEVOLUCAO_VOLUME", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" },

				new EdmEntityPropertydMap{ EdmKey = "V_RESUMO_VENDAS.VALOR_DESCONTO_SHOWROOMING", Source = "ValorDescShowrooming", Target = "VALOR_DESCONTO_SHOWROOMING", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" },

				new EdmEntityPropertydMap{ EdmKey = "V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO", Source = "ValorDescontoSubtotalRateio", Target = "VALOR_DESCONTO_SUBTOTAL_RATEIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" },

				new EdmEntityPropertydMap{ EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO", Source = "QtdeItemVendaMenosDevolucao", Target = "QTDE_ITEM_VENDA_MENOS_DEVOLUCAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" },

				new EdmEntityPropertydMap{ EdmKey = "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO", Source = "ValorLiquidoVendaMenosDevolucao", Target = "VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" },

				new EdmEntityPropertydMap{ EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME", Source = "QtdeItemVendaVolumeMenosDevolucaoVolume", Target = "QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" }
			})
			{
				// Each of the 33 entries pairs a property name (Source) with a column name
				// (Target), and its EdmKey is the column prefixed with "V_RESUMO_VENDAS.". For
				// example, IdSku maps to ID_SKU under the key V_RESUMO_VENDAS.ID_SKU. Every entry
				// has IsKey, IsFK and NoUpdatable set to false, so none of them marks a key, a
				// foreign key or a read-only field. The Source names do not always follow the
				// columns word for word: ValorDescShowrooming maps to VALOR_DESCONTO_SHOWROOMING.
				// Because of this, the Source string and the property it names must be renamed
				// together, and no naming rule can be relied on to rebuild them. The entries are
				// appended one by one without any check of what the collection already holds. When
				// the map was reused from a related entity, these entries are added after whatever
				// that entity placed there.
				entityMap.PropertiesMap.Add(propertyMap);
			}


			// The list that is returned is the same object the base call produced, extended in
			// place, so any maps the base added survive alongside this one. When the map was found
			// rather than created, the number of maps in the list does not change; only that map's
			// PropertiesMap grows by the 33 entries above. For example, if the base returns two
			// maps and one of them already belongs to the set, the list still holds two maps, and
			// that map now has 33 more property entries than it had before this call.
			return entities;
		}
	}
}
