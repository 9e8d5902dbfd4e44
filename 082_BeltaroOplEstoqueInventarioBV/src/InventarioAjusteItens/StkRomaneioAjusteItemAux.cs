/*
 * Defines a read-only row type for inventory adjustment items. The type is exported through MEF
 * under a named implementation, serialized as a data contract or as XML attributes, and described
 * to generated UI and lookups through per-property attributes. Every data property keeps its value
 * in a private field. All setters but the temporary key's follow one sequence inherited from
 * Entity: skip equal values, call ValidateProperty, raise a changing notification, store, raise a
 * changed notification. Two getters derive values on read: Ajuste recomputes counted minus
 * balance, and the temporary key falls back to the primary key. CreateMetaDataMaps extends the
 * base metadata with seven column mappings; the other properties carry only attribute metadata.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens
{
    // The class attributes mark the publication view IsUpdatable = false and ReadOnly, name
    // ID_STK_ROMANEIO_AJUSTE_ITEM as the primary key and IdStkRomaneioAjusteItem as the temporary
    // key, and list the joined entity relations. IsReference = false on the data contract means
    // object identity is not preserved, so an instance reached twice in a graph is written as two
    // separate copies.
    [DataContract(IsReference = false, Name = "StkRomaneioAjusteItemAux")]
	[Serializable()]
	[Export(typeof(object)), ExportMetadata("ImplementationName", "Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.StkRomaneioAjusteItemAux")]
	[BeltaroPublicationViewAttribute(IsUpdatable = false, PrimaryKeys = "STK_ROMANEIO_AJUSTE_ITEM.ID_STK_ROMANEIO_AJUSTE_ITEM", EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[Coletas];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[StkRomaneioAjusteItemAux];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdStkRomaneioAjusteItem];ReadOnly[true];Entities[STK_ROMANEIO_AJUSTE_ITEM:IdStkRomaneioAjusteItem|PRD_SKU_PRODUTO:IdSku];SubQueryInfo[];EdmEntityName[STK_ROMANEIO_AJUSTE_ITEM];EntityRelations[STK_ROMANEIO_AJUSTE(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO(STK_ROMANEIO)#STK_ROMANEIO1(STK_ROMANEIO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_FILIAL1(TBC_FILIAL)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#LJV_LOJA(LJV_LOJA)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#GEO_CEP(GEO_CEP)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#TBC_TRANSPORTADORA(TBC_TRANSPORTADORA)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#CRM_PFJ(CRM_PFJ)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#PRD_ARTIGO_VARIANTE(PRD_ARTIGO_VARIANTE)#PRD_ARTIGO(PRD_ARTIGO)#PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_GRUPO_CLASSE(PRD_GRUPO_CLASSE)#PRD_MERCADOLOGICO_GRUPO(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO_GRUPO)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#MARCA_FABRICANTE_ATRIBUTO(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#ATRIBUTO_08(TCS_ATRIBUTO)#ATRIBUTO_05(TCS_ATRIBUTO)#ATRIBUTO_03(TCS_ATRIBUTO)#ATRIBUTO_04(TCS_ATRIBUTO)#ATRIBUTO_09(TCS_ATRIBUTO)#ATRIBUTO_10(TCS_ATRIBUTO)#ATRIBUTO_07(TCS_ATRIBUTO)#ATRIBUTO_01(TCS_ATRIBUTO)#ATRIBUTO_02(TCS_ATRIBUTO)#ATRIBUTO_06(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#PRD_VARIANTE_VALOR_05(PRD_ARTIGO_VARIANTE_VALOR)#TCS_ATRIBUTO(TCS_ATRIBUTO)#ATRIBUTO_SUPERIOR(TCS_ATRIBUTO)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#CATALOGO_ATRIBUTO_LISTA(PRD_CATALOGO)#COLECAO_ATRIBUTO_LISTA(PRD_COLECAO)#COR_ATRIBUTO_LISTA(PRD_COR_BASICA)#INSTRUCAO_LAVAGEM_ATRIBUTO_LISTA(PRD_INSTRUCAO_LAVAGEM)#MARCA_FABRICANTE_ATRIBUTO_LISTA(PRD_MARCA_FABRICANTE)#PRD_TABELA_MEDIDA_LISTA(PRD_TABELA_MEDIDA)#PRD_VARIANTE_VALOR_04(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_01(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_02(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_03(PRD_ARTIGO_VARIANTE_VALOR)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#GEO_PAIS(GEO_PAIS)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#LCF_COD_ESPECIFICADOR_ST(LCF_COD_ESPECIFICADOR_ST)#PRD_SKU_CONVERSAO_LISTA(PRD_SKU_CONVERSAO)#PRD_SKU_NVE_LISTA(PRD_SKU_NVE)#ATRIBUTO_1_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_2_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_3_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_4_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_5_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_6_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_7_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_8_S(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_1_S(LCF_NVE_ESPECIFICACAO)#LCF_NVE_ATRIBUTO(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_2_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_3_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_4_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_5_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_6_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_7_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_8_S(LCF_NVE_ESPECIFICACAO)#STK_ROMANEIO_AJUSTE_DETALHE_LISTA(STK_ROMANEIO_AJUSTE_DETALHE)#STK_LOTE(STK_LOTE)#STK_LOCALIZACAO(STK_LOCALIZACAO)#LOCALIZACAO_SUPERIOR(STK_LOCALIZACAO)];EdmParentEntityName[];IsIQueryable[true]")]
    public class StkRomaneioAjusteItemAux :Entity
    {

        // Backs CodSku, limited by its length attribute to 25 characters. OrderBySequence 1 makes
        // it the only property here with a non-negative sort position; every other property uses
        // -1, so this code is the single ascending ordering column in the view metadata.
        private String _CodSku;
        // IsRequired = true means the data contract serializer throws on deserialization when the
        // CodSku member is absent. XmlAttributeAttribute, which every data property here carries,
        // makes XmlSerializer write the value as an attribute of the row element rather than as a
        // child element.
        [DataMember(IsRequired = true, Name = "CodSku", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [FunctionalPoint("Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Código do SKU)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Código do Produto (SKU)\", \"DescSku\" : \"Nome do Produto (SKU)\", \"IdSku\" : \"Id Sku\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : true}];FilterDataKey[STK_ROMANEIO_AJUSTE_ITEM.PRD_SKU_PRODUTO.COD_SKU];IsMeasure[false]")]
        [System.ComponentModel.DataAnnotations.Display(Name = "Código do SKU", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [BeltaroStringLength(25)]
        [BeltaroPublicationFieldAttribute(EdmKey = "STK_ROMANEIO_AJUSTE_ITEM.PRD_SKU_PRODUTO.COD_SKU", IsSuggestion = false, LookUpInfo = "System.String#CodSku#false##25:0##Código do Produto (SKU)#0#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens#IQueryable###true#false")]
        public String CodSku
        {
            get
            {
                return _CodSku;
            }

            set
            {
                // String != compares contents, not references. Assigning an equal string held in a
                // different instance therefore causes no validation and no events, and assigning
                // null over null is also a no-op.
                if (_CodSku != value)
                {
                    // ValidateProperty runs before the notifications and the store. If it throws,
                    // the field keeps its old value and neither the changing nor the changed event
                    // is raised.
                    ValidateProperty("CodSku", value);
                    // The changing notification fires while _CodSku still holds the old value, so
                    // listeners can read the previous state; the changed notification fires only
                    // after the store.
                    RaiseDataMemberChanging("CodSku");
                    _CodSku = value;
                    // The property name is passed as a string literal in all three calls, and
                    // nothing ties these strings to the member name. Renaming the property without
                    // updating the literals would validate and announce under the old name.
                    RaiseDataMemberChanged("CodSku");
                }
            }
        }

        // A non-nullable DateTime, so a new instance holds DateTime.MinValue until it is set. Its
        // metadata gives the short date format d and a precision of 10.
        private DateTime _DataStkMov;
        // DataStkMov, IdGpecon, IdStkDeposito and IdStkRomaneio share the LookUpStkRomaneioAjuste
        // lookup. Its LookUpInfo lists IdGpecon as the parameter for DataStkMov and IdStkDeposito,
        // and IdGpecon, IdStkDeposito and DataStkMov as the parameters for IdStkRomaneio.
        [DataMember(IsRequired = true, Name = "DataStkMov", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneioAjuste];LookUpTitle[Seleção de (Data do Inventário)];LookUpQuery[executeLookUpStkRomaneioAjuste];LookUpFinalize[finalizeLookUpStkRomaneioAjuste];LookUpDisplayColumns[{\"IdStkRomaneio\" : \"ID do Romaneio\", \"IdGpecon\" : \"Código do Grupo Econômico\", \"IdStkDeposito\" : \"Id Stk Deposito\", \"DataStkMov\" : \"Data do Movimento\"}];LookUpColumns[{\"IdStkRomaneio\" : true, \"IdGpecon\" : true, \"IdStkDeposito\" : true, \"DataStkMov\" : true}];FilterDataKey[STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.DATA_STK_MOV];IsMeasure[false]")]
        [System.ComponentModel.DataAnnotations.Display(Name = "Data do Inventário", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [BeltaroPublicationFieldAttribute(EdmKey = "STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.DATA_STK_MOV", IsSuggestion = false, LookUpInfo = "System.DateTime#DataStkMov#false##10:0##Data do Movimento#3#true##::LookUpStkRomaneioAjuste##false#false#STK_ROMANEIO_AJUSTE#STK_ROMANEIO_AJUSTE#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens#IQueryable#DataStkMov[IdStkRomaneio,IdGpecon,IdStkDeposito,DataStkMov];IdGpecon[IdGpecon]#IdStkRomaneio[IdGpecon=IdGpecon,IdStkDeposito=IdStkDeposito,DataStkMov=DataStkMov];IdStkDeposito[IdGpecon=IdGpecon];DataStkMov[IdGpecon=IdGpecon]#true#false")]
        public DateTime DataStkMov
        {
            get
            {
                return _DataStkMov;
            }

            set
            {
                // DateTime equality compares only Ticks and ignores Kind. A value that differs
                // from the stored one only in Kind is treated as equal, is not stored and raises
                // no events.
                if (_DataStkMov != value)
                {
                    ValidateProperty("DataStkMov", value);
                    RaiseDataMemberChanging("DataStkMov");
                    _DataStkMov = value;
                    RaiseDataMemberChanged("DataStkMov");
                }
            }
        }

        // Backs DescSku, limited to 120 characters. Its metadata names CodSku as ConnectedField
        // and uses the same LookUpPrdSkuProduto lookup that lists CodSku, DescSku and IdSku.
        private String _DescSku;
        [DataMember(IsRequired = true, Name = "DescSku", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [FunctionalPoint("Precision[120:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodSku];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (SKU)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Código do Produto (SKU)\", \"DescSku\" : \"Nome do Produto (SKU)\", \"IdSku\" : \"Id Sku\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : true}];FilterDataKey[STK_ROMANEIO_AJUSTE_ITEM.PRD_SKU_PRODUTO.DESC_SKU];IsMeasure[false]")]
        [System.ComponentModel.DataAnnotations.Display(Name = "SKU", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [BeltaroStringLength(120)]
        [BeltaroPublicationFieldAttribute(EdmKey = "STK_ROMANEIO_AJUSTE_ITEM.PRD_SKU_PRODUTO.DESC_SKU", IsSuggestion = false, LookUpInfo = "System.String#DescSku#false##120:0##Nome do Produto (SKU)#1#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens#IQueryable###true#false")]
        public String DescSku
        {
            get
            {
                return _DescSku;
            }

            set
            {
                if (_DescSku != value)
                {
                    ValidateProperty("DescSku", value);
                    RaiseDataMemberChanging("DescSku");
                    _DescSku = value;
                    RaiseDataMemberChanged("DescSku");
                }
            }
        }

        // A plain Int32, so an unset value reads as 0. Its EdmKey reaches the economic group
        // through STK_ROMANEIO_AJUSTE and STK_ROMANEIO, but CreateMetaDataMaps gives it no column
        // mapping.
        private Int32 _IdGpecon;
        [DataMember(IsRequired = true, Name = "IdGpecon", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneioAjuste];LookUpTitle[Seleção de (Id Gpecon)];LookUpQuery[executeLookUpStkRomaneioAjuste];LookUpFinalize[finalizeLookUpStkRomaneioAjuste];LookUpDisplayColumns[{\"IdStkRomaneio\" : \"ID do Romaneio\", \"IdGpecon\" : \"Código do Grupo Econômico\", \"IdStkDeposito\" : \"Id Stk Deposito\", \"DataStkMov\" : \"Data do Movimento\"}];LookUpColumns[{\"IdStkRomaneio\" : true, \"IdGpecon\" : true, \"IdStkDeposito\" : true, \"DataStkMov\" : true}];FilterDataKey[STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
        [System.ComponentModel.DataAnnotations.Display(Name = "Id Gpecon", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [BeltaroPublicationFieldAttribute(EdmKey = "STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.TBC_GRUPO_ECONOMICO.ID_GPECON", IsSuggestion = false, LookUpInfo = "Int32#IdGpecon#false##12:0##Código do Grupo Econômico#1#true##::LookUpStkRomaneioAjuste##false#false#STK_ROMANEIO_AJUSTE#STK_ROMANEIO_AJUSTE#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens#IQueryable#DataStkMov[IdStkRomaneio,IdGpecon,IdStkDeposito,DataStkMov];IdGpecon[IdGpecon]#IdStkRomaneio[IdGpecon=IdGpecon,IdStkDeposito=IdStkDeposito,DataStkMov=DataStkMov];IdStkDeposito[IdGpecon=IdGpecon];DataStkMov[IdGpecon=IdGpecon]#true#false")]
        public Int32 IdGpecon
        {
            get
            {
                return _IdGpecon;
            }

            set
            {
                // Assigning the value already held, including 0 on a fresh instance, returns
                // without validation or events.
                if (_IdGpecon != value)
                {
                    ValidateProperty("IdGpecon", value);
                    RaiseDataMemberChanging("IdGpecon");
                    _IdGpecon = value;
                    RaiseDataMemberChanged("IdGpecon");
                }
            }
        }

        // The SKU foreign key. It is hidden from generated UI by AutoGenerateField = false, yet it
        // is one of the seven mapped properties and is written to ID_SKU through the
        // PRD_SKU_PRODUTO relation entry in CreateMetaDataMaps.
        private Int32 _IdSku;
        [DataMember(IsRequired = true, Name = "IdSku", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Id Sku)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Código do Produto (SKU)\", \"DescSku\" : \"Nome do Produto (SKU)\", \"IdSku\" : \"Id Sku\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : true}];FilterDataKey[STK_ROMANEIO_AJUSTE_ITEM.PRD_SKU_PRODUTO.ID_SKU];IsMeasure[false]")]
        [System.ComponentModel.DataAnnotations.Display(Name = "Id Sku", Description = "", Order = 6, AutoGenerateField = false, GroupName = "")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [BeltaroPublicationFieldAttribute(EdmKey = "STK_ROMANEIO_AJUSTE_ITEM.PRD_SKU_PRODUTO.ID_SKU", IsSuggestion = false, LookUpInfo = "Int32#IdSku#true##12:0##Id Sku#2#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens#IQueryable###true#false")]
        public Int32 IdSku
        {
            get
            {
                return _IdSku;
            }

            set
            {
                if (_IdSku != value)
                {
                    // This setter leaves CodSku and DescSku untouched. A caller changing the SKU
                    // id has to set those two as well to keep the row's three SKU fields matching.
                    ValidateProperty("IdSku", value);
                    RaiseDataMemberChanging("IdSku");
                    _IdSku = value;
                    RaiseDataMemberChanged("IdSku");
                }
            }
        }

        // Carries the string "0" as both EdmKey and FilterDataKey, an empty display name and
        // ExcludedAsFilter. CreateMetaDataMaps has no entry for it, so it has no column mapping
        // and holds only what callers assign.
        private Int32 _IdSkuRomaneioItem;
        [DataMember(IsRequired = true, Name = "IdSkuRomaneioItem", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [BeltaroPublicationFieldAttribute(EdmKey = "0", IsSuggestion = false, LookUpInfo = "")]
        public Int32 IdSkuRomaneioItem
        {
            get
            {
                return _IdSkuRomaneioItem;
            }

            set
            {
                if (_IdSkuRomaneioItem != value)
                {
                    ValidateProperty("IdSkuRomaneioItem", value);
                    RaiseDataMemberChanging("IdSkuRomaneioItem");
                    _IdSkuRomaneioItem = value;
                    RaiseDataMemberChanged("IdSkuRomaneioItem");
                }
            }
        }

        // Reached through STK_ROMANEIO_AJUSTE.STK_DEPOSITO according to its EdmKey. Like IdGpecon
        // and DataStkMov, it appears in the romaneio lookup but not in the column map.
        private Int32 _IdStkDeposito;
        [DataMember(IsRequired = true, Name = "IdStkDeposito", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneioAjuste];LookUpTitle[Seleção de (Id Stk Deposito)];LookUpQuery[executeLookUpStkRomaneioAjuste];LookUpFinalize[finalizeLookUpStkRomaneioAjuste];LookUpDisplayColumns[{\"IdStkRomaneio\" : \"ID do Romaneio\", \"IdGpecon\" : \"Código do Grupo Econômico\", \"IdStkDeposito\" : \"Id Stk Deposito\", \"DataStkMov\" : \"Data do Movimento\"}];LookUpColumns[{\"IdStkRomaneio\" : true, \"IdGpecon\" : true, \"IdStkDeposito\" : true, \"DataStkMov\" : true}];FilterDataKey[STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.STK_DEPOSITO.ID_STK_DEPOSITO];IsMeasure[false]")]
        [System.ComponentModel.DataAnnotations.Display(Name = "Id Stk Deposito", Description = "", Order = 9, AutoGenerateField = true, GroupName = "")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [BeltaroPublicationFieldAttribute(EdmKey = "STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.STK_DEPOSITO.ID_STK_DEPOSITO", IsSuggestion = false, LookUpInfo = "Int32#IdStkDeposito#false##12:0##Id Stk Deposito#2#true##::LookUpStkRomaneioAjuste##false#false#STK_ROMANEIO_AJUSTE#STK_ROMANEIO_AJUSTE#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens#IQueryable#DataStkMov[IdStkRomaneio,IdGpecon,IdStkDeposito,DataStkMov];IdGpecon[IdGpecon]#IdStkRomaneio[IdGpecon=IdGpecon,IdStkDeposito=IdStkDeposito,DataStkMov=DataStkMov];IdStkDeposito[IdGpecon=IdGpecon];DataStkMov[IdGpecon=IdGpecon]#true#false")]
        public Int32 IdStkDeposito
        {
            get
            {
                return _IdStkDeposito;
            }

            set
            {
                if (_IdStkDeposito != value)
                {
                    ValidateProperty("IdStkDeposito", value);
                    RaiseDataMemberChanging("IdStkDeposito");
                    _IdStkDeposito = value;
                    RaiseDataMemberChanged("IdStkDeposito");
                }
            }
        }

        // Int64 with precision 24, while every other id property here is Int32. An unchecked cast
        // of this value to Int32 wraps any value above Int32.MaxValue.
        private Int64 _IdStkRomaneio;
        [DataMember(IsRequired = true, Name = "IdStkRomaneio", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneioAjuste];LookUpTitle[Seleção de (Id Stk Romaneio)];LookUpQuery[executeLookUpStkRomaneioAjuste];LookUpFinalize[finalizeLookUpStkRomaneioAjuste];LookUpDisplayColumns[{\"IdStkRomaneio\" : \"ID do Romaneio\", \"IdGpecon\" : \"Código do Grupo Econômico\", \"IdStkDeposito\" : \"Id Stk Deposito\", \"DataStkMov\" : \"Data do Movimento\"}];LookUpColumns[{\"IdStkRomaneio\" : true, \"IdGpecon\" : true, \"IdStkDeposito\" : true, \"DataStkMov\" : true}];FilterDataKey[STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.ID_STK_ROMANEIO];IsMeasure[false]")]
        [System.ComponentModel.DataAnnotations.Display(Name = "Id Stk Romaneio", Description = "", Order = 2, AutoGenerateField = false, GroupName = "")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [BeltaroPublicationFieldAttribute(EdmKey = "STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.ID_STK_ROMANEIO", IsSuggestion = false, LookUpInfo = "Int64#IdStkRomaneio#true##24:0##ID do Romaneio#0#true##::LookUpStkRomaneioAjuste##false#false#STK_ROMANEIO_AJUSTE#STK_ROMANEIO_AJUSTE#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens#IQueryable#DataStkMov[IdStkRomaneio,IdGpecon,IdStkDeposito,DataStkMov];IdGpecon[IdGpecon]#IdStkRomaneio[IdGpecon=IdGpecon,IdStkDeposito=IdStkDeposito,DataStkMov=DataStkMov];IdStkDeposito[IdGpecon=IdGpecon];DataStkMov[IdGpecon=IdGpecon]#true#false")]
        public Int64 IdStkRomaneio
        {
            get
            {
                return _IdStkRomaneio;
            }

            set
            {
                if (_IdStkRomaneio != value)
                {
                    // The comparison is on 64-bit values, so ids that differ only above the 32-bit
                    // range are still detected as a change.
                    ValidateProperty("IdStkRomaneio", value);
                    RaiseDataMemberChanging("IdStkRomaneio");
                    _IdStkRomaneio = value;
                    RaiseDataMemberChanged("IdStkRomaneio");
                }
            }
        }

        // The primary key: it carries KeyAttribute and IsAutomaticSequency true, and it is the
        // only property mapped with IsKey = true. TemporaryIdStkRomaneioAjusteItem reads this
        // field as its fallback.
        private Int32 _IdStkRomaneioAjusteItem;
        [DataMember(IsRequired = true, Name = "IdStkRomaneioAjusteItem", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_AJUSTE_ITEM.ID_STK_ROMANEIO_AJUSTE_ITEM];IsMeasure[false]")]
        [KeyAttribute()]
        [System.ComponentModel.DataAnnotations.Display(Name = "Id Stk Romaneio Ajuste Item", Description = "", Order = 1, AutoGenerateField = false, GroupName = "")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [BeltaroPublicationFieldAttribute(EdmKey = "STK_ROMANEIO_AJUSTE_ITEM.ID_STK_ROMANEIO_AJUSTE_ITEM", IsSuggestion = false, LookUpInfo = "")]
        public Int32 IdStkRomaneioAjusteItem
        {
            get
            {
                return _IdStkRomaneioAjusteItem;
            }

            set
            {
                if (_IdStkRomaneioAjusteItem != value)
                {
                    ValidateProperty("IdStkRomaneioAjusteItem", value);
                    RaiseDataMemberChanging("IdStkRomaneioAjusteItem");
                    _IdStkRomaneioAjusteItem = value;
                    RaiseDataMemberChanged("IdStkRomaneioAjusteItem");
                }
            }
        }

        // The only string here whose DataMember omits IsRequired and whose metadata sets IsNull
        // true. A missing member leaves it null on deserialization, and the != guard handles null
        // without throwing.
        private String _JustificativaAjuste;
        [DataMember(Name = "JustificativaAjuste", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_AJUSTE_ITEM.JUSTIFICATIVA_AJUSTE];IsMeasure[false]")]
        [System.ComponentModel.DataAnnotations.Display(Name = "Justificativa do Ajuste", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [BeltaroPublicationFieldAttribute(EdmKey = "STK_ROMANEIO_AJUSTE_ITEM.JUSTIFICATIVA_AJUSTE", IsSuggestion = false, LookUpInfo = "")]
        public String JustificativaAjuste
        {
            get
            {
                return _JustificativaAjuste;
            }

            set
            {
                if (_JustificativaAjuste != value)
                {
                    ValidateProperty("JustificativaAjuste", value);
                    RaiseDataMemberChanging("JustificativaAjuste");
                    _JustificativaAjuste = value;
                    RaiseDataMemberChanged("JustificativaAjuste");
                }
            }
        }

        // One of the two operands of Ajuste. It is a required decimal with precision 15:0 and
        // display format N0, so a fractional value displays rounded to a whole number while the
        // decimal keeps the fraction.
        private Decimal _QtdeContagem;
        [DataMember(IsRequired = true, Name = "QtdeContagem", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [FunctionalPoint("Precision[15:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_AJUSTE_ITEM.QTDE_CONTAGEM];IsMeasure[false]")]
        [System.ComponentModel.DataAnnotations.Display(Name = "Quantidade", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [BeltaroPublicationFieldAttribute(EdmKey = "STK_ROMANEIO_AJUSTE_ITEM.QTDE_CONTAGEM", IsSuggestion = false, LookUpInfo = "")]
        public Decimal QtdeContagem
        {
            get
            {
                return _QtdeContagem;
            }

            set
            {
                if (_QtdeContagem != value)
                {
                    // Only QtdeContagem is named in these notifications. Ajuste changes as a
                    // result, but nothing raises an event for it; its new value appears only on
                    // the next read of its getter.
                    ValidateProperty("QtdeContagem", value);
                    RaiseDataMemberChanging("QtdeContagem");
                    _QtdeContagem = value;
                    RaiseDataMemberChanged("QtdeContagem");
                }
            }
        }

        // The subtrahend of Ajuste, mapped directly to QTDE_SALDO. It uses the same precision and
        // N0 format as QtdeContagem.
        private Decimal _QtdeSaldo;
        [DataMember(IsRequired = true, Name = "QtdeSaldo", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [FunctionalPoint("Precision[15:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_AJUSTE_ITEM.QTDE_SALDO];IsMeasure[false]")]
        [System.ComponentModel.DataAnnotations.Display(Name = "Saldo", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [BeltaroPublicationFieldAttribute(EdmKey = "STK_ROMANEIO_AJUSTE_ITEM.QTDE_SALDO", IsSuggestion = false, LookUpInfo = "")]
        public Decimal QtdeSaldo
        {
            get
            {
                return _QtdeSaldo;
            }

            set
            {
                if (_QtdeSaldo != value)
                {
                    // Storing a new balance leaves the cached _Ajuste stale until the next read of
                    // Ajuste recomputes it.
                    ValidateProperty("QtdeSaldo", value);
                    RaiseDataMemberChanging("QtdeSaldo");
                    _QtdeSaldo = value;
                    RaiseDataMemberChanged("QtdeSaldo");
                }
            }
        }

        // Nullable and optional in the data contract, with two decimal places (precision 15:2,
        // format N2), unlike the whole-number quantities. It is editable in the metadata and
        // mapped to VALOR_CUSTO.
        private Nullable<Decimal> _ValorCusto;
        [DataMember(Name = "ValorCusto", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_AJUSTE_ITEM.VALOR_CUSTO];IsMeasure[false]")]
        [System.ComponentModel.DataAnnotations.Display(Name = "Valor do Ajuste", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [BeltaroPublicationFieldAttribute(EdmKey = "STK_ROMANEIO_AJUSTE_ITEM.VALOR_CUSTO", IsSuggestion = false, LookUpInfo = "")]
        public Nullable<Decimal> ValorCusto
        {
            get
            {
                return _ValorCusto;
            }

            set
            {
                // This is a lifted comparison: null != null is false and null != 0 is true.
                // Clearing an already null value is a no-op, while switching between null and 0
                // validates and raises both events.
                if (_ValorCusto != value)
                {
                    ValidateProperty("ValorCusto", value);
                    RaiseDataMemberChanging("ValorCusto");
                    _ValorCusto = value;
                    RaiseDataMemberChanged("ValorCusto");
                }
            }
        }

        // Caches the difference between the counted quantity and the balance. The DataMember is
        // IsRequired although the type is nullable. It has an empty EdmKey and no column map
        // entry, so it has no column mapping.
        private Nullable<Decimal> _Ajuste;
        [DataMember(IsRequired = true, Name = "Ajuste", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [FunctionalPoint("Precision[15:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [System.ComponentModel.DataAnnotations.Display(Name = "Diferença", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [BeltaroPublicationFieldAttribute(EdmKey = "", IsSuggestion = false, LookUpInfo = "")]
        public Nullable<Decimal> Ajuste
        {
            get
            {
                // The cache is rewritten whenever it is null or disagrees with the current
                // operands, so a read always returns QtdeContagem - QtdeSaldo. Example:
                // QtdeContagem 12 and QtdeSaldo 15 give -3; raising QtdeSaldo to 20 makes the next
                // read return -8. Because both operands are non-nullable decimals, the result is
                // never null.
                if (!_Ajuste.HasValue || _Ajuste != (QtdeContagem - QtdeSaldo))
                    _Ajuste = QtdeContagem - QtdeSaldo;

                // The rewrite in this getter raises no changing or changed notification and skips
                // ValidateProperty, unlike the setter below.
                return _Ajuste;
            }

            set
            {
                // A value assigned here is validated, stored and announced, but the next get
                // replaces it unless it already equals the difference. Example: setting 5 while
                // the counts give -3 stores 5, and the following read returns -3.
                if (_Ajuste != value)
                {
                    ValidateProperty("Ajuste", value);
                    RaiseDataMemberChanging("Ajuste");
                    _Ajuste = value;
                    RaiseDataMemberChanged("Ajuste");
                }
            }
        }

        private Int32 _TemporaryIdStkRomaneioAjusteItem;
        [DataMember(Name = "TemporaryIdStkRomaneioAjusteItem", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.Display(Name = "Id Stk Romaneio Ajuste Item (Tmp)", Description = "Temporary Key", Order = 1, AutoGenerateField = false, GroupName = "")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public Int32 TemporaryIdStkRomaneioAjusteItem
        {
            get
            {
                // IsNullOrEmpty is an extension from Beltaro.Tools. When it reports the temporary
                // key as empty, the key is seeded from the real primary key, so rows read from the
                // database expose their persisted id here.
                if (_TemporaryIdStkRomaneioAjusteItem.IsNullOrEmpty())
                    _TemporaryIdStkRomaneioAjusteItem = _IdStkRomaneioAjusteItem;

                // After a non-empty value is stored, later changes to IdStkRomaneioAjusteItem do
                // not reach this key. The fallback runs only while IsNullOrEmpty reports the
                // stored value as empty.
                return _TemporaryIdStkRomaneioAjusteItem;
            }

            set
            {
                // Unlike the other setters, this one skips ValidateProperty and raises no change
                // notifications, so assigning a temporary key is invisible to change listeners.
                if (_TemporaryIdStkRomaneioAjusteItem != value)
                    _TemporaryIdStkRomaneioAjusteItem = value;
            }
        }

        // Returns a new one-element list holding only this instance, since the class keeps no
        // child collections to flatten. The method is virtual so a subclass can add its own
        // entities to the list.
        public virtual List<Object> GetFlatEntities()
        {
            List<Object> lisEntities = new List<Object>() { this };
            return lisEntities;
        }

        // Does nothing here because the class holds no detail collections to reset. It is virtual
        // so a subclass can supply a body.
        public virtual void ResetDetails()
        {
        }

        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData objEntityMeta;
            // The base maps are built first so that an entry already created for
            // STK_ROMANEIO_AJUSTE_ITEM is found and extended rather than added a second time.
            List<EdmEntityMetaData> lisMetaDataMap = base.CreateMetaDataMaps();
            // FirstOrDefault returns null when no entry matches, which leads to the creation
            // branch below. When several entries match, only the first receives the property maps
            // added here.
            objEntityMeta = lisMetaDataMap.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_ROMANEIO_AJUSTE_ITEM").FirstOrDefault();

            if (objEntityMeta == null)
            {
                // The new entry sets CheckExistence to false and ties the qualified set name to
                // the STK_ROMANEIO_AJUSTE_ITEM model type through EdmEntityType.
                objEntityMeta = new EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.Operacional.BM.STK_ROMANEIO_AJUSTE_ITEM),
                    QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_AJUSTE_ITEM"
                };
                // Adding the entry to the list makes it part of the returned result. The property
                // maps below go into whichever entry was found or created.
                lisMetaDataMap.Add(objEntityMeta);
            }
        
            // QtdeSaldo, ValorCusto, QtdeContagem and JustificativaAjuste are mapped one to one
            // onto columns of the item's own set, each with IsKey false, IsFK false and
            // NoUpdatable false.
            objEntityMeta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "STK_ROMANEIO_AJUSTE_ITEM.QTDE_SALDO",
                Source = "QtdeSaldo",
                Target = "QTDE_SALDO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_AJUSTE_ITEM",
                RelationPropertyName = "STK_ROMANEIO_AJUSTE_ITEM"
            });

            objEntityMeta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "STK_ROMANEIO_AJUSTE_ITEM.VALOR_CUSTO",
                Source = "ValorCusto",
                Target = "VALOR_CUSTO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_AJUSTE_ITEM",
                RelationPropertyName = "STK_ROMANEIO_AJUSTE_ITEM"
            });

            objEntityMeta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "STK_ROMANEIO_AJUSTE_ITEM.QTDE_CONTAGEM",
                Source = "QtdeContagem",
                Target = "QTDE_CONTAGEM",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_AJUSTE_ITEM",
                RelationPropertyName = "STK_ROMANEIO_AJUSTE_ITEM"
            });

            objEntityMeta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "STK_ROMANEIO_AJUSTE_ITEM.JUSTIFICATIVA_AJUSTE",
                Source = "JustificativaAjuste",
                Target = "JUSTIFICATIVA_AJUSTE",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_AJUSTE_ITEM",
                RelationPropertyName = "STK_ROMANEIO_AJUSTE_ITEM"
            });

            // The first foreign key: IsFK is true, and both QualifiedEntitySetName and
            // RelationPropertyName point at PRD_SKU_PRODUTO instead of the item set, so this entry
            // is addressed through that relation.
            objEntityMeta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "STK_ROMANEIO_AJUSTE_ITEM.PRD_SKU_PRODUTO.ID_SKU",
                Source = "IdSku",
                Target = "ID_SKU",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO",
                RelationPropertyName = "PRD_SKU_PRODUTO"
            });

            // The only entry with IsKey true. It is listed under the item's own set, which matches
            // the primary key named in the class-level publication attribute.
            objEntityMeta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "STK_ROMANEIO_AJUSTE_ITEM.ID_STK_ROMANEIO_AJUSTE_ITEM",
                Source = "IdStkRomaneioAjusteItem",
                Target = "ID_STK_ROMANEIO_AJUSTE_ITEM",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_AJUSTE_ITEM",
                RelationPropertyName = "STK_ROMANEIO_AJUSTE_ITEM"
            });

            // The second foreign key, addressed through the STK_ROMANEIO_AJUSTE relation; its
            // Int64 source property feeds ID_STK_ROMANEIO.
            objEntityMeta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.ID_STK_ROMANEIO",
                Source = "IdStkRomaneio",
                Target = "ID_STK_ROMANEIO",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_AJUSTE",
                RelationPropertyName = "STK_ROMANEIO_AJUSTE"
            });

            // Seven entries are added on each call. CodSku, DescSku, DataStkMov, IdGpecon,
            // IdStkDeposito, IdSkuRomaneioItem, Ajuste and the temporary key receive no column
            // mapping from this class.
            return lisMetaDataMap;
        }

        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            // Only forwards to the base. Nothing here raises a derived notification, so a change
            // to QtdeContagem or QtdeSaldo never announces the resulting change in Ajuste.
            base.OnPropertyChanged(e);
        }
    }
}
