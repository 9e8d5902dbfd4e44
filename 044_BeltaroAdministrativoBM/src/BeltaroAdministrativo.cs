/*
 * Declares the fields of a partial Entity Framework DbContext for fiscal and registry tables. The
 * fields are a string-keyed object dictionary, a few identifier and flag fields, and one private
 * field per table or view, typed as ExtendedDbSet or DbSetView. Only _bValue and the static
 * _securityHelper have initializers; every other field holds its default (null, or 0 for the int
 * ids) until some member assigns it. The security helper is static and shared by every context
 * instance, while all other state belongs to one instance. A DbContext instance is not
 * thread-safe, so each thread or unit of work should get its own instance.
 */
namespace Beltaro.Administrativo.BM
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Data.Entity.ModelConfiguration.Conventions;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;
    using EntityFramework.Utilities;
    using Beltaro.LinqExtensions;
    using System.Collections.Concurrent;

    public partial class BeltaroAdministrativo : DbContext
    {
        /// <summary>
        /// Created with each context instance, so it is never null at the start and is never shared
        /// between instances. Keys use the default ordinal, case-sensitive string comparer, so "A"
        /// and "a" are different entries. Dictionary.Add throws on a duplicate key, while the
        /// indexer overwrites the old value. Values are stored as object, so readers must cast them
        /// back, and a wrong cast throws InvalidCastException. Dictionary is not synchronized, so
        /// concurrent writers on one instance would corrupt it.
        /// </summary>
        Dictionary<string, object> _bValue = new Dictionary<String, Object>();

        #region _securityHelper
        /// <summary>
        /// Runs once, during type initialization, before the first use of the class, and then
        /// serves all instances in the AppDomain. If SecurityHelper.Create throws here, the runtime
        /// wraps the error in a TypeInitializationException, and every later attempt to use
        /// BeltaroAdministrativo fails the same way for the rest of the AppDomain's life.
        /// </summary>
        static ISecurityHelper _securityHelper = Beltaro.Business.Tools.SecurityHelper.Create();
        #endregion

        #region Atributos
        /// <summary>
        /// Defaults to 0 until assigned, so a value of 0 cannot be told apart from "never set"
        /// unless a reader checks for it.
        /// </summary>
        private int _idBeltaro;
        /// <summary>
        /// Nullable, so null is a distinct state from any real Guid, including Guid.Empty. Readers
        /// must handle null before using .Value, or an InvalidOperationException is thrown.
        /// </summary>
        private Guid? _applicationId;
        /// <summary>
        /// Has three states: null, true and false. Null is separate from false, so a plain boolean
        /// test on .Value throws while the field is still unassigned.
        /// </summary>
        private bool? _isUserMultiGpecon;
        /// <summary>
        /// Like _idBeltaro, starts at 0 and holds that value until something assigns it.
        /// </summary>
        private int _idGpecon;
        /// <summary>
        /// Also starts at 0 and remains 0 until assigned.
        /// </summary>
        private int _idApp;
        #endregion

        #region Estruturas de tabelas
        /// <summary>
        /// LCF_AGRUPADOR_REGRA is followed by four sets whose names extend it with _FILIAL,
        /// _ITEM_FISCAL, _PFJ and _PRODUTO. Every set field in this region is a reference that
        /// stays null until assigned, so any accessor must create or fetch the set before returning
        /// it.
        /// </summary>
        private ExtendedDbSet<LCF_AGRUPADOR_REGRA> _lCF_AGRUPADOR_REGRA;
        private ExtendedDbSet<LCF_AGRUPADOR_REGRA_FILIAL> _lCF_AGRUPADOR_REGRA_FILIAL;
        private ExtendedDbSet<LCF_AGRUPADOR_REGRA_ITEM_FISCAL> _lCF_AGRUPADOR_REGRA_ITEM_FISCAL;
        private ExtendedDbSet<LCF_AGRUPADOR_REGRA_PFJ> _lCF_AGRUPADOR_REGRA_PFJ;
        private ExtendedDbSet<LCF_AGRUPADOR_REGRA_PRODUTO> _lCF_AGRUPADOR_REGRA_PRODUTO;
        private ExtendedDbSet<MVD_AGENDADOR_ARQ_DIGITAL> _mVD_AGENDADOR_ARQ_DIGITAL;
        private ExtendedDbSet<MVD_INFORMACAO_COMPLEMENTAR> _mVD_INFORMACAO_COMPLEMENTAR;
        /// <summary>
        /// These fields are typed per entity, so changing an entity class name means changing the
        /// generic argument of its matching field here as well.
        /// </summary>
        private ExtendedDbSet<LNF_CONTROLE_PRAZO_NFE> _lNF_CONTROLE_PRAZO_NFE;
        private ExtendedDbSet<LNF_DECLARACAO_EXPORTACAO> _lNF_DECLARACAO_EXPORTACAO;
        private ExtendedDbSet<LNF_REGISTRO_EXPORTACAO> _lNF_REGISTRO_EXPORTACAO;
        /// <summary>
        /// The LNF_DI_ names nest in steps: LNF_DI_DECLARACAO_IMPORTACAO, then LNF_DI_ADICAO, then
        /// LNF_DI_ADICAO_ITEM and LNF_DI_ADICAO_IMPOSTO. LNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM
        /// pairs the entry-item name with the ADICAO_ITEM name.
        /// </summary>
        private ExtendedDbSet<LNF_DI_DECLARACAO_IMPORTACAO> _lNF_DI_DECLARACAO_IMPORTACAO;
        private ExtendedDbSet<LNF_DI_ADICAO> _lNF_DI_ADICAO;
        private ExtendedDbSet<LNF_DI_ADICAO_ITEM> _lNF_DI_ADICAO_ITEM;
        private ExtendedDbSet<LNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM> _lNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM;
        private ExtendedDbSet<LNF_DI_ADICAO_IMPOSTO> _lNF_DI_ADICAO_IMPOSTO;
        private ExtendedDbSet<LNF_DOCUMENTO_FISCAL_ITEM_REFERENCIADO> _lNF_DOCUMENTO_FISCAL_ITEM_REFERENCIADO;
        private ExtendedDbSet<LNF_DOCUMENTO_FISCAL_REFERENCIADO> _lNF_DOCUMENTO_FISCAL_REFERENCIADO;
        /// <summary>
        /// Each set named with _INTEGRACAO_FISCAL has a matching _LOG_INTEGRACAO_FISCAL set. There
        /// are six such pairs, for the SAIDA, ENTRADA, PRD_ITEM_FISCAL, RELACIONADA, LCF and MVD
        /// prefixes; the MVD pair sits further down the region.
        /// </summary>
        private ExtendedDbSet<LNF_NOTA_FISCAL_SAIDA_INTEGRACAO_FISCAL> _lNF_NOTA_FISCAL_SAIDA_INTEGRACAO_FISCAL;
        private ExtendedDbSet<LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FISCAL> _lNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FISCAL;
        private ExtendedDbSet<LNF_NOTA_FISCAL_SAIDA_LOG_INTEGRACAO_FISCAL> _lNF_NOTA_FISCAL_SAIDA_LOG_INTEGRACAO_FISCAL;
        private ExtendedDbSet<LNF_NOTA_FISCAL_ENTRADA_LOG_INTEGRACAO_FISCAL> _lNF_NOTA_FISCAL_ENTRADA_LOG_INTEGRACAO_FISCAL;
        private ExtendedDbSet<PRD_ITEM_FISCAL_INTEGRACAO_FISCAL> _pRD_ITEM_FISCAL_INTEGRACAO_FISCAL;
        private ExtendedDbSet<PRD_ITEM_FISCAL_LOG_INTEGRACAO_FISCAL> _pRD_ITEM_FISCAL_LOG_INTEGRACAO_FISCAL;
        private ExtendedDbSet<LNF_NOTA_FISCAL_RELACIONADA_LOG_INTEGRACAO_FISCAL> _lNF_NOTA_FISCAL_RELACIONADA_LOG_INTEGRACAO_FISCAL;
        private ExtendedDbSet<LNF_NOTA_FISCAL_RELACIONADA_INTEGRACAO_FISCAL> _lNF_NOTA_FISCAL_RELACIONADA_INTEGRACAO_FISCAL;
        private ExtendedDbSet<LCF_INTEGRACAO_FISCAL> _lCF_INTEGRACAO_FISCAL;
        private ExtendedDbSet<LCF_LOG_INTEGRACAO_FISCAL> _lCF_LOG_INTEGRACAO_FISCAL;
        private ExtendedDbSet<LNF_STATUS_NOTA_FISCAL_DOME> _lNF_STATUS_NOTA_FISCAL_DOME;
        private ExtendedDbSet<PRD_ITEM_FISCAL_ADM> _pRD_ITEM_FISCAL_ADM;
        private ExtendedDbSet<LNF_MANIFESTACAO_DESTINATARIO> _lNF_MANIFESTACAO_DESTINATARIO;
        private ExtendedDbSet<LNF_NOTA_FISCAL_AUT_XML_FILIAL> _lNF_NOTA_FISCAL_AUT_XML_FILIAL;
        private ExtendedDbSet<LNF_NOTA_FISCAL_AUT_XML> _lNF_NOTA_FISCAL_AUT_XML;
        private ExtendedDbSet<LNF_NOTA_FISCAL_CC> _lNF_NOTA_FISCAL_CC;
        /// <summary>
        /// The ENTRADA fields from here down to the item sets mirror the SAIDA fields further down.
        /// Each side has _PARCELA, _ATENDIMENTO, _ROMANEIO and _FATURA header sets, plus item sets
        /// with _ROMANEIO, _VEICULO and _IMPOSTO. The sides differ in a few sets: ENTRADA has
        /// _IMPOSTO_ORIG and an _INTEGRACAO_DOME set, and SAIDA has _IMPOSTO_DEV_ORIG.
        /// </summary>
        private ExtendedDbSet<LNF_NOTA_FISCAL_ENTRADA> _lNF_NOTA_FISCAL_ENTRADA;
        private ExtendedDbSet<LNF_NOTA_FISCAL_ENTRADA_ATENDIMENTO> _lNF_NOTA_FISCAL_ENTRADA_ATENDIMENTO;
        private ExtendedDbSet<LNF_NOTA_FISCAL_ENTRADA_PARCELA> _lNF_NOTA_FISCAL_ENTRADA_PARCELA;
        private ExtendedDbSet<LNF_NOTA_FISCAL_ENTRADA_ROMANEIO> _lNF_NOTA_FISCAL_ENTRADA_ROMANEIO;
        private ExtendedDbSet<LNF_NOTA_FISCAL_ENTRADA_FATURA> _lNF_NOTA_FISCAL_ENTRADA_FATURA;
        private ExtendedDbSet<LJV_LOJA> _lJV_LOJA;
        private ExtendedDbSet<LNF_NOTA_FISCAL_TRANSITO> _lNF_NOTA_FISCAL_TRANSITO;
        private ExtendedDbSet<LNF_NOTA_FISCAL_TRANSITO_ITEM> _lNF_NOTA_FISCAL_TRANSITO_ITEM;
        private ExtendedDbSet<LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_DOME> _lNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_DOME;
        private ExtendedDbSet<LNF_NOTA_FISCAL_ITEM_ENTRADA> _lNF_NOTA_FISCAL_ITEM_ENTRADA;
        private ExtendedDbSet<LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO> _lNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO;
        private ExtendedDbSet<LNF_ITEM_FISCAL_ITEM_PFJ> _lNF_ITEM_FISCAL_ITEM_PFJ;
        private ExtendedDbSet<LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO> _lNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO;
        private ExtendedDbSet<LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO> _lNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO;
        private ExtendedDbSet<LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG> _lNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG;
        private ExtendedDbSet<LNF_NOTA_FISCAL_LOG> _lNF_NOTA_FISCAL_LOG;
        private ExtendedDbSet<MVD_DOCUMENTO_MOV_RESUMO_NF> _mVD_DOCUMENTO_MOV_RESUMO_NF;
        private ExtendedDbSet<LNF_INUTILIZACAO_NF> _lNF_INUTILIZACAO_NF;
        private ExtendedDbSet<LNF_INUTILIZACAO> _lNF_INUTILIZACAO;
        private ExtendedDbSet<PRD_ITEM_FISCAL> _pRD_ITEM_FISCAL;
        private ExtendedDbSet<PRD_ITEM_FISCAL_NVE> _pRD_ITEM_FISCAL_NVE;
        private ExtendedDbSet<PRD_ITEM_FISCAL_SKU> _pRD_ITEM_FISCAL_SKU;
        private ExtendedDbSet<PRD_ITEM_FISCAL_CEST> _pRD_ITEM_FISCAL_CEST;
        private ExtendedDbSet<LNF_NOTA_FISCAL_PAGAMENTO> _lNF_NOTA_FISCAL_PAGAMENTO;
        /// <summary>
        /// This is the SAIDA counterpart of the ENTRADA block above. Its item sets pair up name for
        /// name, except that _IMPOSTO_DEV_ORIG stands where the ENTRADA side has _IMPOSTO_ORIG.
        /// </summary>
        private ExtendedDbSet<LNF_NOTA_FISCAL_SAIDA> _lNF_NOTA_FISCAL_SAIDA;
        private ExtendedDbSet<LNF_NOTA_FISCAL_SAIDA_PARCELA> _lNF_NOTA_FISCAL_SAIDA_PARCELA;
        private ExtendedDbSet<LNF_NOTA_FISCAL_SAIDA_ATENDIMENTO> _lNF_NOTA_FISCAL_SAIDA_ATENDIMENTO;
        private ExtendedDbSet<LNF_NOTA_FISCAL_SAIDA_ROMANEIO> _lNF_NOTA_FISCAL_SAIDA_ROMANEIO;
        private ExtendedDbSet<LNF_NOTA_FISCAL_SAIDA_FATURA> _lNF_NOTA_FISCAL_SAIDA_FATURA;
        private ExtendedDbSet<LNF_NOTA_FISCAL_ITEM_SAIDA> _lNF_NOTA_FISCAL_ITEM_SAIDA;
        private ExtendedDbSet<LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO> _lNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO;
        private ExtendedDbSet<LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO> _lNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO;
        private ExtendedDbSet<LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO> _lNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO;
        private ExtendedDbSet<LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG> _lNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG;
        private ExtendedDbSet<LNF_NOTA_FISCAL_XML> _lNF_NOTA_FISCAL_XML;
        /// <summary>
        /// LNF_NOTA_FISCAL_XML_IMP_DIRETA has its own _LOG set on the next line, in the same
        /// pattern as the integration and log pairs.
        /// </summary>
        private ExtendedDbSet<LNF_NOTA_FISCAL_XML_IMP_DIRETA> _lNF_NOTA_FISCAL_XML_IMP_DIRETA;
        private ExtendedDbSet<LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG> _lNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG;
        private ExtendedDbSet<LNF_NOTA_FISCAL_OBS_FISCO_CONT> _lNF_NOTA_FISCAL_OBS_FISCO_CONT;
        private ExtendedDbSet<LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT> _lNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT;
        private ExtendedDbSet<LNF_REF_PAGAMENTO_ANTECIPADO> _lNF_REF_PAGAMENTO_ANTECIPADO;
        private ExtendedDbSet<LNF_REF_PAGAMENTO_ANTECIPADO_ITEM> _lNF_REF_PAGAMENTO_ANTECIPADO_ITEM;
        private ExtendedDbSet<LNF_NOTA_FISCAL_VINCULO> _lNF_NOTA_FISCAL_VINCULO;
        private ExtendedDbSet<LNF_NOTA_FISCAL_EVENTO> _lNF_NOTA_FISCAL_EVENTO;
        private ExtendedDbSet<LNF_NOTA_FISCAL_TIPO_EVENTO> _lNF_NOTA_FISCAL_TIPO_EVENTO;
        private ExtendedDbSet<LNF_NOTA_FISCAL_ITEM_EVENTO> _lNF_NOTA_FISCAL_ITEM_EVENTO;
        private ExtendedDbSet<LNF_NOTA_FISCAL_ITEM_RASTRO> _lNF_NOTA_FISCAL_ITEM_RASTRO;
        private ExtendedDbSet<LNF_NOTA_FISCAL_ITEM_RATEIO> _lNF_NOTA_FISCAL_ITEM_RATEIO;
        private ExtendedDbSet<LNF_NOTA_FISCAL_RATEIO> _lNF_NOTA_FISCAL_RATEIO;
        private ExtendedDbSet<LNF_NOTA_FISCAL_ITEM_RELACIONADA> _lNF_NOTA_FISCAL_ITEM_RELACIONADA;
        private ExtendedDbSet<LNF_NOTA_FISCAL_SALDO_RETORNAR> _lNF_NOTA_FISCAL_SALDO_RETORNAR;
        private ExtendedDbSet<LNF_NOTA_FISCAL_RELACIONADA> _lNF_NOTA_FISCAL_RELACIONADA;
        private ExtendedDbSet<LNF_NOTA_FISCAL_CUPOM_REFERENCIADO> _lNF_NOTA_FISCAL_CUPOM_REFERENCIADO;
        private ExtendedDbSet<LNF_NOTA_FISCAL_ATENDIMENTO> _lNF_NOTA_FISCAL_ATENDIMENTO;
        /// <summary>
        /// Four LNF_NOTA_FISCAL_ST_ sets follow: _SALDO, _SALDO_INTEGRACAO, _MOV and
        /// _SALDO_ENTRADA. The _SALDO_INTEGRACAO set has no matching log set.
        /// </summary>
        private ExtendedDbSet<LNF_NOTA_FISCAL_ST_SALDO> _lNF_NOTA_FISCAL_ST_SALDO;
        private ExtendedDbSet<LNF_NOTA_FISCAL_ST_SALDO_INTEGRACAO> _lNF_NOTA_FISCAL_ST_SALDO_INTEGRACAO;
        private ExtendedDbSet<LNF_NOTA_FISCAL_ST_MOV> _lNF_NOTA_FISCAL_ST_MOV;
        private ExtendedDbSet<LNF_NOTA_FISCAL_ST_SALDO_ENTRADA> _lNF_NOTA_FISCAL_ST_SALDO_ENTRADA;
        private ExtendedDbSet<LNF_OPERACAO_FILTRO> _lNF_OPERACAO_FILTRO;
        /// <summary>
        /// This is one of exactly three DbSetView fields; all other set fields are ExtendedDbSet.
        /// Its entity name is the LNF_OPERACAO_FILTRO name from the line above with a _W suffix, so
        /// the two fields hold different types even though their names share a stem.
        /// </summary>
        private DbSetView<LNF_OPERACAO_FILTRO_W> _lNF_OPERACAO_FILTRO_W;
        private ExtendedDbSet<LCF_IMPOSTO_REGRA_AUTORIZA> _lCF_IMPOSTO_REGRA_AUTORIZA;
        private ExtendedDbSet<LCF_IMPOSTO_REGRA_LOCAL> _lCF_IMPOSTO_REGRA_LOCAL;
        private ExtendedDbSet<MVD_DOCUMENTO_SERIE_FILIAL> _mVD_DOCUMENTO_SERIE_FILIAL;
        private ExtendedDbSet<MVD_DOCUMENTO_SERIE> _mVD_DOCUMENTO_SERIE;
        /// <summary>
        /// The second DbSetView field. Its entity name carries the W_ prefix, unlike the TBC_FILIAL
        /// ExtendedDbSet on the next line.
        /// </summary>
        private DbSetView<W_TBC_FILIAL_REGRA_FISCAL> _w_TBC_FILIAL_REGRA_FISCAL;
        private ExtendedDbSet<TBC_FILIAL> _tBC_FILIAL;
        private ExtendedDbSet<TBC_PFJ> _tBC_PFJ;
        private ExtendedDbSet<LNF_CONDICAO_PAGAMENTO> _lNF_CONDICAO_PAGAMENTO;
        private ExtendedDbSet<LNF_CONDICAO_PAGAMENTO_PARCELA> _lNF_CONDICAO_PAGAMENTO_PARCELA;
        private ExtendedDbSet<MVD_DOCUMENTO_TIPO> _mVD_DOCUMENTO_TIPO;
        private ExtendedDbSet<TCS_MOEDA_INDICADOR> _tCS_MOEDA_INDICADOR;
        private ExtendedDbSet<LCF_OPERACAO_FINALIDADE> _lCF_OPERACAO_FINALIDADE;
        private ExtendedDbSet<LCF_FINALIDADE> _lCF_FINALIDADE;
        private ExtendedDbSet<LCF_OPERACAO> _lCF_OPERACAO;
        private ExtendedDbSet<TBC_FORNECEDOR> _tBC_FORNECEDOR;
        private ExtendedDbSet<TBC_PFJ_ENDERECO> _tBC_PFJ_ENDERECO;
        private ExtendedDbSet<GEO_PAIS> _gEO_PAIS;
        private ExtendedDbSet<GEO_UNIDADE_FEDERACAO> _gEO_UNIDADE_FEDERACAO;
        private ExtendedDbSet<LCF_CLASSIFICACAO_FISCAL> _lCF_CLASSIFICACAO_FISCAL;
        private ExtendedDbSet<LCF_IMPOSTO> _lCF_IMPOSTO;
        private ExtendedDbSet<MVD_DOCUMENTO_SEQUENCIAL> _mVD_DOCUMENTO_SEQUENCIAL;
        private ExtendedDbSet<TBC_GRUPO_ECONOMICO> _tBC_GRUPO_ECONOMICO;
        /// <summary>
        /// MVD_DOCUMENTO_SEQUENCIAL_GPECON shares the GPECON stem with _idGpecon and
        /// _isUserMultiGpecon, but no code in this class links this field to those ones.
        /// </summary>
        private ExtendedDbSet<MVD_DOCUMENTO_SEQUENCIAL_GPECON> _mVD_DOCUMENTO_SEQUENCIAL_GPECON;
        private ExtendedDbSet<MVD_DOCUMENTO_CLASSE> _mVD_DOCUMENTO_CLASSE;
        private ExtendedDbSet<MVD_DOCUMENTO_SUBCLASSE> _mVD_DOCUMENTO_SUBCLASSE;
        private ExtendedDbSet<MVD_PONTEIRO_CONTROLE> _mVD_PONTEIRO_CONTROLE;
        private ExtendedDbSet<GEO_MUNICIPIO> _gEO_MUNICIPIO;
        private ExtendedDbSet<LCF_CLASSIF_FISCAL> _lCF_CLASSIF_FISCAL;
        private ExtendedDbSet<LCF_CLASSIF_FISCAL_SERVICO> _lCF_CLASSIF_FISCAL_SERVICO;
        private ExtendedDbSet<LCF_CLASSIFICACAO_SERVICO> _lCF_CLASSIFICACAO_SERVICO;
        private ExtendedDbSet<LCF_INDICADOR_FISCAL_PFJ> _lCF_INDICADOR_FISCAL_PFJ;
        private ExtendedDbSet<LCF_MODELO_FISCAL> _lCF_MODELO_FISCAL;
        private ExtendedDbSet<LCF_ORIGEM_MERCADORIA> _lCF_ORIGEM_MERCADORIA;
        private ExtendedDbSet<LCF_REGIME_TRIBUTARIO> _lCF_REGIME_TRIBUTARIO;
        private ExtendedDbSet<MVD_DOC_TIPO_OPERACAO> _mVD_DOC_TIPO_OPERACAO;
        private ExtendedDbSet<LCF_CODIGO_FISCAL_OPERACAO> _lCF_CODIGO_FISCAL_OPERACAO;
        private ExtendedDbSet<LCF_REGRA_CFOP> _lCF_REGRA_CFOP;
        private ExtendedDbSet<LCF_FORMULA> _lCF_FORMULA;
        private ExtendedDbSet<LCF_FORMULA_ITEM> _lCF_FORMULA_ITEM;
        private ExtendedDbSet<LCF_IMPOSTO_CST> _lCF_IMPOSTO_CST;
        private ExtendedDbSet<LCF_IMPOSTO_MODALIDADE_BASE> _lCF_IMPOSTO_MODALIDADE_BASE;
        private ExtendedDbSet<LCF_IMPOSTO_REGRA> _lCF_IMPOSTO_REGRA;
        private ExtendedDbSet<LCF_IMPOSTO_TEXTO_LEGAL> _lCF_IMPOSTO_TEXTO_LEGAL;
        private ExtendedDbSet<LCF_MOTIVO_DESONERACAO> _lCF_MOTIVO_DESONERACAO;
        private ExtendedDbSet<LCF_CFOP_OPERACAO_ENTRADA> _lCF_CFOP_OPERACAO_ENTRADA;
        private ExtendedDbSet<LCF_IMPOSTO_EMBUTIDO> _lCF_IMPOSTO_EMBUTIDO;
        /// <summary>
        /// The third and last DbSetView field, again with the W_ prefix. A new view-typed field has
        /// to be declared as DbSetView like these, not as ExtendedDbSet.
        /// </summary>
        private DbSetView<W_GEO_ENDERECO> _w_GEO_ENDERECO;
        private ExtendedDbSet<LCF_COD_ESPECIFICADOR_ST> _lCF_COD_ESPECIFICADOR_ST;
        private ExtendedDbSet<LCF_NVE_ATRIBUTO> _lCF_NVE_ATRIBUTO;
        private ExtendedDbSet<LCF_NVE_ESPECIFICACAO> _lCF_NVE_ESPECIFICACAO;
        private ExtendedDbSet<LCF_ICMS_INTERESTADUAL> _lCF_ICMS_INTERESTADUAL;
        private ExtendedDbSet<LCF_COD_ESPECIFICADOR_ST_CLASSIF> _lCF_COD_ESPECIFICADOR_ST_CLASSIF;
        private ExtendedDbSet<LCF_OPERACAO_PRAZO_RETORNO> _lCF_OPERACAO_PRAZO_RETORNO;
        private ExtendedDbSet<LCF_CLASSIFICACAO_UNIDADE_EX> _lCF_CLASSIFICACAO_UNIDADE_EX;
        private ExtendedDbSet<LCF_UNIDADE_MEDIDA_EX> _lCF_UNIDADE_MEDIDA_EX;
        private ExtendedDbSet<LCF_NCM_IPI> _lCF_NCM_IPI;
        /// <summary>
        /// This is the MVD integration and log pair, the last of the six _INTEGRACAO_FISCAL pairs.
        /// </summary>
        private ExtendedDbSet<MVD_INTEGRACAO_FISCAL> _mVD_INTEGRACAO_FISCAL;
        private ExtendedDbSet<MVD_LOG_INTEGRACAO_FISCAL> _mVD_LOG_INTEGRACAO_FISCAL;
        private ExtendedDbSet<FIN_CONTA> _fIN_CONTA;
        private ExtendedDbSet<TBC_TRANSPORTADORA> _tBC_TRANSPORTADORA;
        private ExtendedDbSet<TBC_INTERMEDIADOR_TRANSACAO> _tBC_INTERMEDIADOR_TRANSACAO;
        private ExtendedDbSet<PRD_SKU_PRODUTO> _pRD_SKU_PRODUTO;
        private ExtendedDbSet<TBC_UNIDADE_MEDIDA> _tBC_UNIDADE_MEDIDA;
        private ExtendedDbSet<LCF_CODIGO_BENEFICIO_FISCAL> _lCF_CODIGO_BENEFICIO_FISCAL;
        private ExtendedDbSet<MVD_DOCUMENTO_MOV> _mVD_DOCUMENTO_MOV;
        private ExtendedDbSet<MVD_DOCUMENTO_MOV_RESUMO> _mVD_DOCUMENTO_MOV_RESUMO;
        private ExtendedDbSet<TBC_CLIENTE_ATACADO> _tBC_CLIENTE_ATACADO;
        private ExtendedDbSet<TBC_INTERMEDIADOR_TRANSACAO_FILIAL> _tBC_INTERMEDIADOR_TRANSACAO_FILIAL;
        private ExtendedDbSet<TBC_UNIDADE_EX_CONVERSAO> _tBC_UNIDADE_EX_CONVERSAO;
        private ExtendedDbSet<CTB_CENTRO_RESULTADO> _cTB_CENTRO_RESULTADO;
        private ExtendedDbSet<FIN_CONTA_TIPO> _fIN_CONTA_TIPO;
        private ExtendedDbSet<LCF_OPERACAO_RELACIONADA> _lCF_OPERACAO_RELACIONADA;
        private ExtendedDbSet<LCF_OPERACAO_PERFIL> _lCF_OPERACAO_PERFIL;
        private ExtendedDbSet<LCF_IMPOSTO_REGRA_NCM> _lCF_IMPOSTO_REGRA_NCM;
        private ExtendedDbSet<LCF_ENQUADRAMENTO_LEGAL> _lCF_ENQUADRAMENTO_LEGAL;
        private ExtendedDbSet<LCF_NATUREZA_RECEITA> _lCF_NATUREZA_RECEITA;
        private ExtendedDbSet<LCF_IMPOSTO_REGRA_OPERACAO> _lCF_IMPOSTO_REGRA_OPERACAO;
        private ExtendedDbSet<LCF_COD_ESPECIF_ST> _lCF_COD_ESPECIF_ST;
        private ExtendedDbSet<LCF_IMPOSTO_REGRA_CEST> _lCF_IMPOSTO_REGRA_CEST;
        /// <summary>
        /// These four LCF_RT_ sets form one group, keyed by the shared RT prefix: _ALIQ_UF,
        /// _CLASS_TRIB_CST, _CLASSIFICACAO_TRIBUTARIA and _CREDITO_PRESUMIDO.
        /// </summary>
        private ExtendedDbSet<LCF_RT_ALIQ_UF> _lCF_RT_ALIQ_UF;
        private ExtendedDbSet<LCF_RT_CLASS_TRIB_CST> _lCF_RT_CLASS_TRIB_CST;
        private ExtendedDbSet<LCF_RT_CLASSIFICACAO_TRIBUTARIA> _lCF_RT_CLASSIFICACAO_TRIBUTARIA;
        private ExtendedDbSet<LCF_RT_CREDITO_PRESUMIDO> _lCF_RT_CREDITO_PRESUMIDO;
        private ExtendedDbSet<GEO_CEP> _gEO_CEP;
        private ExtendedDbSet<TBC_PFJ_END_ELETRONICO> _tBC_PFJ_END_ELETRONICO;
        private ExtendedDbSet<TBC_PFJ_TELEFONE> _tBC_PFJ_TELEFONE;
        private ExtendedDbSet<TBC_REGIAO_COMERCIAL> _tBC_REGIAO_COMERCIAL;
        private ExtendedDbSet<TBC_BANDEIRA_REDE> _tBC_BANDEIRA_REDE;
        private ExtendedDbSet<TBC_PFJ_ATRIBUTO_ESPECIALISTA> _tBC_PFJ_ATRIBUTO_ESPECIALISTA;
        private ExtendedDbSet<GEO_MOEDA_INDICADOR> _gEO_MOEDA_INDICADOR;
        private ExtendedDbSet<GEO_REGIAO> _gEO_REGIAO;
        private ExtendedDbSet<GEO_REGIAO_MEMBRO> _gEO_REGIAO_MEMBRO;
        /// <summary>
        /// This is the last set field in the region. A new table field can be added anywhere in the
        /// list, because the fields are referenced by name and not by position.
        /// </summary>
        private ExtendedDbSet<TBC_FILIAL_IEST_UF> _tBC_FILIAL_IEST_UF;
        #endregion
    }
}
