/*
 * Defines a serializable data-transfer entity, derived from Entity, for one stock romaneio item
 * row. Its private backing fields hold the item's own values (SKU, source and destination
 * deposits, quantities, weights, fiscal ids) alongside romaneio header, address, recipient,
 * carrier, invoice, volume and freight values. Each property here exposes one backing field. The
 * getter returns the field directly. The setter acts only when the new value differs, and then
 * calls ValidateProperty, RaiseDataMemberChanging, the assignment and RaiseDataMemberChanged, in
 * that order, each keyed by the property's own name. The class and property attributes carry the
 * data-contract names, XML attribute mapping, display captions, length limits and lookup metadata.
 */
using System;
using System.Data.SqlTypes;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.Operacional.Estoque.BV.RomaneioDevolucao
{
    /// <summary>
    /// Classe de transferência de dados para entidade StkRomaneioItemParentComposition
    /// </summary>
    [DataContract(IsReference = false, Name = "StkRomaneioItem")]
    [Serializable()]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Itens];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdStkRomaneioItem];ReadOnly[false];Entities[STK_ROMANEIO_ITEM:IdStkRomaneioItem|PRD_SKU_PRODUTO:IdSku|STK_DEPOSITO:IdStkDeposito|STK_DEPOSITO:IdStkDepositoDestino];SubQueryInfo[Select 1 From #ParentAlias#.STK_ROMANEIO_ITEM_LISTA as #Alias#];EdmEntityName[STK_ROMANEIO_ITEM];EntityRelations[STK_ROMANEIO(STK_ROMANEIO)#STK_ROMANEIO1(STK_ROMANEIO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_FILIAL1(TBC_FILIAL)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#LCF_FINALIDADE(LCF_FINALIDADE)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LJV_LOJA(LJV_LOJA)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#TBC_TRANSPORTADORA(TBC_TRANSPORTADORA)#STK_ROMANEIO_ITEM1(STK_ROMANEIO_ITEM)#STK_DEPOSITO1(STK_DEPOSITO)#STK_CUSTO(STK_CUSTO)#CUSTO_ANTERIOR(STK_CUSTO)#PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#PRD_ARTIGO_VARIANTE(PRD_ARTIGO_VARIANTE)#PRD_ARTIGO(PRD_ARTIGO)#PRD_VARIANTE_VALOR_05(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_04(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_01(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_02(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_03(PRD_ARTIGO_VARIANTE_VALOR)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#PRD_SKU_CONVERSAO_LISTA(PRD_SKU_CONVERSAO)#STK_ROMANEIO_DETALHE_LISTA(STK_ROMANEIO_DETALHE)#STK_LOTE(STK_LOTE)#STK_LOCALIZACAO(STK_LOCALIZACAO)#LOCALIZACAO_SUPERIOR(STK_LOCALIZACAO)];EdmParentEntityName[STK_ROMANEIO];IsIQueryable[true]")]
    public partial class StkRomaneioItemParentComposition : Entity
    {
        // Backing fields, one per data member. The nullable value types (short?, int?, long?,
        // decimal?, bool?, byte?) can hold no value at all. The plain int, long, short, decimal
        // and DateTime fields cannot be null and default to zero or DateTime.MinValue.
        private string _CodClassifFiscal;
        private string _CodDeposito;
        private string _CodDepositoDestino;
        private string _CodSku;
        private string _DescDeposito;
        private string _DescDepositoDestino;
        private string _DescSku;
        private short? _IdClassifFiscal;
        private short? _IdFinalidade;
        private byte? _IdOrigemMercadoria;
        private int? _IdSku;
        // _IdStkDeposito is a non-nullable int, whereas _IdStkDepositoDestino below is int?. This
        // matches CodDeposito being a required data member while CodDepositoDestino is not, so the
        // source deposit id can never be null and the destination id can.
        private int _IdStkDeposito;
        private int? _IdStkDepositoDestino;
        // _IdStkRomaneio and _IdStkRomaneioItem are non-nullable longs. The class attribute lists
        // IdStkRomaneioItem both as its TemporaryKeyName and as the key paired with
        // STK_ROMANEIO_ITEM in its Entities entry.
        private long _IdStkRomaneio;
        private long _IdStkRomaneioItem;
        // The Origem fields (_IdStkRomaneioItemOrigem, _IdStkRomaneioOrigem, and further down
        // _NumeroRomaneioOrigem and _QtdeRomaneioItemOrigem) are all nullable, so an item may
        // carry none of these values.
        private long? _IdStkRomaneioItemOrigem;
        private long? _IdStkRomaneioOrigem;
        private short? _IdUnidadeMedida;
        private int? _LxFatorStkMovValor;
        private int? _NumeroRomaneioOrigem;
        private decimal? _PesoBruto;
        private decimal? _PesoLiquido;
        // _QtdeRomaneioItem is a plain decimal and reads as 0 when unset, while the neighbouring
        // quantity and value fields are decimal? and can be null. Code summing these must treat a
        // null returned quantity differently from a zero item quantity.
        private decimal _QtdeRomaneioItem;
        private decimal? _QtdeRomaneioItemOrigem;
        private decimal? _QtdeRomaneioItemRetornado;
        private decimal? _ValorRomaneioItem;
        // From here the fields hold values outside the item itself, following the relations listed
        // in the class attribute. They cover the address, the romaneio header (date, number,
        // status), the Destinatario_ and Transportadora_ party details, invoice data (number,
        // series, DANFE key) and the volume, freight, insurance and expense values.
        private string _Bairro;
        private string _Cep;
        private string _Cidade;
        private string _CodigoFilial;
        private string _CodigoPfj;
        private string _CodigoTransportadora;
        private string _CodLoja;
        private string _CodLojaDestino;
        private string _CodTabelaPreco;
        private string _Complemento;
        // _DataRomaneio and _DataStkMov are non-nullable DateTime fields, so an unset date reads
        // as DateTime.MinValue rather than null. Any "no date" check has to compare against that
        // value.
        private DateTime _DataRomaneio;
        private DateTime _DataStkMov;
        private string _Ddd;
        private string _DescDocumentoTipo;
        private string _DescGrupoEconomico;
        private string _DescLoja;
        private string _DescLojaDestino;
        private string _DescOperacaoFinalidade;
        private string _DescPais;
        private string _DescTabelaPreco;
        private string _DescUf;
        private string _Destinatario_Bairro;
        private string _Destinatario_Cep;
        private string _Destinatario_CNPJ;
        private string _Destinatario_Complemento;
        private string _Destinatario_DddFixo;
        private string _Destinatario_Email;
        private string _Destinatario_FoneFixo;
        private int? _Destinatario_IdCep;
        private short? _Destinatario_IdIndicadorFiscalPfj;
        private int? _Destinatario_IdMunicipio;
        private short? _Destinatario_IdPais;
        private short? _Destinatario_IdRegimeTributario;
        private short? _Destinatario_IdUf;
        private string _Destinatario_InscrEstadual;
        private string _Destinatario_InscrMunicipal;
        private string _Destinatario_Logradouro;
        private string _Destinatario_Municipio;
        private string _Destinatario_NomeFantasiaApelido;
        private string _Destinatario_Numero;
        private string _Destinatario_RazaoSocialNomeCompleto;
        private string _Destinatario_UF;
        private string _Emissor_CNPJ;
        private string _EspecieVolumes;
        private long? _ExIdNotaFiscalEntrada;
        private long? _ExIdNotaFiscalSaida;
        private int? _IdBandeiraRede;
        // _IdDocumentoTipo, _IdFilialPfj, _IdGpecon and _IdOperacaoFinalidade are non-nullable,
        // unlike most other ids in this block, so each always holds a number, with 0 when never
        // assigned.
        private short _IdDocumentoTipo;
        private int _IdFilialPfj;
        private int _IdGpecon;
        private int? _IdLjvCanalVenda;
        private int? _IdLoja;
        private int? _IdLojaDestino;
        private int _IdOperacaoFinalidade;
        private int? _IdPfj;
        private long? _IdStkRomaneioNF;
        private int? _IdTabPreco;
        private int? _IdTransportadora;
        private bool? _Inativo;
        private bool? _IndicaFilial;
        private string _Logradouro;
        // _LxFatorStkMovQtde is a non-nullable short, while _LxFatorStkMovValor above is an int?.
        // The two factor fields differ in both width and nullability, so they cannot be assigned
        // to each other without a conversion.
        private short _LxFatorStkMovQtde;
        private byte? _LxModalidadeFrete;
        private short? _LxStatusNfe;
        private int _LxStatusRomaneio;
        private byte? _LxTipoEmissao;
        private string _MarcaVolumes;
        private string _NfDanfeChave;
        private long? _NfNumero;
        private string _NfSerie;
        private string _NomeFilial;
        private string _NomeTransportadora;
        private string _NrAvisoRecebto;
        private string _Numero;
        private int _NumeroRomaneio;
        private string _NumeroVolumes;
        private string _ObsNotaFiscal;
        private string _Pais;
        private string _PlacaVeiculo;
        private int? _QtdeVolumes;
        private string _SiglaDocumentoTipo;
        private string _Telefone;
        private string _Transportadora_Bairro;
        private string _Transportadora_CEP;
        private string _Transportadora_CNPJ;
        private string _Transportadora_Complemento;
        private string _Transportadora_DddFixo;
        private string _Transportadora_Email;
        private string _Transportadora_FoneFixo;
        private int? _Transportadora_IdCep;
        private short? _Transportadora_IdIndicadorFiscalPfj;
        private int? _Transportadora_IdMunicipio;
        private short? _Transportadora_IdPais;
        private short? _Transportadora_IdRegimeTributario;
        private short? _Transportadora_IdUf;
        private string _Transportadora_InscrEstadual;
        private string _Transportadora_InscrMunicipal;
        private string _Transportadora_Logradouro;
        private string _Transportadora_Municipio;
        private string _Transportadora_NomeFantasia;
        private string _Transportadora_Numero;
        private string _Transportadora_RazaoSocial;
        private string _Transportadora_Rntc;
        private string _Transportadora_UF;
        private string _UfPlacaVeiculo;
        private decimal? _ValorDespesa;
        private decimal? _ValorFrete;
        private decimal? _ValorSeguro;
        // These four Name strings sit beside the numeric Lx fields of the same stem
        // (_LxModalidadeFrete, _LxStatusNfe, _LxStatusRomaneio, _LxTipoEmissao). They are stored
        // as separate fields, so changing a numeric code does not update its Name string by
        // itself.
        private string _lxModalidadeFreteName;
        private string _lxStatusNfeName;
        private string _lxStatusRomaneioName;
        private string _lxTipoEmissaoName;

        /// <summary>
        /// Campo CodClassifFiscal
        /// </summary>
        [DataMember(Name = "CodClassifFiscal", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneioItem];LookUpTitle[Seleção de (Cod Classif Fiscal)];LookUpQuery[executeLookUpStkRomaneioItem];LookUpFinalize[finalizeLookUpStkRomaneioItem];LookUpDisplayColumns[{\"IdStkRomaneioItemOrigem\" : \"Id Stk Romaneio Item\", \"LxFatorStkMovValor\" : \"Lx Fator Stk Mov Valor\", \"NumeroRomaneioOrigem\" : \"Romaneio de Origem\", \"CodSku\" : \"Código de Produto (SKU)\", \"DescSku\" : \"Produto (SKU)\", \"IdSku\" : \"Id Sku\", \"CodClassifFiscal\" : \"CodClassifFiscal\", \"IdClassifFiscal\" : \"Id Classif Fiscal\", \"IdFinalidade\" : \"Id Finalidade\", \"IdOrigemMercadoria\" : \"Id Origem Mercadoria\", \"PesoBruto\" : \"Peso Bruto\", \"PesoLiquido\" : \"Peso Liquido\", \"IdUnidadeMedida\" : \"Id Unidade Medida\", \"QtdeRomaneioItemOrigem\" : \"Qtde Romaneio Item\", \"QtdeRomaneioItemRetornado\" : \"Qtde Romaneio Item Retornado\", \"IdStkRomaneioOrigem\" : \"Id Stk Romaneio\", \"ValorRomaneioItem\" : \"Valor Romaneio Item\"}];LookUpColumns[{\"IdStkRomaneioItemOrigem\" : false, \"LxFatorStkMovValor\" : false, \"NumeroRomaneioOrigem\" : true, \"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false, \"CodClassifFiscal\" : false, \"IdClassifFiscal\" : false, \"IdFinalidade\" : false, \"IdOrigemMercadoria\" : false, \"PesoBruto\" : false, \"PesoLiquido\" : false, \"IdUnidadeMedida\" : false, \"QtdeRomaneioItemOrigem\" : false, \"QtdeRomaneioItemRetornado\" : false, \"IdStkRomaneioOrigem\" : false, \"ValorRomaneioItem\" : false}];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.LCF_CLASSIFICACAO_FISCAL.COD_CLASSIF_FISCAL];IsMeasure[false]")]
        [Editable(true)]
        [Display(Name = "Cod Classif Fiscal", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [BeltaroStringLength(20)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "System.String#CodClassifFiscal#false##20:0##CodClassifFiscal#6#false##::LookUpStkRomaneioItem##true#false#STK_ROMANEIO_ITEM1#STK_ROMANEIO_ITEM#Beltaro.Operacional.Estoque.BV.RomaneioDevolucao#IQueryable#CodSku,DescSku,IdSku,PesoBruto,PesoLiquido[CodSku,DescSku,IdSku,CodClassifFiscal,IdClassifFiscal,IdFinalidade,IdOrigemMercadoria,PesoBruto,PesoLiquido,IdUnidadeMedida];[IdUnidadeMedida];IdUnidadeMedida[IdUnidadeMedida]#IdStkRomaneioItemOrigem[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem];LxFatorStkMovValor[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem];NumeroRomaneioOrigem[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];CodSku[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];DescSku[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];IdSku[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];CodClassifFiscal[IdUnidadeMedida=IdUnidadeMedida];IdClassifFiscal[IdUnidadeMedida=IdUnidadeMedida];IdFinalidade[IdUnidadeMedida=IdUnidadeMedida];IdOrigemMercadoria[IdUnidadeMedida=IdUnidadeMedida];PesoBruto[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];PesoLiquido[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];QtdeRomaneioItemOrigem[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem];QtdeRomaneioItemRetornado[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem];IdStkRomaneioOrigem[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];ValorRomaneioItem[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem]#true#false", EdmKey = "STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.LCF_CLASSIFICACAO_FISCAL.COD_CLASSIF_FISCAL")]
        public string CodClassifFiscal
        {
            // Returns the backing field as stored, with no conversion, trimming or side effect.
            get
            {
                return this._CodClassifFiscal;
            }
            set
            {
                // The setter exits early when the value is unchanged, skipping validation and both
                // notifications. String != compares contents, so assigning a separate "1234" over
                // "1234" does nothing. Assigning null over "" (or "" over null) counts as a change
                // and runs the full sequence.
                if ((this._CodClassifFiscal != value))
                {
                    // Validation runs before any notification or assignment, so _CodClassifFiscal
                    // still holds the old value while ValidateProperty receives the proposed one
                    // as its argument.
                    this.ValidateProperty("CodClassifFiscal", value);
                    // RaiseDataMemberChanging is called while the old value is still stored, and
                    // RaiseDataMemberChanged only after the assignment. Anything reading
                    // CodClassifFiscal during the first call sees the old value, and during the
                    // second sees the new one.
                    this.RaiseDataMemberChanging("CodClassifFiscal");
                    this._CodClassifFiscal = value;
                    // The property name is repeated as a string literal in all three calls.
                    // Renaming the property means updating every literal, because nothing ties
                    // these strings to the property name at compile time.
                    this.RaiseDataMemberChanged("CodClassifFiscal");
                }
            }
        }

        /// <summary>
        /// Campo CodDeposito
        /// </summary>
        [DataMember(IsRequired = true, Name = "CodDeposito", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkDeposito];LookUpTitle[Seleção de (Código de Depósito de Origem)];LookUpQuery[executeLookUpStkDeposito];LookUpFinalize[finalizeLookUpStkDeposito];LookUpDisplayColumns[{\"CodDeposito\" : \"Código de Depósito\", \"DescDeposito\" : \"Depósito\", \"IdStkDeposito\" : \"Id Stk Deposito\"}];LookUpColumns[{\"CodDeposito\" : true, \"DescDeposito\" : true, \"IdStkDeposito\" : false}];FilterDataKey[STK_ROMANEIO_ITEM.STK_DEPOSITO.COD_DEPOSITO];IsMeasure[false]")]
        [Editable(true)]
        [Display(Name = "Código de Depósito de Origem", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [BeltaroStringLength(6)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "System.String#CodDeposito#false##6:0##Código de Depósito#0#true##::LookUpStkDeposito##false#false#STK_DEPOSITO#STK_DEPOSITO#Beltaro.Operacional.Estoque.BV.RomaneioDevolucao#IQueryable###true#false", EdmKey = "STK_ROMANEIO_ITEM.STK_DEPOSITO.COD_DEPOSITO")]
        public string CodDeposito
        {
            // This getter likewise returns _CodDeposito as stored. Its data member is marked
            // IsRequired, so DataContractSerializer throws when deserializing a payload that lacks
            // CodDeposito.
            get
            {
                return this._CodDeposito;
            }
            set
            {
                // Same change check as CodClassifFiscal. For example, assigning "001" when the
                // field already holds "001" skips ValidateProperty and both notifications
                // entirely.
                if ((this._CodDeposito != value))
                {
                    // Validation sees the proposed deposit code before the field changes. This
                    // code does not look up the deposit, so the code is not checked against
                    // _IdStkDeposito here.
                    this.ValidateProperty("CodDeposito", value);
                    this.RaiseDataMemberChanging("CodDeposito");
                    // Only _CodDeposito is written. _IdStkDeposito and _DescDeposito keep whatever
                    // they held, so assigning a new code leaves the id and description unchanged
                    // unless they are set separately.
                    this._CodDeposito = value;
                    // The changed notification comes last, after the new code is stored, keeping
                    // the same call order as the other setters.
                    this.RaiseDataMemberChanged("CodDeposito");
                }
            }
        }

        /// <summary>
        /// Campo CodDepositoDestino
        /// </summary>
        [DataMember(Name = "CodDepositoDestino", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkDeposito1];LookUpTitle[Seleção de (Código de Depósito de Destino)];LookUpQuery[executeLookUpStkDeposito1];LookUpFinalize[finalizeLookUpStkDeposito1];LookUpDisplayColumns[{\"CodDepositoDestino\" : \"Código de Depósito\", \"DescDepositoDestino\" : \"Depósito\", \"IdStkDepositoDestino\" : \"Id Stk Deposito\"}];LookUpColumns[{\"CodDepositoDestino\" : true, \"DescDepositoDestino\" : true, \"IdStkDepositoDestino\" : false}];FilterDataKey[STK_ROMANEIO_ITEM.STK_DEPOSITO1.COD_DEPOSITO];IsMeasure[false]")]
        [Editable(true)]
        [Display(Name = "Código de Depósito de Destino", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [BeltaroStringLength(6)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "System.String#CodDepositoDestino#false##6:0##Código de Depósito#0#true##::LookUpStkDeposito1##false#false#STK_DEPOSITO1#STK_DEPOSITO#Beltaro.Operacional.Estoque.BV.RomaneioDevolucao#IQueryable###true#false", EdmKey = "STK_ROMANEIO_ITEM.STK_DEPOSITO1.COD_DEPOSITO")]
        public string CodDepositoDestino
        {
            // Returns _CodDepositoDestino unchanged. Unlike CodDeposito, its data member is not
            // IsRequired, so a payload without it still deserializes and the field keeps its
            // default.
            get
            {
                return this._CodDepositoDestino;
            }
            set
            {
                // An equal destination code skips the whole sequence. Setting it to null when it
                // holds "002" is a change, so validation and both notifications run with a null
                // value.
                if ((this._CodDepositoDestino != value))
                {
                    // ValidateProperty receives the value before it is stored, in the same order
                    // as the source deposit setter. Swapping this call with the assignment would
                    // let a rejected value reach the field first.
                    this.ValidateProperty("CodDepositoDestino", value);
                    this.RaiseDataMemberChanging("CodDepositoDestino");
                    // Only the destination code field is written. _IdStkDepositoDestino and
                    // _DescDepositoDestino are not touched by this setter.
                    this._CodDepositoDestino = value;
                    // The changed notification fires after the store, so a reader of
                    // CodDepositoDestino at that point gets the newly assigned destination code.
                    this.RaiseDataMemberChanged("CodDepositoDestino");
                }
            }
        }
    }
}
