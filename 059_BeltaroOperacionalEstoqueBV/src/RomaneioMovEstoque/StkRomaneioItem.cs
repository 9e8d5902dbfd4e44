/*
 * Holds one item of a stock movement record: the source deposit, the optional destination deposit,
 * the SKU and the parent record id, each held as an id with a code/description pair. Every data
 * property setter validates the value and raises changing/changed notifications through the Entity
 * base class. LoadParent builds a one-condition search on IdStkRomaneio, serializes it and asks
 * RomaneioMovEstoqueDomainService for the parent StkRomaneio, so IdStkRomaneio must be set before
 * it is called. CreateMetaDataMaps ties the id properties to columns of the STK_ROMANEIO_ITEM
 * entity set, and TemporaryIdStkRomaneioItem falls back to IdStkRomaneioItem when its own value is
 * empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.RomaneioMovEstoque
{
    /// <summary>
    ///     Item do registro de entrada/saída, ajuste ou transferência de mercadoria.
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(EdmName = "Beltaro.Operacional.BM.BeltaroOperacional", IsUpdatable = false,
        PrimaryKeys = "STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM"),
     FunctionalPoint(
         "ClassDescription[ ];DisplayName[Itens];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdStkRomaneioItem];ReadOnly[false];Entities[STK_ROMANEIO_ITEM:IdStkRomaneioItem|PRD_SKU_PRODUTO:IdSku|STK_DEPOSITO:IdStkDeposito|STK_DEPOSITO:IdStkDepositoDestino];SubQueryInfo[Select 1 From #ParentAlias#.STK_ROMANEIO_ITEM_LISTA as #Alias#];EdmEntityName[STK_ROMANEIO_ITEM];EntityRelations[STK_ROMANEIO(STK_ROMANEIO)#STK_ROMANEIO1(STK_ROMANEIO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_FILIAL1(TBC_FILIAL)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LJV_LOJA(LJV_LOJA)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#GEO_CEP(GEO_CEP)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#TBC_TRANSPORTADORA(TBC_TRANSPORTADORA)#STK_ROMANEIO_ITEM1(STK_ROMANEIO_ITEM)#STK_DEPOSITO1(STK_DEPOSITO)#STK_CUSTO(STK_CUSTO)#CUSTO_ANTERIOR(STK_CUSTO)#PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#STK_ROMANEIO_DETALHE_LISTA(STK_ROMANEIO_DETALHE)#STK_LOTE(STK_LOTE)#STK_LOCALIZACAO(STK_LOCALIZACAO)#LOCALIZACAO_SUPERIOR(STK_LOCALIZACAO)];EdmParentEntityName[STK_ROMANEIO];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "StkRomaneioItem")]
    public class StkRomaneioItem : Entity
    {
        #region Primitive Properties

        // Backing field for the source deposit code, null on a new instance. Its DataMember is
        // IsRequired and its FunctionalPoint metadata says IsNull false, while the destination
        // pair below allows null. It shares the LookUpStkDeposito lookup with DescDeposito and
        // IdStkDeposito, and its filter key goes through the STK_DEPOSITO join.
        String _CodDeposito;

        /// <summary>
        ///     Obtém ou define Código do Depósito
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "CodDeposito")]
        [XmlAttribute]
        [Editable(true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Código do Depósito", Order = 1)]
        [BeltaroStringLength(6)]
        [FunctionalPoint(
            @"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkDeposito];LookUpTitle[Seleção de (Código do Depósito)];LookUpQuery[executeLookUpStkDeposito];LookUpFinalize[finalizeLookUpStkDeposito];LookUpDisplayColumns[{""CodDeposito"" : ""Código do Depósito"", ""DescDeposito"" : ""Nome do Depósito"", ""IdStkDeposito"" : ""Id Stk Deposito""}];LookUpColumns[{""CodDeposito"" : true, ""DescDeposito"" : true, ""IdStkDeposito"" : true}];FilterDataKey[STK_ROMANEIO_ITEM.STK_DEPOSITO.COD_DEPOSITO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false,
            LookUpInfo = "System.String#CodDeposito#false##6:0##Código do Depósito#0#true##::LookUpStkDeposito##false#false#STK_DEPOSITO#STK_DEPOSITO#Beltaro.Operacional.Estoque.BV.RomaneioMovEstoque#IQueryable###true#false",
            EdmKey = "STK_ROMANEIO_ITEM.STK_DEPOSITO.COD_DEPOSITO")]
        public String CodDeposito
        {
            // The getter returns the field as stored, with no trimming, defaulting or lookup of
            // the code from IdStkDeposito.
            get { return _CodDeposito; }
            set
            {
                // The body runs only when the value actually differs; string != compares contents,
                // so assigning an equal string raises no events, while null and an empty string
                // count as different values.
                if (_CodDeposito != value)
                {
                    // ValidateProperty is called before any notification or write, so if it
                    // throws, the field keeps its old value and neither event is raised.
                    ValidateProperty("CodDeposito", value);
                    // Changing is raised before the write and Changed after it, so a handler of
                    // the first event still reads the old value through the getter and a handler
                    // of the second reads the new one.
                    RaiseDataMemberChanging("CodDeposito");
                    _CodDeposito = value;
                    RaiseDataMemberChanged("CodDeposito");
                }
            }
        }

        // Backing field for the destination deposit code, null on a new instance. It is optional
        // (IsRequired false, IsNull true). Its lookup is LookUpStkDeposito1 and its filter key
        // goes through STK_DEPOSITO1, a second join to the same deposit table, so source and
        // destination resolve independently.
        String _CodDepositoDestino;

        /// <summary>
        ///     Obtém ou define Código do Depósito Destino
        /// </summary>
        [DataMember(IsRequired = false, EmitDefaultValue = true, Name = "CodDepositoDestino")]
        [XmlAttribute]
        [Editable(true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Código do Depósito Destino", Order = 1)]
        [BeltaroStringLength(6)]
        [FunctionalPoint(
            @"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkDeposito1];LookUpTitle[Seleção de (Código do Depósito Destino)];LookUpQuery[executeLookUpStkDeposito1];LookUpFinalize[finalizeLookUpStkDeposito1];LookUpDisplayColumns[{""CodDepositoDestino"" : ""Código do Depósito Destino"", ""DescDepositoDestino"" : ""Nome do Depósito Destino"", ""IdStkDepositoDestino"" : ""Id Stk Deposito""}];LookUpColumns[{""CodDepositoDestino"" : true, ""DescDepositoDestino"" : true, ""IdStkDepositoDestino"" : true}];FilterDataKey[STK_ROMANEIO_ITEM.STK_DEPOSITO1.COD_DEPOSITO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false,
            LookUpInfo = "System.String#CodDepositoDestino#false##6:0##Código do Depósito Destino#3#true##::LookUpStkDeposito1##false#false#STK_DEPOSITO1#STK_DEPOSITO#Beltaro.Operacional.Estoque.BV.RomaneioMovEstoque#IQueryable###true#false",
            EdmKey = "STK_ROMANEIO_ITEM.STK_DEPOSITO1.COD_DEPOSITO")]
        public String CodDepositoDestino
        {
            get { return _CodDepositoDestino; }
            set
            {
                // Same guard as the source code: assigning null over null, or an equal string,
                // skips validation and both events.
                if (_CodDepositoDestino != value)
                {
                    // Validation runs on the incoming value even when it is null, since the guard
                    // only filters out unchanged values.
                    ValidateProperty("CodDepositoDestino", value);
                    RaiseDataMemberChanging("CodDepositoDestino");
                    _CodDepositoDestino = value;
                    RaiseDataMemberChanged("CodDepositoDestino");
                }
            }
        }

        // Length is capped at 25 by BeltaroStringLength. CodDeposito and CodDepositoDestino use 6,
        // and the description fields 60 or 120.
        String _CodSku;

        /// <summary>
        ///     Obtém ou define Código do Produto (SKU)
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "CodSku")]
        [XmlAttribute]
        [Editable(true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Código do Produto (SKU)", Order = 1)]
        [BeltaroStringLength(25)]
        [FunctionalPoint(
            @"Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Código do Produto (SKU))];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{""CodSku"" : ""Código do Produto (SKU)"", ""DescSku"" : ""Nome do Produto (SKU)"", ""IdSku"" : ""Produto""}];LookUpColumns[{""CodSku"" : true, ""DescSku"" : true, ""IdSku"" : true}];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.COD_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false,
            LookUpInfo = "System.String#CodSku#false##25:0##Código do Produto (SKU)#0#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#false#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Estoque.BV.RomaneioMovEstoque#IQueryable###true#false",
            EdmKey = "STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.COD_SKU")]
        public String CodSku
        {
            // Returns the stored SKU code; the code is kept alongside IdSku and DescSku as
            // separate values, and nothing in this class derives one from the other.
            get { return _CodSku; }
            // The SKU code is required (IsRequired true, IsNull false) and uses the
            // LookUpPrdSkuProduto lookup shared with DescSku and IdSku.
            set
            {
                // A changed code runs ValidateProperty, then the changing event, the write and the
                // changed event, in that order, as in the other data setters.
                if (_CodSku != value)
                {
                    ValidateProperty("CodSku", value);
                    RaiseDataMemberChanging("CodSku");
                    _CodSku = value;
                    RaiseDataMemberChanged("CodSku");
                }
            }
        }

        // Backing field for the source deposit name, up to 60 characters and required. Its
        // metadata names CodDeposito as the connected field and lists the same lookup columns
        // (CodDeposito, DescDeposito, IdStkDeposito), so the code, name and id describe one
        // deposit row reached through STK_DEPOSITO.
        String _DescDeposito;

        /// <summary>
        ///     Obtém ou define Depósito
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "DescDeposito")]
        [XmlAttribute]
        [Editable(true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Depósito", Order = 8)]
        [BeltaroStringLength(60)]
        [FunctionalPoint(
            @"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodDeposito];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkDeposito];LookUpTitle[Seleção de (Depósito)];LookUpQuery[executeLookUpStkDeposito];LookUpFinalize[finalizeLookUpStkDeposito];LookUpDisplayColumns[{""CodDeposito"" : ""Código do Depósito"", ""DescDeposito"" : ""Nome do Depósito"", ""IdStkDeposito"" : ""Id Stk Deposito""}];LookUpColumns[{""CodDeposito"" : true, ""DescDeposito"" : true, ""IdStkDeposito"" : true}];FilterDataKey[STK_ROMANEIO_ITEM.STK_DEPOSITO.DESC_DEPOSITO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false,
            LookUpInfo = "System.String#DescDeposito#false##60:0##Nome do Depósito#1#true##::LookUpStkDeposito##false#false#STK_DEPOSITO#STK_DEPOSITO#Beltaro.Operacional.Estoque.BV.RomaneioMovEstoque#IQueryable###true#false",
            EdmKey = "STK_ROMANEIO_ITEM.STK_DEPOSITO.DESC_DEPOSITO")]
        public String DescDeposito
        {
            get { return _DescDeposito; }
            set
            {
                // Only a differing name triggers validation and notifications; for example,
                // setting the same name twice raises the events once.
                if (_DescDeposito != value)
                {
                    ValidateProperty("DescDeposito", value);
                    RaiseDataMemberChanging("DescDeposito");
                    _DescDeposito = value;
                    RaiseDataMemberChanged("DescDeposito");
                }
            }
        }

        // Backing field for the destination deposit name, up to 60 characters and optional; its
        // connected field is CodDepositoDestino and it is resolved through the STK_DEPOSITO1 join,
        // matching the other destination members.
        String _DescDepositoDestino;

        /// <summary>
        ///     Obtém ou define Depósito Destino
        /// </summary>
        [DataMember(IsRequired = false, EmitDefaultValue = true, Name = "DescDepositoDestino")]
        [XmlAttribute]
        [Editable(true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Depósito Destino", Order = 8)]
        [BeltaroStringLength(60)]
        [FunctionalPoint(
            @"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodDepositoDestino];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkDeposito1];LookUpTitle[Seleção de (Depósito Destino)];LookUpQuery[executeLookUpStkDeposito1];LookUpFinalize[finalizeLookUpStkDeposito1];LookUpDisplayColumns[{""CodDepositoDestino"" : ""Código do Depósito Destino"", ""DescDepositoDestino"" : ""Nome do Depósito Destino"", ""IdStkDepositoDestino"" : ""Id Stk Deposito""}];LookUpColumns[{""CodDepositoDestino"" : true, ""DescDepositoDestino"" : true, ""IdStkDepositoDestino"" : true}];FilterDataKey[STK_ROMANEIO_ITEM.STK_DEPOSITO1.DESC_DEPOSITO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false,
            LookUpInfo = "System.String#DescDepositoDestino#false##60:0##Nome do Depósito Destino#4#true##::LookUpStkDeposito1##false#false#STK_DEPOSITO1#STK_DEPOSITO#Beltaro.Operacional.Estoque.BV.RomaneioMovEstoque#IQueryable###true#false",
            EdmKey = "STK_ROMANEIO_ITEM.STK_DEPOSITO1.DESC_DEPOSITO")]
        public String DescDepositoDestino
        {
            get { return _DescDepositoDestino; }
            set
            {
                // Clearing the name to null from a non-null value counts as a change and raises
                // both events.
                if (_DescDepositoDestino != value)
                {
                    ValidateProperty("DescDepositoDestino", value);
                    RaiseDataMemberChanging("DescDepositoDestino");
                    _DescDepositoDestino = value;
                    RaiseDataMemberChanged("DescDepositoDestino");
                }
            }
        }

        // Backing field for the SKU name, up to 120 characters and required; its connected field
        // is CodSku and it is resolved through the PRD_SKU_PRODUTO join.
        String _DescSku;

        /// <summary>
        ///     Obtém ou define Produto (SKU)
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "DescSku")]
        [XmlAttribute]
        [Editable(true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Produto (SKU)", Order = 2)]
        [BeltaroStringLength(120)]
        [FunctionalPoint(
            @"Precision[120:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodSku];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Produto (SKU))];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{""CodSku"" : ""Código do Produto (SKU)"", ""DescSku"" : ""Nome do Produto (SKU)"", ""IdSku"" : ""Produto""}];LookUpColumns[{""CodSku"" : true, ""DescSku"" : true, ""IdSku"" : true}];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.DESC_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false,
            LookUpInfo = "System.String#DescSku#false##120:0##Nome do Produto (SKU)#1#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#false#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Estoque.BV.RomaneioMovEstoque#IQueryable###true#false",
            EdmKey = "STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.DESC_SKU")]
        public String DescSku
        {
            get { return _DescSku; }
            set
            {
                // The usual guard: an unchanged name skips ValidateProperty and both data member
                // events.
                if (_DescSku != value)
                {
                    ValidateProperty("DescSku", value);
                    RaiseDataMemberChanging("DescSku");
                    _DescSku = value;
                    RaiseDataMemberChanged("DescSku");
                }
            }
        }

        // Backing field for the SKU id, an Int32 that is 0 on a new instance. CreateMetaDataMaps
        // maps it as a foreign key to ID_SKU of PRD_SKU_PRODUTO, so this id, not CodSku, is the
        // value tied to the database relation.
        Int32 _IdSku;

        /// <summary>
        ///     Obtém ou define Produto
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdSku")]
        [XmlAttribute]
        [Editable(true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Produto", Order = 13)]
        [FunctionalPoint(
            @"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Produto)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{""CodSku"" : ""Código do Produto (SKU)"", ""DescSku"" : ""Nome do Produto (SKU)"", ""IdSku"" : ""Produto""}];LookUpColumns[{""CodSku"" : true, ""DescSku"" : true, ""IdSku"" : true}];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.ID_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false,
            LookUpInfo = "Int32#IdSku#true##12:0##Produto#2#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#false#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Estoque.BV.RomaneioMovEstoque#IQueryable###true#false",
            EdmKey = "STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.ID_SKU")]
        public Int32 IdSku
        {
            get { return _IdSku; }
            set
            {
                // Int32 comparison by value: on a new item, assigning 0 matches the default and
                // raises no events, while assigning 15 raises both.
                if (_IdSku != value)
                {
                    ValidateProperty("IdSku", value);
                    RaiseDataMemberChanging("IdSku");
                    _IdSku = value;
                    RaiseDataMemberChanged("IdSku");
                }
            }
        }

        // Backing field for the source deposit id, an Int32 that is 0 on a new instance and
        // required. CreateMetaDataMaps maps it to column ID_STK_DEPOSITO under relation
        // STK_DEPOSITO.
        Int32 _IdStkDeposito;

        /// <summary>
        ///     Obtém ou define Id Stk Deposito
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdStkDeposito")]
        [XmlAttribute]
        [Editable(true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Id Stk Deposito", Order = 9)]
        [FunctionalPoint(
            @"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkDeposito];LookUpTitle[Seleção de (Id Stk Deposito)];LookUpQuery[executeLookUpStkDeposito];LookUpFinalize[finalizeLookUpStkDeposito];LookUpDisplayColumns[{""CodDeposito"" : ""Código do Depósito"", ""DescDeposito"" : ""Nome do Depósito"", ""IdStkDeposito"" : ""Id Stk Deposito""}];LookUpColumns[{""CodDeposito"" : true, ""DescDeposito"" : true, ""IdStkDeposito"" : true}];FilterDataKey[STK_ROMANEIO_ITEM.STK_DEPOSITO.ID_STK_DEPOSITO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false,
            LookUpInfo = "Int32#IdStkDeposito#true##12:0##Id Stk Deposito#2#true##::LookUpStkDeposito##false#false#STK_DEPOSITO#STK_DEPOSITO#Beltaro.Operacional.Estoque.BV.RomaneioMovEstoque#IQueryable###true#false",
            EdmKey = "STK_ROMANEIO_ITEM.STK_DEPOSITO.ID_STK_DEPOSITO")]
        public Int32 IdStkDeposito
        {
            get { return _IdStkDeposito; }
            set
            {
                // Assigning the value already held does nothing; any other value is validated and
                // notified before and after the write.
                if (_IdStkDeposito != value)
                {
                    ValidateProperty("IdStkDeposito", value);
                    RaiseDataMemberChanging("IdStkDeposito");
                    _IdStkDeposito = value;
                    RaiseDataMemberChanged("IdStkDeposito");
                }
            }
        }

        // Backing field for the destination deposit id. Being Nullable, it is null on a new
        // instance and can stay null when the item has no destination deposit. CreateMetaDataMaps
        // maps it to the same column name ID_STK_DEPOSITO as the source id, told apart by relation
        // STK_DEPOSITO1.
        Nullable<Int32> _IdStkDepositoDestino;

        /// <summary>
        ///     Obtém ou define Id Stk Deposito
        /// </summary>
        [DataMember(IsRequired = false, EmitDefaultValue = true, Name = "IdStkDepositoDestino")]
        [XmlAttribute]
        [Editable(true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Id Stk Deposito", Order = 9)]
        [FunctionalPoint(
            @"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkDeposito1];LookUpTitle[Seleção de (Id Stk Deposito)];LookUpQuery[executeLookUpStkDeposito1];LookUpFinalize[finalizeLookUpStkDeposito1];LookUpDisplayColumns[{""CodDepositoDestino"" : ""Código do Depósito Destino"", ""DescDepositoDestino"" : ""Nome do Depósito Destino"", ""IdStkDepositoDestino"" : ""Id Stk Deposito""}];LookUpColumns[{""CodDepositoDestino"" : true, ""DescDepositoDestino"" : true, ""IdStkDepositoDestino"" : true}];FilterDataKey[STK_ROMANEIO_ITEM.STK_DEPOSITO1.ID_STK_DEPOSITO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false,
            LookUpInfo = "System.Nullable<Int32>#IdStkDepositoDestino#true##12:0##Id Stk Deposito#5#true##::LookUpStkDeposito1##false#false#STK_DEPOSITO1#STK_DEPOSITO#Beltaro.Operacional.Estoque.BV.RomaneioMovEstoque#IQueryable###true#false",
            EdmKey = "STK_ROMANEIO_ITEM.STK_DEPOSITO1.ID_STK_DEPOSITO")]
        public Nullable<Int32> IdStkDepositoDestino
        {
            get { return _IdStkDepositoDestino; }
            set
            {
                // The lifted != on Nullable<Int32> treats null as a value: null to 7 and 7 to null
                // both count as changes, while null to null and 7 to 7 do not.
                if (_IdStkDepositoDestino != value)
                {
                    ValidateProperty("IdStkDepositoDestino", value);
                    RaiseDataMemberChanging("IdStkDepositoDestino");
                    _IdStkDepositoDestino = value;
                    RaiseDataMemberChanged("IdStkDepositoDestino");
                }
            }
        }

        // Backing field for the parent record id, an Int64. LoadParent searches by it, the
        // StkRomaneio association joins on it, and CreateMetaDataMaps maps it as a foreign key to
        // ID_STK_ROMANEIO.
        Int64 _IdStkRomaneio;

        /// <summary>
        ///     Obtém ou define Id Stk Romaneio
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdStkRomaneio")]
        [XmlAttribute]
        [Editable(true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Id Stk Romaneio", Order = 10)]
        [FunctionalPoint(
            "Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.ID_STK_ROMANEIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "",
            EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.ID_STK_ROMANEIO")]
        public Int64 IdStkRomaneio
        {
            get { return _IdStkRomaneio; }
            set
            {
                // A changed parent id is validated and notified, but the StkRomaneio navigation
                // property is not reloaded here; LoadParent has to be called again to fetch the
                // matching parent.
                if (_IdStkRomaneio != value)
                {
                    ValidateProperty("IdStkRomaneio", value);
                    RaiseDataMemberChanging("IdStkRomaneio");
                    _IdStkRomaneio = value;
                    RaiseDataMemberChanged("IdStkRomaneio");
                }
            }
        }

        // Backing field for the item's own key, an Int64 marked [Key]. It matches PrimaryKeys in
        // the class attribute, its metadata marks it IsAutomaticSequency, and CreateMetaDataMaps
        // maps it with IsKey true.
        Int64 _IdStkRomaneioItem;

        /// <summary>
        ///     Obtém ou define Id Stk Romaneio Item
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdStkRomaneioItem")]
        [XmlAttribute]
        [Editable(true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Id Stk Romaneio Item", Order = 5)]
        [Key]
        [FunctionalPoint(
            "Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "",
            EdmKey = "STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM")]
        public Int64 IdStkRomaneioItem
        {
            get { return _IdStkRomaneioItem; }
            set
            {
                // Same setter pattern as the other ids; the temporary key below is not updated
                // when this value changes.
                if (_IdStkRomaneioItem != value)
                {
                    ValidateProperty("IdStkRomaneioItem", value);
                    RaiseDataMemberChanging("IdStkRomaneioItem");
                    _IdStkRomaneioItem = value;
                    RaiseDataMemberChanged("IdStkRomaneioItem");
                }
            }
        }

        // Backing field for the temporary key named by TemporaryKeyName in the class metadata. It
        // has no DataMember validation attributes or publication metadata, and Display hides it
        // from generated fields.
        Int64 _TemporaryIdStkRomaneioItem;

        /// <summary>
        ///     Obtém ou define Id Stk Romaneio Item (Tmp)
        /// </summary>
        [DataMember(IsRequired = false, EmitDefaultValue = true, Name = "TemporaryIdStkRomaneioItem")]
        [XmlAttribute]
        [Editable(true)]
        [Display(AutoGenerateField = false, Description = "Temporary Key", GroupName = "",
            Name = "Id Stk Romaneio Item (Tmp)", Order = 5)]
        public Int64 TemporaryIdStkRomaneioItem
        {
            get
            {
                // Lazy fallback: when the Beltaro.Tools IsNullOrEmpty extension reports the stored
                // value as empty, the getter copies IdStkRomaneioItem in and returns that. Once a
                // non-empty value is stored, later changes to IdStkRomaneioItem no longer reach
                // it.
                if (_TemporaryIdStkRomaneioItem.IsNullOrEmpty())
                    _TemporaryIdStkRomaneioItem = _IdStkRomaneioItem;
                return _TemporaryIdStkRomaneioItem;
            }
            set
            {
                // Unlike the data properties, this setter neither calls ValidateProperty nor
                // raises any change event; it only stores a differing value.
                if (_TemporaryIdStkRomaneioItem != value)
                    _TemporaryIdStkRomaneioItem = value;
            }
        }

        #endregion

        #region Navigation Properties

        // Backing field for the parent record object, null until set directly or filled by
        // LoadParent.
        StkRomaneio _StkRomaneio;

        /// <summary>
        ///     Obtém ou define a propriedade relacionada StkRomaneio
        /// </summary>
        [DataMember(IsRequired = false, EmitDefaultValue = true, Name = "StkRomaneio")]
        [XmlAttribute]
        [XmlIgnore]
        [IncludeAttribute]
        [SoapIgnore]
        [Display(AutoGenerateField = false)]
        [Association("FK_StkRomaneio_StkRomaneioItem", "IdStkRomaneio", "IdStkRomaneio", IsForeignKey = true)]
        public StkRomaneio StkRomaneio
        {
            // The getter returns whatever object was last stored; it does not load the parent on
            // demand.
            get { return _StkRomaneio; }
            set
            {
                // Setting the parent raises RaisePropertyChanged instead of the data member
                // changing/changed pair and skips ValidateProperty; it also leaves IdStkRomaneio
                // untouched, so the id and the object are kept in step by the caller.
                if (_StkRomaneio != value)
                {
                    _StkRomaneio = value;
                    RaisePropertyChanged("StkRomaneio");
                }
            }
        }

        #endregion

        #region Load & Cancel

        // Loads the parent record through the domain service using the current IdStkRomaneio. For
        // example, with IdStkRomaneio 42, the search is IdStkRomaneio == 42, and the first row
        // returned becomes StkRomaneio; with no match, StkRomaneio is set to null.
        public void LoadParent(RomaneioMovEstoqueDomainService context)
        {
            // The service takes a serialized list of search conditions, so even a single condition
            // is wrapped in a list.
            var searchConditions = new List<EntitySearch>();

            // The condition targets the StkRomaneio entity and is built from three expressions
            // added in order: left operand, operator and right operand.
            var searchCondition1 = new EntitySearch("StkRomaneio");
            searchCondition1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Left, "IdStkRomaneio"));
            searchCondition1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            // The right operand is the Int64 value of IdStkRomaneio as it stands when LoadParent
            // runs, so the id must be set first.
            searchCondition1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Right, IdStkRomaneio));
            searchConditions.Add(searchCondition1);

            // The condition list is turned into a string by SerializationManager because the
            // service method receives the search as text rather than as objects.
            string serializedSearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchConditions);
            // The NoAssociations query is called with an empty second argument; the Select is an
            // identity projection, and FirstOrDefault keeps only the first result, assigning
            // through the StkRomaneio setter so its PropertyChanged fires when the object differs.
            StkRomaneio = context.GetStkRomaneioByEntitySearchNoAssociations(serializedSearch, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        ///     Obtém uma lista de entidades com a entidade contida. Caso não possua entidades filhas, deverá prover uma lista
        ///     com. Caso haja apenas uma entidade filha, pode-se alimentar o método na própria classe base.
        /// </summary>
        /// <returns>Lista de entidades</returns>
        public virtual List<Object> GetFlatEntities()
        {
            // Returns a new list containing only this item; each call builds a fresh list, so
            // callers may add to it without affecting the entity.
            var entities = new List<Object> {this};
            return entities;
        }

        // The body is empty, so calling it on this type changes nothing; being virtual, a derived
        // type can supply its own reset.
        public virtual void ResetDetails()
        {
        }

        #endregion

        #region Entity Framework Related - Entity MetaData TPH

        // Extends the base metadata with the column mappings of this entity. It looks up the
        // STK_ROMANEIO_ITEM entry in the base list, creates it if absent, and appends five
        // property maps: the key and four foreign keys.
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var metaData = base.CreateMetaDataMaps();
            // The entry is matched by its qualified entity set name; FirstOrDefault returns null
            // when the base class supplied none.
            var entityType = metaData.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_ROMANEIO_ITEM").FirstOrDefault();

            if (entityType == null)
            {
                // A new entry is created with CheckExistence false and the STK_ROMANEIO_ITEM EDM
                // type, and added to the list so the maps below attach to it.
                entityType = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.STK_ROMANEIO_ITEM), QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM" };
                metaData.Add(entityType);
            }

            // The maps are appended without checking what the entry already holds. The key map
            // ties IdStkRomaneioItem to ID_STK_ROMANEIO_ITEM with IsKey true; the other four are
            // marked IsFK.
            entityType.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM", Source = "IdStkRomaneioItem", Target = "ID_STK_ROMANEIO_ITEM", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM", RelationPropertyName = "STK_ROMANEIO_ITEM" });
            entityType.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.ID_SKU", Source = "IdSku", Target = "ID_SKU", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO" });
            // Source and destination deposit ids both target column ID_STK_DEPOSITO of
            // STK_DEPOSITO; RelationPropertyName (STK_DEPOSITO here, STK_DEPOSITO1 for the
            // destination) and EdmKey keep the two relations apart.
            entityType.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO_ITEM.STK_DEPOSITO.ID_STK_DEPOSITO", Source = "IdStkDeposito", Target = "ID_STK_DEPOSITO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.STK_DEPOSITO", RelationPropertyName = "STK_DEPOSITO" });
            entityType.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.ID_STK_ROMANEIO", Source = "IdStkRomaneio", Target = "ID_STK_ROMANEIO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO", RelationPropertyName = "STK_ROMANEIO" });
            // The destination map uses the STK_DEPOSITO1 relation that the destination code, name
            // and id metadata also use.
            entityType.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO_ITEM.STK_DEPOSITO1.ID_STK_DEPOSITO", Source = "IdStkDepositoDestino", Target = "ID_STK_DEPOSITO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.STK_DEPOSITO", RelationPropertyName = "STK_DEPOSITO1" });

            // Returns the base list with the entry added or extended; the code and description
            // properties are not mapped here, only the five ids.
            return metaData;
        }

        #endregion
    }
}
