/*
 * Holds one tax line of an incoming-invoice item as a change-tracking entity. It carries a rate,
 * plus tax codes and descriptions that its metadata reaches through related tables, and a wide set
 * of fields named after the parent invoice and its parties, dates, totals and status codes. Each
 * shown property reads its backing field directly. A write compares old and new values, then runs
 * the base class's ValidateProperty, raises the changing notification, stores the value and raises
 * the changed notification, in that order. Attributes on the class and properties supply
 * data-contract and XML serialization names and the grid, filter and lookup metadata read by the
 * framework.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada {
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.Linq;
	using System.Runtime.Serialization;
	using Beltaro.Data;
	using Beltaro.Tools;
	using Beltaro.Framework.BV;
	using System.Xml.Serialization;
	
	/// <summary>
    /// ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO];EntityRelations[LNF_NOTA_FISCAL_ITEM_ENTRADA(LNF_NOTA_FISCAL_ITEM_ENTRADA)#LNF_NOTA_FISCAL_ENTRADA(LNF_NOTA_FISCAL_ENTRADA)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_PFJ(TBC_PFJ)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#CTB_CENTRO_RESULTADO(CTB_CENTRO_RESULTADO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_PFJ1(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#DESTINATARIO(TBC_PFJ)#EMISSOR(TBC_PFJ)#MVD_DOCUMENTO_SERIE(MVD_DOCUMENTO_SERIE)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#REDESPACHO(TBC_TRANSPORTADORA)#TRANSPORTADORA(TBC_TRANSPORTADORA)#TBC_INTERMEDIADOR_TRANSACAO(TBC_INTERMEDIADOR_TRANSACAO)#LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FISCAL_LISTA(LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FISCAL)#LCF_CLASSIF_FISCAL(LCF_CLASSIF_FISCAL)#LCF_CLASSIFICACAO_SERVICO(LCF_CLASSIFICACAO_SERVICO)#LCF_CLASSIF_FISCAL_SERVICO(LCF_CLASSIF_FISCAL_SERVICO)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#PRD_ITEM_FISCAL(PRD_ITEM_FISCAL)#LCF_COD_ESPECIFICADOR_ST(LCF_COD_ESPECIFICADOR_ST)#PRD_ITEM_FISCAL_INTEGRACAO_FISCAL_LISTA(PRD_ITEM_FISCAL_INTEGRACAO_FISCAL)#PRD_ITEM_FISCAL_NVE_LISTA(PRD_ITEM_FISCAL_NVE)#ATRIBUTO_1_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_2_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_3_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_4_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_5_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_6_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_7_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_8_S(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_1_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_2_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_3_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_4_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_5_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_6_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_7_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_8_S(LCF_NVE_ESPECIFICACAO)#LCF_CODIGO_FISCAL_OPERACAO(LCF_CODIGO_FISCAL_OPERACAO)#LCF_CODIGO_FISCAL_OPERACAO1(LCF_CODIGO_FISCAL_OPERACAO)#LCF_CODIGO_BENEFICIO_FISCAL(LCF_CODIGO_BENEFICIO_FISCAL)#LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO_LISTA(LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO)#LCF_IMPOSTO_REGRA(LCF_IMPOSTO_REGRA)#GEO_MUNICIPIO1(GEO_MUNICIPIO)#GEO_PAIS1(GEO_PAIS)#GEO_MOEDA_INDICADOR(GEO_MOEDA_INDICADOR)#GEO_PAIS2(GEO_PAIS)#GEO_UNIDADE_FEDERACAO1(GEO_UNIDADE_FEDERACAO)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_CLASSIF_FISCAL1(LCF_CLASSIF_FISCAL)#LCF_FINALIDADE1(LCF_FINALIDADE)#LCF_FINALIDADE2(LCF_FINALIDADE)#LCF_INDICADOR_FISCAL_PFJ1(LCF_INDICADOR_FISCAL_PFJ)#LCF_REGIME_TRIBUTARIO1(LCF_REGIME_TRIBUTARIO)#ID_CFOP_INTERESTADUAL_S(LCF_CODIGO_FISCAL_OPERACAO)#ID_CFOP_EXTERIOR_S(LCF_CODIGO_FISCAL_OPERACAO)#LCF_FORMULA(LCF_FORMULA)#LCF_IMPOSTO(LCF_IMPOSTO)#LCF_IMPOSTO1(LCF_IMPOSTO)#LCF_IMPOSTO_CST(LCF_IMPOSTO_CST)#LCF_IMPOSTO_MODALIDADE_BASE(LCF_IMPOSTO_MODALIDADE_BASE)#LCF_MOTIVO_DESONERACAO(LCF_MOTIVO_DESONERACAO)#LCF_ENQUADRAMENTO_LEGAL(LCF_ENQUADRAMENTO_LEGAL)#LCF_NATUREZA_RECEITA(LCF_NATUREZA_RECEITA)#LCF_COD_ESPECIFICADOR_ST1(LCF_COD_ESPECIFICADOR_ST)#LCF_RT_CLASSIFICACAO_TRIBUTARIA(LCF_RT_CLASSIFICACAO_TRIBUTARIA)#LCF_RT_CREDITO_PRESUMIDO(LCF_RT_CREDITO_PRESUMIDO)#LCF_IMPOSTO_REGRA_LOCAL_LISTA(LCF_IMPOSTO_REGRA_LOCAL)#LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG_LISTA(LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG)];EdmParentEntityName[LNF_NOTA_FISCAL_ENTRADA];IsIQueryable[true]
    /// </summary>
    [Serializable]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO];EntityRelations[LNF_NOTA_FISCAL_ITEM_ENTRADA(LNF_NOTA_FISCAL_ITEM_ENTRADA)#LNF_NOTA_FISCAL_ENTRADA(LNF_NOTA_FISCAL_ENTRADA)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_PFJ(TBC_PFJ)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#CTB_CENTRO_RESULTADO(CTB_CENTRO_RESULTADO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_PFJ1(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#DESTINATARIO(TBC_PFJ)#EMISSOR(TBC_PFJ)#MVD_DOCUMENTO_SERIE(MVD_DOCUMENTO_SERIE)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#REDESPACHO(TBC_TRANSPORTADORA)#TRANSPORTADORA(TBC_TRANSPORTADORA)#TBC_INTERMEDIADOR_TRANSACAO(TBC_INTERMEDIADOR_TRANSACAO)#LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FISCAL_LISTA(LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FISCAL)#LCF_CLASSIF_FISCAL(LCF_CLASSIF_FISCAL)#LCF_CLASSIFICACAO_SERVICO(LCF_CLASSIFICACAO_SERVICO)#LCF_CLASSIF_FISCAL_SERVICO(LCF_CLASSIF_FISCAL_SERVICO)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#PRD_ITEM_FISCAL(PRD_ITEM_FISCAL)#LCF_COD_ESPECIFICADOR_ST(LCF_COD_ESPECIFICADOR_ST)#PRD_ITEM_FISCAL_INTEGRACAO_FISCAL_LISTA(PRD_ITEM_FISCAL_INTEGRACAO_FISCAL)#PRD_ITEM_FISCAL_NVE_LISTA(PRD_ITEM_FISCAL_NVE)#ATRIBUTO_1_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_2_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_3_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_4_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_5_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_6_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_7_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_8_S(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_1_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_2_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_3_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_4_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_5_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_6_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_7_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_8_S(LCF_NVE_ESPECIFICACAO)#LCF_CODIGO_FISCAL_OPERACAO(LCF_CODIGO_FISCAL_OPERACAO)#LCF_CODIGO_FISCAL_OPERACAO1(LCF_CODIGO_FISCAL_OPERACAO)#LCF_CODIGO_BENEFICIO_FISCAL(LCF_CODIGO_BENEFICIO_FISCAL)#LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO_LISTA(LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO)#LCF_IMPOSTO_REGRA(LCF_IMPOSTO_REGRA)#GEO_MUNICIPIO1(GEO_MUNICIPIO)#GEO_PAIS1(GEO_PAIS)#GEO_MOEDA_INDICADOR(GEO_MOEDA_INDICADOR)#GEO_PAIS2(GEO_PAIS)#GEO_UNIDADE_FEDERACAO1(GEO_UNIDADE_FEDERACAO)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_CLASSIF_FISCAL1(LCF_CLASSIF_FISCAL)#LCF_FINALIDADE1(LCF_FINALIDADE)#LCF_FINALIDADE2(LCF_FINALIDADE)#LCF_INDICADOR_FISCAL_PFJ1(LCF_INDICADOR_FISCAL_PFJ)#LCF_REGIME_TRIBUTARIO1(LCF_REGIME_TRIBUTARIO)#ID_CFOP_INTERESTADUAL_S(LCF_CODIGO_FISCAL_OPERACAO)#ID_CFOP_EXTERIOR_S(LCF_CODIGO_FISCAL_OPERACAO)#LCF_FORMULA(LCF_FORMULA)#LCF_IMPOSTO(LCF_IMPOSTO)#LCF_IMPOSTO1(LCF_IMPOSTO)#LCF_IMPOSTO_CST(LCF_IMPOSTO_CST)#LCF_IMPOSTO_MODALIDADE_BASE(LCF_IMPOSTO_MODALIDADE_BASE)#LCF_MOTIVO_DESONERACAO(LCF_MOTIVO_DESONERACAO)#LCF_ENQUADRAMENTO_LEGAL(LCF_ENQUADRAMENTO_LEGAL)#LCF_NATUREZA_RECEITA(LCF_NATUREZA_RECEITA)#LCF_COD_ESPECIFICADOR_ST1(LCF_COD_ESPECIFICADOR_ST)#LCF_RT_CLASSIFICACAO_TRIBUTARIA(LCF_RT_CLASSIFICACAO_TRIBUTARIA)#LCF_RT_CREDITO_PRESUMIDO(LCF_RT_CREDITO_PRESUMIDO)#LCF_IMPOSTO_REGRA_LOCAL_LISTA(LCF_IMPOSTO_REGRA_LOCAL)#LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG_LISTA(LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG)];EdmParentEntityName[LNF_NOTA_FISCAL_ENTRADA];IsIQueryable[true]")]
        [DataContract(IsReference = false, Name = "LnfNotaFiscalItemEntradaImposto")]
        public partial class LnfNotaFiscalItemEntradaImpostoParentComposition : Entity {
			
			// Backing state for the properties below; each shown property pairs with the field of
			// the same name without its underscore. Being a non-nullable decimal, this one starts
			// at 0m on a new instance. The class-level FunctionalPoint string names
			// LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO as the entity and LNF_NOTA_FISCAL_ENTRADA as
			// its parent. Its EntityRelations list is alias(entity) pairs split by '#'. One entity
			// can appear under several aliases, e.g. DESTINATARIO, EMISSOR and TBC_PFJ1 all map to
			// TBC_PFJ, so a relation has to be found by alias, not by entity name.
			private decimal _AliquotaImposto;

			private string _CodClassTrib;

			// Nullable, so null stands for no code. The property's lifted != treats null and null
			// as equal, so clearing an already empty value raises nothing.
			private Nullable<int> _CodCreditoPresumido;

			// Text that the CodItemFiscal lookup lists as a column beside the code; only the code
			// has a property here.
			private string _DescItemFiscal;

			private string _CodItemFiscal;

			private string _CodSituacaoTributaria;

			private string _DescImposto;

			// _IdImposto is a non-nullable short while _IdImpostoCst is nullable. A new instance
			// therefore starts with IdImposto at 0 rather than null, and a stored 0 cannot be told
			// apart from an unset value by the value alone.
			private short _IdImposto;

			private Nullable<short> _IdImpostoCst;

			// Ids that the CodItemFiscal lookup metadata below lists as display columns, with
			// IdNotaFiscalEntrada as the value every listed column is matched on.
			private long _IdNotaFiscalEntrada;

			private long _IdNotaFiscalItemEntrada;

			private int _IdNotaFiscalItemEntradaImposto;

			// Same name as the IdRegra column shown by the CodSituacaoTributaria lookup; setting
			// that code does not change this field.
			private Nullable<long> _IdRegra;

			private bool _IndicaImpostoAgregado;

			private Nullable<decimal> _PorcReducaoAliquota;

			private decimal _ValorBaseImposto;

			private decimal _ValorImposto;

			// Fields from here down are named after the parties, branch and header of the parent
			// invoice listed in EntityRelations: tax ids, codes, names, address parts and regional
			// ids. The shown code only stores them.
			private string _CnpjCpfDest;

			private string _CnpjCpfEmiss;

			private string _CnpjCpfTransp;

			private string _CnpjDestinatario;

			private string _CnpjEmissor;

			private string _CnpjFilial;

			private string _CodigoCondPagto;

			private string _CodigoFilial;

			private string _CodigoPfjDestinatario;

			private string _CodigoPfjEmiss;

			private string _CodigoPfjTransp;

			private string _CodigoTransportadora;

			private string _CodModeloFiscal;

			private string _CodSerie;

			private string _CodSkuAdd;

			// Dates are Nullable<DateTime>, so an unset date is null rather than
			// DateTime.MinValue.
			private Nullable<System.DateTime> _DataEmissao;

			private Nullable<System.DateTime> _DataEntradaSaida;

			private Nullable<System.DateTime> _DataFiscal;

			private Nullable<System.DateTime> _DataHoraAutorizacaoNfe;

			private Nullable<System.DateTime> _DataPrevEntrega;

			private string _DescCondicaoPgto;

			private string _DescDocumentoTipo;

			private string _DescFinalidade;

			private string _DescModeloFiscal;

			private string _DescOperacao;

			private string _DescOperacaoFinalidade;

			// _FinanceiroGerado, _IndicaNfIntegrada, _IndicaNfPropria and _IndicaProcessaNota are
			// plain bools defaulting to false. The other Indica flags around them are
			// Nullable<bool> and can also be null, a third state that code reading them has to
			// handle.
			private bool _FinanceiroGerado;

			private Nullable<int> _IdCondicaoPagamento;

			private Nullable<int> _IdDocSerie;

			private short _IdDocumentoTipo;

			private int _IdFilialPfj;

			private Nullable<short> _IdFinalidade;

			private Nullable<short> _IdIndicadorFiscalPfjDestinatario;

			private Nullable<short> _IdIndicadorFiscalPfjEmissor;

			private Nullable<short> _IdIndicadorFiscalPfjFilial;

			// The EntityRelations alias MATRIZ_CONTABIL maps to TBC_FILIAL, the same entity as the
			// TBC_FILIAL and TBC_FILIAL_LISTA aliases, which is the alias-sharing case noted
			// above.
			private Nullable<int> _IdMatrizContabil;

			private Nullable<int> _IdModeloFiscal;

			private Nullable<int> _IdMunicipioDestinatario;

			private Nullable<int> _IdMunicipioEmissor;

			private Nullable<int> _IdMunicipioFilial;

			private Nullable<long> _IdNotaFiscalEntradaCompl;

			private Nullable<long> _IdNotaFiscalEntradaRateio;

			private Nullable<short> _IdOperacao;

			private Nullable<int> _IdOperacaoFinalidade;

			private Nullable<short> _IdPaisDestinatario;

			private Nullable<short> _IdPaisEmissor;

			private Nullable<short> _IdPaisFilial;

			private Nullable<int> _IdPfjDest;

			private Nullable<int> _IdPfjEmiss;

			private Nullable<short> _IdRegimeTributarioDestinatario;

			private Nullable<short> _IdRegimeTributarioEmissor;

			private Nullable<short> _IdRegimeTributarioFilial;

			private Nullable<int> _IdTransportadora;

			private Nullable<short> _IdUfDestinatario;

			private Nullable<short> _IdUfEmissor;

			private Nullable<short> _IdUfFilial;

			private Nullable<bool> _IndicaComplementar;

			private Nullable<bool> _IndicaFinanceiro;

			private Nullable<bool> _IndicaItemFiscal;

			private bool _IndicaNfIntegrada;

			private bool _IndicaNfPropria;

			private bool _IndicaProcessaNota;

			private Nullable<bool> _IndicaProduto;

			private string _InscrEstadualTransp;

			private string _LogradouroTransp;

			// Fields with the Lx prefix hold small numeric codes. Most are Nullable<short> or
			// Nullable<byte>, but _LxIndicadorPresenca (short) and _LxModalidadeFrete (byte) are
			// not nullable and start at 0.
			private Nullable<short> _LxFinalidadeEmissaoNf;

			private Nullable<short> _LxIndicadorFormaPgto;

			private short _LxIndicadorPresenca;

			private byte _LxModalidadeFrete;

			private Nullable<short> _LxOrigemNf;

			private Nullable<short> _LxStatusNfe;

			private Nullable<byte> _LxStatusRecebimento;

			private string _MensagemErro;

			private string _MunicipioTransp;

			private string _NaturezaOperacao;

			private string _NfDanfeChave;

			private Nullable<long> _NfNumero;

			private string _NfSerie;

			private string _NomeFantasiaApelidoDest;

			private string _NomeFantasiaApelidoEmiss;

			private string _NomeFantasiaApelidoTransp;

			private string _NomeFantasiaFilial;

			private string _NomeFilial;

			private Nullable<int> _NrAvisoRecebto;

			private string _NumeroTransp;

			private string _ObsNotaFiscal;

			private string _ObsNotaFiscalFisco;

			private string _ObsNotaFiscalFiscoSistema;

			private string _ObsSistema;

			// _PesoBruto, _PesoLiquido and _ValorTotalProduto are non-nullable decimals starting
			// at 0m. The other amounts in this block are Nullable<decimal>, so a missing amount is
			// null, and C# arithmetic on it yields null instead of a number, e.g. 10m + null is
			// null.
			private decimal _PesoBruto;

			private decimal _PesoLiquido;

			private string _RazaoSocialNomeCompletoDest;

			private string _RazaoSocialNomeCompletoEmiss;

			private string _RazaoSocialNomeCompletoFilial;

			private string _RazaoSocialNomeCompletoTransp;

			private string _SiglaDocumentoTipo;

			private string _UfEmiss;

			private string _UfTransp;

			private Nullable<decimal> _ValorAcrescimoItem;

			private Nullable<decimal> _ValorAcrescimoNf;

			private Nullable<decimal> _ValorDescontoItem;

			private Nullable<decimal> _ValorDescontoNf;

			private Nullable<decimal> _ValorDespesa;

			private Nullable<decimal> _ValorFrete;

			private Nullable<decimal> _ValorImpostoAgregado;

			private Nullable<decimal> _ValorSeguro;

			private Nullable<decimal> _ValorTotal;

			private Nullable<decimal> _ValorTotalNf;

			private decimal _ValorTotalProduto;

			private Nullable<short> _LxTipoNotaCredito;

			// One string per Lx code field, matched by name with a lowercase prefix, e.g.
			// _lxModalidadeFreteName beside _LxModalidadeFrete. The code and its text live in
			// separate fields.
			private string _lxFinalidadeEmissaoNfName;

			private string _lxIndicadorFormaPgtoName;

			private string _lxIndicadorPresencaName;

			private string _lxModalidadeFreteName;

			private string _lxOrigemNfName;

			private string _lxStatusNfeName;

			private string _lxStatusRecebimentoName;

			private string _lxTipoNotaCreditoName;

            // Rate of the tax line. IsRequired=true makes the data-contract serializer fail
            // deserialization when the element is absent, and EmitDefaultValue=true writes it even
            // when it is 0. The metadata gives Precision[8:5] and DataFormatString N5, so 18 shows
            // as 18.00000 in the invariant culture. Its FilterDataKey points at a column of the
            // line's own table, unlike the codes below, which are reached through related tables.
            [XmlAttribute()]
            [DataMember(IsRequired=true, Name="AliquotaImposto", EmitDefaultValue=true)]
            [Beltaro.Tools.FunctionalPoint("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.ALIQUOTA_IMPOSTO];IsMeasure[false]")]
            [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.ALIQUOTA_IMPOSTO")]
            [Editable(true), Display(Name="Alíquota", Description="", Order=1, AutoGenerateField = true, GroupName="")]
            public decimal AliquotaImposto {
                get {
                    return _AliquotaImposto;
                }
                set {
					// Decimal != compares numeric value, so 18.0m and 18.00m count as equal.
					// Assigning one over the other runs no validation and raises no events, even
					// though the scale differs.
					if(_AliquotaImposto != value) {
						{
							// Validation sees the incoming value before anything changes. If it
							// throws, the lines after it do not run, so the field and listeners
							// stay on the old value.
							base.ValidateProperty("AliquotaImposto", value);
							// Changing is raised while the field still holds the old value, so
							// handlers can read the property to get the value being replaced.
							this.RaiseDataMemberChanging("AliquotaImposto");
							this._AliquotaImposto = value;
							// Raised only after the store, so handlers reading AliquotaImposto see
							// the new value. Reordering these four calls would hand listeners the
							// wrong value at one of the two notifications.
							this.RaiseDataMemberChanged("AliquotaImposto");
						}
					}
                }
            }
            // Declared length 10 matches Precision[10:0]. The FilterDataKey reaches COD_CLASS_TRIB
            // through LCF_IMPOSTO_REGRA and then LCF_RT_CLASSIFICACAO_TRIBUTARIA, so filtering on
            // it goes via the tax rule linked to this line. Editable(true) and the FunctionalPoint
            // IsEditable[false] are separate settings read by different consumers, so changing one
            // leaves the other as it is.
            [BeltaroStringLength(10)]
            [XmlAttribute()]
            [DataMember(Name="CodClassTrib", EmitDefaultValue=true)]
            [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfRtClassificacaoTributaria1];LookUpTitle[Seleção de (Cod. Class. Tributária)];LookUpQuery[executeLookUpLcfRtClassificacaoTributaria1];LookUpFinalize[finalizeLookUpLcfRtClassificacaoTributaria1];LookUpDisplayColumns[{\"CodClassTrib\" : \"Cod Class Trib\"}];LookUpColumns[{\"CodClassTrib\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LCF_IMPOSTO_REGRA.LCF_RT_CLASSIFICACAO_TRIBUTARIA.COD_CLASS_TRIB];IsMeasure[false]")]
            [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="string#CodClassTrib#false##100##Cod Class Trib#0#true##::LookUpLcfRtClassificacaoTributaria1##false#false##LCF_RT_CLASSIFICACAO_TRIBUTARIA#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable###true#false", EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LCF_IMPOSTO_REGRA.LCF_RT_CLASSIFICACAO_TRIBUTARIA.COD_CLASS_TRIB")]
            [Editable(true), Display(Name="Cod. Class. Tributária", Description="", Order=1, AutoGenerateField = true, GroupName="")]
            public string CodClassTrib {
                get {
                    return _CodClassTrib;
                }
                set {
					// String != compares content ordinally and case-sensitively. "abc" to "ABC"
					// counts as a change and null to null does not, while null to an empty string
					// does.
					if(_CodClassTrib != value) {
						{
							// The property name is passed as a string literal here and to both
							// Raise calls. Renaming the property without changing all three
							// literals leaves them naming the old property.
							base.ValidateProperty("CodClassTrib", value);
							this.RaiseDataMemberChanging("CodClassTrib");
							this._CodClassTrib = value;
							this.RaiseDataMemberChanged("CodClassTrib");
						}
					}
                }
            }
            // Display Order 3 places it after the entries with orders 1 and 2. Its lookup,
            // LookUpLcfRtCreditoPresumido1, shows only the code column, and its FilterDataKey
            // reaches the value through LCF_IMPOSTO_REGRA and LCF_RT_CREDITO_PRESUMIDO.
            [XmlAttribute()]
            [DataMember(Name="CodCreditoPresumido", EmitDefaultValue=true)]
            [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfRtCreditoPresumido1];LookUpTitle[Seleção de (Cod. Crédito Presumido)];LookUpQuery[executeLookUpLcfRtCreditoPresumido1];LookUpFinalize[finalizeLookUpLcfRtCreditoPresumido1];LookUpDisplayColumns[{\"CodCreditoPresumido\" : \"Cod Credito Presumido\"}];LookUpColumns[{\"CodCreditoPresumido\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LCF_IMPOSTO_REGRA.LCF_RT_CREDITO_PRESUMIDO.COD_CREDITO_PRESUMIDO];IsMeasure[false]")]
            [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.Nullable<int>#CodCreditoPresumido#false##0##Cod Credito Presumido#0#true##::LookUpLcfRtCreditoPresumido1##false#false##LCF_RT_CREDITO_PRESUMIDO#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable###true#false", EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LCF_IMPOSTO_REGRA.LCF_RT_CREDITO_PRESUMIDO.COD_CREDITO_PRESUMIDO")]
            [Editable(true), Display(Name="Cod. Crédito Presumido", Description="", Order=3, AutoGenerateField = true, GroupName="")]
            public Nullable<int> CodCreditoPresumido {
                get {
                    return _CodCreditoPresumido;
                }
                set {
					// Lifted comparison on Nullable<int>: null versus 5 is a change, 5 versus 5 is
					// not, and null versus null is not, so setting null on a fresh instance raises
					// nothing.
					if(_CodCreditoPresumido != value) {
						{
							base.ValidateProperty("CodCreditoPresumido", value);
							this.RaiseDataMemberChanging("CodCreditoPresumido");
							this._CodCreditoPresumido = value;
							this.RaiseDataMemberChanged("CodCreditoPresumido");
						}
					}
                }
            }
            // Length 60 matches Precision[60:0]. This one is a LookUpTextBox whose lookup shows
            // IdNotaFiscalItemEntrada, IdNotaFiscalEntrada, CodItemFiscal and DescItemFiscal. In
            // LookUpInfo each of the last three listed columns carries
            // IdNotaFiscalEntrada=IdNotaFiscalEntrada, matching the rows offered against the
            // invoice id this entity holds.
            [BeltaroStringLength(60)]
            [XmlAttribute()]
            [DataMember(Name="CodItemFiscal", EmitDefaultValue=true)]
            [Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfNotaFiscalItemEntrada];LookUpTitle[Seleção de (Código do Item Fiscal)];LookUpQuery[executeLookUpLnfNotaFiscalItemEntrada];LookUpFinalize[finalizeLookUpLnfNotaFiscalItemEntrada];LookUpDisplayColumns[{\"IdNotaFiscalItemEntrada\" : \"Id Nota Fiscal Item Entrada\", \"IdNotaFiscalEntrada\" : \"Id Nota Fiscal Entrada\", \"CodItemFiscal\" : \"Cod Item Fiscal\", \"DescItemFiscal\" : \"Desc Item Fiscal\"}];LookUpColumns[{\"IdNotaFiscalItemEntrada\" : true, \"IdNotaFiscalEntrada\" : true, \"CodItemFiscal\" : true, \"DescItemFiscal\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.COD_ITEM_FISCAL];IsMeasure[false]")]
            [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#CodItemFiscal#false##60:0##Cod Item Fiscal#2#true##::LookUpLnfNotaFiscalItemEntrada##false#false#LNF_NOTA_FISCAL_ITEM_ENTRADA#LNF_NOTA_FISCAL_ITEM_ENTRADA#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#IdNotaFiscalEntrada[IdNotaFiscalEntrada]#IdNotaFiscalItemEntrada[IdNotaFiscalEntrada=IdNotaFiscalEntrada];CodItemFiscal[IdNotaFiscalEntrada=IdNotaFiscalEntrada];DescItemFiscal[IdNotaFiscalEntrada=IdNotaFiscalEntrada]#true#false", EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.COD_ITEM_FISCAL")]
            [Editable(true), Display(Name="Código do Item Fiscal", Description="", Order=2, AutoGenerateField = true, GroupName="")]
            public string CodItemFiscal {
                get {
                    return _CodItemFiscal;
                }
                set {
					if(_CodItemFiscal != value) {
						{
							base.ValidateProperty("CodItemFiscal", value);
							this.RaiseDataMemberChanging("CodItemFiscal");
							// Only this field is stored; _DescItemFiscal, shown beside it in the
							// lookup, is not touched by this setter.
							this._CodItemFiscal = value;
							this.RaiseDataMemberChanged("CodItemFiscal");
						}
					}
                }
            }
            // Length 5 matches Precision[5:0]. The FilterDataKey goes through LCF_IMPOSTO_REGRA to
            // LCF_IMPOSTO_CST. The lookup lists IdRegra and IdImpostoCst beside the code, and in
            // LookUpInfo IdRegra is paired with both CodSituacaoTributaria and IdImpostoCst.
            [BeltaroStringLength(5)]
            [XmlAttribute()]
            [DataMember(Name="CodSituacaoTributaria", EmitDefaultValue=true)]
            [Beltaro.Tools.FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfImpostoRegra];LookUpTitle[Seleção de (Cod. Sit. Tributária Regra)];LookUpQuery[executeLookUpLcfImpostoRegra];LookUpFinalize[finalizeLookUpLcfImpostoRegra];LookUpDisplayColumns[{\"IdRegra\" : \"ID Imposto Regra\", \"CodSituacaoTributaria\" : \"Cod Situacao Tributaria\", \"IdImpostoCst\" : \"Id Imposto Cst\"}];LookUpColumns[{\"IdRegra\" : true, \"CodSituacaoTributaria\" : true, \"IdImpostoCst\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LCF_IMPOSTO_REGRA.LCF_IMPOSTO_CST.COD_SITUACAO_TRIBUTARIA];IsMeasure[false]")]
            [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#CodSituacaoTributaria#false##5:0##Cod Situacao Tributaria#1#true##::LookUpLcfImpostoRegra##false#false#LCF_IMPOSTO_REGRA#LCF_IMPOSTO_REGRA#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#CodSituacaoTributaria,IdImpostoCst[CodSituacaoTributaria,IdImpostoCst]#IdRegra[CodSituacaoTributaria=CodSituacaoTributaria,IdImpostoCst=IdImpostoCst]#true#false", EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LCF_IMPOSTO_REGRA.LCF_IMPOSTO_CST.COD_SITUACAO_TRIBUTARIA")]
            [Editable(true), Display(Name="Cod. Sit. Tributária Regra", Description="", Order=1, AutoGenerateField = true, GroupName="")]
            public string CodSituacaoTributaria {
                get {
                    return _CodSituacaoTributaria;
                }
                set {
					if(_CodSituacaoTributaria != value) {
						{
							base.ValidateProperty("CodSituacaoTributaria", value);
							this.RaiseDataMemberChanging("CodSituacaoTributaria");
							// Only the code is stored; _IdRegra and _IdImpostoCst keep whatever
							// they held before.
							this._CodSituacaoTributaria = value;
							this.RaiseDataMemberChanged("CodSituacaoTributaria");
						}
					}
                }
            }
            // Marked IsRequired=true like AliquotaImposto, and IsNull[false] in its metadata. As a
            // string its field still starts null until assigned, and EmitDefaultValue=true writes
            // that null out rather than omitting it. Display Order 6 is the highest among these
            // properties.
            [BeltaroStringLength(25)]
            [XmlAttribute()]
            [DataMember(IsRequired=true, Name="DescImposto", EmitDefaultValue=true)]
            [Beltaro.Tools.FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfImposto];LookUpTitle[Seleção de (Imposto)];LookUpQuery[executeLookUpLcfImposto];LookUpFinalize[finalizeLookUpLcfImposto];LookUpDisplayColumns[{\"IdImposto\" : \"Id Imposto\", \"DescImposto\" : \"Desc Imposto\"}];LookUpColumns[{\"IdImposto\" : true, \"DescImposto\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LCF_IMPOSTO.DESC_IMPOSTO];IsMeasure[false]")]
            [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescImposto#false##25:0##Desc Imposto#1#true##::LookUpLcfImposto##false#false#LCF_IMPOSTO#LCF_IMPOSTO#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable###true#false", EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LCF_IMPOSTO.DESC_IMPOSTO")]
            [Editable(true), Display(Name="Imposto", Description="", Order=6, AutoGenerateField = true, GroupName="")]
            public string DescImposto {
                get {
                    return _DescImposto;
                }
                set {
					// Same compare, validate and notify sequence as the other setters; assigning
					// the current text again, including null over null, does nothing.
					if(_DescImposto != value) {
						{
							base.ValidateProperty("DescImposto", value);
							this.RaiseDataMemberChanging("DescImposto");
							this._DescImposto = value;
							this.RaiseDataMemberChanged("DescImposto");
						}
					}
                }
            }
        }
}
