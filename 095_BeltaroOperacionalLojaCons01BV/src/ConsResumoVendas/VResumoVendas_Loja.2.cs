/*
 * Extends the entity metadata inherited from Entity so that VResumoVendas_Loja maps onto the
 * entity set BeltaroOperacional.V_RESUMO_VENDAS, typed as Beltaro.Operacional.BM.V_RESUMO_VENDAS.
 * CreateMetaDataMaps takes the list the base class builds and looks for an entry for that set. It
 * reuses that entry if it exists, or appends a new one. It then appends 38 property maps to the
 * entry, each pairing a property name of this class with a column of the set. Every one of those
 * maps is marked as updatable, not a key and not a foreign key, and the base list is handed back
 * with these additions.
 */
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Diagnostics.CodeAnalysis;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
    /// <summary>
    /// Model View: BV ConsResumoVendas VResumoVendas_Loja
    /// </summary>
    public partial class VResumoVendas_Loja : Entity
    {
        /// <summary>
        /// Calls the base implementation first so the inherited maps stay in the list; this part of
        /// the partial class only adds to them. The result holds both the base entries and the
        /// V_RESUMO_VENDAS entry built below.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // This list is the one returned at the end, so everything added below goes straight
            // into it rather than into a copy.
            var metaDataMaps = base.CreateMetaDataMaps();
            // String == is an exact, case-sensitive match on the qualified set name. If several
            // entries share that name, FirstOrDefault picks the first and the rest get no property
            // maps from this method. With no match the result is null, which the next check
            // handles.
            var typeMap_VResumoVendasLOJA = metaDataMaps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.V_RESUMO_VENDAS").FirstOrDefault();
            // A missing entry is created rather than treated as an error, so the method works
            // whether or not the base already declared this set.
            if (typeMap_VResumoVendasLOJA == null)
            {
                // Only a newly created entry gets CheckExistence = false and the V_RESUMO_VENDAS
                // type; an entry found by the lookup keeps the values it already had. The set name
                // here must stay identical to the lookup string above and to the
                // QualifiedEntitySetName on each property map below.
                typeMap_VResumoVendasLOJA = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.V_RESUMO_VENDAS), QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS" };
                // Adding the entry to the list is what makes it part of the result. Without this
                // step the property maps below would be attached to an object the caller never
                // receives.
                metaDataMaps.Add(typeMap_VResumoVendasLOJA);
            }
            // Each property map follows one pattern: Source is the property name on this class,
            // Target is the column name, and EdmKey is V_RESUMO_VENDAS, a dot and the Target. For
            // example, Source IdSku pairs with Target ID_SKU and EdmKey V_RESUMO_VENDAS.ID_SKU.
            // The adds do not check PropertiesMap for an existing entry with the same key, so an
            // entry found by the lookup keeps the maps it already held and gets these appended
            // after them.
            typeMap_VResumoVendasLOJA.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.ID_SKU", Source = "IdSku", Target = "ID_SKU", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            typeMap_VResumoVendasLOJA.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.MARKUP", Source = "Markup", Target = "MARKUP", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            typeMap_VResumoVendasLOJA.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.COD_SKU", Source = "CodSku", Target = "COD_SKU", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            // IsFK is false here as on every line, so ID_LOJA and the other ID_ columns are
            // described as plain values, not as links to other sets.
            typeMap_VResumoVendasLOJA.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.ID_LOJA", Source = "IdLoja", Target = "ID_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            typeMap_VResumoVendasLOJA.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.COD_LOJA", Source = "CodLoja", Target = "COD_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            typeMap_VResumoVendasLOJA.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.DESC_SKU", Source = "DescSku", Target = "DESC_SKU", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            typeMap_VResumoVendasLOJA.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.DESC_LOJA", Source = "DescLoja", Target = "DESC_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            typeMap_VResumoVendasLOJA.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.ID_OPERADOR", Source = "IdOperador", Target = "ID_OPERADOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            typeMap_VResumoVendasLOJA.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.ID_VENDEDOR", Source = "IdVendedor", Target = "ID_VENDEDOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            typeMap_VResumoVendasLOJA.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.COD_OPERADOR", Source = "CodOperador", Target = "COD_OPERADOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            typeMap_VResumoVendasLOJA.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.COD_VENDEDOR", Source = "CodVendedor", Target = "COD_VENDEDOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            typeMap_VResumoVendasLOJA.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.NOME_OPERADOR", Source = "NomeOperador", Target = "NOME_OPERADOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            typeMap_VResumoVendasLOJA.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.NOME_VENDEDOR", Source = "NomeVendedor", Target = "NOME_VENDEDOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            // Quantity and value columns are mapped exactly like the text and identifier columns
            // above. Each map carries only names and flags, with no type or format information.
            typeMap_VResumoVendasLOJA.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA", Source = "QtdeItemVenda", Target = "QTDE_ITEM_VENDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            typeMap_VResumoVendasLOJA.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.VALOR_DEVOLUCAO", Source = "ValorDevolucao", Target = "VALOR_DEVOLUCAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            typeMap_VResumoVendasLOJA.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.VALOR_VALE_OMNI", Source = "ValorValeOmni", Target = "VALOR_VALE_OMNI", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            typeMap_VResumoVendasLOJA.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.DATA_ATENDIMENTO", Source = "DataAtendimento", Target = "DATA_ATENDIMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            typeMap_VResumoVendasLOJA.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.DESC_CANAL_VENDA", Source = "DescCanalVenda", Target = "DESC_CANAL_VENDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            typeMap_VResumoVendasLOJA.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.ID_BANDEIRA_REDE", Source = "IdBandeiraRede", Target = "ID_BANDEIRA_REDE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            typeMap_VResumoVendasLOJA.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.QTDE_SHOWROOMING", Source = "QtdeShowrooming", Target = "QTDE_SHOWROOMING", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            typeMap_VResumoVendasLOJA.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.VALOR_BRUTO_VENDA", Source = "ValorBrutoVenda", Target = "VALOR_BRUTO_VENDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            typeMap_VResumoVendasLOJA.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.VALOR_SHOWROOMING", Source = "ValorShowrooming", Target = "VALOR_SHOWROOMING", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            typeMap_VResumoVendasLOJA.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.ID_LJV_CANAL_VENDA", Source = "IdLjvCanalVenda", Target = "ID_LJV_CANAL_VENDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            typeMap_VResumoVendasLOJA.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO", Source = "QtdeItemDevolucao", Target = "QTDE_ITEM_DEVOLUCAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            typeMap_VResumoVendasLOJA.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VALE_OMNI", Source = "QtdeItemValeOmni", Target = "QTDE_ITEM_VALE_OMNI", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            typeMap_VResumoVendasLOJA.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM", Source = "ValorDescontoItem", Target = "VALOR_DESCONTO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            // NoUpdatable is false on this and every other map, including totals such as
            // VALOR_LIQUIDO_VENDA. Making one column read-only means setting it to true on that
            // column's own line only.
            typeMap_VResumoVendasLOJA.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA", Source = "ValorLiquidoVenda", Target = "VALOR_LIQUIDO_VENDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            typeMap_VResumoVendasLOJA.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.VALOR_CARTAO_PRESENTE", Source = "ValorCartaoPresente", Target = "VALOR_CARTAO_PRESENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            typeMap_VResumoVendasLOJA.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME", Source = "QtdeItemVendaVolume", Target = "QTDE_ITEM_VENDA_VOLUME", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            typeMap_VResumoVendasLOJA.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.VALOR_BRUTO_SHOWROOMING", Source = "ValorBrutoShowrooming", Target = "VALOR_BRUTO_SHOWROOMING", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            typeMap_VResumoVendasLOJA.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.CUSTO_MERCADORIA_VENDIDA", Source = "CustoMercadoriaVendida", Target = "CUSTO_MERCADORIA_VENDIDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            typeMap_VResumoVendasLOJA.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_CARTAO_PRESENTE", Source = "QtdeItemCartaoPresente", Target = "QTDE_ITEM_CARTAO_PRESENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            typeMap_VResumoVendasLOJA.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME", Source = "QtdeItemDevolucaoVolume", Target = "QTDE_ITEM_DEVOLUCAO_VOLUME", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            // Unlike the other lines, Source here is not the column name written in PascalCase:
            // the column VALOR_DESCONTO_SHOWROOMING pairs with the property ValorDescShowrooming.
            // Renaming either the property or the column means editing this string by hand, since
            // nothing here derives one name from the other.
            typeMap_VResumoVendasLOJA.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.VALOR_DESCONTO_SHOWROOMING", Source = "ValorDescShowrooming", Target = "VALOR_DESCONTO_SHOWROOMING", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            // EdmKey repeats the Target after the set prefix on every line. If a Target is edited,
            // the EdmKey on the same line has to change with it to keep that pattern.
            typeMap_VResumoVendasLOJA.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO", Source = "ValorDescontoSubtotalRateio", Target = "VALOR_DESCONTO_SUBTOTAL_RATEIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            // The combined columns from here on are mapped one to one like the rest. This method
            // only names them and does not compute them from the other columns.
            typeMap_VResumoVendasLOJA.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO", Source = "QtdeItemVendaMenosDevolucao", Target = "QTDE_ITEM_VENDA_MENOS_DEVOLUCAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            typeMap_VResumoVendasLOJA.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO", Source = "ValorLiquidoVendaMenosDevolucao", Target = "VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            // Source and Target are full strings with no length handling in this method, so even
            // the longest names pass through exactly as written.
            typeMap_VResumoVendasLOJA.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME", Source = "QtdeItemVendaVolumeMenosDevolucaoVolume", Target = "QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            // The returned list is the same instance obtained from the base call. It now holds the
            // V_RESUMO_VENDAS entry, with the 38 property maps above appended in this order.
            return metaDataMaps;
        }
    }
}
