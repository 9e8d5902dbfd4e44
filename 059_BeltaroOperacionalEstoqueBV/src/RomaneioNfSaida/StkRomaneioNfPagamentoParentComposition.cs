/*
 * Declares a serializable entity for one STK_ROMANEIO_NF_PAGAMENTO row. Its class-level metadata
 * names STK_ROMANEIO as the parent entity, so the row is queried as a composition beneath that
 * parent. Private fields hold the payment columns together with a wide set of related values such
 * as addresses, carrier data, invoice numbers and flags. Each public property reads its field
 * directly and writes through one guarded sequence: compare with the current value, validate,
 * raise a changing notification, assign, then raise a changed notification. ValidateProperty and
 * both notification methods come from the base Entity type, so every property write goes through
 * it.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
    using System;
    using System.Runtime.Serialization;

    using System.ComponentModel.Composition;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    using Beltaro.Data;

    /// <summary>
    /// Uma entidade que representa a composição de: StkRomaneioNfPagamento. Use esta entidade para consultar os dados.
    /// PTOF Definition:{"ClassDescription":["ClassDescription[ ]"],"DisplayName":["DisplayName[Pagamentos]"],"SizeGridConfigurations":["SizeGridConfigurations[]"],"ReplicationKey":["ReplicationKey[]"],"CompositionHierarchy":["CompositionHierarchy[]"],"IsOlap":["IsOlap[false]"],"OlapCatalogName":["OlapCatalogName[]"],"CubeName":["CubeName[]"],"IsAggregationView":["IsAggregationView[false]"],"ForceAggregationPaging":["ForceAggregationPaging[false]"],"HasLocalResultEntityAdapters":["HasLocalResultEntityAdapters[false]"],"TemporaryKeyName":["TemporaryKeyName[]"],"ReadOnly":["ReadOnly[false]"],"SubQueryInfo":["SubQueryInfo[Select 1 From #ParentAlias#.STK_ROMANEIO_NF_PAGAMENTO_LISTA as #Alias#]"],"EdmEntityName":["EdmEntityName[STK_ROMANEIO_NF_PAGAMENTO]"],"EntityRelations":["EntityRelations[STK_ROMANEIO(STK_ROMANEIO)#STK_ROMANEIO1(STK_ROMANEIO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_FILIAL1(TBC_FILIAL)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#LJV_LOJA(LJV_LOJA)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#GEO_CEP(GEO_CEP)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_ENTRADA(STK_ROMANEIO)#STK_ROMANEIO_SAIDA(STK_ROMANEIO)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#TBC_TRANSPORTADORA(TBC_TRANSPORTADORA)#CRM_PFJ(CRM_PFJ)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#TBC_INTERMEDIADOR_TRANSACAO(TBC_INTERMEDIADOR_TRANSACAO)]"],"EdmParentEntityName":["EdmParentEntityName[STK_ROMANEIO]"],"IsIQueryable":["IsIQueryable[true]"]}
    /// schema name:STK_ROMANEIO_NF_PAGAMENTO
    /// </summary>
    [Serializable]
    [DataContract(Name = "StkRomaneioNfPagamento", IsReference = false)]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Pagamentos];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#.STK_ROMANEIO_NF_PAGAMENTO_LISTA as #Alias#];EdmEntityName[STK_ROMANEIO_NF_PAGAMENTO];EntityRelations[STK_ROMANEIO(STK_ROMANEIO)#STK_ROMANEIO1(STK_ROMANEIO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_FILIAL1(TBC_FILIAL)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#LJV_LOJA(LJV_LOJA)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#GEO_CEP(GEO_CEP)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_ENTRADA(STK_ROMANEIO)#STK_ROMANEIO_SAIDA(STK_ROMANEIO)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#TBC_TRANSPORTADORA(TBC_TRANSPORTADORA)#CRM_PFJ(CRM_PFJ)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#TBC_INTERMEDIADOR_TRANSACAO(TBC_INTERMEDIADOR_TRANSACAO)];EdmParentEntityName[STK_ROMANEIO];IsIQueryable[true]")]
    public partial class StkRomaneioNfPagamentoParentComposition : global::Beltaro.Data.Entity
    {
        
        #region Private Fields
        // String fields start as null and plain value-type fields start at their type default (0,
        // false, DateTime.MinValue) until assigned. Nullable fields start as null, which keeps "no
        // value" distinct from 0 or false.
        private string _CnpjCredenciadoraCartao;
        private string _DescMeioPagamento;
        // Non-nullable Int64, so a new instance reports 0 until an id is assigned. Its property's
        // DataMember sets IsRequired, so DataContractSerializer rejects input that omits the
        // member instead of leaving it at 0.
        private System.Int64 _IdStkRomaneio;
        // Int32 backing for the [Key] property, which the metadata marks as automatic-sequence. A
        // fresh instance holds the int default of 0.
        private System.Int32 _IdStkRomaneioNfPagamento;
        // Nullable shorts for coded values, so null and a code are separate states. The setters'
        // lifted != treats a null-to-null assignment as no change.
        private System.Nullable<short> _LxBandeiraOperadoraCartao;
        private System.Nullable<short> _LxFormaPagamentoNfe;
        private System.Nullable<short> _LxTipoIntegracaoPagamentoCartao;
        private string _NumeroAutorizacaoCartao;
        // Nullable decimals. The ValorPagamento metadata declares precision 15:2 and N2
        // formatting, but the field itself stores whatever scale it is given.
        private System.Nullable<decimal> _ValorPagamento;
        private System.Nullable<decimal> _ValorTroco;
        // Address fields without a prefix sit apart from the Destinatario_ and Transportadora_
        // groups further down. Those groups repeat similar address columns under their own
        // prefixes.
        private string _Bairro;
        private System.Nullable<bool> _BuscarClienteLoja;
        private string _Cep;
        private string _Cidade;
        private string _CnpjIntermediador;
        private string _CodDeposito;
        private string _CodDepositoDestino;
        private string _CodigoCondPagto;
        private string _CodigoCrmPfj;
        private string _CodigoFilial;
        private string _CodigoPfj;
        private string _CodigoTransportadora;
        private string _CodLoja;
        private string _CodLojaDestino;
        private string _CodSkuAdd;
        private string _CodTabelaPreco;
        private string _Complemento;
        // DataEmissaoNF and DataPrevEntrega are nullable, while DataRomaneio and DataStkMov are
        // not and default to DateTime.MinValue. On those two, a value that was never set cannot be
        // told apart from an explicit MinValue.
        private System.Nullable<System.DateTime> _DataEmissaoNF;
        private System.Nullable<System.DateTime> _DataPrevEntrega;
        private System.DateTime _DataRomaneio;
        private System.DateTime _DataStkMov;
        private string _Ddd;
        private string _DescCondicaoPgto;
        private string _DescDeposito;
        private string _DescDepositoDestino;
        private string _DescDocumentoTipo;
        private string _DescGrupoEconomico;
        private string _DescLoja;
        private string _DescLojaDestino;
        private string _DescOperacaoFinalidade;
        private string _DescPais;
        private string _DescTabelaPreco;
        private string _DescUf;
        private string _DescUfNF;
        // The Destinatario_ prefix groups address text, phone, e-mail and registration strings
        // with nullable numeric ids (cep, municipality, country, state, fiscal indicator, tax
        // regime). These ids sit beside text forms such as Destinatario_UF and
        // Destinatario_Municipio.
        private string _Destinatario_Bairro;
        private string _Destinatario_Cep;
        private string _Destinatario_CNPJ;
        private string _Destinatario_Complemento;
        private string _Destinatario_DddFixo;
        private string _Destinatario_Email;
        private string _Destinatario_FoneFixo;
        private System.Nullable<System.Int32> _Destinatario_IdCep;
        private System.Nullable<short> _Destinatario_IdIndicadorFiscalPfj;
        private System.Nullable<System.Int32> _Destinatario_IdMunicipio;
        private System.Nullable<short> _Destinatario_IdPais;
        private System.Nullable<short> _Destinatario_IdRegimeTributario;
        private System.Nullable<short> _Destinatario_IdUf;
        private string _Destinatario_InscrEstadual;
        private string _Destinatario_InscrMunicipal;
        private string _Destinatario_Logradouro;
        private string _Destinatario_Municipio;
        private string _Destinatario_NomeFantasiaApelido;
        private string _Destinatario_Numero;
        private string _Destinatario_RazaoSocialNomeCompleto;
        private string _Destinatario_UF;
        // Two parallel pairs, one without and one with the CB suffix, each made of a nullable long
        // quantity and a SKU string.
        private System.Nullable<long> _DigitacaoQtde;
        private System.Nullable<long> _DigitacaoQtdeCB;
        private string _DigitacaoSKU;
        private string _DigitacaoSKUCB;
        private string _Emissor_CNPJ;
        private string _EspecieVolumes;
        // Ex-prefixed nullable ids: the two NotaFiscal ids are long, while the series-per-filial
        // id is int.
        private System.Nullable<int> _ExIdMvdDocumentoSerieFilial;
        private System.Nullable<long> _ExIdNotaFiscalEntrada;
        private System.Nullable<long> _ExIdNotaFiscalSaida;
        private System.Nullable<System.Int32> _IdBandeiraRede;
        private string _IdCadIntermediador;
        private System.Nullable<System.Int32> _IdCondicaoPagamento;
        private System.Nullable<long> _IdCrmPfj;
        // IdDocumentoTipo, IdFilialPfj, IdGpecon, IdOperacao and IdOperacaoFinalidade are
        // non-nullable and read 0 on a new instance. The nullable ids around them start as null.
        private System.Int16 _IdDocumentoTipo;
        private System.Int32 _IdFilialPfj;
        private System.Nullable<System.Int32> _IdFornecedor;
        private System.Int32 _IdGpecon;
        private System.Nullable<System.Int32> _IdIntermediadorTransacao;
        private System.Nullable<int> _IdLjvCanalVenda;
        private System.Nullable<System.Int32> _IdLoja;
        private System.Nullable<System.Int32> _IdLojaDestino;
        private System.Int16 _IdOperacao;
        private System.Int32 _IdOperacaoFinalidade;
        private System.Nullable<System.Int32> _IdPfj;
        private System.Nullable<System.Int32> _IdStkDeposito;
        private System.Nullable<System.Int32> _IdStkDepositoDestino;
        // Three nullable long references (entrada, NF, origem) share the Int64 width of
        // _IdStkRomaneio, so values copied between them need no narrowing.
        private System.Nullable<System.Int64> _IdStkRomaneioEntrada;
        private System.Nullable<System.Int64> _IdStkRomaneioNF;
        private System.Nullable<System.Int64> _IdStkRomaneioOrigem;
        private System.Nullable<System.Int32> _IdTabPreco;
        private System.Nullable<System.Int32> _IdTransportadora;
        private System.Nullable<short> _IdUfNF;
        // The flags mix nullable and plain bools. IndicaFinanceiro, IndicaNotaEspelho and
        // IndicaRelacionaNotasAutomaticamente default to false and cannot express "unset". The
        // nullable ones start as null and so carry a third state.
        private System.Nullable<bool> _Inativo;
        private System.Nullable<bool> _IndicaConsumoFinalNF;
        private System.Nullable<bool> _IndicaEmissaoAgrupada;
        private System.Nullable<bool> _IndicaFilial;
        private System.Boolean _IndicaFinanceiro;
        private System.Boolean _IndicaNotaEspelho;
        private System.Boolean _IndicaRelacionaNotasAutomaticamente;
        private System.Nullable<bool> _IndicaRomaneioSimbolico;
        private string _LocalDespacho;
        private string _LocalEmbarque;
        private string _Logradouro;
        // LxFatorStkMovQtde and LxFatorStkMovValor are non-nullable Int16 and start at 0, and
        // LxStatusDocumento and LxStatusRomaneio are non-nullable Int32. The other Lx fields in
        // this block are nullable, two of them (modalidade frete, tipo emissao) as bytes.
        private System.Int16 _LxFatorStkMovQtde;
        private System.Int16 _LxFatorStkMovValor;
        private System.Nullable<short> _LxIndicadorIntermediador;
        private System.Nullable<short> _LxIndicadorPresenca;
        private System.Nullable<byte> _LxModalidadeFrete;
        private System.Int32 _LxStatusDocumento;
        private System.Nullable<short> _LxStatusNfe;
        private System.Int32 _LxStatusRomaneio;
        private System.Nullable<System.Int32> _LxTabelaValorizacaoPadrao;
        private System.Nullable<byte> _LxTipoEmissao;
        private string _MarcaVolumes;
        private string _MensagemErro;
        private string _NaturezaOperacao;
        // Invoice numbers are nullable longs and series are strings, so a number and its series
        // are held as separate values. The NotaRelacionar pair repeats that shape.
        private string _NfDanfeChave;
        private System.Nullable<long> _NfNumero;
        private System.Nullable<long> _NfNumeroNotaRelacionar;
        private string _NfSerie;
        private string _NfSerieNotaRelacionar;
        private string _NomeCliente;
        private string _NomeFilial;
        private string _NomeIntermediador;
        private string _NomeTransportadora;
        private string _NrAvisoRecebto;
        private string _Numero;
        // _NumeroRomaneio is a non-nullable Int32 that defaults to 0. _NumeroVolumes is a string,
        // while _QtdeVolumes is a nullable Int32.
        private System.Int32 _NumeroRomaneio;
        private string _NumeroVolumes;
        private string _ObsNotaFiscal;
        private string _Pais;
        private string _PlacaVeiculo;
        private System.Nullable<System.Int32> _QtdeVolumes;
        private string _RazaoSocialNomeCompletoCliente;
        private string _SiglaDocumentoTipo;
        private string _SiglaUfNF;
        private string _Telefone;
        // The Transportadora_ group mirrors Destinatario_ with different spellings: CEP instead of
        // Cep, RazaoSocial and NomeFantasia instead of the longer names, plus an extra Rntc.
        // IdPais and IdUf are declared as Nullable<System.Int16>, which is the same type as
        // Nullable<short>.
        private string _Transportadora_Bairro;
        private string _Transportadora_CEP;
        private string _Transportadora_CNPJ;
        private string _Transportadora_Complemento;
        private string _Transportadora_DddFixo;
        private string _Transportadora_Email;
        private string _Transportadora_FoneFixo;
        private System.Nullable<System.Int32> _Transportadora_IdCep;
        private System.Nullable<short> _Transportadora_IdIndicadorFiscalPfj;
        private System.Nullable<System.Int32> _Transportadora_IdMunicipio;
        private System.Nullable<System.Int16> _Transportadora_IdPais;
        private System.Nullable<short> _Transportadora_IdRegimeTributario;
        private System.Nullable<System.Int16> _Transportadora_IdUf;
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
        // Nullable decimal amounts, so null and 0 differ. Code that adds them must handle null,
        // because a lifted + returns null when either operand is null (10m + null gives null).
        private System.Nullable<decimal> _ValorAcrescimoNf;
        private System.Nullable<decimal> _ValorDescontoNf;
        private System.Nullable<decimal> _ValorDespesa;
        private System.Nullable<decimal> _ValorFrete;
        private System.Nullable<decimal> _ValorSeguro;
        // String fields whose names match an Lx field plus a Name suffix; all thirteen of them
        // pair this way. No setter in this class body writes them, so they change independently of
        // their coded counterparts.
        private System.String _lxBandeiraOperadoraCartaoName;
        private System.String _lxFormaPagamentoNfeName;
        private System.String _lxTipoIntegracaoPagamentoCartaoName;
        private System.String _lxFatorStkMovQtdeName;
        private System.String _lxFatorStkMovValorName;
        private System.String _lxIndicadorIntermediadorName;
        private System.String _lxIndicadorPresencaName;
        private System.String _lxModalidadeFreteName;
        private System.String _lxStatusDocumentoName;
        private System.String _lxStatusNfeName;
        private System.String _lxStatusRomaneioName;
        private System.String _lxTabelaValorizacaoPadraoName;
        private System.String _lxTipoEmissaoName;
        #endregion

        #region Public Properties
        
        /// <summary>
        /// PTOF Definition:{"Precision":["Precision[14:0]"],"IsEditable":["IsEditable[true]"],"CustomMediaTable":["CustomMediaTable[]"],"IsAutomaticSequency":["IsAutomaticSequency[false]"],"IsNull":["IsNull[true]"],"DomainName":["DomainName[]"],"KpiName":["KpiName[]"],"KpiRelatedAttribute":["KpiRelatedAttribute[]"],"DefaultValue":["DefaultValue[]"],"DataFormatString":["DataFormatString[]"],"OrderByOrientation":["OrderByOrientation[Ascending]"],"OrderBySequence":["OrderBySequence[-1]"],"AggregationFunction":["AggregationFunction[None]"],"ObjectClass":["ObjectClass[TextBox]"],"ConnectedField":["ConnectedField[]"],"Mask":["Mask[]"],"MaskType":["MaskType[]"],"ExcludedAsFilter":["ExcludedAsFilter[false]"],"FilterDataKey":["FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.CNPJ_CREDENCIADORA_CARTAO]"],"IsMeasure":["IsMeasure[false]"]}
        /// </summary>
        [DataMember(Name="CnpjCredenciadoraCartao", EmitDefaultValue=true)]
		[XmlAttribute]
        [FunctionalPoint(@"Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.CNPJ_CREDENCIADORA_CARTAO];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"STK_ROMANEIO_NF_PAGAMENTO.CNPJ_CREDENCIADORA_CARTAO")]
        [Editable(true)]
        [BeltaroStringLength(14)]
        [Display(Name="Cnpj da Instituição de Pagamento", Description="", Order=1, AutoGenerateField=true, GroupName="")]
        public string CnpjCredenciadoraCartao
        {
            // Returns the stored string as is: no trimming or formatting happens on read.
            get
            {
                return this._CnpjCredenciadoraCartao;
            }
			// An equal value makes the setter a no-op. String != compares content ordinally, so a
			// different instance with the same characters raises nothing, while "abc" versus "ABC"
			// counts as a change.
			set
			{
				if (this._CnpjCredenciadoraCartao != value)
				{
					// Validation runs before any notification or assignment. If ValidateProperty
					// throws, the field keeps its old value and neither event fires.
					this.ValidateProperty("CnpjCredenciadoraCartao", value);
					// The changing notification is raised while the field still holds the old
					// value, so a handler that reads the property at that point sees the previous
					// state.
					this.RaiseDataMemberChanging("CnpjCredenciadoraCartao");
                    this._CnpjCredenciadoraCartao = value;					
					// The changed notification is raised only after assignment, so handlers that
					// read the property now see the new value.
					this.RaiseDataMemberChanged("CnpjCredenciadoraCartao");
				}
			}
        }

        /// <summary>
        /// PTOF Definition:{"Precision":["Precision[60:0]"],"IsEditable":["IsEditable[true]"],"CustomMediaTable":["CustomMediaTable[]"],"IsAutomaticSequency":["IsAutomaticSequency[false]"],"IsNull":["IsNull[true]"],"DomainName":["DomainName[]"],"KpiName":["KpiName[]"],"KpiRelatedAttribute":["KpiRelatedAttribute[]"],"DefaultValue":["DefaultValue[]"],"DataFormatString":["DataFormatString[]"],"OrderByOrientation":["OrderByOrientation[Ascending]"],"OrderBySequence":["OrderBySequence[-1]"],"AggregationFunction":["AggregationFunction[None]"],"ObjectClass":["ObjectClass[TextBox]"],"ConnectedField":["ConnectedField[]"],"Mask":["Mask[]"],"MaskType":["MaskType[]"],"ExcludedAsFilter":["ExcludedAsFilter[false]"],"FilterDataKey":["FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.DESC_MEIO_PAGAMENTO]"],"IsMeasure":["IsMeasure[false]"]}
        /// </summary>
        [DataMember(Name="DescMeioPagamento", EmitDefaultValue=true)]
		[XmlAttribute]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.DESC_MEIO_PAGAMENTO];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"STK_ROMANEIO_NF_PAGAMENTO.DESC_MEIO_PAGAMENTO")]
        [Editable(true)]
        [BeltaroStringLength(60)]
        [Display(Name="Descrição do Meio de Pagamento", Description="", Order=2, AutoGenerateField=true, GroupName="")]
        public string DescMeioPagamento
        {
            // The getter applies no default, so an unset description is returned as null rather
            // than an empty string.
            get
            {
                return this._DescMeioPagamento;
            }
			set
			{
				// Null to null counts as no change, but null to "" counts as a change, because !=
				// treats the two as different.
				if (this._DescMeioPagamento != value)
				{
					// The property name is passed as a literal to ValidateProperty and both
					// notifications. Renaming the property without updating all three strings
					// would make validation and notifications refer to a name that no longer
					// exists on the class.
					this.ValidateProperty("DescMeioPagamento", value);
					this.RaiseDataMemberChanging("DescMeioPagamento");
                    this._DescMeioPagamento = value;					
					this.RaiseDataMemberChanged("DescMeioPagamento");
				}
			}
        }

        /// <summary>
        /// PTOF Definition:{"Precision":["Precision[0:0]"],"IsEditable":["IsEditable[true]"],"CustomMediaTable":["CustomMediaTable[]"],"IsAutomaticSequency":["IsAutomaticSequency[false]"],"IsNull":["IsNull[false]"],"DomainName":["DomainName[]"],"KpiName":["KpiName[]"],"KpiRelatedAttribute":["KpiRelatedAttribute[]"],"DefaultValue":["DefaultValue[]"],"DataFormatString":["DataFormatString[]"],"OrderByOrientation":["OrderByOrientation[Ascending]"],"OrderBySequence":["OrderBySequence[-1]"],"AggregationFunction":["AggregationFunction[None]"],"ObjectClass":["ObjectClass[LookUpTextBox]"],"ConnectedField":["ConnectedField[]"],"Mask":["Mask[]"],"MaskType":["MaskType[]"],"ExcludedAsFilter":["ExcludedAsFilter[false]"],"FilterDataKey":["FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.STK_ROMANEIO.ID_STK_ROMANEIO]"],"IsMeasure":["IsMeasure[false]"]}
        /// </summary>
        [DataMember(IsRequired=true, Name="IdStkRomaneio", EmitDefaultValue=true)]
		[XmlAttribute]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.STK_ROMANEIO.ID_STK_ROMANEIO];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"STK_ROMANEIO_NF_PAGAMENTO.STK_ROMANEIO.ID_STK_ROMANEIO")]
        [Editable(true)]
        [Display(Name="Id Stk Romaneio", Description="", Order=3, AutoGenerateField=false, GroupName="")]
        public System.Int64 IdStkRomaneio
        {
            // A new instance returns 0 here until the id is assigned.
            get
            {
                return this._IdStkRomaneio;
            }
			set
			{
				// Plain long comparison: assigning 0 to a fresh instance runs nothing, because the
				// field already holds 0.
				if (this._IdStkRomaneio != value)
				{
					this.ValidateProperty("IdStkRomaneio", value);
					this.RaiseDataMemberChanging("IdStkRomaneio");
                    // This is the only statement in the property that writes the field; the getter
                    // never writes it.
                    this._IdStkRomaneio = value;					
					this.RaiseDataMemberChanged("IdStkRomaneio");
				}
			}
        }

        /// <summary>
        /// PTOF Definition:{"Precision":["Precision[10:0]"],"IsEditable":["IsEditable[true]"],"CustomMediaTable":["CustomMediaTable[]"],"IsAutomaticSequency":["IsAutomaticSequency[true]"],"IsNull":["IsNull[false]"],"DomainName":["DomainName[]"],"KpiName":["KpiName[]"],"KpiRelatedAttribute":["KpiRelatedAttribute[]"],"DefaultValue":["DefaultValue[]"],"DataFormatString":["DataFormatString[]"],"OrderByOrientation":["OrderByOrientation[Ascending]"],"OrderBySequence":["OrderBySequence[-1]"],"AggregationFunction":["AggregationFunction[None]"],"ObjectClass":["ObjectClass[NumericTextBox]"],"ConnectedField":["ConnectedField[]"],"Mask":["Mask[]"],"MaskType":["MaskType[]"],"ExcludedAsFilter":["ExcludedAsFilter[false]"],"FilterDataKey":["FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.ID_STK_ROMANEIO_NF_PAGAMENTO]"],"IsMeasure":["IsMeasure[false]"]}
        /// </summary>
        [DataMember(IsRequired=true, Name="IdStkRomaneioNfPagamento", EmitDefaultValue=true)]
		[XmlAttribute]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.ID_STK_ROMANEIO_NF_PAGAMENTO];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"STK_ROMANEIO_NF_PAGAMENTO.ID_STK_ROMANEIO_NF_PAGAMENTO")]
        [Editable(true)]
        [Key]
        [Display(Name="Id Stk Romaneio Nf Pagamento", Description="", Order=2, AutoGenerateField=false, GroupName="")]
        public System.Int32 IdStkRomaneioNfPagamento
        {
            // [Key] marks this property as the row identity for DataAnnotations-aware consumers.
            // Even so, the setter accepts changes and raises the same notifications as any other
            // property.
            get
            {
                return this._IdStkRomaneioNfPagamento;
            }
			set
			{
				// Setting 5 when the field holds 5 returns at once. Setting 6 runs validation,
				// changing, assignment and changed exactly once.
				if (this._IdStkRomaneioNfPagamento != value)
				{
					this.ValidateProperty("IdStkRomaneioNfPagamento", value);
					this.RaiseDataMemberChanging("IdStkRomaneioNfPagamento");
                    this._IdStkRomaneioNfPagamento = value;					
					this.RaiseDataMemberChanged("IdStkRomaneioNfPagamento");
				}
			}
        }

        /// <summary>
        /// PTOF Definition:{"Precision":["Precision[0:0]"],"IsEditable":["IsEditable[true]"],"CustomMediaTable":["CustomMediaTable[]"],"IsAutomaticSequency":["IsAutomaticSequency[false]"],"IsNull":["IsNull[true]"],"DomainName":["DomainName[LX_BANDEIRA_OPERADORA_CARTAO]"],"KpiName":["KpiName[]"],"KpiRelatedAttribute":["KpiRelatedAttribute[]"],"DefaultValue":["DefaultValue[]"],"DataFormatString":["DataFormatString[]"],"OrderByOrientation":["OrderByOrientation[Ascending]"],"OrderBySequence":["OrderBySequence[-1]"],"AggregationFunction":["AggregationFunction[None]"],"ObjectClass":["ObjectClass[ComboBox]"],"ConnectedField":["ConnectedField[]"],"Mask":["Mask[]"],"MaskType":["MaskType[]"],"ExcludedAsFilter":["ExcludedAsFilter[false]"],"FilterDataKey":["FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.LX_BANDEIRA_OPERADORA_CARTAO]"],"IsMeasure":["IsMeasure[false]"]}
        /// </summary>
        [DataMember(Name="LxBandeiraOperadoraCartao", EmitDefaultValue=true)]
		[XmlAttribute]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_BANDEIRA_OPERADORA_CARTAO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.LX_BANDEIRA_OPERADORA_CARTAO];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"STK_ROMANEIO_NF_PAGAMENTO.LX_BANDEIRA_OPERADORA_CARTAO")]
        [Editable(true)]
        [Display(Name="Bandeira da Operadora de Cartão", Description="", Order=3, AutoGenerateField=true, GroupName="")]
        public System.Nullable<short> LxBandeiraOperadoraCartao
        {
            get
            {
                return this._LxBandeiraOperadoraCartao;
            }
			set
			{
				// Lifted comparison on Nullable<short>: null versus null is equal and skipped,
				// while null versus 3, or 3 versus 4, counts as a change and runs the full
				// sequence.
				if (this._LxBandeiraOperadoraCartao != value)
				{
					// The value reaching validation may be null; the metadata for this column
					// declares IsNull[true].
					this.ValidateProperty("LxBandeiraOperadoraCartao", value);
					this.RaiseDataMemberChanging("LxBandeiraOperadoraCartao");
                    this._LxBandeiraOperadoraCartao = value;					
					this.RaiseDataMemberChanged("LxBandeiraOperadoraCartao");
				}
			}
        }

        /// <summary>
        /// PTOF Definition:{"Precision":["Precision[0:0]"],"IsEditable":["IsEditable[true]"],"CustomMediaTable":["CustomMediaTable[]"],"IsAutomaticSequency":["IsAutomaticSequency[false]"],"IsNull":["IsNull[true]"],"DomainName":["DomainName[LX_FORMA_PAGAMENTO_NFE]"],"KpiName":["KpiName[]"],"KpiRelatedAttribute":["KpiRelatedAttribute[]"],"DefaultValue":["DefaultValue[]"],"DataFormatString":["DataFormatString[]"],"OrderByOrientation":["OrderByOrientation[Ascending]"],"OrderBySequence":["OrderBySequence[-1]"],"AggregationFunction":["AggregationFunction[None]"],"ObjectClass":["ObjectClass[ComboBox]"],"ConnectedField":["ConnectedField[]"],"Mask":["Mask[]"],"MaskType":["MaskType[]"],"ExcludedAsFilter":["ExcludedAsFilter[false]"],"FilterDataKey":["FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.LX_FORMA_PAGAMENTO_NFE]"],"IsMeasure":["IsMeasure[false]"]}
        /// </summary>
        [DataMember(Name="LxFormaPagamentoNfe", EmitDefaultValue=true)]
		[XmlAttribute]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_FORMA_PAGAMENTO_NFE];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.LX_FORMA_PAGAMENTO_NFE];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"STK_ROMANEIO_NF_PAGAMENTO.LX_FORMA_PAGAMENTO_NFE")]
        [Editable(true)]
        [Display(Name="Meio de Pagamento", Description="", Order=4, AutoGenerateField=true, GroupName="")]
        public System.Nullable<short> LxFormaPagamentoNfe
        {
            get
            {
                return this._LxFormaPagamentoNfe;
            }
			set
			{
				// Writing this code does not update _lxFormaPagamentoNfeName declared above. That
				// string keeps whatever it held before.
				if (this._LxFormaPagamentoNfe != value)
				{
					this.ValidateProperty("LxFormaPagamentoNfe", value);
					this.RaiseDataMemberChanging("LxFormaPagamentoNfe");
                    this._LxFormaPagamentoNfe = value;					
					this.RaiseDataMemberChanged("LxFormaPagamentoNfe");
				}
			}
        }

        /// <summary>
        /// PTOF Definition:{"Precision":["Precision[5:0]"],"IsEditable":["IsEditable[true]"],"CustomMediaTable":["CustomMediaTable[]"],"IsAutomaticSequency":["IsAutomaticSequency[false]"],"IsNull":["IsNull[true]"],"DomainName":["DomainName[LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO]"],"KpiName":["KpiName[]"],"KpiRelatedAttribute":["KpiRelatedAttribute[]"],"DefaultValue":["DefaultValue[]"],"DataFormatString":["DataFormatString[]"],"OrderByOrientation":["OrderByOrientation[Ascending]"],"OrderBySequence":["OrderBySequence[-1]"],"AggregationFunction":["AggregationFunction[None]"],"ObjectClass":["ObjectClass[ComboBox]"],"ConnectedField":["ConnectedField[]"],"Mask":["Mask[]"],"MaskType":["MaskType[]"],"ExcludedAsFilter":["ExcludedAsFilter[false]"],"FilterDataKey":["FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO]"],"IsMeasure":["IsMeasure[false]"]}
        /// </summary>
        [DataMember(Name="LxTipoIntegracaoPagamentoCartao", EmitDefaultValue=true)]
		[XmlAttribute]
        [FunctionalPoint(@"Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"STK_ROMANEIO_NF_PAGAMENTO.LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO")]
        [Editable(true)]
        [Display(Name="Tipo de Integração para Pagamento", Description="", Order=5, AutoGenerateField=true, GroupName="")]
        public System.Nullable<short> LxTipoIntegracaoPagamentoCartao
        {
            // Returns the raw short code; no lookup to a display name happens here.
            get
            {
                return this._LxTipoIntegracaoPagamentoCartao;
            }
			set
			{
				// As with the other nullable codes, clearing an existing value to null counts as a
				// change and raises both notifications.
				if (this._LxTipoIntegracaoPagamentoCartao != value)
				{
					this.ValidateProperty("LxTipoIntegracaoPagamentoCartao", value);
					this.RaiseDataMemberChanging("LxTipoIntegracaoPagamentoCartao");
                    this._LxTipoIntegracaoPagamentoCartao = value;					
					this.RaiseDataMemberChanged("LxTipoIntegracaoPagamentoCartao");
				}
			}
        }

        /// <summary>
        /// PTOF Definition:{"Precision":["Precision[20:0]"],"IsEditable":["IsEditable[true]"],"CustomMediaTable":["CustomMediaTable[]"],"IsAutomaticSequency":["IsAutomaticSequency[false]"],"IsNull":["IsNull[true]"],"DomainName":["DomainName[]"],"KpiName":["KpiName[]"],"KpiRelatedAttribute":["KpiRelatedAttribute[]"],"DefaultValue":["DefaultValue[]"],"DataFormatString":["DataFormatString[]"],"OrderByOrientation":["OrderByOrientation[Ascending]"],"OrderBySequence":["OrderBySequence[-1]"],"AggregationFunction":["AggregationFunction[None]"],"ObjectClass":["ObjectClass[TextBox]"],"ConnectedField":["ConnectedField[]"],"Mask":["Mask[]"],"MaskType":["MaskType[]"],"ExcludedAsFilter":["ExcludedAsFilter[false]"],"FilterDataKey":["FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.NUMERO_AUTORIZACAO_CARTAO]"],"IsMeasure":["IsMeasure[false]"]}
        /// </summary>
        [DataMember(Name="NumeroAutorizacaoCartao", EmitDefaultValue=true)]
		[XmlAttribute]
        [FunctionalPoint(@"Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.NUMERO_AUTORIZACAO_CARTAO];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"STK_ROMANEIO_NF_PAGAMENTO.NUMERO_AUTORIZACAO_CARTAO")]
        [Editable(true)]
        [BeltaroStringLength(20)]
        [Display(Name="Número de Autorização da Operação com Cartão", Description="", Order=6, AutoGenerateField=true, GroupName="")]
        public string NumeroAutorizacaoCartao
        {
            get
            {
                return this._NumeroAutorizacaoCartao;
            }
			set
			{
				// This setter has no length check of its own; the 20-character limit is declared
				// only through the BeltaroStringLength attribute above.
				if (this._NumeroAutorizacaoCartao != value)
				{
					this.ValidateProperty("NumeroAutorizacaoCartao", value);
					this.RaiseDataMemberChanging("NumeroAutorizacaoCartao");
                    this._NumeroAutorizacaoCartao = value;					
					this.RaiseDataMemberChanged("NumeroAutorizacaoCartao");
				}
			}
        }

        /// <summary>
        /// PTOF Definition:{"Precision":["Precision[15:2]"],"IsEditable":["IsEditable[true]"],"CustomMediaTable":["CustomMediaTable[]"],"IsAutomaticSequency":["IsAutomaticSequency[false]"],"IsNull":["IsNull[true]"],"DomainName":["DomainName[]"],"KpiName":["KpiName[]"],"KpiRelatedAttribute":["KpiRelatedAttribute[]"],"DefaultValue":["DefaultValue[]"],"DataFormatString":["DataFormatString[N2]"],"OrderByOrientation":["OrderByOrientation[Ascending]"],"OrderBySequence":["OrderBySequence[-1]"],"AggregationFunction":["AggregationFunction[None]"],"ObjectClass":["ObjectClass[NumericTextBox]"],"ConnectedField":["ConnectedField[]"],"Mask":["Mask[]"],"MaskType":["MaskType[]"],"ExcludedAsFilter":["ExcludedAsFilter[false]"],"FilterDataKey":["FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.VALOR_PAGAMENTO]"],"IsMeasure":["IsMeasure[false]"]}
        /// </summary>
        [DataMember(Name="ValorPagamento", EmitDefaultValue=true)]
		[XmlAttribute]
        [FunctionalPoint(@"Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.VALOR_PAGAMENTO];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"STK_ROMANEIO_NF_PAGAMENTO.VALOR_PAGAMENTO")]
        [Editable(true)]
        [Display(Name="Valor Pagamento", Description="", Order=7, AutoGenerateField=true, GroupName="")]
        public System.Nullable<decimal> ValorPagamento
        {
            get
            {
                // Returns the stored decimal with its scale intact; the N2 format in the metadata
                // is not applied by the getter.
                return this._ValorPagamento;
            }
			set
			{
				// Decimal equality ignores scale. If the field holds 10.0 and 10.00 is assigned,
				// the values compare equal, so nothing runs and the stored scale stays 10.0.
				if (this._ValorPagamento != value)
				{
					this.ValidateProperty("ValorPagamento", value);
					this.RaiseDataMemberChanging("ValorPagamento");
                    // The assigned decimal is stored without rounding: 12.345 stays 12.345 here,
                    // even though the metadata declares two decimal places.
                    this._ValorPagamento = value;					
					this.RaiseDataMemberChanged("ValorPagamento");
				}
			}
        }

		#endregion
    }
}
