/*
 * Registers how the outgoing invoice item entity maps onto the LNF_NOTA_FISCAL_ITEM_SAIDA table,
 * and supplies a lookup query for operation purposes at item level. CreateMetaDataMaps takes the
 * metadata list from the base class and finds or creates the entry for this entity set. It then
 * appends one property map per column: plain columns first, then the primary key, then the foreign
 * keys that link the item to its parent invoice and to fiscal reference tables. The lookup handler
 * reuses the invoice header's query for the same lookup and only reshapes its rows into the item
 * lookup type.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Transactions;
    using System.Xml.Serialization;
    using Beltaro.Adm.Proxy;
    using Beltaro.Administrativo.BM;
    using Beltaro.Data;
    using Beltaro.Documento.BM;
    using Beltaro.Financeiro.BM.Contracts;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;

    public partial class LnfNotaFiscalItemSaida : Entity
    {
       /// <summary>
       /// Cria lista de mapeamento relacionando as propriedades da entidade às colunas do banco.
       /// </summary>
       /// <returns>Uma lista de EdmEntityMetaData</returns>
       public override List<EdmEntityMetaData> CreateMetaDataMaps()
       {
          // The base class builds the list first, so any entity sets it registers are kept. This
          // method only adds to that list and returns it.
          List<EdmEntityMetaData> metaDataMaps = base.CreateMetaDataMaps();
          // Looks up this entity's entry by its qualified entity-set name. FirstOrDefault gives
          // null when the base list has no entry for it, which the branch below handles.
          EdmEntityMetaData lnfNotaFiscalItemSaida = metaDataMaps.Where(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA").FirstOrDefault();
          // Taken only when the base list has no entry for this entity set. Otherwise the maps
          // below are appended to the entry the base already holds.
          if (lnfNotaFiscalItemSaida == null)
          {
            // Ties the entry to the LNF_NOTA_FISCAL_ITEM_SAIDA type and uses the same qualified
            // name as the search above, so a later lookup by that name finds it. CheckExistence is
            // set to false here, and the base entry's value is left as it was.
            lnfNotaFiscalItemSaida = new EdmEntityMetaData { EdmEntityType = typeof(LNF_NOTA_FISCAL_ITEM_SAIDA), CheckExistence = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA" };
            // Adding the new entry to the list is what makes it part of the returned result.
            // Without this, the property maps below would go to an object nothing refers to.
            metaDataMaps.Add(lnfNotaFiscalItemSaida);
          }

          // Each plain-column map pairs an entity property (Source, e.g. "Gtin") with a table
          // column (Target, e.g. "GTIN"). The EdmKey is "table.column", and both the entity set
          // and the relation name point back at this same table. Nothing checks for an existing
          // map with the same EdmKey before adding, so each call to this method adds a full new
          // set.
          lnfNotaFiscalItemSaida.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.GTIN", Source = "Gtin", Target = "GTIN", NoUpdatable = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", IsKey = false, IsFK = false, RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA"  });
          lnfNotaFiscalItemSaida.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.QTDE_ITEM", Source = "QtdeItem", Target = "QTDE_ITEM", NoUpdatable = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", IsKey = false, IsFK = false, RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA"  });
          lnfNotaFiscalItemSaida.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.GTIN_TRIB", Source = "GtinTrib", Target = "GTIN_TRIB", NoUpdatable = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", IsKey = false, IsFK = false, RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA"  });
          lnfNotaFiscalItemSaida.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.PESO_BRUTO", Source = "PesoBruto", Target = "PESO_BRUTO", NoUpdatable = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", IsKey = false, IsFK = false, RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA"  });
          lnfNotaFiscalItemSaida.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM", Source = "ValorItem", Target = "VALOR_ITEM", NoUpdatable = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", IsKey = false, IsFK = false, RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA"  });
          lnfNotaFiscalItemSaida.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_FRETE", Source = "ValorFrete", Target = "VALOR_FRETE", NoUpdatable = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", IsKey = false, IsFK = false, RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA"  });
          lnfNotaFiscalItemSaida.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.PESO_LIQUIDO", Source = "PesoLiquido", Target = "PESO_LIQUIDO", NoUpdatable = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", IsKey = false, IsFK = false, RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA"  });
          lnfNotaFiscalItemSaida.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_SEGURO", Source = "ValorSeguro", Target = "VALOR_SEGURO", NoUpdatable = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", IsKey = false, IsFK = false, RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA"  });
          lnfNotaFiscalItemSaida.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.NUMERO_SERIE", Source = "NumeroSerie", Target = "NUMERO_SERIE", NoUpdatable = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", IsKey = false, IsFK = false, RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA"  });
          lnfNotaFiscalItemSaida.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_DESPESA", Source = "ValorDespesa", Target = "VALOR_DESPESA", NoUpdatable = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", IsKey = false, IsFK = false, RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA"  });
          // ItemSequencia is mapped like any other updatable, non-key column. Nothing in this
          // mapping marks it as part of the key.
          lnfNotaFiscalItemSaida.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.ITEM_SEQUENCIA", Source = "ItemSequencia", Target = "ITEM_SEQUENCIA", NoUpdatable = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", IsKey = false, IsFK = false, RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA"  });
          lnfNotaFiscalItemSaida.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.QTDE_ITEM_TRIB", Source = "QtdeItemTrib", Target = "QTDE_ITEM_TRIB", NoUpdatable = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", IsKey = false, IsFK = false, RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA"  });
          lnfNotaFiscalItemSaida.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.COD_ITEM_FISCAL", Source = "CodItemFiscal", Target = "COD_ITEM_FISCAL", NoUpdatable = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", IsKey = false, IsFK = false, RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA"  });
          // The flag columns, such as INDICA_TOTAL_NF here and INDICA_CONSUMO_FINAL below, are
          // mapped the same way as the value columns. Their types are set by the entity
          // properties, not by this map.
          lnfNotaFiscalItemSaida.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.INDICA_TOTAL_NF", Source = "IndicaTotalNf", Target = "INDICA_TOTAL_NF", NoUpdatable = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", IsKey = false, IsFK = false, RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA"  });
          lnfNotaFiscalItemSaida.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM_TRIB", Source = "ValorItemTrib", Target = "VALOR_ITEM_TRIB", NoUpdatable = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", IsKey = false, IsFK = false, RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA"  });
          lnfNotaFiscalItemSaida.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.DESC_ITEM_FISCAL", Source = "DescItemFiscal", Target = "DESC_ITEM_FISCAL", NoUpdatable = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", IsKey = false, IsFK = false, RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA"  });
          lnfNotaFiscalItemSaida.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.EX_ID_ITEM_FISCAL", Source = "ExIdItemFiscal", Target = "EX_ID_ITEM_FISCAL", NoUpdatable = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", IsKey = false, IsFK = false, RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA"  });
          lnfNotaFiscalItemSaida.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_DESCONTO_NF", Source = "ValorDescontoNf", Target = "VALOR_DESCONTO_NF", NoUpdatable = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", IsKey = false, IsFK = false, RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA"  });
          lnfNotaFiscalItemSaida.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ACRESCIMO_NF", Source = "ValorAcrescimoNf", Target = "VALOR_ACRESCIMO_NF", NoUpdatable = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", IsKey = false, IsFK = false, RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA"  });
          lnfNotaFiscalItemSaida.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_DESCONTO_ITEM", Source = "ValorDescontoItem", Target = "VALOR_DESCONTO_ITEM", NoUpdatable = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", IsKey = false, IsFK = false, RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA"  });
          // ValorItemOriginal is stored in its own column next to ValorItem. This lets an item
          // keep both amounts, and the mapping treats them as two separate updatable fields.
          lnfNotaFiscalItemSaida.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM_ORIGINAL", Source = "ValorItemOriginal", Target = "VALOR_ITEM_ORIGINAL", NoUpdatable = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", IsKey = false, IsFK = false, RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA"  });
          lnfNotaFiscalItemSaida.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.UNIDADE_MEDIDA_TRIB", Source = "UnidadeMedidaTrib", Target = "UNIDADE_MEDIDA_TRIB", NoUpdatable = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", IsKey = false, IsFK = false, RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA"  });
          lnfNotaFiscalItemSaida.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.OBS_NOTA_FISCAL_ITEM", Source = "ObsNotaFiscalItem", Target = "OBS_NOTA_FISCAL_ITEM", NoUpdatable = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", IsKey = false, IsFK = false, RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA"  });
          lnfNotaFiscalItemSaida.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ACRESCIMO_ITEM", Source = "ValorAcrescimoItem", Target = "VALOR_ACRESCIMO_ITEM", NoUpdatable = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", IsKey = false, IsFK = false, RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA"  });
          lnfNotaFiscalItemSaida.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.INDICA_CONSUMO_FINAL", Source = "IndicaConsumoFinal", Target = "INDICA_CONSUMO_FINAL", NoUpdatable = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", IsKey = false, IsFK = false, RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA"  });
          lnfNotaFiscalItemSaida.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_IMPOSTO_AGREGADO", Source = "ValorImpostoAgregado", Target = "VALOR_IMPOSTO_AGREGADO", NoUpdatable = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", IsKey = false, IsFK = false, RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA"  });
          lnfNotaFiscalItemSaida.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_IMPOSTO_APURACAO", Source = "ValorImpostoApuracao", Target = "VALOR_IMPOSTO_APURACAO", NoUpdatable = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", IsKey = false, IsFK = false, RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA"  });
          // This is the only map in the method with IsKey set to true. ID_NOTA_FISCAL_ITEM_SAIDA
          // is therefore the single key column of the item row. TargetKeyName is given an empty
          // string, as it is on every foreign-key map below.
          lnfNotaFiscalItemSaida.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.ID_NOTA_FISCAL_ITEM_SAIDA", Source = "IdNotaFiscalItemSaida", Target = "ID_NOTA_FISCAL_ITEM_SAIDA", TargetKeyName = "", NoUpdatable = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", IsKey = true, IsFK = false, RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA"  });
          lnfNotaFiscalItemSaida.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.CODIGO_BENEFICIO_FISCAL_UF", Source = "CodigoBeneficioFiscalUf", Target = "CODIGO_BENEFICIO_FISCAL_UF", NoUpdatable = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", IsKey = false, IsFK = false, RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA"  });
          // The referenced-item sequence and the referenced access key (two lines down) are plain
          // columns, not foreign keys. The mapping does not link them to another entity set.
          lnfNotaFiscalItemSaida.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.ITEM_SEQUENCIA_REFERENCIADO", Source = "ItemSequenciaReferenciado", Target = "ITEM_SEQUENCIA_REFERENCIADO", NoUpdatable = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", IsKey = false, IsFK = false, RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA"  });
          // Foreign-key maps use a three-part EdmKey, "item table.related relation.column". Here
          // that is LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_FINALIDADE.ID_FINALIDADE.
          // QualifiedEntitySetName names the related set, and RelationPropertyName names the
          // relation. Every map with IsFK set to true also sets IsKey to false.
          lnfNotaFiscalItemSaida.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_FINALIDADE.ID_FINALIDADE", Source = "IdFinalidade", Target = "ID_FINALIDADE", TargetKeyName = "", NoUpdatable = false, QualifiedEntitySetName = "BeltaroAdministrativo.LCF_FINALIDADE", IsKey = false, IsFK = true, RelationPropertyName = "LCF_FINALIDADE"  });
          lnfNotaFiscalItemSaida.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.CHAVE_ACESSO_NF_REFERENCIADO", Source = "ChaveAcessoNfReferenciado", Target = "CHAVE_ACESSO_NF_REFERENCIADO", NoUpdatable = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", IsKey = false, IsFK = false, RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA"  });
          // Links the item to its fiscal item record through ID_ITEM_FISCAL. The CodItemFiscal,
          // DescItemFiscal and ExIdItemFiscal columns mapped above are separate plain columns
          // stored on the item row itself.
          lnfNotaFiscalItemSaida.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.PRD_ITEM_FISCAL.ID_ITEM_FISCAL", Source = "IdItemFiscal", Target = "ID_ITEM_FISCAL", TargetKeyName = "", NoUpdatable = false, QualifiedEntitySetName = "BeltaroAdministrativo.PRD_ITEM_FISCAL", IsKey = false, IsFK = true, RelationPropertyName = "PRD_ITEM_FISCAL"  });
          lnfNotaFiscalItemSaida.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_COD_ESPECIFICADOR_ST.ID_CEST", Source = "IdCest", Target = "ID_CEST", TargetKeyName = "", NoUpdatable = false, QualifiedEntitySetName = "BeltaroAdministrativo.LCF_COD_ESPECIFICADOR_ST", IsKey = false, IsFK = true, RelationPropertyName = "LCF_COD_ESPECIFICADOR_ST"  });
          // Links the item to its fiscal operation code through ID_CFOP. The relation name and the
          // entity set name are the same here, LCF_CODIGO_FISCAL_OPERACAO.
          lnfNotaFiscalItemSaida.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CODIGO_FISCAL_OPERACAO.ID_CFOP", Source = "IdCfop", Target = "ID_CFOP", TargetKeyName = "", NoUpdatable = false, QualifiedEntitySetName = "BeltaroAdministrativo.LCF_CODIGO_FISCAL_OPERACAO", IsKey = false, IsFK = true, RelationPropertyName = "LCF_CODIGO_FISCAL_OPERACAO"  });
          lnfNotaFiscalItemSaida.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.TBC_UNIDADE_MEDIDA.ID_UNIDADE_MEDIDA", Source = "IdUnidadeMedida", Target = "ID_UNIDADE_MEDIDA", TargetKeyName = "", NoUpdatable = false, QualifiedEntitySetName = "BeltaroAdministrativo.TBC_UNIDADE_MEDIDA", IsKey = false, IsFK = true, RelationPropertyName = "TBC_UNIDADE_MEDIDA"  });
          // The relation name LCF_CLASSIF_FISCAL differs from the entity set
          // LCF_CLASSIFICACAO_FISCAL. The EdmKey is built from the relation name, while
          // QualifiedEntitySetName carries the full set name, so the two fields must be kept as
          // written.
          lnfNotaFiscalItemSaida.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CLASSIF_FISCAL.ID_CLASSIF_FISCAL", Source = "IdClassifFiscal", Target = "ID_CLASSIF_FISCAL", TargetKeyName = "", NoUpdatable = false, QualifiedEntitySetName = "BeltaroAdministrativo.LCF_CLASSIFICACAO_FISCAL", IsKey = false, IsFK = true, RelationPropertyName = "LCF_CLASSIF_FISCAL"  });
          // Links each item to its parent outgoing invoice. This is the FK that ties the item rows
          // to one LNF_NOTA_FISCAL_SAIDA header.
          lnfNotaFiscalItemSaida.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA", Source = "IdNotaFiscalSaida", Target = "ID_NOTA_FISCAL_SAIDA", TargetKeyName = "", NoUpdatable = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA", IsKey = false, IsFK = true, RelationPropertyName = "LNF_NOTA_FISCAL_SAIDA"  });
          lnfNotaFiscalItemSaida.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_ORIGEM_MERCADORIA.ID_ORIGEM_MERCADORIA", Source = "IdOrigemMercadoria", Target = "ID_ORIGEM_MERCADORIA", TargetKeyName = "", NoUpdatable = false, QualifiedEntitySetName = "BeltaroAdministrativo.LCF_ORIGEM_MERCADORIA", IsKey = false, IsFK = true, RelationPropertyName = "LCF_ORIGEM_MERCADORIA"  });
          // The operation-purpose FK maps the same ID_OPERACAO_FINALIDADE value that the lookup
          // handler below projects into its result rows.
          lnfNotaFiscalItemSaida.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE", Source = "IdOperacaoFinalidade", Target = "ID_OPERACAO_FINALIDADE", TargetKeyName = "", NoUpdatable = false, QualifiedEntitySetName = "BeltaroAdministrativo.LCF_OPERACAO_FINALIDADE", IsKey = false, IsFK = true, RelationPropertyName = "LCF_OPERACAO_FINALIDADE"  });
          // As with the classification above, the EdmKey uses the relation
          // LCF_CLASSIFICACAO_SERVICO, while the column name ID_CLASSIF_FISCAL_SERVICO_MUN does
          // not repeat that relation name.
          lnfNotaFiscalItemSaida.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CLASSIFICACAO_SERVICO.ID_CLASSIF_FISCAL_SERVICO_MUN", Source = "IdClassifFiscalServicoMun", Target = "ID_CLASSIF_FISCAL_SERVICO_MUN", TargetKeyName = "", NoUpdatable = false, QualifiedEntitySetName = "BeltaroAdministrativo.LCF_CLASSIFICACAO_SERVICO", IsKey = false, IsFK = true, RelationPropertyName = "LCF_CLASSIFICACAO_SERVICO"  });
          // Returns the same list object from the base call, now holding this entity's entry.
          // Other entity sets already in the list are left unchanged.
          return metaDataMaps;
       }

       /// <summary>
       /// Overrides the change notification but only forwards to the base. Property-change
       /// behaviour for this entity is whatever the base class does with the event arguments.
       /// </summary>
       protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
       {
          base.OnPropertyChanged(e);
       }

       /// <summary>
       /// Builds the query behind the item-level operation-purpose lookup. The caller's query
       /// arrives through ref and is replaced, not filtered. propertyName and entitySearch are not
       /// used here and are passed on unchanged to the invoice header's handler.
       /// </summary>
       public static void OnLookingUpLookUpLcfOperacaoFinalidadeItem(ref IQueryable<LookUpLcfOperacaoFinalidadeItem> searchDefinition, string propertyName, EntitySearch entitySearch)
       {
          // Starts as null and is filled by the header handler through its ref parameter. If that
          // handler leaves it null, Queryable.Select below throws ArgumentNullException.
          IQueryable<LookUpLcfOperacaoFinalidade> searchData = null;

          // Delegates filtering to LnfNotaFiscalSaida, so items get the same rows as the header
          // lookup for the same property and search state. Changing the header handler changes
          // this lookup too.
          LnfNotaFiscalSaida.OnLookingUpLookUpLcfOperacaoFinalidade(ref searchData, propertyName, entitySearch);

          // Select on an IQueryable only composes an expression, so no query runs here. Execution
          // happens when the caller enumerates searchDefinition. Only the ID and description are
          // copied into each LookUpLcfOperacaoFinalidadeItem, and any other members of that type
          // keep their defaults.
          searchDefinition = searchData.Select(
                r => new LookUpLcfOperacaoFinalidadeItem()
                {
                   IdOperacaoFinalidade = r.IdOperacaoFinalidade,
                   DescOperacaoFinalidade = r.DescOperacaoFinalidade,
                });
       }
    }
}
