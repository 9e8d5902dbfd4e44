/*
 * Extends the partial GalralioPedidoItem entity with two pieces: the metadata that binds its
 * properties to columns of the GALRALIO_PEDIDO_ITEM set and of its parent GALRALIO_PEDIDO set, and
 * two change hooks used with AlteracaoStatusPedidoItemDomainService. CreateMetaDataMaps starts
 * from the base class list and finds or creates one entry per set. It then appends property maps
 * in two phases, item columns and foreign keys first and then order columns, by reusing a single
 * variable. OnSavingChanges rejects this item when a quantity is negative, whatever the operation.
 * OnSavedChanges, on updates only, writes the configured external-approval status into the
 * parent-status property of every flagged item in the change set. That parent-status property is
 * the IdPedidoStatusPai mapping added in the second phase, which is where the two halves meet.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Business.Tools;
using RIA = System.Collections.Generic; // Wave-009
using BVR = System.Collections.Generic; // Wave-009
using LTE = System.Collections.Generic; // Wave-012
using DEF = System.Collections.Generic; // Wave-WithCount
using GDK = Beltaro.Data; //Wave-17.3
    using System.Transactions;
using Beltaro.Operacional.BM;

namespace Beltaro.Operacional.Compra.BV.AlteracaoStatusPedidoItem
{
    #region GalralioPedidoItem

    /// <summary>
    /// Classe que representa os itens dos pedidos fornecedores (GALRALIO_PEDIDO_ITEM).
    /// </summary>
    public partial class GalralioPedidoItem : Entity
    {
        /// <summary>
        /// Wave-148 (start - code migrated to metadata attributes util to configure the data model)
        /// Here we have the integration with the mapping to their domain model Server class via metadata.
        /// Wave-148 (End)
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Holds whichever set entry is being filled. It points at the item set first and at
            // the order set later, so the position of each Add decides its set.
            EdmEntityMetaData targetEntityMetaData;
            // The base maps come first and this method only appends to them. Whatever the base
            // class already registered stays in the returned list.
            var entityMetaDataMaps = base.CreateMetaDataMaps();
            // Matching is an exact, case-sensitive string comparison on the qualified set name. If
            // the base list held several entries with this name, only the first one would receive
            // the mappings below.
            targetEntityMetaData = entityMetaDataMaps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.GALRALIO_PEDIDO_ITEM").FirstOrDefault();
            // When the base class has no entry for the item set, the set name must not be
            // misspelled here, or a second entry would be built while the base one stays unfilled.
            if (targetEntityMetaData == null)
            {
                // CheckExistence is false on an entry created here, and the set is bound to the
                // GALRALIO_PEDIDO_ITEM model type from Beltaro.Operacional.BM.
                targetEntityMetaData = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.Operacional.BM.GALRALIO_PEDIDO_ITEM),
                    QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM"
                };
                // Without this Add, the mappings below would go onto an object that is not in the
                // returned list, and the item set would reach callers unmapped.
                entityMetaDataMaps.Add(targetEntityMetaData);
            }

            // All plain item columns are updatable and are neither key nor foreign key. Source is
            // the entity property and Target is the GALRALIO_PEDIDO_ITEM column.
            targetEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.QTDE_PEDIDO",
                Source = "QtdePedido",
                Target = "QTDE_PEDIDO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM",
                RelationPropertyName = "GALRALIO_PEDIDO_ITEM"});

            // Plain item columns use an EdmKey of the form set name plus column name. Related
            // columns further down insert the relation name between the two.
            targetEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.QTDE_ALTERAR",
                Source = "QtdeAlterar",
                Target = "QTDE_ALTERAR",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM",
                RelationPropertyName = "GALRALIO_PEDIDO_ITEM"});

            // Same pattern as the quantities above: Source names the entity property and Target
            // names the column. The two differ only in casing and underscores, so a renamed
            // property must be updated in Source as well.
            targetEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.QTDE_ENTREGAR",
                Source = "QtdeEntregar",
                Target = "QTDE_ENTREGAR",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM",
                RelationPropertyName = "GALRALIO_PEDIDO_ITEM"});

            // QtdeCancelada is mapped as updatable like every other entry in this method, so it
            // travels back on save alongside the requested quantity change.
            targetEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.QTDE_CANCELADA",
                Source = "QtdeCancelada",
                Target = "QTDE_CANCELADA",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM",
                RelationPropertyName = "GALRALIO_PEDIDO_ITEM"});

            // This is the only IsKey entry for the item set. Updates locate the GALRALIO_PEDIDO_ITEM
            // row through it, so removing or renaming it breaks saving.
            targetEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.ID_GALRALIO_PEDIDO_ITEM",
                Source = "IdGalralioPedidoItem",
                Target = "ID_GALRALIO_PEDIDO_ITEM",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM",
                RelationPropertyName = "GALRALIO_PEDIDO_ITEM"});

            // A monetary column of the item row. It is kept separate from the order-level totals
            // that are mapped under GALRALIO_PEDIDO further down.
            targetEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.VALOR_PEDIDO_BRUTO",
                Source = "ValorPedidoBruto",
                Target = "VALOR_PEDIDO_BRUTO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM",
                RelationPropertyName = "GALRALIO_PEDIDO_ITEM"});

            // The item carries three delivery dates, limit, original and expected. Each maps to
            // its own column, so none of them is derived from another here.
            targetEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_LIMITE",
                Source = "DataEntregaLimite",
                Target = "DATA_ENTREGA_LIMITE",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM",
                RelationPropertyName = "GALRALIO_PEDIDO_ITEM"});

            // The supplier's item number is kept next to the internal key. It is a plain column,
            // not IsKey, so it plays no part in locating the row.
            targetEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.NUM_ITEM_FORNECEDOR",
                Source = "NumItemFornecedor",
                Target = "NUM_ITEM_FORNECEDOR",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM",
                RelationPropertyName = "GALRALIO_PEDIDO_ITEM"});

            // The unit price is mapped independently of VALOR_PEDIDO_BRUTO. This metadata does not
            // tie the two values together.
            targetEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.PRECO_UNITARIO_BRUTO",
                Source = "PrecoUnitarioBruto",
                Target = "PRECO_UNITARIO_BRUTO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM",
                RelationPropertyName = "GALRALIO_PEDIDO_ITEM"});

            // The original delivery date has its own mapping entry and is not read from the order.
            targetEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_ORIGINAL",
                Source = "DataEntregaOriginal",
                Target = "DATA_ENTREGA_ORIGINAL",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM",
                RelationPropertyName = "GALRALIO_PEDIDO_ITEM"});

            // This is the last plain item column. The foreign key entries that follow name the
            // referenced set in QualifiedEntitySetName while still being added to the item entry.
            targetEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_PREVISTA",
                Source = "DataEntregaPrevista",
                Target = "DATA_ENTREGA_PREVISTA",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM",
                RelationPropertyName = "GALRALIO_PEDIDO_ITEM"});

            // First foreign key entry. Its EdmKey runs item, then relation, then column, and
            // RelationPropertyName equals the referenced set name, which is the pattern the later
            // foreign keys repeat.
            targetEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.ID_SKU",
                Source = "IdSku",
                Target = "ID_SKU",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO",
                RelationPropertyName = "PRD_SKU_PRODUTO"});

            // This foreign key ties the item to its parent order. The GALRALIO_PEDIDO mappings added
            // further down depend on this relation to reach the order's columns.
            targetEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.ID_GALRALIO_PEDIDO",
                Source = "IdGalralioPedido",
                Target = "ID_GALRALIO_PEDIDO",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO",
                RelationPropertyName = "GALRALIO_PEDIDO"});

            // The stock deposit reference follows the same foreign key pattern as the SKU above.
            targetEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.STK_DEPOSITO.ID_STK_DEPOSITO",
                Source = "IdStkDeposito",
                Target = "ID_STK_DEPOSITO",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroOperacional.STK_DEPOSITO",
                RelationPropertyName = "STK_DEPOSITO"});

            // This is the item's own status. The parent order's status, which OnSavedChanges
            // writes, is a separate property mapped at the end of the method.
            targetEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO_STATUS.ID_PEDIDO_STATUS",
                Source = "IdPedidoStatus",
                Target = "ID_PEDIDO_STATUS",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_STATUS",
                RelationPropertyName = "GALRALIO_PEDIDO_STATUS"});

            // This is a self-reference. IdGalralioPedidoItem1 points at another row of GALRALIO_PEDIDO_ITEM
            // through the GALRALIO_PEDIDO_ITEM1 relation, so it targets the same column name as the key
            // but belongs to a different relation. Keep RelationPropertyName distinct from the key
            // mapping above, or the two collapse onto the item's own id.
            targetEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO_ITEM1.ID_GALRALIO_PEDIDO_ITEM",
                Source = "IdGalralioPedidoItem1",
                Target = "ID_GALRALIO_PEDIDO_ITEM",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM",
                RelationPropertyName = "GALRALIO_PEDIDO_ITEM1"});

            // The payment condition foreign key is held per item, next to the item's other
            // references.
            targetEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO",
                Source = "IdCondicaoPagamento",
                Target = "ID_CONDICAO_PAGAMENTO",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroOperacional.LNF_CONDICAO_PAGAMENTO",
                RelationPropertyName = "LNF_CONDICAO_PAGAMENTO"});

            // The operation purpose foreign key follows the same relation-equals-set-name pattern.
            targetEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE",
                Source = "IdOperacaoFinalidade",
                Target = "ID_OPERACAO_FINALIDADE",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroOperacional.LCF_OPERACAO_FINALIDADE",
                RelationPropertyName = "LCF_OPERACAO_FINALIDADE"});

            // Final item-set entry. That makes 19 entries on the item set: 11 plain columns, one
            // key and seven foreign keys, including the self-reference.
            targetEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.STK_LOJA_SORTIMENTO_SKU.ID_LOJA_SORTIMENTO_SKU",
                Source = "IdLojaSortimentoSku",
                Target = "ID_LOJA_SORTIMENTO_SKU",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroOperacional.STK_LOJA_SORTIMENTO_SKU",
                RelationPropertyName = "STK_LOJA_SORTIMENTO_SKU"});
            // The variable is reused for the parent order set. Every mapping after this point
            // lands on GALRALIO_PEDIDO, so new item columns must be added above this line.
            targetEntityMetaData = entityMetaDataMaps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.GALRALIO_PEDIDO").FirstOrDefault();
            // Same find-or-create step as for the item set, now keyed on the parent order set
            // name.
            if (targetEntityMetaData == null)
            {
                // The order type is bound here so that the order columns below resolve against
                // GALRALIO_PEDIDO and not against the item type.
                targetEntityMetaData = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.Operacional.BM.GALRALIO_PEDIDO),
                    QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO"
                };
                // When both entries were created here, the returned list gains two new entries,
                // one per set.
                entityMetaDataMaps.Add(targetEntityMetaData);
            }

            // Order-level columns use a three-part EdmKey: the item set, then the GALRALIO_PEDIDO
            // relation, then the column. The relation in the path is the one the item's
            // IdGalralioPedido foreign key describes.
            targetEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.VALOR_FRETE",
                Source = "ValorFrete",
                Target = "VALOR_FRETE",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO",
                RelationPropertyName = "GALRALIO_PEDIDO"});

            // The emission date is read from the order row and is exposed on the item under the
            // same property name style as the item's own dates.
            targetEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.DATA_EMISSAO",
                Source = "DataEmissao",
                Target = "DATA_EMISSAO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO",
                RelationPropertyName = "GALRALIO_PEDIDO"});

            // Freight, insurance and expense values are order-level charges, so each item of the
            // same order carries the same values through these mappings.
            targetEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.VALOR_SEGURO",
                Source = "ValorSeguro",
                Target = "VALOR_SEGURO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO",
                RelationPropertyName = "GALRALIO_PEDIDO"});

            // IdGalralioPedido is mapped twice on purpose. Here it is the key of the GALRALIO_PEDIDO set,
            // while the earlier entry maps it as the item's foreign key to the order. Both entries
            // must stay so the order can be matched to the item.
            targetEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.ID_GALRALIO_PEDIDO",
                Source = "IdGalralioPedido",
                Target = "ID_GALRALIO_PEDIDO",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO",
                RelationPropertyName = "GALRALIO_PEDIDO"});

            // The first of two entries that share this EdmKey and the NUMERO_PEDIDO target.
            targetEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.NUMERO_PEDIDO",
                Source = "NumeroPedido",
                Target = "NUMERO_PEDIDO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO",
                RelationPropertyName = "GALRALIO_PEDIDO"});

            // Another order-level charge, mapped the same way as freight and insurance.
            targetEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.VALOR_DESPESA",
                Source = "ValorDespesa",
                Target = "VALOR_DESPESA",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO",
                RelationPropertyName = "GALRALIO_PEDIDO"});

            // This entry reuses the EdmKey and column of NumeroPedido but binds them to
            // NumeroPedidoFiltro, so two entity properties point at the same NUMERO_PEDIDO column
            // of the order.
            targetEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.NUMERO_PEDIDO",
                Source = "NumeroPedidoFiltro",
                Target = "NUMERO_PEDIDO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO",
                RelationPropertyName = "GALRALIO_PEDIDO"});

            // The entry date of the order, mapped as a plain order column.
            targetEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.DATA_DIGITACAO",
                Source = "DataDigitacao",
                Target = "DATA_DIGITACAO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO",
                RelationPropertyName = "GALRALIO_PEDIDO"});

            // The confirmation date of the order, mapped as a plain order column.
            targetEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.DATA_CONFIRMACAO",
                Source = "DataConfirmacao",
                Target = "DATA_CONFIRMACAO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO",
                RelationPropertyName = "GALRALIO_PEDIDO"});

            // A foreign key one level further out: the order's store. The EdmKey path is item,
            // order, store, column, and the entry names LJV_LOJA as both the set and the relation.
            targetEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.LJV_LOJA.ID_LOJA",
                Source = "IdLoja",
                Target = "ID_LOJA",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA",
                RelationPropertyName = "LJV_LOJA"});

            // The order's total quantity is mapped as its own column. Nothing here computes it
            // from the item quantities.
            targetEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.QTDE_TOTAL_PEDIDO",
                Source = "QtdeTotalPedido",
                Target = "QTDE_TOTAL_PEDIDO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO",
                RelationPropertyName = "GALRALIO_PEDIDO"});

            // The order's original total value, read from GALRALIO_PEDIDO as stored.
            targetEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.VALOR_ORIGINAL_TOTAL",
                Source = "ValorOriginalTotal",
                Target = "VALOR_ORIGINAL_TOTAL",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO",
                RelationPropertyName = "GALRALIO_PEDIDO"});

            // The supplier's order number sits on the order, while the supplier's item number was
            // mapped on the item set above.
            targetEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.NUM_PEDIDO_FORNECEDOR",
                Source = "NumPedidoFornecedor",
                Target = "NUM_PEDIDO_FORNECEDOR",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO",
                RelationPropertyName = "GALRALIO_PEDIDO"});

            // Order-level discount. It is paired with the surcharge mapped next, and both are
            // plain updatable columns.
            targetEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.VALOR_DESCONTO_PEDIDO",
                Source = "ValorDescontoPedido",
                Target = "VALOR_DESCONTO_PEDIDO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO",
                RelationPropertyName = "GALRALIO_PEDIDO"});

            // Last plain order column. Only the parent status foreign key follows, which brings
            // the order set to 16 entries and the method to 35 added entries in all.
            targetEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.VALOR_ACRESCIMO_PEDIDO",
                Source = "ValorAcrescimoPedido",
                Target = "VALOR_ACRESCIMO_PEDIDO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO",
                RelationPropertyName = "GALRALIO_PEDIDO"});

            // The parent order's status is exposed on the item as IdPedidoStatusPai. It is the
            // same ID_PEDIDO_STATUS column name as the item's own status, but it sits under the
            // GALRALIO_PEDIDO set. This is the property OnSavedChanges rewrites.
            targetEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.GALRALIO_PEDIDO_STATUS.ID_PEDIDO_STATUS",
                Source = "IdPedidoStatusPai",
                Target = "ID_PEDIDO_STATUS",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_STATUS",
                RelationPropertyName = "GALRALIO_PEDIDO_STATUS"});

            // Returns the same list instance that the base method produced, now holding the
            // appended property maps and any set entries created above.
            return entityMetaDataMaps;
        }

        #region operations

        /// <summary>
        /// WorkItem:82725
        /// </summary>
        public void OnSavedChanges(AlteracaoStatusPedidoItemDomainService context, ChangeOperation changeOperation)
        {
            // Insert and delete operations fall through without any change, so the status move
            // happens only when existing items are updated.
            if (changeOperation == ChangeOperation.Update)
            {
                // The external-approval status id comes from configuration, not from a constant.
                // Changing which status orders move to means changing the
                // COMPRAS_STATUS_APROVACAO_EXTERNA parameter, and that id must exist in
                // GALRALIO_PEDIDO_STATUS for the lookup below to find a row.
                var aprovacaoExterna = BeltaroParameters.GetParameter<int>("COMPRAS_STATUS_APROVACAO_EXTERNA");

                // The status row is looked up once, before the loop, and shared by every item. A
                // matching row is required whenever any item is flagged, because status is
                // dereferenced below without a check.
                var status = context.GetEDM().GALRALIO_PEDIDO_STATUS
                    .Where(r => r.ID_PEDIDO_STATUS == aprovacaoExterna)
                    .FirstOrDefault();

                // Every change-set entry is cast to GalralioPedidoItem, so this domain service must
                // only submit line items. Any other entity type in the same change set throws
                // InvalidCastException here. The loop visits the whole change set rather than just
                // this instance, so each saved item rewrites every flagged item, and the result is
                // the same each time.
                context.GetChangeSet().ChangeSetEntries.Foreach(r =>
                {
                    // Each entry's Entity is changed in place, so the status written below ends up
                    // on the objects held by the change set.
                    GalralioPedidoItem item = (GalralioPedidoItem)r.Entity;

                    // Either condition alone is enough. For example, SolicitarCancelamento false
                    // with QtdeAlterar 0 leaves the item untouched, while QtdeAlterar 5, or a
                    // cancellation request with QtdeAlterar 0, flags it.
                    if (item.SolicitarCancelamento || item.QtdeAlterar > 0)
                    {
                        // This writes the parent order's status (IdPedidoStatusPai, mapped to
                        // GALRALIO_PEDIDO.ID_PEDIDO_STATUS), not the item's own IdPedidoStatus. An item
                        // that requests cancellation or a new quantity therefore moves its whole
                        // order to the external-approval status.
                        item.IdPedidoStatusPai = status.ID_PEDIDO_STATUS;
                        // The description is copied along with the id, so the item's parent status
                        // text matches the new parent status id.
                        item.DescStatusPai = status.DESC_STATUS;
                    }
                });
            }
        }

        /// <summary>
        /// This validates only this instance and runs for every changeOperation, including deletes,
        /// because the operation parameter is never read.
        /// </summary>
        public void OnSavingChanges(AlteracaoStatusPedidoItemDomainService context, ChangeOperation changeOperation)
        {
            // Zero is accepted and only strictly negative values fail. For example, QtdePedido 10
            // with QtdeAlterar -1 is rejected, while QtdeAlterar 0 passes.
            if (this.QtdeAlterar < 0 || this.QtdePedido < 0)
            {
                // A plain Exception stops the save of this item. Its message says that an order
                // containing items with a negative quantity cannot be saved.
                throw new Exception("Impossível salvar pedido contendo itens com quantidade negativa.");
            }
        }

        #endregion

    }

    #endregion
}
