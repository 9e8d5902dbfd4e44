/*
 * Declares part of a serializable entity derived from Beltaro.Data.Entity that carries an
 * STK_ROMANEIO_ITEM_RELACAO row under the parent entity STK_ROMANEIO_ITEM, as named in the
 * class-level FunctionalPoint string. Private fields hold the values. Each public property shown
 * returns its field unchanged. On set, a property skips equal values, then validates, raises a
 * changing notification, stores the value and raises a changed notification, in that order. The
 * attribute strings on each property carry data-source paths (EdmKey), lookup settings and display
 * metadata, while DataMember and XmlAttribute expose the same properties to data-contract and XML
 * serialization.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using Beltaro.Data;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Hosting;
using System.Linq.Expressions;
using System.Dynamic;
using System.Transactions;
using Beltaro.LinqExtensions;
using Beltaro.Business.Tools;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada  
{
    /// <summary>
    /// Parent child composition entity.<br/>
    /// </summary>
    [Serializable]
    [FunctionalPointAttribute(@"ClassDescription[ ];DisplayName[Notas Relacionadas];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#.NTT_ROMANEIO_ITEM_RELACIONADO as #Alias#];EdmEntityName[STK_ROMANEIO_ITEM_RELACAO];EntityRelations[STK_ROMANEIO_ITEM(STK_ROMANEIO_ITEM)#STK_ROMANEIO(STK_ROMANEIO)#STK_ROMANEIO1(STK_ROMANEIO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_FILIAL1(TBC_FILIAL)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#LJV_LOJA(LJV_LOJA)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_ENTRADA(STK_ROMANEIO)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#STK_ROMANEIO_SAIDA(STK_ROMANEIO)#STK_ROMANEIO_ITEM1(STK_ROMANEIO_ITEM)#STK_DEPOSITO1(STK_DEPOSITO)#STK_CUSTO(STK_CUSTO)#CUSTO_ANTERIOR(STK_CUSTO)#PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#PRD_ARTIGO(PRD_ARTIGO)#PRD_ARTIGO_VARIANTE_VALOR(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR1(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR2(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR3(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR4(PRD_ARTIGO_VARIANTE_VALOR)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL)#LCF_COD_ESPECIFICADOR_ST(LCF_COD_ESPECIFICADOR_ST)#PRD_SKU_CONVERSAO_LISTA(PRD_SKU_CONVERSAO)#PRD_SKU_NVE_LISTA(PRD_SKU_NVE)#GALRALIO_PEDIDO_ITEM(GALRALIO_PEDIDO_ITEM)#GALRALIO_PEDIDO(GALRALIO_PEDIDO)#TBC_FORNECEDOR(TBC_FORNECEDOR)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_CLASSE(MVD_DOCUMENTO_CLASSE)#GALRALIO_PEDIDO_STATUS(GALRALIO_PEDIDO_STATUS)#GALRALIO_PEDIDO_STATUS1(GALRALIO_PEDIDO_STATUS)#GALRALIO_PEDIDO_ITEM1(GALRALIO_PEDIDO_ITEM)#STK_LOJA_SORTIMENTO_SKU(STK_LOJA_SORTIMENTO_SKU)#STK_LOJA_SORTIMENTO(STK_LOJA_SORTIMENTO)#STK_ROMANEIO_DETALHE_LISTA(STK_ROMANEIO_DETALHE)#STK_LOTE(STK_LOTE)#STK_LOCALIZACAO(STK_LOCALIZACAO)#LOCALIZACAO_SUPERIOR(STK_LOCALIZACAO)#NTS_ROMANEIO_ITEM_RELACIONADO(STK_ROMANEIO_ITEM)#STK_ROMANEIO_NF_RELACIONADA(STK_ROMANEIO_NF_RELACIONADA)];EdmParentEntityName[STK_ROMANEIO_ITEM];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "StkRomaneioItemRelacao")]
    public partial class StkRomaneioItemRelacaoParentComposition : Beltaro.Data.Entity
    {        
        #region [ PRIVATE FIELDS ]
        
        // Backing store for the entity's values; being private, these fields are reachable only
        // from within this class. Reference and nullable types (string, int?, decimal?, DateTime?)
        // can hold null, while non-nullable value fields such as long, int, bool and DateTime
        // start at 0, false or DateTime.MinValue until something assigns them.
        private string _ChaveAcessoNf;
        private string _CodModeloFiscal;
        // Backing field of DataEmissaoNf; null means no emission date, and the property's setter
        // treats two nulls as equal, so reassigning null does nothing.
        private DateTime? _DataEmissaoNf;
        private string _DescModeloFiscal;
        // Backing field of IdGpecon; as a non-nullable int it reads 0 on a new instance, and that
        // 0 is still serialized because the DataMember sets EmitDefaultValue to true.
        private int _IdGpecon;
        private int? _IdModeloFiscal;
        private long _IdRomaneioItemRelacao;
        private long? _IdRomaneioNfRelacionada;
        private long _IdStkRomaneioItem;
        private long? _IdStkRomaneioItem_RomaneioRelacionado;
        private long? _NumeroNf;
        private decimal? _PrecoUnitario;
        private decimal? _QtdeRomaneioItem;
        private string _SerieNf;
        private short? _TipoRelacaoNf;
        private string _CodDeposito;
        private string _CodSku;
        private string _CodStkLote;
        private decimal? _CustoGerencial;
        private decimal? _CustoMedio;
        private decimal? _CustoUltimaEntrada;
        private string _DescDeposito;
        private string _DescLocalizacao;
        private string _DescSku;
        private string _DescStkLote;
        private int? _IdGalralioPedido;
        private int? _IdGalralioPedidoItem;
        private int _IdSku;
        private long? _IdStkCusto;
        private int _IdStkDeposito;
        private int? _IdStkLocalizacao;
        private int? _IdStkLote;
        private long _IdStkRomaneio;
        private long? _IdStkRomaneioItemDetalhe;
        private bool _IndicaConsumoFinal;
        private bool _IndicaNumeroSerie;
        private int _LxFatorStkMovQtde;
        private int _LxFatorStkMovValor;
        private int? _NumeroPedido;
        private string _NumeroSerie;
        private decimal? _QtdeRomaneioItemRetornado;
        private decimal? _ValorAcrescimoItem;
        private decimal? _ValorCompoeMedio;
        private decimal? _ValorDescontoItem;
        private decimal? _ValorRomaneioItem;
        private string _Bairro;
        private string _Cep;
        private string _CnpjCpf;
        private string _CnpjCpfEmissor;
        private string _CodigoCondPagto;
        private string _CodigoFilial;
        private string _CodigoPfj;
        private string _CodLoja;
        private string _CodSkuAdd;
        private string _CodTabelaPreco;
        private string _Complemento;
        // Distinct from _DataEmissaoNf because C# identifiers are case-sensitive; the
        // DataEmissaoNf property in this class reads and writes _DataEmissaoNf, not this field.
        private DateTime? _DataEmissaoNF;
        private DateTime? _DataPrevEntrega;
        private DateTime _DataRomaneio;
        private DateTime _DataStkMov;
        private string _DddFixo;
        private string _DescCondicaoPgto;
        private string _DescDocumentoTipo;
        private string _DescGrupoEconomico;
        private string _DescLoja;
        private string _DescMunicipio;
        private string _DescOperacaoFinalidade;
        private string _DescPais;
        private string _DescTabelaPreco;
        private string _DescUf;
        private long? _DigitacaoQtde;
        private string _DigitacaoSKU;
        private string _EmissorBairro;
        private string _EmissorCep;
        private string _EmissorComplemento;
        private string _EmissorDddFixo;
        private string _EmissorDescMunicipio;
        private string _EmissorDescPais;
        private string _EmissorDescUf;
        private string _EmissorFoneFixo;
        private int? _EmissorIdMunicipio;
        private short? _EmissorIdPais;
        private short? _EmissorIdUf;
        private string _EmissorLogradouro;
        private string _EmissorNumero;
        private string _EspecieVolumes;
        private int? _ExIdMvdDocumentoSerieFilial;
        private long? _ExIdNotaFiscalEntrada;
        private long? _ExIdNotaFiscalSaida;
        private string _FoneFixo;
        private int? _IdBandeiraRede;
        private int? _IdCondicaoPagamento;
        private short _IdDocumentoTipo;
        private int _IdFilialPfj;
        private int? _IdLjvCanalVenda;
        private int? _IdLoja;
        private int? _IdMunicipio;
        private short _IdOperacao;
        private int _IdOperacaoFinalidade;
        private short? _IdPais;
        private int? _IdPfj;
        private long? _IdStkRomaneioNF;
        private long? _IdStkRomaneioOrigem;
        private long? _IdStkRomaneioSaida;
        private int? _IdTabPreco;
        private short? _IdUf;
        private bool? _IndicaConsumoFinalNF;
        private bool _IndicaFinanceiro;
        private bool _IndicaRelacionaNotasAutomaticamente;
        private bool? _IndicaRomaneioSimbolico;
        private string _Logradouro;
        private short? _LxIndicadorPresenca;
        private byte? _LxModalidadeFrete;
        private int _LxStatusDocumento;
        private short? _LxStatusNfe;
        private int _LxStatusRomaneio;
        private byte? _LxTipoEmissao;
        private string _MarcaVolumes;
        private string _MensagemErro;
        private string _NaturezaOperacao;
        private string _NfDanfeChave;
        private long? _NfNumero;
        private long? _NfNumeroNotaRelacionar;
        private string _NfSerie;
        private string _NfSerieNotaRelacionar;
        private string _NomeFilial;
        private string _NrAvisoRecebto;
        private string _Numero;
        private int _NumeroRomaneio;
        private int? _NumeroRomaneioOrigem;
        private string _NumeroVolumes;
        private string _ObsNotaFiscal;
        private string _PlacaVeiculo;
        private int? _QtdeVolumes;
        private string _RazaoSocialNomeCompleto;
        private string _SiglaDocumentoTipo;
        private string _UfPlacaVeiculo;
        private decimal? _ValorAcrescimoNf;
        private decimal? _ValorDescontoNf;
        private decimal? _ValorDespesa;
        private decimal? _ValorFrete;
        private decimal? _ValorSeguro;
        private string _tipoRelacaoNfName;
        private string _lxFatorStkMovQtdeName;
        private string _lxFatorStkMovValorName;
        private string _lxIndicadorPresencaName;
        private string _lxModalidadeFreteName;
        private string _lxStatusDocumentoName;
        private string _lxStatusNfeName;
        private string _lxStatusRomaneioName;
        private string _lxTipoEmissaoName;
        #endregion
        #region [ PRIVATE READ-ONLY PROPERTIES ]
        #endregion
        #region [ PUBLIC FIELDS ]
        #endregion
        #region [ PUBLIC PROPERTIES ]

        // The EdmKey is conditional. When
        // STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO is not null, the value comes
        // from the related item's STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_DANFE_CHAVE; otherwise it
        // comes from STK_ROMANEIO_NF_RELACIONADA.CHAVE_ACESSO_NF. FilterDataKey repeats the same
        // choice using <> instead of !=. LookUpInfo pairs lookup columns with members of this
        // class, for example NfDanfeChave=ChaveAcessoNf and NfNumero=NumeroNf, and
        // BeltaroStringLength(50) matches Precision[50:0].
        [FunctionalPoint("Precision[50:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpStkRomaneioItemPendente];LookUpTitle[Seleção de (Chave Acesso NF-e)];LookUpQuery[executeLookUpStkRomaneioItemPendente];LookUpFinalize[finalizeLookUpStkRomaneioItemPendente];LookUpDisplayColumns[{\"NfNumero\" : \"Nf Numero\", \"NfSerie\" : \"Nf Serie\", \"DataStkMov\" : \"Data Stk Mov\", \"IdStkRomaneioItem\" : \"Id Stk Romaneio Item\", \"QtdeRomaneioItemRetornar\" : \"Qtde Romaneio Item\", \"PrecoUnitario\" : \"PrecoUnitario\", \"NfDanfeChave\" : \"Nf Danfe Chave\"}];LookUpColumns[{\"NfNumero\" : true, \"NfSerie\" : true, \"DataStkMov\" : true, \"IdStkRomaneioItem\" : true, \"QtdeRomaneioItemRetornar\" : true, \"PrecoUnitario\" : true, \"NfDanfeChave\" : true}];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO <> null ? STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_DANFE_CHAVE : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.CHAVE_ACESSO_NF];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(LookUpInfo = @"System.String#NfDanfeChave#false##500##Nf Danfe Chave#7#true##::LookUpStkRomaneioItemPendente#Beltaro.Operacional.Estoque.BV.SPA/LookupRomaneioItemPendenteRetorno#true#false##STK_ROMANEIO_ITEM#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#IQueryable#DataStkMov[CnpjCpf,NfNumero,NfSerie,DataStkMov,NfDanfeChave];[CnpjCpf];CnpjCpf[CnpjCpf]#DataEmissaoNf[NfNumero=NumeroNf,NfSerie=SerieNf,NfDanfeChave=ChaveAcessoNf];IdStkRomaneioItem_RomaneioRelacionado[NfNumero=NumeroNf,NfSerie=SerieNf,DataStkMov=DataEmissaoNf,NfDanfeChave=ChaveAcessoNf];QtdeRomaneioItem[NfNumero=NumeroNf,NfSerie=SerieNf,DataStkMov=DataEmissaoNf,NfDanfeChave=ChaveAcessoNf];PrecoUnitario[NfNumero=NumeroNf,NfSerie=SerieNf,DataStkMov=DataEmissaoNf,NfDanfeChave=ChaveAcessoNf]#true#false", EdmKey = @"STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO != null ? STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_DANFE_CHAVE : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.CHAVE_ACESSO_NF", IsSuggestion = false)]
        [DataMember(EmitDefaultValue = true, Name = "ChaveAcessoNf")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField = true, Name = "Chave Acesso NF-e", Description = "", GroupName = "", Order = 1)]
        [BeltaroStringLength(50)]
        public string ChaveAcessoNf
        {
            // Returns the stored value with no loading or conversion, so it reads null until
            // something assigns the property.
            get
            {
                return this._ChaveAcessoNf;
            }
            set
            {
                // The string != operator compares contents, so assigning an equal string, or null
                // over null, skips validation and both notifications; listeners only see events
                // for real changes.
                if((this._ChaveAcessoNf != value))
                {
                    // Validation sees the incoming value before anything changes; if it throws,
                    // the field keeps its old value and neither notification is raised, because
                    // the following lines never run.
                    this.ValidateProperty("ChaveAcessoNf", value);
                    // Changing is raised before the assignment so handlers still read the old
                    // value through the getter; moving the assignment above this call would hide
                    // the previous value from them.
                    this.RaiseDataMemberChanging("ChaveAcessoNf");
                    this._ChaveAcessoNf = value;
                    // Changed is raised only after the field is written, so handlers reading
                    // ChaveAcessoNf get the new value.
                    this.RaiseDataMemberChanged("ChaveAcessoNf");
                }
            }
        }
        // Filled from the LookUpLcfModeloFiscal lookup, which is shared with DescModeloFiscal.
        // That lookup shows CodModeloFiscal and DescModeloFiscal and hides IdModeloFiscal (false
        // in LookUpColumns). Unlike ChaveAcessoNf, the EdmKey reads
        // STK_ROMANEIO_NF_RELACIONADA.LCF_MODELO_FISCAL.COD_MODELO_FISCAL with no conditional
        // branch, and the length limit is 2 characters.
        [FunctionalPoint("Precision[2:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfModeloFiscal];LookUpTitle[Seleção de (Código do Modelo Fiscal)];LookUpQuery[executeLookUpLcfModeloFiscal];LookUpFinalize[finalizeLookUpLcfModeloFiscal];LookUpDisplayColumns[{\"CodModeloFiscal\" : \"Código do Modelo Fiscal\", \"DescModeloFiscal\" : \"Modelo Fiscal\", \"IdModeloFiscal\" : \"Id Modelo Fiscal\"}];LookUpColumns[{\"CodModeloFiscal\" : true, \"DescModeloFiscal\" : true, \"IdModeloFiscal\" : false}];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.LCF_MODELO_FISCAL.COD_MODELO_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(LookUpInfo = @"System.String#CodModeloFiscal#false##20##Código do Modelo Fiscal#0#true##::LookUpLcfModeloFiscal##false#false##LCF_MODELO_FISCAL#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#IQueryable###true#false", EdmKey = @"STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.LCF_MODELO_FISCAL.COD_MODELO_FISCAL", IsSuggestion = false)]
        [DataMember(EmitDefaultValue = true, Name = "CodModeloFiscal")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField = true, Name = "Código do Modelo Fiscal", Description = "", GroupName = "", Order = 1)]
        [BeltaroStringLength(2)]
        public string CodModeloFiscal
        {
            get
            {
                return this._CodModeloFiscal;
            }
            set
            {
                // Content comparison: "X1" replacing "X1" does nothing, while "X1" replacing null
                // validates, notifies and stores.
                if((this._CodModeloFiscal != value))
                {
                    // Same validate, Changing, assign, Changed sequence as ChaveAcessoNf; the
                    // property name is passed as string literals, and renaming the property does
                    // not update them.
                    this.ValidateProperty("CodModeloFiscal", value);
                    this.RaiseDataMemberChanging("CodModeloFiscal");
                    this._CodModeloFiscal = value;
                    this.RaiseDataMemberChanged("CodModeloFiscal");
                }
            }
        }
        // The EdmKey takes STK_ROMANEIO.DATA_STK_MOV of the related romaneio item when
        // ID_STK_ROMANEIO_ITEM_RELACIONADO is not null, otherwise
        // STK_ROMANEIO_NF_RELACIONADA.DATA_EMISSAO_NF, the same branch as ChaveAcessoNf.
        // LookUpInfo maps the lookup's DataStkMov column to DataEmissaoNf under several keys, and
        // DataFormatString[d] is the .NET short date pattern.
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpStkRomaneioItemPendente];LookUpTitle[Seleção de (Data de Emissão)];LookUpQuery[executeLookUpStkRomaneioItemPendente];LookUpFinalize[finalizeLookUpStkRomaneioItemPendente];LookUpDisplayColumns[{\"NfNumero\" : \"Nf Numero\", \"NfSerie\" : \"Nf Serie\", \"DataStkMov\" : \"Data Stk Mov\", \"IdStkRomaneioItem\" : \"Id Stk Romaneio Item\", \"QtdeRomaneioItemRetornar\" : \"Qtde Romaneio Item\", \"PrecoUnitario\" : \"PrecoUnitario\", \"NfDanfeChave\" : \"Nf Danfe Chave\"}];LookUpColumns[{\"NfNumero\" : true, \"NfSerie\" : true, \"DataStkMov\" : true, \"IdStkRomaneioItem\" : true, \"QtdeRomaneioItemRetornar\" : true, \"PrecoUnitario\" : true, \"NfDanfeChave\" : true}];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO <> null ? STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.DATA_STK_MOV : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.DATA_EMISSAO_NF];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(LookUpInfo = @"System.DateTime#DataStkMov#false##10:0##Data Stk Mov#3#true##::LookUpStkRomaneioItemPendente#Beltaro.Operacional.Estoque.BV.SPA/LookupRomaneioItemPendenteRetorno#true#false##STK_ROMANEIO_ITEM#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#IQueryable#DataStkMov[CnpjCpf,NfNumero,NfSerie,DataStkMov,NfDanfeChave];[CnpjCpf];CnpjCpf[CnpjCpf]#DataEmissaoNf[NfNumero=NumeroNf,NfSerie=SerieNf,NfDanfeChave=ChaveAcessoNf];IdStkRomaneioItem_RomaneioRelacionado[NfNumero=NumeroNf,NfSerie=SerieNf,DataStkMov=DataEmissaoNf,NfDanfeChave=ChaveAcessoNf];QtdeRomaneioItem[NfNumero=NumeroNf,NfSerie=SerieNf,DataStkMov=DataEmissaoNf,NfDanfeChave=ChaveAcessoNf];PrecoUnitario[NfNumero=NumeroNf,NfSerie=SerieNf,DataStkMov=DataEmissaoNf,NfDanfeChave=ChaveAcessoNf]#true#false", EdmKey = @"STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO != null ? STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.DATA_STK_MOV : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.DATA_EMISSAO_NF", IsSuggestion = false)]
        [DataMember(EmitDefaultValue = true, Name = "DataEmissaoNf")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField = true, Name = "Data de Emissão", Description = "", GroupName = "", Order = 3)]
        public DateTime? DataEmissaoNf
        {
            get
            {
                return this._DataEmissaoNf;
            }
            set
            {
                // Lifted comparison of DateTime?: null against null counts as equal and skips the
                // rest, and null against a date counts as a change. Two dates compare by their
                // Ticks, so the same day with a different time of day is still a change.
                if((this._DataEmissaoNf != value))
                {
                    this.ValidateProperty("DataEmissaoNf", value);
                    this.RaiseDataMemberChanging("DataEmissaoNf");
                    // Stores the nullable as given; no time-of-day trimming happens here, even
                    // though the display format shows only the date.
                    this._DataEmissaoNf = value;
                    this.RaiseDataMemberChanged("DataEmissaoNf");
                }
            }
        }
        // Description half of the LookUpLcfModeloFiscal pair, read from
        // LCF_MODELO_FISCAL.DESC_MODELO_FISCAL through STK_ROMANEIO_NF_RELACIONADA and limited to
        // 40 characters. It is set independently of CodModeloFiscal, and nothing in this setter
        // keeps the two in step.
        [FunctionalPoint("Precision[40:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfModeloFiscal];LookUpTitle[Seleção de (Modelo Fiscal)];LookUpQuery[executeLookUpLcfModeloFiscal];LookUpFinalize[finalizeLookUpLcfModeloFiscal];LookUpDisplayColumns[{\"CodModeloFiscal\" : \"Código do Modelo Fiscal\", \"DescModeloFiscal\" : \"Modelo Fiscal\", \"IdModeloFiscal\" : \"Id Modelo Fiscal\"}];LookUpColumns[{\"CodModeloFiscal\" : true, \"DescModeloFiscal\" : true, \"IdModeloFiscal\" : false}];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.LCF_MODELO_FISCAL.DESC_MODELO_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(LookUpInfo = @"System.String#DescModeloFiscal#false##400##Modelo Fiscal#1#true##::LookUpLcfModeloFiscal##false#false##LCF_MODELO_FISCAL#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#IQueryable###true#false", EdmKey = @"STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.LCF_MODELO_FISCAL.DESC_MODELO_FISCAL", IsSuggestion = false)]
        [DataMember(EmitDefaultValue = true, Name = "DescModeloFiscal")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField = true, Name = "Modelo Fiscal", Description = "", GroupName = "", Order = 2)]
        [BeltaroStringLength(40)]
        public string DescModeloFiscal
        {
            get
            {
                return this._DescModeloFiscal;
            }
            set
            {
                // Assigning an empty string over null counts as a change, since "" and null differ
                // under string !=.
                if((this._DescModeloFiscal != value))
                {
                    this.ValidateProperty("DescModeloFiscal", value);
                    this.RaiseDataMemberChanging("DescModeloFiscal");
                    this._DescModeloFiscal = value;
                    this.RaiseDataMemberChanged("DescModeloFiscal");
                }
            }
        }
        // Required, non-null integer taken from the parent item's
        // STK_ROMANEIO_ITEM.STK_ROMANEIO.TBC_FILIAL.TBC_GRUPO_ECONOMICO.ID_GPECON, with no lookup
        // attached (empty LookUpInfo). DataMember IsRequired = true makes DataContractSerializer
        // reject input that omits it, and AutoGenerateField = false keeps it out of generated
        // display fields.
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.TBC_FILIAL.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(LookUpInfo = @"", EdmKey = @"STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.TBC_FILIAL.TBC_GRUPO_ECONOMICO.ID_GPECON", IsSuggestion = false)]
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "IdGpecon")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField = false, Name = "Id Gpecon", Description = "", GroupName = "", Order = 3)]
        public int IdGpecon
        {
            get
            {
                return this._IdGpecon;
            }
            set
            {
                // Plain int comparison: on a new instance at 0, assigning 0 raises nothing, while
                // assigning 7 validates, notifies and stores 7.
                if((this._IdGpecon != value))
                {
                    this.ValidateProperty("IdGpecon", value);
                    this.RaiseDataMemberChanging("IdGpecon");
                    this._IdGpecon = value;
                    // Raised last, after the stored value already equals the one assigned.
                    this.RaiseDataMemberChanged("IdGpecon");
                }
            }
        }
        #endregion
        #region [ CONSTRUCTORS ]
        #endregion
        #region [ EVENT HANDLERS ]
        #endregion
    }
}
