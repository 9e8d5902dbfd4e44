/*
 * Defines one item of a stock romaneio as a serializable data entity, bound by its class metadata
 * to the STK_ROMANEIO_ITEM table under the STK_ROMANEIO parent and serialized under the contract
 * name StkRomaneioItem rather than the class name. Each property here stores its value in a
 * private backing field and runs the same setter sequence: return early when the value is
 * unchanged, validate, announce the coming change, store, then announce the finished change.
 * Attributes on the class and on each property carry display settings, maximum string lengths and
 * lookup descriptions that reach related tables such as PRD_SKU_PRODUTO and STK_DEPOSITO. A second
 * block of fields holds values named after the parent document, its note fiscal, its recipient and
 * its carrier.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
    /// <summary>   
    /// Gerencia itens do romaneio
    /// </summary>   
    [Beltaro.Tools.FunctionalPoint(@"ClassDescription[ ];DisplayName[Itens];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#.STK_ROMANEIO_ITEM_LISTA as #Alias#];EdmEntityName[STK_ROMANEIO_ITEM];EntityRelations[STK_ROMANEIO(STK_ROMANEIO)#STK_ROMANEIO1(STK_ROMANEIO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_FILIAL1(TBC_FILIAL)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#LJV_LOJA(LJV_LOJA)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_ENTRADA(STK_ROMANEIO)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#STK_ROMANEIO_SAIDA(STK_ROMANEIO)#STK_ROMANEIO_ITEM1(STK_ROMANEIO_ITEM)#STK_DEPOSITO1(STK_DEPOSITO)#STK_CUSTO(STK_CUSTO)#CUSTO_ANTERIOR(STK_CUSTO)#PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#PRD_ARTIGO(PRD_ARTIGO)#PRD_ARTIGO_VARIANTE_VALOR(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR1(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR2(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR3(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR4(PRD_ARTIGO_VARIANTE_VALOR)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL)#LCF_COD_ESPECIFICADOR_ST(LCF_COD_ESPECIFICADOR_ST)#PRD_SKU_CONVERSAO_LISTA(PRD_SKU_CONVERSAO)#PRD_SKU_NVE_LISTA(PRD_SKU_NVE)#GALRALIO_PEDIDO_ITEM(GALRALIO_PEDIDO_ITEM)#GALRALIO_PEDIDO(GALRALIO_PEDIDO)#TBC_FORNECEDOR(TBC_FORNECEDOR)#MVD_DOCUMENTO_CLASSE(MVD_DOCUMENTO_CLASSE)#GALRALIO_PEDIDO_STATUS(GALRALIO_PEDIDO_STATUS)#GALRALIO_PEDIDO_STATUS1(GALRALIO_PEDIDO_STATUS)#GALRALIO_PEDIDO_ITEM1(GALRALIO_PEDIDO_ITEM)#STK_LOJA_SORTIMENTO_SKU(STK_LOJA_SORTIMENTO_SKU)#STK_LOJA_SORTIMENTO(STK_LOJA_SORTIMENTO)#STK_ROMANEIO_DETALHE_LISTA(STK_ROMANEIO_DETALHE)#STK_LOTE(STK_LOTE)#STK_LOCALIZACAO(STK_LOCALIZACAO)#LOCALIZACAO_SUPERIOR(STK_LOCALIZACAO)];EdmParentEntityName[STK_ROMANEIO];IsIQueryable[true]")]
        /// <summary>   
        /// Composição de Itens
        /// </summary>   
        [DataContract(Name = "StkRomaneioItem", IsReference = false)]
        [Serializable]
        public partial class StkRomaneioItemParentComposition : Beltaro.Data.Entity
        {
            #region Fields
 
            // Backing fields for the item's own columns; nullable types here line up with columns
            // marked IsNull[true] in the property metadata, while non-nullable ones start at their
            // type default (0, false or null for strings) until something assigns them.
            private string _CodClassifFiscal;
            private string _CodDeposito;
            private string _CodDepositoDestino;
            // Code of the SKU, one of the columns the SKU lookup on CodClassifFiscal lists for
            // display, next to DescSku.
            private string _CodSku;
            private string _CodStkLote;
            // The three cost values are nullable decimals, so a missing cost stays null rather
            // than reading as zero.
            private decimal? _CustoGerencial;
            private decimal? _CustoMedio;
            private decimal? _CustoUltimaEntrada;
            private string _DescClassifFiscal;
            private string _DescDeposito;
            private string _DescDepositoDestino;
            private string _DescLocalizacao;
            private string _DescSku;
            private string _DescStkLote;
            // Fiscal classification id, filled together with its code and description by the SKU
            // lookup mapping declared on CodClassifFiscal.
            private short? _IdClassifFiscal;
            private short? _IdFinalidade;
            private int? _IdLoja;
            private int? _IdLojaDestino;
            // Stored as a nullable byte, so any value assigned to it must fit 0 to 255.
            private byte? _IdOrigemMercadoria;
            private int _IdSku;
            // Cost record key as a nullable long; the class relations list STK_CUSTO and a second
            // link named CUSTO_ANTERIOR to the same table.
            private long? _IdStkCusto;
            // Origin deposit id is a plain int while the destination id below is int?, matching
            // CodDeposito being required and CodDepositoDestino allowing null.
            private int _IdStkDeposito;
            private int? _IdStkDepositoDestino;
            private int? _IdStkLocalizacao;
            private int? _IdStkLote;
            // Key of the parent romaneio; together with the item key below both are non-nullable
            // longs, so an unset value reads as 0.
            private long _IdStkRomaneio;
            private long _IdStkRomaneioItem;
            // Nullable link to a detail row; the class relations include
            // STK_ROMANEIO_DETALHE_LISTA.
            private long? _IdStkRomaneioItemDetalhe;
            private short? _IdUnidadeMedida;
            private bool _IndicaConsumoFinal;
            private bool _IndicaNumeroSerie;
            // The two Lx-prefixed ints have string fields with the same stem and a Name suffix in
            // the block below (_lxFatorStkMovQtdeName and _lxFatorStkMovValorName).
            private int _LxFatorStkMovQtde;
            private int _LxFatorStkMovValor;
            private string _NomeUnidade;
            // Serial number text, kept apart from the IndicaNumeroSerie flag above, which is one
            // of the values the SKU lookup lists.
            private string _NumeroSerie;
            private decimal? _PesoBruto;
            private decimal? _PesoLiquido;
            private decimal? _PrecoUnitario;
            private bool _ProblemaImportarArquivo;
            // Item quantity is a non-nullable decimal, so a new item starts at 0, while the
            // returned quantity below stays null until set.
            private decimal _QtdeRomaneioItem;
            private decimal? _QtdeRomaneioItemRetornado;
            // Item-level surcharge, discount and total are nullable; the note-level surcharge and
            // discount sit in the second block as _ValorAcrescimoNf and _ValorDescontoNf.
            private decimal? _ValorAcrescimoItem;
            private decimal? _ValorDescontoItem;
            private decimal? _ValorRomaneioItem;
 

            #endregion
 
            #region Private Fields
 
            // Fields whose names match the parent romaneio, its note fiscal, recipient, carrier
            // and payment terms; the class relations list tables such as TBC_PFJ,
            // LNF_CONDICAO_PAGAMENTO and GEO_CEP for this data.
            string _Bairro;
            bool? _BuscarClienteLoja;
            string _Cep;
            string _Cidade;
            string _CnpjIntermediador;
            string _CodigoCondPagto;
            string _CodigoCrmPfj;
            string _CodigoFilial;
            string _CodigoPfj;
            string _CodigoTransportadora;
            string _CodLoja;
            string _CodLojaDestino;
            string _CodSkuAdd;
            string _CodTabelaPreco;
            string _Complemento;
            // Note issue date and expected delivery are nullable, whereas the romaneio date and
            // stock movement date below are plain DateTime and read as DateTime.MinValue until
            // assigned.
            DateTime? _DataEmissaoNF;
            DateTime? _DataPrevEntrega;
            DateTime _DataRomaneio;
            DateTime _DataStkMov;
            string _Ddd;
            string _DescCondicaoPgto;
            string _DescDocumentoTipo;
            string _DescGrupoEconomico;
            string _DescLoja;
            string _DescLojaDestino;
            string _DescOperacaoFinalidade;
            string _DescPais;
            string _DescTabelaPreco;
            string _DescUf;
            string _DescUfNF;
            // Recipient address and tax data use the Destinatario_ prefix; the carrier block from
            // _Transportadora_Bairro mirrors it field for field and adds _Transportadora_Rntc.
            string _Destinatario_Bairro;
            string _Destinatario_Cep;
            string _Destinatario_CNPJ;
            string _Destinatario_Complemento;
            string _Destinatario_DddFixo;
            string _Destinatario_Email;
            string _Destinatario_FoneFixo;
            // Recipient CEP, municipality, country and UF appear both as nullable numeric ids and
            // as text fields, so both forms must be kept in step when one changes.
            int? _Destinatario_IdCep;
            short? _Destinatario_IdIndicadorFiscalPfj;
            int? _Destinatario_IdMunicipio;
            short? _Destinatario_IdPais;
            short? _Destinatario_IdRegimeTributario;
            short? _Destinatario_IdUf;
            string _Destinatario_InscrEstadual;
            string _Destinatario_InscrMunicipal;
            string _Destinatario_Logradouro;
            string _Destinatario_Municipio;
            string _Destinatario_NomeFantasiaApelido;
            string _Destinatario_Numero;
            string _Destinatario_RazaoSocialNomeCompleto;
            string _Destinatario_UF;
            // Quantity and SKU entry pairs, one plain and one with the CB suffix; the quantities
            // are nullable longs, not decimals like _QtdeRomaneioItem.
            long? _DigitacaoQtde;
            long? _DigitacaoQtdeCB;
            string _DigitacaoSKU;
            string _DigitacaoSKUCB;
            string _Emissor_CNPJ;
            string _EspecieVolumes;
            // Ex-prefixed ids are nullable and stay null when no note or series is linked.
            int? _ExIdMvdDocumentoSerieFilial;
            long? _ExIdNotaFiscalEntrada;
            long? _ExIdNotaFiscalSaida;
            int? _IdBandeiraRede;
            string _IdCadIntermediador;
            int? _IdCondicaoPagamento;
            long? _IdCrmPfj;
            // Document type and operation ids are non-nullable shorts, so an unset value reads as
            // 0.
            short _IdDocumentoTipo;
            int _IdFilialPfj;
            int? _IdFornecedor;
            int _IdGpecon;
            int? _IdIntermediadorTransacao;
            int? _IdLjvCanalVenda;
            short _IdOperacao;
            int _IdOperacaoFinalidade;
            int? _IdPfj;
            // Links to other romaneios and to the note record; the class relations list
            // STK_ROMANEIO_ENTRADA, STK_ROMANEIO_SAIDA and STK_ROMANEIO_NF_LISTA.
            long? _IdStkRomaneioEntrada;
            long? _IdStkRomaneioNF;
            long? _IdStkRomaneioOrigem;
            int? _IdTabPreco;
            int? _IdTransportadora;
            short? _IdUfNF;
            // Most flags in this block are bool?, giving a third null state, while
            // IndicaFinanceiro, IndicaNotaEspelho and IndicaRelacionaNotasAutomaticamente are
            // plain bool and default to false.
            bool? _Inativo;
            bool? _IndicaConsumoFinalNF;
            bool? _IndicaEmissaoAgrupada;
            bool? _IndicaFilial;
            bool _IndicaFinanceiro;
            bool _IndicaNotaEspelho;
            bool _IndicaRelacionaNotasAutomaticamente;
            bool? _IndicaRomaneioSimbolico;
            string _LocalDespacho;
            string _LocalEmbarque;
            string _Logradouro;
            // Lx-prefixed codes come in mixed widths (short?, byte?, int, int?); each has a
            // matching Name string among the last fields of this block.
            short? _LxIndicadorIntermediador;
            short? _LxIndicadorPresenca;
            byte? _LxModalidadeFrete;
            int _LxStatusDocumento;
            short? _LxStatusNfe;
            int _LxStatusRomaneio;
            int? _LxTabelaValorizacaoPadrao;
            byte? _LxTipoEmissao;
            string _MarcaVolumes;
            // Error message text kept alongside the item's other values.
            string _MensagemErro;
            string _NaturezaOperacao;
            string _NfDanfeChave;
            // Note number and series, plus a second number and series pair with the NotaRelacionar
            // suffix; numbers are nullable longs and series are strings.
            long? _NfNumero;
            long? _NfNumeroNotaRelacionar;
            string _NfSerie;
            string _NfSerieNotaRelacionar;
            string _NomeCliente;
            string _NomeFilial;
            string _NomeIntermediador;
            string _NomeTransportadora;
            string _NrAvisoRecebto;
            string _Numero;
            int _NumeroRomaneio;
            string _NumeroVolumes;
            string _ObsNotaFiscal;
            string _Pais;
            string _PlacaVeiculo;
            int? _QtdeVolumes;
            string _RazaoSocialNomeCompletoCliente;
            string _SiglaDocumentoTipo;
            string _SiglaUfNF;
            string _Telefone;
            string _Transportadora_Bairro;
            string _Transportadora_CEP;
            string _Transportadora_CNPJ;
            string _Transportadora_Complemento;
            string _Transportadora_DddFixo;
            string _Transportadora_Email;
            string _Transportadora_FoneFixo;
            int? _Transportadora_IdCep;
            short? _Transportadora_IdIndicadorFiscalPfj;
            int? _Transportadora_IdMunicipio;
            short? _Transportadora_IdPais;
            short? _Transportadora_IdRegimeTributario;
            short? _Transportadora_IdUf;
            string _Transportadora_InscrEstadual;
            string _Transportadora_InscrMunicipal;
            string _Transportadora_Logradouro;
            string _Transportadora_Municipio;
            string _Transportadora_NomeFantasia;
            string _Transportadora_Numero;
            string _Transportadora_RazaoSocial;
            string _Transportadora_Rntc;
            string _Transportadora_UF;
            string _UfPlacaVeiculo;
            // Note-level money values are nullable decimals, so null stays distinct from an
            // explicit zero.
            decimal? _ValorAcrescimoNf;
            decimal? _ValorDescontoNf;
            decimal? _ValorDespesa;
            decimal? _ValorFrete;
            decimal? _ValorSeguro;
            // Text counterparts of the Lx-prefixed numeric fields, one per stem, all with a Name
            // suffix.
            string _lxFatorStkMovQtdeName;
            string _lxFatorStkMovValorName;
            string _lxIndicadorIntermediadorName;
            string _lxIndicadorPresencaName;
            string _lxModalidadeFreteName;
            string _lxStatusDocumentoName;
            string _lxStatusNfeName;
            string _lxStatusRomaneioName;
            string _lxTabelaValorizacaoPadraoName;
            string _lxTipoEmissaoName;
 
            #endregion

            #region 'CodClassifFiscal' Property
 
            /// <summary>
            /// Cod Classif Fiscal
            /// </summary>   
            [DataMember(Name = "CodClassifFiscal", EmitDefaultValue = true)]
            [XmlAttribute]
            [Editable(true)]
            [Display(Name = "Cod Classif Fiscal", Description = "", Order = 1, AutoGenerateField = false, GroupName = "")]
            [Beltaro.Tools.BeltaroStringLength(20)]
            [Beltaro.Tools.FunctionalPoint(@"Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Cod Classif Fiscal)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{""CodSku"" : ""Código do Produto (SKU)"", ""DescSku"" : ""Produto (SKU)"", ""CodClassifFiscal"" : ""Código da Classificação Fiscal"", ""DescClassifFiscal"" : ""Classificação Fiscal"", ""IdClassifFiscal"" : ""Id Classif Fiscal"", ""IdFinalidade"" : ""Id Finalidade"", ""IdOrigemMercadoria"" : ""Id Origem Mercadoria"", ""IdSku"" : ""Id Sku"", ""IdUnidadeMedida"" : ""Id Unidade Medida"", ""IndicaNumeroSerie"" : ""Indica Numero Serie"", ""PesoBruto"" : ""Peso Bruto"", ""PesoLiquido"" : ""Peso Liquido"", ""NomeUnidade"" : ""Unidade""}];LookUpColumns[{""CodSku"" : true, ""DescSku"" : true, ""CodClassifFiscal"" : false, ""DescClassifFiscal"" : false, ""IdClassifFiscal"" : false, ""IdFinalidade"" : false, ""IdOrigemMercadoria"" : false, ""IdSku"" : false, ""IdUnidadeMedida"" : false, ""IndicaNumeroSerie"" : false, ""PesoBruto"" : false, ""PesoLiquido"" : false, ""NomeUnidade"" : true}];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.LCF_CLASSIFICACAO_FISCAL.COD_CLASSIF_FISCAL];IsMeasure[false]")]
            [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#CodClassifFiscal#false##200##Código da Classificação Fiscal#2#false##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable#InativoArtigo[IdUnidadeMedida,NomeUnidade,IdStatus,LxStatus,InativoArtigo];IdUnidadeMedida,NomeUnidade[IdUnidadeMedida,NomeUnidade]#CodSku[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];DescSku[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];CodClassifFiscal[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];DescClassifFiscal[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdClassifFiscal[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdFinalidade[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdOrigemMercadoria[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdSku[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IndicaNumeroSerie[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];PesoBruto[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];PesoLiquido[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade]#true#false", EdmKey = "STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.LCF_CLASSIFICACAO_FISCAL.COD_CLASSIF_FISCAL")]
            public string CodClassifFiscal
            {
                // Returns the stored value directly, with no validation and no notification.
                get
                {
                    return _CodClassifFiscal;
                }
                // Shared setter pattern: the early comparison means assigning the current value
                // again fires neither validation nor notifications.
                set
                {
                    // String != compares by content, so "A" over "A" does nothing, while null over
                    // "" or "" over null counts as a change and runs every step.
                    if (_CodClassifFiscal != value)
                    {   
                        // Validation runs before anything changes; if it throws, the next lines
                        // never run, so the field keeps its old value and no change notice goes
                        // out.
                        ValidateProperty("CodClassifFiscal", value);
                        // Announced before the assignment, so anything reacting to it still reads
                        // the old value through the getter.
                        RaiseDataMemberChanging("CodClassifFiscal");
                        // The new value is stored only after validation has returned.
                        _CodClassifFiscal = value;
                        // Announced after the assignment, so a listener reading the property now
                        // gets the new value.
                        RaiseDataMemberChanged("CodClassifFiscal");
                    }
                }
            }

            #endregion

            #region 'CodDeposito' Property

            /// <summary>
            /// Cód. Depósito de Origem
            /// </summary>   
            [DataMember(IsRequired = true, Name = "CodDeposito", EmitDefaultValue = true)]
            [XmlAttribute]
            [Editable(true)]
            [Display(Name = "Cód. Depósito de Origem", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
            [Beltaro.Tools.BeltaroStringLength(6)]
            [Beltaro.Tools.FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkDepositoOrigem];LookUpTitle[Seleção de (Cód. Depósito de Origem)];LookUpQuery[executeLookUpStkDepositoOrigem];LookUpFinalize[finalizeLookUpStkDepositoOrigem];LookUpDisplayColumns[{""CodDeposito"" : ""Código do Depósito de Origem"", ""DescDeposito"" : ""Depósito de Origem"", ""IdLoja"" : ""Id Loja"", ""IdStkDeposito"" : ""Id Stk Deposito""}];LookUpColumns[{""CodDeposito"" : true, ""DescDeposito"" : true, ""IdLoja"" : false, ""IdStkDeposito"" : false}];FilterDataKey[STK_ROMANEIO_ITEM.STK_DEPOSITO.COD_DEPOSITO];IsMeasure[false]")]
            [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#CodDeposito#false##6:0##Código do Depósito de Origem#0#true##::LookUpStkDepositoOrigem##false#false#STK_DEPOSITO#STK_DEPOSITO#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable#IdLoja[IdLoja]#CodDeposito[IdLoja=IdLoja];DescDeposito[IdLoja=IdLoja];IdStkDeposito[IdLoja=IdLoja]#true#false", EdmKey = "STK_ROMANEIO_ITEM.STK_DEPOSITO.COD_DEPOSITO")]
            public string CodDeposito
            {
                // Origin deposit code, marked IsRequired in its DataMember, IsNull[false] in its
                // metadata and limited to 6 characters; its EDM key goes through the STK_DEPOSITO
                // relation.
                get
                {
                    return _CodDeposito;
                }
                set
                {
                    // Same guard as the other setters: an unchanged code skips validation and
                    // notifications.
                    if (_CodDeposito != value)
                    {   
                        // Validation runs under the name CodDeposito before the field is touched,
                        // so a rejected code leaves the previous deposit in place.
                        ValidateProperty("CodDeposito", value);
                        // Notice goes out while the old code is still stored.
                        RaiseDataMemberChanging("CodDeposito");
                        // Storing the code does not touch the deposit id, description or store id;
                        // in its lookup metadata those are separate columns filtered by IdLoja.
                        _CodDeposito = value;
                        // Sent only after the assignment, so listeners see the new code.
                        RaiseDataMemberChanged("CodDeposito");
                    }
                }
            }

            #endregion
            #region 'CodDepositoDestino' Property

            /// <summary>
            /// Cód. Depósito de Destino
            /// </summary>   
            [DataMember(Name = "CodDepositoDestino", EmitDefaultValue = true)]
            [XmlAttribute]
            [Editable(true)]
            [Display(Name = "Cód. Depósito de Destino", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
            [Beltaro.Tools.BeltaroStringLength(6)]
            [Beltaro.Tools.FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkDepositoDestino];LookUpTitle[Seleção de (Cód. Depósito de Destino)];LookUpQuery[executeLookUpStkDepositoDestino];LookUpFinalize[finalizeLookUpStkDepositoDestino];LookUpDisplayColumns[{""CodDepositoDestino"" : ""Código do Depósito de Destino"", ""DescDepositoDestino"" : ""Depósito de Destino"", ""IdLojaDestino"" : ""Id Loja"", ""IdStkDepositoDestino"" : ""Id Stk Deposito""}];LookUpColumns[{""CodDepositoDestino"" : true, ""DescDepositoDestino"" : true, ""IdLojaDestino"" : false, ""IdStkDepositoDestino"" : false}];FilterDataKey[STK_ROMANEIO_ITEM.STK_DEPOSITO1.COD_DEPOSITO];IsMeasure[false]")]
            [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#CodDepositoDestino#false##6:0##Código do Depósito de Destino#0#true##::LookUpStkDepositoDestino##false#false#STK_DEPOSITO1#STK_DEPOSITO#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable#IdLojaDestino[IdLojaDestino]#CodDepositoDestino[IdLojaDestino=IdLojaDestino];DescDepositoDestino[IdLojaDestino=IdLojaDestino];IdStkDepositoDestino[IdLojaDestino=IdLojaDestino]#true#false", EdmKey = "STK_ROMANEIO_ITEM.STK_DEPOSITO1.COD_DEPOSITO")]
            public string CodDepositoDestino
            {
                // Destination deposit code, optional (IsNull[true]) and limited to 6 characters;
                // its EDM key goes through STK_DEPOSITO1, the second relation to STK_DEPOSITO, so
                // origin and destination resolve independently.
                get
                {
                    return _CodDepositoDestino;
                }
                set
                {
                    // Clearing the destination from a code to null counts as a change and runs the
                    // full sequence; null over null does nothing.
                    if (_CodDepositoDestino != value)
                    {   
                        // Validated under the name CodDepositoDestino before any state changes.
                        ValidateProperty("CodDepositoDestino", value);
                        // Notice goes out while the old destination code is still stored.
                        RaiseDataMemberChanging("CodDepositoDestino");
                        // Like the origin, storing the code leaves _IdStkDepositoDestino and
                        // _DescDepositoDestino as they were; the lookup lists them as separate
                        // columns filtered by IdLojaDestino.
                        _CodDepositoDestino = value;
                        // Sent after the store, so listeners read the new destination code.
                        RaiseDataMemberChanged("CodDepositoDestino");
                    }
                }
            }

            #endregion
        }
}
