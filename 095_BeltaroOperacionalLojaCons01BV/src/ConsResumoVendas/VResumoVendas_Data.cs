/*
 * Builds the binding metadata that ties the type Beltaro.Operacional.BM.V_RESUMO_VENDAS to the
 * entity set "BeltaroOperacional.V_RESUMO_VENDAS". CreateMetaDataMaps takes the list produced by
 * the Entity base class and finds the entry for that set, creating one if the list lacks it. It
 * then appends one property map per field, pairing a PascalCase name (Source) with an upper-case
 * name (Target), such as IdSku with ID_SKU or ValorLiquidoVenda with VALOR_LIQUIDO_VENDA. The same
 * list is returned, with every base entry still in it, so callers see the base maps and this entry
 * together.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
    #region Referências

using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using Beltaro.Business.Common;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

    #endregion



    public partial class VResumoVendas_Data : Entity
    {

        #region BINDING MAPS
        /// <summary>
        /// Calls the base first and then extends its result instead of building a new list, so
        /// whatever maps the base class declares are kept and returned next to this one.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Holds the single metadata entry for the V_RESUMO_VENDAS set, whether it was found in
            // the base list or created below; all property maps are added to it.
            EdmEntityMetaData entityMaps;
            // This list is searched, possibly grown, and finally returned as is, so any entry
            // added to it here is what the caller receives.
            List<EdmEntityMetaData> maps = base.CreateMetaDataMaps();
            // Matches on the exact qualified name with string ==, so case and spelling must agree
            // with the literal; FirstOrDefault returns the first match if several share the name,
            // and null if none does.
            entityMaps = (from e in maps
                            where e.QualifiedEntitySetName == "BeltaroOperacional.V_RESUMO_VENDAS"
                            select e).FirstOrDefault();
            // Without an existing entry there would be nowhere to hang the property maps, so one
            // is made on the spot; when the base already supplied an entry, this block is skipped
            // and that entry is reused as it came.
            if (entityMaps == null)
			{
				 // Only a freshly created entry gets CheckExistence false and this EdmEntityType;
				 // an entry taken from the base keeps whatever values the base gave it.
				 entityMaps = new EdmEntityMetaData
				 {
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.Operacional.BM.V_RESUMO_VENDAS),
					QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS"
				 };
                 // The entry is put in the list before its property maps are filled; because the
                 // list holds the same object that entityMaps points to, the Add calls below still
                 // appear in the returned list.
                 maps.Add(entityMaps);
            }
			
			// All 35 property maps below have IsKey, IsFK and NoUpdatable set to false, the same
			// QualifiedEntitySetName as the entry and RelationPropertyName "V_RESUMO_VENDAS";
			// EdmKey is always "V_RESUMO_VENDAS." followed by Target. No existing map is checked
			// before adding, so a reused entry that already held a map with, say, EdmKey
			// "V_RESUMO_VENDAS.ID_SKU" ends up with two.
			entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "V_RESUMO_VENDAS.ID_SKU", Source = "IdSku", Target = "ID_SKU", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "V_RESUMO_VENDAS.MARKUP", Source = "Markup", Target = "MARKUP", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "V_RESUMO_VENDAS.COD_SKU", Source = "CodSku", Target = "COD_SKU", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            // Store fields come as an ID_/COD_ pair plus a DESC_ field, the same ID, COD and DESC
            // pattern the SKU fields use; each is a separate map, so dropping one leaves the
            // others bound.
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "V_RESUMO_VENDAS.ID_LOJA", Source = "IdLoja", Target = "ID_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "V_RESUMO_VENDAS.COD_LOJA", Source = "CodLoja", Target = "COD_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "V_RESUMO_VENDAS.DESC_SKU", Source = "DescSku", Target = "DESC_SKU", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "V_RESUMO_VENDAS.DESC_LOJA", Source = "DescLoja", Target = "DESC_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            // Operator and seller fields each have their own ID_, COD_ and NOME_ maps; they are
            // listed interleaved, and the order of Add calls has no link between the two groups in
            // this code.
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "V_RESUMO_VENDAS.ID_OPERADOR", Source = "IdOperador", Target = "ID_OPERADOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "V_RESUMO_VENDAS.ID_VENDEDOR", Source = "IdVendedor", Target = "ID_VENDEDOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "V_RESUMO_VENDAS.COD_OPERADOR", Source = "CodOperador", Target = "COD_OPERADOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "V_RESUMO_VENDAS.COD_VENDEDOR", Source = "CodVendedor", Target = "COD_VENDEDOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "V_RESUMO_VENDAS.NOME_OPERADOR", Source = "NomeOperador", Target = "NOME_OPERADOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "V_RESUMO_VENDAS.NOME_VENDEDOR", Source = "NomeVendedor", Target = "NOME_VENDEDOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            // From here on the fields are counts (QTDE_) and amounts (VALOR_, CUSTO_); this code
            // gives them the same flags as the identifier fields, so none is marked differently
            // for key or update handling.
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA", Source = "QtdeItemVenda", Target = "QTDE_ITEM_VENDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "V_RESUMO_VENDAS.VALOR_DEVOLUCAO", Source = "ValorDevolucao", Target = "VALOR_DEVOLUCAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "V_RESUMO_VENDAS.VALOR_VALE_OMNI", Source = "ValorValeOmni", Target = "VALOR_VALE_OMNI", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            // DATA_ATENDIMENTO is mapped with the same flags as every other field; this code makes
            // no distinction for date fields.
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "V_RESUMO_VENDAS.DATA_ATENDIMENTO", Source = "DataAtendimento", Target = "DATA_ATENDIMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "V_RESUMO_VENDAS.QTDE_SHOWROOMING", Source = "QtdeShowrooming", Target = "QTDE_SHOWROOMING", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            // Gross, net, discount and cost amounts are mapped as stored fields; this method
            // computes none of them from the others, it only names where each one is read from.
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "V_RESUMO_VENDAS.VALOR_BRUTO_VENDA", Source = "ValorBrutoVenda", Target = "VALOR_BRUTO_VENDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "V_RESUMO_VENDAS.VALOR_SHOWROOMING", Source = "ValorShowrooming", Target = "VALOR_SHOWROOMING", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO", Source = "QtdeItemDevolucao", Target = "QTDE_ITEM_DEVOLUCAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VALE_OMNI", Source = "QtdeItemValeOmni", Target = "QTDE_ITEM_VALE_OMNI", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM", Source = "ValorDescontoItem", Target = "VALOR_DESCONTO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA", Source = "ValorLiquidoVenda", Target = "VALOR_LIQUIDO_VENDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            // Gift-card fields (VALOR_CARTAO_PRESENTE here and QTDE_ITEM_CARTAO_PRESENTE below)
            // are separate maps and are not added next to each other, so both must be kept in sync
            // by hand when renamed.
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "V_RESUMO_VENDAS.VALOR_CARTAO_PRESENTE", Source = "ValorCartaoPresente", Target = "VALOR_CARTAO_PRESENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME", Source = "QtdeItemVendaVolume", Target = "QTDE_ITEM_VENDA_VOLUME", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "V_RESUMO_VENDAS.VALOR_BRUTO_SHOWROOMING", Source = "ValorBrutoShowrooming", Target = "VALOR_BRUTO_SHOWROOMING", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "V_RESUMO_VENDAS.CUSTO_MERCADORIA_VENDIDA", Source = "CustoMercadoriaVendida", Target = "CUSTO_MERCADORIA_VENDIDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_CARTAO_PRESENTE", Source = "QtdeItemCartaoPresente", Target = "QTDE_ITEM_CARTAO_PRESENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME", Source = "QtdeItemDevolucaoVolume", Target = "QTDE_ITEM_DEVOLUCAO_VOLUME", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            // Here Source is "ValorDescShowrooming" while Target is VALOR_DESCONTO_SHOWROOMING, so
            // Source names cannot be derived from Target by rule; whatever uses Source must match
            // this exact spelling.
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "V_RESUMO_VENDAS.VALOR_DESCONTO_SHOWROOMING", Source = "ValorDescShowrooming", Target = "VALOR_DESCONTO_SHOWROOMING", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO", Source = "ValorDescontoSubtotalRateio", Target = "VALOR_DESCONTO_SUBTOTAL_RATEIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            // Columns ending in _MENOS_DEVOLUCAO are bound like any other field, so a value such
            // as sales minus returns arrives already computed through Target; this method does no
            // subtraction.
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO", Source = "QtdeItemVendaMenosDevolucao", Target = "QTDE_ITEM_VENDA_MENOS_DEVOLUCAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO", Source = "ValorLiquidoVendaMenosDevolucao", Target = "VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            // This is the longest pair in the list and the last of the three _MENOS_DEVOLUCAO
            // fields; as with the rest, EdmKey repeats Target after the "V_RESUMO_VENDAS." prefix,
            // so changing the column name means editing both strings.
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME", Source = "QtdeItemVendaVolumeMenosDevolucaoVolume", Target = "QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });


            // Returns the base list, now also holding the V_RESUMO_VENDAS entry and its 35
            // property maps; since no map has IsKey true, this entry marks no field as key.
            return maps;
        }
        #endregion 
    }         
    
}
