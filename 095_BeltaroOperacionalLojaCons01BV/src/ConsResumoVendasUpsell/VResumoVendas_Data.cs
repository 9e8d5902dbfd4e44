/*
 * Declares, for the BeltaroOperacional.V_RESUMO_VENDAS entity set, which column goes with which
 * property of the V_RESUMO_VENDAS type. It does this by overriding the metadata hook of the Entity
 * base class. The one method takes the list the base produces, finds or creates the entry for that
 * entity set, and appends one property map per column, pairing a Source name with a Target column
 * name. Each of the 35 maps is marked updatable, not a key and not a foreign key, so this code
 * names no key column for the entry. The list handed back is the base list itself, changed in
 * place, with every other entry passed through untouched.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
    using System.Collections.Generic;
    using System.Linq;
    using Beltaro.Tools;
    using Beltaro.Operacional.BM;
    using Beltaro.Data;
    
    public partial class VResumoVendas_Data : Entity
    {
        /// <summary>
        /// Extends the base result rather than replacing it, so entries the base contributes for
        /// other entity sets survive unchanged. Each call repeats the lookup and appends all 35
        /// maps to the entry it finds. Nothing here checks whether maps with the same EdmKey are
        /// already in that entry's PropertiesMap, so the entry ends up holding whatever it had
        /// before plus these 35.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps() {
            // The base call must come first. The lookup below searches its result, and every later
            // step mutates that same list object and finally returns it, rather than building a
            // copy.
            var mapsListener = base.CreateMetaDataMaps();
            // C# string == is ordinal and case-sensitive, so the name must match
            // "BeltaroOperacional.V_RESUMO_VENDAS" exactly. If the base list holds several entries
            // with that name, only the first one receives the property maps below. If it holds
            // none, FirstOrDefault yields null and the branch that follows creates the entry.
            var entityMap = mapsListener.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.V_RESUMO_VENDAS").FirstOrDefault();
    
            // Covers the case where the base list has no entry for this entity set. Without this
            // branch, the first PropertiesMap.Add below would be called on null and throw a
            // NullReferenceException.
            if(entityMap is null){
                // Ties the entity set name to the V_RESUMO_VENDAS type and sets CheckExistence to
                // false. Only this branch sets those two values; an entry found in the base list
                // keeps whatever EdmEntityType and CheckExistence it already had. The same set
                // name string appears in the lookup, here and in every property map, so a rename
                // has to touch all of them together.
                entityMap = new EdmEntityMetaData() { EdmEntityType = typeof(V_RESUMO_VENDAS), QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", CheckExistence=false};
                // The entry is added to the list before any property maps are attached.
                // EdmEntityMetaData is a reference type, as the is-null test shows, so maps added
                // through entityMap afterwards are visible through the list that is returned.
                mapsListener.Add(entityMap);
            }
    
            // Every map follows one pattern. Target is the column name, EdmKey is
            // "V_RESUMO_VENDAS." followed by that column, and Source is the same words joined in
            // PascalCase. For example, column ID_SKU gives EdmKey "V_RESUMO_VENDAS.ID_SKU" and
            // Source "IdSku". RelationPropertyName is the verbatim string "V_RESUMO_VENDAS" in
            // every map, and QualifiedEntitySetName repeats the set name used in the lookup.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.ID_SKU", 
                                                                      Source = "IdSku", 
                                                                      Target = "ID_SKU",
                                                                      NoUpdatable = false,
                                                                      IsKey = false,
                                                                      IsFK= false, 
                                                                      QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
                                                                      RelationPropertyName = @"V_RESUMO_VENDAS" });            
            // MARKUP is a one-word column, so the pattern reduces to capitalising the first
            // letter, giving Source "Markup". It is one of only two columns here, with
            // CUSTO_MERCADORIA_VENDIDA, that start with none of the ID_, COD_, DESC_, NOME_,
            // QTDE_, VALOR_ or DATA_ prefixes.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.MARKUP", 
                                                                      Source = "Markup", 
                                                                      Target = "MARKUP",
                                                                      NoUpdatable = false,
                                                                      IsKey = false,
                                                                      IsFK= false, 
                                                                      QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
                                                                      RelationPropertyName = @"V_RESUMO_VENDAS" });            
            // COD_SKU and ID_SKU are separate columns with separate maps, and neither has IsKey
            // set. So this method does not mark either of them, or any other column, as the one
            // that identifies a row.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.COD_SKU", 
                                                                      Source = "CodSku", 
                                                                      Target = "COD_SKU",
                                                                      NoUpdatable = false,
                                                                      IsKey = false,
                                                                      IsFK= false, 
                                                                      QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
                                                                      RelationPropertyName = @"V_RESUMO_VENDAS" });            
            // ID_LOJA and COD_LOJA repeat the ID_/COD_ pairing used for SKU, mapping to "IdLoja"
            // and "CodLoja" with the same flags as every other map.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.ID_LOJA", 
                                                                      Source = "IdLoja", 
                                                                      Target = "ID_LOJA",
                                                                      NoUpdatable = false,
                                                                      IsKey = false,
                                                                      IsFK= false, 
                                                                      QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
                                                                      RelationPropertyName = @"V_RESUMO_VENDAS" });            
            // COD_LOJA maps to Source "CodLoja". Like every map, it is appended after the previous
            // one, so PropertiesMap keeps the columns in exactly the order these Add calls are
            // written.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.COD_LOJA", 
                                                                      Source = "CodLoja", 
                                                                      Target = "COD_LOJA",
                                                                      NoUpdatable = false,
                                                                      IsKey = false,
                                                                      IsFK= false, 
                                                                      QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
                                                                      RelationPropertyName = @"V_RESUMO_VENDAS" });            
            // A DESC_ prefix becomes "Desc" in Source, so DESC_SKU gives "DescSku". The same short
            // form appears once more further down, where it does not come straight from the column
            // name.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.DESC_SKU", 
                                                                      Source = "DescSku", 
                                                                      Target = "DESC_SKU",
                                                                      NoUpdatable = false,
                                                                      IsKey = false,
                                                                      IsFK= false, 
                                                                      QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
                                                                      RelationPropertyName = @"V_RESUMO_VENDAS" });            
            // DESC_LOJA maps to "DescLoja". The DESC_ columns sit between the ID_/COD_ pairs of
            // SKU and LOJA and those of OPERADOR and VENDEDOR, not next to the columns they share
            // a suffix with.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.DESC_LOJA", 
                                                                      Source = "DescLoja", 
                                                                      Target = "DESC_LOJA",
                                                                      NoUpdatable = false,
                                                                      IsKey = false,
                                                                      IsFK= false, 
                                                                      QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
                                                                      RelationPropertyName = @"V_RESUMO_VENDAS" });            
            // The OPERADOR and VENDEDOR columns are appended in alternating order: ID_OPERADOR,
            // ID_VENDEDOR, COD_OPERADOR, COD_VENDEDOR, NOME_OPERADOR, NOME_VENDEDOR. PropertiesMap
            // therefore lists them in that interleaved order, not grouped by suffix.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.ID_OPERADOR", 
                                                                      Source = "IdOperador", 
                                                                      Target = "ID_OPERADOR",
                                                                      NoUpdatable = false,
                                                                      IsKey = false,
                                                                      IsFK= false, 
                                                                      QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
                                                                      RelationPropertyName = @"V_RESUMO_VENDAS" });            
            // ID_VENDEDOR maps to "IdVendedor". Like ID_OPERADOR before it, it carries IsFK =
            // false, so this method records no relation from either column to another entity set.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.ID_VENDEDOR", 
                                                                      Source = "IdVendedor", 
                                                                      Target = "ID_VENDEDOR",
                                                                      NoUpdatable = false,
                                                                      IsKey = false,
                                                                      IsFK= false, 
                                                                      QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
                                                                      RelationPropertyName = @"V_RESUMO_VENDAS" });            
            // COD_OPERADOR maps to "CodOperador", following the same column-to-PascalCase rule as
            // the other COD_ columns.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.COD_OPERADOR", 
                                                                      Source = "CodOperador", 
                                                                      Target = "COD_OPERADOR",
                                                                      NoUpdatable = false,
                                                                      IsKey = false,
                                                                      IsFK= false, 
                                                                      QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
                                                                      RelationPropertyName = @"V_RESUMO_VENDAS" });            
            // COD_VENDEDOR maps to "CodVendedor". It completes the ID_/COD_ pairs, one each for
            // SKU, LOJA, OPERADOR and VENDEDOR.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.COD_VENDEDOR", 
                                                                      Source = "CodVendedor", 
                                                                      Target = "COD_VENDEDOR",
                                                                      NoUpdatable = false,
                                                                      IsKey = false,
                                                                      IsFK= false, 
                                                                      QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
                                                                      RelationPropertyName = @"V_RESUMO_VENDAS" });            
            // NOME_OPERADOR and NOME_VENDEDOR are the two NOME_ columns. Their Source values
            // "NomeOperador" and "NomeVendedor" follow the pattern with no exception.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.NOME_OPERADOR", 
                                                                      Source = "NomeOperador", 
                                                                      Target = "NOME_OPERADOR",
                                                                      NoUpdatable = false,
                                                                      IsKey = false,
                                                                      IsFK= false, 
                                                                      QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
                                                                      RelationPropertyName = @"V_RESUMO_VENDAS" });            
            // NOME_VENDEDOR is the last of the identifying text columns. From here on the list
            // holds QTDE_, VALOR_, DATA_ and cost columns in an order that does not group them by
            // prefix.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.NOME_VENDEDOR", 
                                                                      Source = "NomeVendedor", 
                                                                      Target = "NOME_VENDEDOR",
                                                                      NoUpdatable = false,
                                                                      IsKey = false,
                                                                      IsFK= false, 
                                                                      QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
                                                                      RelationPropertyName = @"V_RESUMO_VENDAS" });            
            // QTDE_ITEM_VENDA is the first quantity column. Quantity and value columns are mapped
            // exactly like the text columns above: no map in this method carries a data type, so
            // any type handling happens outside it.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA", 
                                                                      Source = "QtdeItemVenda", 
                                                                      Target = "QTDE_ITEM_VENDA",
                                                                      NoUpdatable = false,
                                                                      IsKey = false,
                                                                      IsFK= false, 
                                                                      QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
                                                                      RelationPropertyName = @"V_RESUMO_VENDAS" });            
            // VALOR_DEVOLUCAO maps to "ValorDevolucao". Its quantity partner, QTDE_ITEM_DEVOLUCAO,
            // is mapped several entries later rather than beside it.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.VALOR_DEVOLUCAO", 
                                                                      Source = "ValorDevolucao", 
                                                                      Target = "VALOR_DEVOLUCAO",
                                                                      NoUpdatable = false,
                                                                      IsKey = false,
                                                                      IsFK= false, 
                                                                      QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
                                                                      RelationPropertyName = @"V_RESUMO_VENDAS" });            
            // VALOR_VALE_OMNI maps to "ValorValeOmni". Its quantity partner, QTDE_ITEM_VALE_OMNI,
            // comes several maps later, so keeping such pairs in step when editing means searching
            // the whole list rather than looking at neighbours.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.VALOR_VALE_OMNI", 
                                                                      Source = "ValorValeOmni", 
                                                                      Target = "VALOR_VALE_OMNI",
                                                                      NoUpdatable = false,
                                                                      IsKey = false,
                                                                      IsFK= false, 
                                                                      QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
                                                                      RelationPropertyName = @"V_RESUMO_VENDAS" });            
            // DATA_ATENDIMENTO is the only DATA_ column and maps to "DataAtendimento". Like every
            // map here it has NoUpdatable = false, so this method makes no column read-only.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.DATA_ATENDIMENTO", 
                                                                      Source = "DataAtendimento", 
                                                                      Target = "DATA_ATENDIMENTO",
                                                                      NoUpdatable = false,
                                                                      IsKey = false,
                                                                      IsFK= false, 
                                                                      QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
                                                                      RelationPropertyName = @"V_RESUMO_VENDAS" });            
            // QTDE_SHOWROOMING has no ITEM_ segment, unlike every other QTDE_ column here, and its
            // Source "QtdeShowrooming" mirrors the column exactly as written, without an Item
            // segment.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.QTDE_SHOWROOMING", 
                                                                      Source = "QtdeShowrooming", 
                                                                      Target = "QTDE_SHOWROOMING",
                                                                      NoUpdatable = false,
                                                                      IsKey = false,
                                                                      IsFK= false, 
                                                                      QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
                                                                      RelationPropertyName = @"V_RESUMO_VENDAS" });            
            // VALOR_BRUTO_VENDA maps to "ValorBrutoVenda". Its showrooming counterpart,
            // VALOR_BRUTO_SHOWROOMING, is a separate map further down.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.VALOR_BRUTO_VENDA", 
                                                                      Source = "ValorBrutoVenda", 
                                                                      Target = "VALOR_BRUTO_VENDA",
                                                                      NoUpdatable = false,
                                                                      IsKey = false,
                                                                      IsFK= false, 
                                                                      QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
                                                                      RelationPropertyName = @"V_RESUMO_VENDAS" });            
            // VALOR_SHOWROOMING and VALOR_BRUTO_SHOWROOMING are two distinct columns. They differ
            // only by the BRUTO segment, which shows up in EdmKey, Source and Target alike.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.VALOR_SHOWROOMING", 
                                                                      Source = "ValorShowrooming", 
                                                                      Target = "VALOR_SHOWROOMING",
                                                                      NoUpdatable = false,
                                                                      IsKey = false,
                                                                      IsFK= false, 
                                                                      QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
                                                                      RelationPropertyName = @"V_RESUMO_VENDAS" });            
            // QTDE_ITEM_DEVOLUCAO maps to "QtdeItemDevolucao". Its _VOLUME variant,
            // QTDE_ITEM_DEVOLUCAO_VOLUME, has its own map later on.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO", 
                                                                      Source = "QtdeItemDevolucao", 
                                                                      Target = "QTDE_ITEM_DEVOLUCAO",
                                                                      NoUpdatable = false,
                                                                      IsKey = false,
                                                                      IsFK= false, 
                                                                      QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
                                                                      RelationPropertyName = @"V_RESUMO_VENDAS" });            
            // QTDE_ITEM_VALE_OMNI pairs by name with VALOR_VALE_OMNI above. The two maps are built
            // independently, and nothing here links one to the other.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VALE_OMNI", 
                                                                      Source = "QtdeItemValeOmni", 
                                                                      Target = "QTDE_ITEM_VALE_OMNI",
                                                                      NoUpdatable = false,
                                                                      IsKey = false,
                                                                      IsFK= false, 
                                                                      QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
                                                                      RelationPropertyName = @"V_RESUMO_VENDAS" });            
            // VALOR_DESCONTO_ITEM keeps DESCONTO spelled out in Source as "ValorDescontoItem".
            // Compare the showrooming discount map below, whose Source uses the short "Desc".
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM", 
                                                                      Source = "ValorDescontoItem", 
                                                                      Target = "VALOR_DESCONTO_ITEM",
                                                                      NoUpdatable = false,
                                                                      IsKey = false,
                                                                      IsFK= false, 
                                                                      QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
                                                                      RelationPropertyName = @"V_RESUMO_VENDAS" });            
            // VALOR_LIQUIDO_VENDA maps to "ValorLiquidoVenda". The later
            // VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO is a separate column with its own map; this
            // method computes neither of them from the other.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA", 
                                                                      Source = "ValorLiquidoVenda", 
                                                                      Target = "VALOR_LIQUIDO_VENDA",
                                                                      NoUpdatable = false,
                                                                      IsKey = false,
                                                                      IsFK= false, 
                                                                      QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
                                                                      RelationPropertyName = @"V_RESUMO_VENDAS" });            
            // VALOR_CARTAO_PRESENTE maps to "ValorCartaoPresente". As with the VALE_OMNI pair, its
            // quantity partner QTDE_ITEM_CARTAO_PRESENTE is mapped further down.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.VALOR_CARTAO_PRESENTE", 
                                                                      Source = "ValorCartaoPresente", 
                                                                      Target = "VALOR_CARTAO_PRESENTE",
                                                                      NoUpdatable = false,
                                                                      IsKey = false,
                                                                      IsFK= false, 
                                                                      QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
                                                                      RelationPropertyName = @"V_RESUMO_VENDAS" });            
            // QTDE_ITEM_VENDA_VOLUME maps to "QtdeItemVendaVolume". The _VOLUME suffix simply
            // carries through to Source as "Volume", as it does for QTDE_ITEM_DEVOLUCAO_VOLUME.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME", 
                                                                      Source = "QtdeItemVendaVolume", 
                                                                      Target = "QTDE_ITEM_VENDA_VOLUME",
                                                                      NoUpdatable = false,
                                                                      IsKey = false,
                                                                      IsFK= false, 
                                                                      QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
                                                                      RelationPropertyName = @"V_RESUMO_VENDAS" });            
            // VALOR_BRUTO_SHOWROOMING maps to "ValorBrutoShowrooming", distinct from both
            // VALOR_SHOWROOMING and VALOR_BRUTO_VENDA mapped above.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.VALOR_BRUTO_SHOWROOMING", 
                                                                      Source = "ValorBrutoShowrooming", 
                                                                      Target = "VALOR_BRUTO_SHOWROOMING",
                                                                      NoUpdatable = false,
                                                                      IsKey = false,
                                                                      IsFK= false, 
                                                                      QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
                                                                      RelationPropertyName = @"V_RESUMO_VENDAS" });            
            // CUSTO_MERCADORIA_VENDIDA maps to "CustoMercadoriaVendida". Together with MARKUP, it
            // is one of the two columns that do not start with any of the common prefixes used
            // elsewhere in the list.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.CUSTO_MERCADORIA_VENDIDA", 
                                                                      Source = "CustoMercadoriaVendida", 
                                                                      Target = "CUSTO_MERCADORIA_VENDIDA",
                                                                      NoUpdatable = false,
                                                                      IsKey = false,
                                                                      IsFK= false, 
                                                                      QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
                                                                      RelationPropertyName = @"V_RESUMO_VENDAS" });            
            // QTDE_ITEM_CARTAO_PRESENTE maps to "QtdeItemCartaoPresente", completing its pair with
            // VALOR_CARTAO_PRESENTE.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_CARTAO_PRESENTE", 
                                                                      Source = "QtdeItemCartaoPresente", 
                                                                      Target = "QTDE_ITEM_CARTAO_PRESENTE",
                                                                      NoUpdatable = false,
                                                                      IsKey = false,
                                                                      IsFK= false, 
                                                                      QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
                                                                      RelationPropertyName = @"V_RESUMO_VENDAS" });            
            // QTDE_ITEM_DEVOLUCAO_VOLUME maps to "QtdeItemDevolucaoVolume". It is one of the two
            // inputs named in the final _VOLUME_MENOS_DEVOLUCAO_VOLUME column.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME", 
                                                                      Source = "QtdeItemDevolucaoVolume", 
                                                                      Target = "QTDE_ITEM_DEVOLUCAO_VOLUME",
                                                                      NoUpdatable = false,
                                                                      IsKey = false,
                                                                      IsFK= false, 
                                                                      QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
                                                                      RelationPropertyName = @"V_RESUMO_VENDAS" });            
            // This is the one map whose Source is not the plain PascalCase of its Target. The
            // pattern would give "ValorDescontoShowrooming", but Source is "ValorDescShowrooming",
            // while EdmKey and Target keep the full VALOR_DESCONTO_SHOWROOMING. Anything that
            // looks this column up by Source has to use the shorter form.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.VALOR_DESCONTO_SHOWROOMING", 
                                                                      Source = "ValorDescShowrooming", 
                                                                      Target = "VALOR_DESCONTO_SHOWROOMING",
                                                                      NoUpdatable = false,
                                                                      IsKey = false,
                                                                      IsFK= false, 
                                                                      QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
                                                                      RelationPropertyName = @"V_RESUMO_VENDAS" });            
            // VALOR_DESCONTO_SUBTOTAL_RATEIO maps to "ValorDescontoSubtotalRateio", with DESCONTO
            // spelled out. So the shortening in the previous map applies to that map alone, not to
            // every DESCONTO column.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO", 
                                                                      Source = "ValorDescontoSubtotalRateio", 
                                                                      Target = "VALOR_DESCONTO_SUBTOTAL_RATEIO",
                                                                      NoUpdatable = false,
                                                                      IsKey = false,
                                                                      IsFK= false, 
                                                                      QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
                                                                      RelationPropertyName = @"V_RESUMO_VENDAS" });            
            // The three _MENOS_ columns at the end each get their own map like any other column.
            // Nothing here derives them from QTDE_ITEM_VENDA, QTDE_ITEM_DEVOLUCAO or the value
            // columns; for example, this method never computes QTDE_ITEM_VENDA minus
            // QTDE_ITEM_DEVOLUCAO.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO", 
                                                                      Source = "QtdeItemVendaMenosDevolucao", 
                                                                      Target = "QTDE_ITEM_VENDA_MENOS_DEVOLUCAO",
                                                                      NoUpdatable = false,
                                                                      IsKey = false,
                                                                      IsFK= false, 
                                                                      QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
                                                                      RelationPropertyName = @"V_RESUMO_VENDAS" });            
            // VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO maps to "ValorLiquidoVendaMenosDevolucao", the
            // value counterpart of the quantity column just above.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO", 
                                                                      Source = "ValorLiquidoVendaMenosDevolucao", 
                                                                      Target = "VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO",
                                                                      NoUpdatable = false,
                                                                      IsKey = false,
                                                                      IsFK= false, 
                                                                      QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
                                                                      RelationPropertyName = @"V_RESUMO_VENDAS" });            
            // This has the longest column name in the list. Its EdmKey is
            // "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME" and its Source is
            // "QtdeItemVendaVolumeMenosDevolucaoVolume", still following the plain PascalCase
            // rule.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME", 
                                                                      Source = "QtdeItemVendaVolumeMenosDevolucaoVolume", 
                                                                      Target = "QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME",
                                                                      NoUpdatable = false,
                                                                      IsKey = false,
                                                                      IsFK= false, 
                                                                      QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
                                                                      RelationPropertyName = @"V_RESUMO_VENDAS" });
            // Returns the very list the base call produced. The V_RESUMO_VENDAS entry, whether
            // found or newly created, now holds 35 more property maps, and callers get no separate
            // copy.
            return mapsListener;
        }
    }    
}
