/*
 * Entity class for rows of GALRALIO_PEDIDO_ITEM, which sit under a parent GALRALIO_PEDIDO. Typed
 * properties mirror the item's columns, and CreateMetaDataMaps ties each property to its column or
 * to a related entity set. SaveMedia passes the Guid list held as text in TableMedia to
 * MediaHelper, according to the domain operation it is given. Four coded fields each get a text
 * label property that looks up the code's text in a value map on every read and stores the result
 * in a private field. A setter can overwrite that field, but the next read replaces it.
 */
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Operacional.Compra.BV.Domains;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Beltaro.Business.Tools;

namespace Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra
{
        // The FunctionalPoint text is a semicolon-separated list of Name[value] settings.
        // TemporaryKeyName names IdGalralioPedidoItem, and Entities pairs six tables with the
        // property holding each one's id, for example PRD_SKU_PRODUTO:IdSku. SubQueryInfo carries
        // #ParentAlias# and #Alias# placeholders, and EdmEntityName and EdmParentEntityName put
        // GALRALIO_PEDIDO_ITEM under GALRALIO_PEDIDO. Data-contract serializers see the contract
        // name GalralioPedidoItem, not the class name.
        [Serializable]
        [FunctionalPoint("ClassDescription[ ];DisplayName[Itens];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdGalralioPedidoItem];ReadOnly[false];Entities[GALRALIO_PEDIDO_ITEM:IdGalralioPedidoItem|LNF_CONDICAO_PAGAMENTO:IdCondicaoPagamento|LCF_OPERACAO_FINALIDADE:IdOperacaoFinalidade|GALRALIO_PEDIDO_STATUS:IdPedidoStatus|PRD_SKU_PRODUTO:IdSku|STK_DEPOSITO:IdStkDeposito];SubQueryInfo[Select 1 From #ParentAlias#.GALRALIO_PEDIDO_ITEM_LISTA as #Alias#];EdmEntityName[GALRALIO_PEDIDO_ITEM];EntityRelations[GALRALIO_PEDIDO(GALRALIO_PEDIDO)#TBC_FORNECEDOR(TBC_FORNECEDOR)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#TBC_PFJ1(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#GEO_PAIS(GEO_PAIS)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#LCF_AGRUPADOR_REGRA(LCF_AGRUPADOR_REGRA)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#TBC_FILIAL_LISTA(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#TBC_FILIAL(TBC_FILIAL)#LJV_LOJA(LJV_LOJA)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#GALRALIO_PEDIDO_STATUS(GALRALIO_PEDIDO_STATUS)#GALRALIO_PEDIDO_ITEM1(GALRALIO_PEDIDO_ITEM)#PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#PRD_ARTIGO_VARIANTE(PRD_ARTIGO_VARIANTE)#PRD_ARTIGO(PRD_ARTIGO)#PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_GRUPO_CLASSE(PRD_GRUPO_CLASSE)#PRD_MERCADOLOGICO_GRUPO(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO_GRUPO)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#MARCA_FABRICANTE_ATRIBUTO(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#ATRIBUTO_08(TCS_ATRIBUTO)#ATRIBUTO_05(TCS_ATRIBUTO)#ATRIBUTO_03(TCS_ATRIBUTO)#ATRIBUTO_04(TCS_ATRIBUTO)#ATRIBUTO_09(TCS_ATRIBUTO)#ATRIBUTO_10(TCS_ATRIBUTO)#ATRIBUTO_07(TCS_ATRIBUTO)#ATRIBUTO_01(TCS_ATRIBUTO)#ATRIBUTO_02(TCS_ATRIBUTO)#ATRIBUTO_06(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#PRD_VARIANTE_VALOR_05(PRD_ARTIGO_VARIANTE_VALOR)#TCS_ATRIBUTO(TCS_ATRIBUTO)#ATRIBUTO_SUPERIOR(TCS_ATRIBUTO)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#CATALOGO_ATRIBUTO_LISTA(PRD_CATALOGO)#COLECAO_ATRIBUTO_LISTA(PRD_COLECAO)#COR_ATRIBUTO_LISTA(PRD_COR_BASICA)#INSTRUCAO_LAVAGEM_ATRIBUTO_LISTA(PRD_INSTRUCAO_LAVAGEM)#MARCA_FABRICANTE_ATRIBUTO_LISTA(PRD_MARCA_FABRICANTE)#PRD_TABELA_MEDIDA_LISTA(PRD_TABELA_MEDIDA)#PRD_VARIANTE_VALOR_04(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_01(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_02(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_03(PRD_ARTIGO_VARIANTE_VALOR)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#PRD_SKU_CONVERSAO_LISTA(PRD_SKU_CONVERSAO)#STK_ROMANEIO_ITEM(STK_ROMANEIO_ITEM)#STK_ROMANEIO(STK_ROMANEIO)#STK_ROMANEIO1(STK_ROMANEIO)#TBC_FILIAL1(TBC_FILIAL)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#TBC_TRANSPORTADORA(TBC_TRANSPORTADORA)#STK_ROMANEIO_ITEM1(STK_ROMANEIO_ITEM)#STK_DEPOSITO1(STK_DEPOSITO)#STK_CUSTO(STK_CUSTO)#CUSTO_ANTERIOR(STK_CUSTO)#STK_ROMANEIO_DETALHE_LISTA(STK_ROMANEIO_DETALHE)#STK_LOTE(STK_LOTE)#STK_LOCALIZACAO(STK_LOCALIZACAO)#LOCALIZACAO_SUPERIOR(STK_LOCALIZACAO)];EdmParentEntityName[GALRALIO_PEDIDO];IsIQueryable[true]")]
        [DataContract(IsReference = false, Name = "GalralioPedidoItem")]
        public class GalralioPedidoItemParentComposition : Entity
        {
            // These column properties carry no DataMember attribute, so under the class's
            // DataContract the data-contract serializer leaves them out. Only TableMedia and the
            // four label properties are marked. DateTime is a value type, so an unset date holds
            // DateTime.MinValue rather than null.
            public System.DateTime DataEntregaLimite { get; set; }
            public System.DateTime DataEntregaOriginal { get; set; }
            public System.DateTime DataEntregaPrevista { get; set; }
            // Nullable, so a line may have no payment condition; its map is still an FK map to
            // LNF_CONDICAO_PAGAMENTO, just as the map for the nullable IdStkDeposito points to
            // STK_DEPOSITO.
            public System.Nullable<int> IdCondicaoPagamento { get; set; }
            public int IdGalralioPedido { get; set; }
            // Row key, and the one map below with IsKey true; SaveMedia casts it to long? when
            // handing it to MediaHelper.
            public int IdGalralioPedidoItem { get; set; }
            public int IdOperacaoFinalidade { get; set; }
            public int IdPedidoStatus { get; set; }
            public int IdSku { get; set; }
            public System.Nullable<int> IdStkDeposito { get; set; }
            // Coded value held in a byte, so 0 to 255; it has no column map in CreateMetaDataMaps
            // and is read as text through LxStatusName.
            public byte LxStatus { get; set; }
            // The one int code among the four coded fields, so its label key can carry a minus
            // sign or more than three digits.
            public int LxStatusGalralioPedido { get; set; }
            public byte LxTipoOperacao { get; set; }
            public string NumItemFornecedor { get; set; }
            // The item percentages, item values and the Rateio fields are nullable decimals, while
            // the unit price, quantities and gross and net totals are not; this class computes
            // none of them from the others, it only maps them.
            public System.Nullable<decimal> PorcAcrescimoItem { get; set; }
            public System.Nullable<decimal> PorcDescontoItem { get; set; }
            public decimal PrecoUnitarioBruto { get; set; }
            // Non-nullable decimals, so an unset quantity is 0 rather than null.
            public decimal QtdeCancelada { get; set; }
            public decimal QtdeEntregar { get; set; }
            public decimal QtdePedido { get; set; }
            public System.Nullable<decimal> RateioAcrescimoPedido { get; set; }
            public System.Nullable<decimal> RateioDescontoPedido { get; set; }
            public System.Nullable<decimal> RateioOutrasDespesas { get; set; }
            public System.Nullable<decimal> ValorAcrescimoItem { get; set; }
            public System.Nullable<decimal> ValorDescontoItem { get; set; }
            public decimal ValorPedidoBruto { get; set; }
            public decimal ValorPedidoLiquido { get; set; }
            // Byte code with no column map, shown through LxModalidadeFreteName.
            public byte LxModalidadeFrete { get; set; }

            // Returns the base list with 24 property maps attached to the GALRALIO_PEDIDO_ITEM
            // entry: 17 plain column maps, one key map and six FK maps. Each map pairs Source, the
            // property name on this class, with Target, the column name. Every map here sets
            // NoUpdatable to false, the key included. The four coded fields are the only
            // properties left without a map.
            public override List<EdmEntityMetaData> CreateMetaDataMaps()
            {
                // Whatever the base returns is kept and returned; this method only adds to it.
                var defMaps = base.CreateMetaDataMaps();
                // The base maps may already hold an entry for GALRALIO_PEDIDO_ITEM; reusing it keeps
                // one entry per entity set, so the column maps below are appended to it instead of
                // a second entry being registered.
                var edmGalralioPedidoItem = defMaps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.GALRALIO_PEDIDO_ITEM").FirstOrDefault();
                // With no matching base entry, a new one is built with the model type
                // GALRALIO_PEDIDO_ITEM and CheckExistence false, and it is added to the list
                // before any map is attached to it.
                if (edmGalralioPedidoItem == null)
                {
                    edmGalralioPedidoItem = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof (Beltaro.Operacional.BM.GALRALIO_PEDIDO_ITEM), QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM" };
                    defMaps.Add(edmGalralioPedidoItem);
                }
                // Plain column map: EdmKey is the table name and column joined by a dot, and
                // QualifiedEntitySetName and RelationPropertyName both name the item table itself.
                edmGalralioPedidoItem.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "GALRALIO_PEDIDO_ITEM.QTDE_PEDIDO", Source = "QtdePedido", Target = "QTDE_PEDIDO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
                edmGalralioPedidoItem.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "GALRALIO_PEDIDO_ITEM.QTDE_ENTREGAR", Source = "QtdeEntregar", Target = "QTDE_ENTREGAR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
                edmGalralioPedidoItem.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "GALRALIO_PEDIDO_ITEM.QTDE_CANCELADA", Source = "QtdeCancelada", Target = "QTDE_CANCELADA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
                // IdGalralioPedidoItem is the only field mapped as the key, and it is also the
                // TemporaryKeyName declared on the class, so it identifies the row on update and
                // delete.
                edmGalralioPedidoItem.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "GALRALIO_PEDIDO_ITEM.ID_GALRALIO_PEDIDO_ITEM", Source = "IdGalralioPedidoItem", Target = "ID_GALRALIO_PEDIDO_ITEM", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
                edmGalralioPedidoItem.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "GALRALIO_PEDIDO_ITEM.PORC_DESCONTO_ITEM", Source = "PorcDescontoItem", Target = "PORC_DESCONTO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
                edmGalralioPedidoItem.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "GALRALIO_PEDIDO_ITEM.VALOR_PEDIDO_BRUTO", Source = "ValorPedidoBruto", Target = "VALOR_PEDIDO_BRUTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
                edmGalralioPedidoItem.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_LIMITE", Source = "DataEntregaLimite", Target = "DATA_ENTREGA_LIMITE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
                // NumItemFornecedor is the only string column mapped; every other map carries a
                // decimal, date or int.
                edmGalralioPedidoItem.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "GALRALIO_PEDIDO_ITEM.NUM_ITEM_FORNECEDOR", Source = "NumItemFornecedor", Target = "NUM_ITEM_FORNECEDOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
                edmGalralioPedidoItem.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "GALRALIO_PEDIDO_ITEM.PORC_ACRESCIMO_ITEM", Source = "PorcAcrescimoItem", Target = "PORC_ACRESCIMO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
                edmGalralioPedidoItem.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "GALRALIO_PEDIDO_ITEM.VALOR_DESCONTO_ITEM", Source = "ValorDescontoItem", Target = "VALOR_DESCONTO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
                edmGalralioPedidoItem.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "GALRALIO_PEDIDO_ITEM.PRECO_UNITARIO_BRUTO", Source = "PrecoUnitarioBruto", Target = "PRECO_UNITARIO_BRUTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
                edmGalralioPedidoItem.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "GALRALIO_PEDIDO_ITEM.VALOR_ACRESCIMO_ITEM", Source = "ValorAcrescimoItem", Target = "VALOR_ACRESCIMO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
                edmGalralioPedidoItem.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "GALRALIO_PEDIDO_ITEM.VALOR_PEDIDO_LIQUIDO", Source = "ValorPedidoLiquido", Target = "VALOR_PEDIDO_LIQUIDO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
                edmGalralioPedidoItem.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_ORIGINAL", Source = "DataEntregaOriginal", Target = "DATA_ENTREGA_ORIGINAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
                edmGalralioPedidoItem.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_PREVISTA", Source = "DataEntregaPrevista", Target = "DATA_ENTREGA_PREVISTA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
                // Foreign-key maps point at the related entity set and relation name rather than
                // GALRALIO_PEDIDO_ITEM; the EdmKey path follows the same relation, as in
                // "GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.ID_SKU".
                edmGalralioPedidoItem.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.ID_SKU", Source = "IdSku", Target = "ID_SKU", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO" });
                edmGalralioPedidoItem.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "GALRALIO_PEDIDO_ITEM.RATEIO_DESCONTO_PEDIDO", Source = "RateioDescontoPedido", Target = "RATEIO_DESCONTO_PEDIDO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
                edmGalralioPedidoItem.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "GALRALIO_PEDIDO_ITEM.RATEIO_OUTRAS_DESPESAS", Source = "RateioOutrasDespesas", Target = "RATEIO_OUTRAS_DESPESAS", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
                edmGalralioPedidoItem.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "GALRALIO_PEDIDO_ITEM.RATEIO_ACRESCIMO_PEDIDO", Source = "RateioAcrescimoPedido", Target = "RATEIO_ACRESCIMO_PEDIDO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
                // IdGalralioPedidoItem's parent order id, matching EdmParentEntityName GALRALIO_PEDIDO on
                // the class.
                edmGalralioPedidoItem.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.ID_GALRALIO_PEDIDO", Source = "IdGalralioPedido", Target = "ID_GALRALIO_PEDIDO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO", RelationPropertyName = "GALRALIO_PEDIDO" });
                edmGalralioPedidoItem.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "GALRALIO_PEDIDO_ITEM.STK_DEPOSITO.ID_STK_DEPOSITO", Source = "IdStkDeposito", Target = "ID_STK_DEPOSITO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.STK_DEPOSITO", RelationPropertyName = "STK_DEPOSITO" });
                // Each FK map here uses a relation that the class's Entities setting also pairs
                // with the same property, for example GALRALIO_PEDIDO_STATUS:IdPedidoStatus. The
                // parent GALRALIO_PEDIDO is the one FK relation not listed there.
                edmGalralioPedidoItem.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO_STATUS.ID_PEDIDO_STATUS", Source = "IdPedidoStatus", Target = "ID_PEDIDO_STATUS", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_STATUS", RelationPropertyName = "GALRALIO_PEDIDO_STATUS" });
                edmGalralioPedidoItem.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "GALRALIO_PEDIDO_ITEM.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO", Source = "IdCondicaoPagamento", Target = "ID_CONDICAO_PAGAMENTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LNF_CONDICAO_PAGAMENTO", RelationPropertyName = "LNF_CONDICAO_PAGAMENTO" });
                edmGalralioPedidoItem.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "GALRALIO_PEDIDO_ITEM.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE", Source = "IdOperacaoFinalidade", Target = "ID_OPERACAO_FINALIDADE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LCF_OPERACAO_FINALIDADE", RelationPropertyName = "LCF_OPERACAO_FINALIDADE" });
                // LxStatus, LxStatusGalralioPedido, LxTipoOperacao, LxModalidadeFrete and IdGalralioPedido's
                // status text are not mapped here; the readable labels below are derived from the
                // coded values and are not stored.
                return defMaps;
            }
            // Comma-separated Guid text naming the media for this row; SaveMedia parses it, and it
            // is the only non-label property marked DataMember.
            [DataMember]
            public string TableMedia { get; set; }

            // Keeps the media attached to this order line in step with TableMedia for the given
            // domain operation, always keyed by the table name "GALRALIO_PEDIDO_ITEM" and
            // IdGalralioPedidoItem, with no Guid key. Call it after IdGalralioPedidoItem holds its final
            // value, because that id is what the media rows are tied to.
            public void SaveMedia(DomainOperation operation)
            {
                // For Insert or Update, RemoveEmptyEntries drops gaps such as the middle of
                // "a,,b". Each remaining piece then goes through new Guid, which throws
                // FormatException on text that is not a Guid. That happens before MediaHelper is
                // called, so one bad entry stops the whole sync. When IsNullOrEmpty reports
                // TableMedia as empty, Insert and Update make no call at all.
                if (TableMedia.IsNullOrEmpty() == false && (operation == DomainOperation.Insert || operation == DomainOperation.Update))
                    MediaHelper.SyncMedia("GALRALIO_PEDIDO_ITEM", (long?)this.IdGalralioPedidoItem, default(Guid?), TableMedia.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(e => new Guid(e)).ToList());
                else if (operation == DomainOperation.Delete)
                    MediaHelper.SyncMedia("GALRALIO_PEDIDO_ITEM", (long?)this.IdGalralioPedidoItem, default(Guid?), new List<Guid> { Guid.Empty });
            }

            // Backing field for LxStatusName; each read of that property rewrites it from
            // LxStatus.
            private string _lxStatusName;
            // Fetches the label map on each call, and LxStatusName calls it on each read where the
            // code is present. Keys are code values in their text form.
            public Dictionary<string, string> GetLxStatusValues()
            {
                return LX_STATUS_ARTIGO.GetValues();
            }
            // The label travels under the contract name LxStatusName and, through XmlAttribute, as
            // an XML attribute when XmlSerializer writes it. EditableAttribute(false) marks it as
            // not editable for data-annotation consumers.
            [DataMember(IsRequired = false, Name = "LxStatusName", EmitDefaultValue = true)]
            [XmlAttribute()]
            [Display(Name = "Lx Status", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
            [EditableAttribute(false)]
            [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
            [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
            public string LxStatusName
            {
                get
                {
                    // When IsNull reports LxStatus as absent, the label and its field become empty
                    // and no map is fetched.
                    if (LxStatus.IsNull())
                    {
                        _lxStatusName = string.Empty;
                        return _lxStatusName;
                    }
                    else
                    {
                        // byte.ToString gives plain decimal digits, so LxStatus 4 looks up key
                        // "4"; the map's keys must be written the same way to match.
                        string key = LxStatus.ToString();
                        Dictionary<string, string> values = GetLxStatusValues();
                        // A code missing from the map gives an empty label instead of a
                        // KeyNotFoundException.
                        string value = values.ContainsKey(key) ? values[key] : string.Empty;
                        // After this step the field equals value whatever it held before,
                        // including anything assigned through the setter.
                        if (value != _lxStatusName)
                            _lxStatusName = value;
                        return _lxStatusName;
                    }
                }
                set
                {
                    // DataContractSerializer needs a set accessor on a DataMember property to fill
                    // it during deserialization. What is stored here is replaced on the next read.
                    _lxStatusName = value;
                }
            }

            // Field behind LxStatusGalralioPedidoName, refilled from LxStatusGalralioPedido on
            // each read.
            private string _lxStatusGalralioPedidoName;
            // Labels for the order status code, keyed by the code's text; LxStatusGalralioPedido is an
            // int, so negative or large codes fall through to an empty label when absent.
            public Dictionary<string, string> GetLxStatusGalralioPedidoValues()
            {
                return LX_STATUS_GALRALIO_PEDIDO.GetValues();
            }
            [DataMember(IsRequired = false, Name = "LxStatusGalralioPedidoName", EmitDefaultValue = true)]
            [XmlAttribute()]
            [Display(Name = "Tipo de Status", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
            [EditableAttribute(false)]
            [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
            [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
            public string LxStatusGalralioPedidoName
            {
                get
                {
                    // An absent code gives an empty label without fetching the map.
                    if (LxStatusGalralioPedido.IsNull())
                    {
                        _lxStatusGalralioPedidoName = string.Empty;
                        return _lxStatusGalralioPedidoName;
                    }
                    else
                    {
                        // int.ToString writes a sign for negative values, so code -1 looks up "-1"
                        // and code 12 looks up "12".
                        string key = LxStatusGalralioPedido.ToString();
                        Dictionary<string, string> values = GetLxStatusGalralioPedidoValues();
                        string value = values.ContainsKey(key) ? values[key] : string.Empty;
                        // Whether or not the condition holds, the field ends up equal to value, so
                        // the getter always returns the freshly looked-up label.
                        if (value != _lxStatusGalralioPedidoName)
                            _lxStatusGalralioPedidoName = value;
                        return _lxStatusGalralioPedidoName;
                    }
                }
                // Any assigned value lasts only until the next read recomputes it from
                // LxStatusGalralioPedido.
                set
                {
                    _lxStatusGalralioPedidoName = value;
                }
            }

            // Field behind LxTipoOperacaoName, rewritten on each read of that property.
            private string _lxTipoOperacaoName;
            // Label map for the operation-type code, fetched again on each read of
            // LxTipoOperacaoName while the code is present.
            public Dictionary<string, string> GetLxTipoOperacaoValues()
            {
                return LX_TIPO_OPERACAO.GetValues();
            }
            [DataMember(IsRequired = false, Name = "LxTipoOperacaoName", EmitDefaultValue = true)]
            [XmlAttribute()]
            [Display(Name = "Lx Tipo Operacao", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
            [EditableAttribute(false)]
            [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
            [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
            public string LxTipoOperacaoName
            {
                get
                {
                    // When IsNull reports the code as absent, the label is empty and the map is
                    // not fetched.
                    if (LxTipoOperacao.IsNull())
                    {
                        _lxTipoOperacaoName = string.Empty;
                        return _lxTipoOperacaoName;
                    }
                    else
                    {
                        // LxTipoOperacao 1 gives key "1"; a byte code never produces a sign, so
                        // keys run from "0" to "255".
                        string key = LxTipoOperacao.ToString();
                        Dictionary<string, string> values = GetLxTipoOperacaoValues();
                        // An unknown code yields an empty label rather than an exception.
                        string value = values.ContainsKey(key) ? values[key] : string.Empty;
                        if (value != _lxTipoOperacaoName)
                            _lxTipoOperacaoName = value;
                        return _lxTipoOperacaoName;
                    }
                }
                // The value set here lasts only until the getter next looks the code up again.
                set
                {
                    _lxTipoOperacaoName = value;
                }
            }

            // Field behind LxModalidadeFreteName, which the getter rewrites on each read.
            private string _lxModalidadeFreteName;
            public Dictionary<string, string> GetLxModalidadeFreteValues()
            {
                // Label map for the freight-mode code, fetched again on each read of
                // LxModalidadeFreteName.
                return LX_MODALIDADE_FRETE.GetValues();
            }
            // Displayed as Tipo de Frete and serialized under the contract name
            // LxModalidadeFreteName.
            [DataMember(IsRequired = false, Name = "LxModalidadeFreteName", EmitDefaultValue = true)]
            [XmlAttribute()]
            [Display(Name = "Tipo de Frete", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
            [EditableAttribute(false)]
            [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
            [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
            public string LxModalidadeFreteName
            {
                get
                {
                    // If IsNull reports the code as absent, the label is empty and no map is
                    // fetched.
                    if (LxModalidadeFrete.IsNull())
                    {
                        _lxModalidadeFreteName = string.Empty;
                        return _lxModalidadeFreteName;
                    }
                    else
                    {
                        // LxModalidadeFrete 2 looks up key "2"; the byte code always yields digits
                        // only, with no sign.
                        string key = LxModalidadeFrete.ToString();
                        Dictionary<string, string> values = GetLxModalidadeFreteValues();
                        // A code missing from the map gives an empty label rather than throwing.
                        string value = values.ContainsKey(key) ? values[key] : string.Empty;
                        if (value != _lxModalidadeFreteName)
                            _lxModalidadeFreteName = value;
                        return _lxModalidadeFreteName;
                    }
                }
                // The set value holds only until the next read, which recomputes the label from
                // LxModalidadeFrete.
                set
                {
                    _lxModalidadeFreteName = value;
                }
            }
        }
}
