/*
 * Holds one tax rule record as a large set of protected backing fields (codes, descriptions, ids,
 * percentages, validity dates and flags), together with five child collections that form a tree of
 * related records. Its methods walk those collections through their properties in the same fixed
 * order (local, authorization, economic group, NCM, operation). GetFlatEntities collects the rule
 * and its descendants into one list, ResetDetails clears the tree, and ResetChangeState marks the
 * rule and its descendants with the state "N". Warning 1591, about missing XML documentation on
 * public members, is turned off for the file and restored after the namespace.
 */
#pragma warning disable 1591
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal
{

    /// <FunctionalPointAttribute>
    /// <ClassDescription>[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LcfImpostoRegra,LcfImpostoRegra.LcfImpostoRegraLocal,LcfImpostoRegra.LcfImpostoRegraAutoriza,LcfImpostoRegra.TbcGrupoEconomico,LcfImpostoRegra.LcfImpostoRegraNcm,LcfImpostoRegra.LcfImpostoRegraOperacao];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdImpostoRegra];ReadOnly[false];Entities[LCF_IMPOSTO_REGRA:IdImpostoRegra|LCF_AGRUPADOR_REGRA_FILIAL:IdAgrupadorRegraFilial|LCF_AGRUPADOR_REGRA_PFJ:IdAgrupadorRegraPfj|LCF_AGRUPADOR_REGRA_PRODUTO:IdAgrupadorRegraProduto|LCF_CODIGO_BENEFICIO_FISCAL:IdCodigoBeneficioFiscal|LCF_ENQUADRAMENTO_LEGAL:IdEnquadramentoLegal|LCF_FORMULA:IdFormula|LCF_MOTIVO_DESONERACAO:IdMotivoDesoneracao|GEO_MUNICIPIO:IdMunicipioDestino|GEO_MUNICIPIO:IdMunicipioOrigem|LCF_NATUREZA_RECEITA:IdNaturezaReceita];SubQueryInfo[];EdmEntityName[LCF_IMPOSTO_REGRA];EntityRelations[GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#GEO_PAIS(GEO_PAIS)#GEO_MOEDA_INDICADOR(GEO_MOEDA_INDICADOR)#GEO_MUNICIPIO1(GEO_MUNICIPIO)#GEO_PAIS1(GEO_PAIS)#GEO_PAIS2(GEO_PAIS)#GEO_UNIDADE_FEDERACAO1(GEO_UNIDADE_FEDERACAO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_CLASSIF_FISCAL(LCF_CLASSIF_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIF_FISCAL1(LCF_CLASSIF_FISCAL)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_FINALIDADE1(LCF_FINALIDADE)#LCF_FINALIDADE2(LCF_FINALIDADE)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#LCF_INDICADOR_FISCAL_PFJ1(LCF_INDICADOR_FISCAL_PFJ)#LCF_OPERACAO(LCF_OPERACAO)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_REGIME_TRIBUTARIO1(LCF_REGIME_TRIBUTARIO)#LCF_CODIGO_FISCAL_OPERACAO(LCF_CODIGO_FISCAL_OPERACAO)#LCF_CODIGO_FISCAL_OPERACAO1(LCF_CODIGO_FISCAL_OPERACAO)#ID_CFOP_INTERESTADUAL_S(LCF_CODIGO_FISCAL_OPERACAO)#ID_CFOP_EXTERIOR_S(LCF_CODIGO_FISCAL_OPERACAO)#LCF_FORMULA(LCF_FORMULA)#LCF_IMPOSTO(LCF_IMPOSTO)#LCF_IMPOSTO1(LCF_IMPOSTO)#LCF_IMPOSTO_CST(LCF_IMPOSTO_CST)#LCF_IMPOSTO_MODALIDADE_BASE(LCF_IMPOSTO_MODALIDADE_BASE)#LCF_MOTIVO_DESONERACAO(LCF_MOTIVO_DESONERACAO)#LCF_ENQUADRAMENTO_LEGAL(LCF_ENQUADRAMENTO_LEGAL)#LCF_NATUREZA_RECEITA(LCF_NATUREZA_RECEITA)#LCF_CODIGO_BENEFICIO_FISCAL(LCF_CODIGO_BENEFICIO_FISCAL)#LCF_IMPOSTO_REGRA_LOCAL_LISTA(LCF_IMPOSTO_REGRA_LOCAL)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_PFJ(TBC_PFJ)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#CTB_CENTRO_RESULTADO(CTB_CENTRO_RESULTADO)#PRD_ITEM_FISCAL(PRD_ITEM_FISCAL)#LCF_CLASSIF_FISCAL_SERVICO(LCF_CLASSIF_FISCAL_SERVICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#LCF_COD_ESPECIFICADOR_ST(LCF_COD_ESPECIFICADOR_ST)#PRD_ITEM_FISCAL_INTEGRACAO_FISCAL_LISTA(PRD_ITEM_FISCAL_INTEGRACAO_FISCAL)#PRD_ITEM_FISCAL_NVE_LISTA(PRD_ITEM_FISCAL_NVE)#ATRIBUTO_1_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_2_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_3_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_4_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_5_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_6_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_7_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_8_S(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_1_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_2_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_3_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_4_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_5_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_6_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_7_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_8_S(LCF_NVE_ESPECIFICACAO)];EdmParentEntityName[];IsIQueryable[true]</ClassDescription>
    /// </FunctionalPointAttribute>
	public partial class LcfImpostoRegra : global::Beltaro.Data.Entity
	{
		#region Protected Fields
		
		/// <summary>
		/// The rate is a non-nullable decimal, so it holds 0m until set, while its "Regular"
		/// counterpart below is nullable and can be absent.
		/// </summary>
		protected decimal _AliquotaImposto;
		protected decimal? _AliquotaImpostoRegular;
		/// <summary>
		/// Code fields such as this one sit beside matching Desc and Id fields for the same related
		/// record, so one lookup is kept as an id, a code and a description.
		/// </summary>
		protected string _CodAgrupadorRegra;
		protected string _CodAgrupadorRegraFilial;
		protected string _CodAgrupadorRegraProduto;
		protected string _CodBandeiraRede;
		protected string _CodBeneficioFiscal;
		protected string _CodCestFinal;
		protected string _CodCestInicial;
		protected string _CodCfop;
		protected string _CodCfopExterior;
		protected string _CodCfopInterestadual;
		protected string _CodClassifFiscal;
		protected string _CodClassifFiscalFim;
		protected string _CodClassifFiscalFinal;
		protected string _CodClassifFiscalInicial;
		protected string _CodClassTrib;
		protected string _CodClassTribRegular;
		protected int? _CodCreditoPresumido;
		protected string _CodEnquadramentoLegal;
		protected string _CodFornecedor;
		protected string _CodigoFilial;
		protected string _CodigoPfj;
		protected string _CodImposto;
		protected string _CodItemFiscalProdutivo;
		protected string _CodItemFiscalRegraLocal;
		protected string _CodModalidadeBase;
		protected string _CodMotivoDesoneracao;
		protected string _CodNaturezaReceita;
		protected string _CodOrigemMercadoria;
		protected string _CodRegimeTributacao;
		protected string _CodRegimeTributacaoPfj;
		protected string _CodSituacaoTributaria;
		protected string _CodSituacaoTributariaRegular;
		protected bool _ControleAlteracaoEntidade;
		protected DateTime? _DataFinalBeneficio;
		protected DateTime? _DataInicioBeneficio;
		/// <summary>
		/// Description fields are plain strings and start as null until something assigns them.
		/// </summary>
		protected string _DescAgrupadorRegraFilial;
		protected string _DescAgrupadorRegraPfj;
		protected string _DescAgrupadorRegraProduto;
		protected string _DescBandeiraRede;
		protected string _DescBeneficioFiscal;
		protected string _DescCestFinal;
		protected string _DescCestInicial;
		protected string _DescCfop;
		protected string _DescCfopExterior;
		protected string _DescCfopInterestadual;
		protected string _DescClassifFiscal;
		protected string _DescClassifFiscalFinal;
		protected string _DescClassTrib;
		protected string _DescClassTribRegular;
		protected string _DescCreditoPresumido;
		protected string _DescEnquadramentoLegal;
		protected string _DescFinalidade;
		protected string _DescFinalidadeItemFiscal;
		protected string _DescFinalidadeStkMov;
		protected string _DescFormula;
		protected string _DescGrupoEconomico;
		protected string _DescImposto;
		protected string _DescImpostoRegra;
		protected string _DescIndicadorFiscalFilial;
		protected string _DescIndicadorFiscalPfj;
		protected string _DescItemFiscalProdutivo;
		protected string _DescItemFiscalRegraLocal;
		protected string _DescModalidadeBase;
		protected string _DescMotivoDesoneracao;
		protected string _DescMunicipioDestino;
		protected string _DescMunicipioOrigem;
		protected string _DescNaturezaReceita;
		protected string _DescOperacao;
		protected string _DescOrigemMercadoria;
		protected string _DescPais;
		protected string _DescPaisDestino;
		protected string _DescPaisOrigem;
		protected string _DescRegimeTributacaoFilial;
		protected string _DescRegimeTributacaoPfj;
		protected string _DescSistemaIntegracao;
		protected string _DescSituacaoTributaria;
		protected string _DescSituacaoTributariaRegular;
		protected string _DescUfDestino;
		protected string _DescUfOrigem;
		protected int? _ExIdBandeiraRede;
		protected int? _ExIdItemFiscalProdutivo;
		protected int? _ExIdPfjFornecedor;
		protected string _Fornecedor;
		/// <summary>
		/// Nullable ids allow a link to be left empty, while the non-nullable ids in this block
		/// (IdGpecon, IdImposto, IdImpostoCst, IdImpostoModalidadeBase, IdImpostoRegra, IdOperacao,
		/// IdPais) hold 0 rather than null when unset.
		/// </summary>
		protected int? _IdAgrupadorRegraFilial;
		protected int? _IdAgrupadorRegraPfj;
		protected int? _IdAgrupadorRegraProduto;
		protected int? _IdCestFinal;
		protected int? _IdCestInicial;
		/// <summary>
		/// The CFOP, fiscal classification, finality and indicator ids use short, unlike most other
		/// ids here, which use int.
		/// </summary>
		protected short? _IdCfop;
		protected short? _IdCfopExterior;
		protected short? _IdCfopInterestadual;
		protected short? _IdClassifFiscal;
		protected short? _IdClassifFiscalFinal;
		protected int? _IdClassTrib;
		protected int? _IdClassTribRegular;
		protected int? _IdCodigoBeneficioFiscal;
		protected int? _IdCreditoPresumido;
		protected int? _IdEnquadramentoLegal;
		protected int? _IdFilialPfj;
		protected short? _IdFinalidade;
		protected short? _IdFinalidadeItemFiscal;
		protected short? _IdFinalidadeStkMov;
		protected int? _IdFormula;
		protected int _IdGpecon;
		protected short _IdImposto;
		protected short _IdImpostoCst;
		protected short? _IdImpostoCstRegular;
		protected short _IdImpostoModalidadeBase;
		/// <summary>
		/// This long id is named as TemporaryKeyName in the class description above, and it is
		/// paired with _TemporaryIdImpostoRegra further down.
		/// </summary>
		protected long _IdImpostoRegra;
		protected int? _IdImpostoRegraExterno;
		protected long? _IdImpostoRegraRelacao;
		protected short? _IdIndicadorFiscalFilial;
		protected short? _IdIndicadorFiscalPfj;
		protected int? _IdItemFiscalRegraLocal;
		protected int? _IdBeltaroLocal;
		protected int? _IdMotivoDesoneracao;
		protected int? _IdMunicipioDestino;
		protected int? _IdMunicipioOrigem;
		protected int? _IdNaturezaReceita;
		protected short _IdOperacao;
		/// <summary>
		/// Origin of goods is stored as a nullable byte, so its values must fit 0 to 255.
		/// </summary>
		protected byte? _IdOrigemMercadoria;
		protected short _IdPais;
		protected short? _IdPaisDestino;
		protected short? _IdPaisOrigem;
		protected int? _IdPfj;
		protected short? _IdRegimeTributarioFilial;
		protected short? _IdRegimeTributarioPfj;
		protected int? _IdSistemaIntegracao;
		protected short? _IdUfBeneficio;
		protected short? _IdUfDestino;
		protected short? _IdUfOrigem;
		/// <summary>
		/// These flags are non-nullable bools, so a new rule starts with each one false.
		/// </summary>
		protected bool _Inativo;
		protected bool _IndicaCompartilhar;
		protected bool _IndicaConsumoFinal;
		protected bool _IndicaListaNcm;
		protected bool _IndicaOperacaoInterestadual;
		/// <summary>
		/// Fields prefixed Lx hold numeric values of small width (byte or short), and the matching
		/// _lx...Name string fields near the end of the block hold a name for five of them.
		/// </summary>
		protected short? _LxClassificacaoRegraImposto;
		protected byte _LxEntradaSaida;
		protected short _LxIncidencia;
		protected short? _LxIndicadorPresenca;
		protected short _LxModalidadeBase;
		protected short? _LxSituacaoRegra;
		protected byte _LxTipoOperacao;
		protected byte? _NivelCfop;
		protected string _NomeFantasiaApelido;
		protected string _NomeFilial;
		/// <summary>
		/// The three score fields are nullable ints, so a rule may carry no score at all.
		/// </summary>
		protected int? _Pontuacao;
		protected int? _PontuacaoComplementar;
		protected int? _PontuacaoGeral;
		/// <summary>
		/// Percentages are non-nullable decimals that start at 0m. Only the regular reduction of
		/// the rate below is nullable.
		/// </summary>
		protected decimal _PorcDiferimento;
		protected decimal _PorcMargemAgregada;
		protected decimal _PorcPagamento;
		protected decimal _PorcRecuperacao;
		protected decimal _PorcReducaoAliquota;
		protected decimal? _PorcReducaoAliquotaRegular;
		protected decimal _PorcReducaoBase;
		protected decimal _PorcRetencao;
		protected string _SiglaPais;
		protected string _SiglaPaisDestino;
		protected string _SiglaPaisOrigem;
		protected string _SiglaUfDestino;
		protected string _SiglaUfOrigem;
		protected string _TextoLegalComplementarNf;
		protected string _UFBeneficioFiscal;
		protected decimal _ValorAliquota;
		/// <summary>
		/// Both validity bounds are nullable DateTime values, so either bound may be missing.
		/// </summary>
		protected DateTime? _VigenciaAte;
		protected DateTime? _VigenciaDe;
		/// <summary>
		/// Temporary key companion to _IdImpostoRegra, typed long to match it.
		/// </summary>
		protected long _TemporaryIdImpostoRegra;
		/// <summary>
		/// Child collections are typed as IEnumerable, so the methods below use Count() and
		/// ToArray() from LINQ. ResetDetails sets them back to null.
		/// </summary>
		protected IEnumerable<LcfImpostoRegraAutoriza> _LcfImpostoRegraAutorizaList;
		protected IEnumerable<LcfImpostoRegraLocal> _LcfImpostoRegraLocalList;
		protected IEnumerable<LcfImpostoRegraNcm> _LcfImpostoRegraNcmList;
		protected IEnumerable<LcfImpostoRegraOperacao> _LcfImpostoRegraOperacaoList;
		protected IEnumerable<TbcGrupoEconomico> _TbcGrupoEconomicoList;
		protected string _lxClassificacaoRegraImpostoName;
		protected string _lxIncidenciaName;
		protected string _lxIndicadorPresencaName;
		protected string _lxSituacaoRegraName;
		protected string _lxTipoOperacaoName;
		/// <summary>
		/// Static, so one repository reference is shared by every LcfImpostoRegra instance, not
		/// held per rule.
		/// </summary>
		private static global::Beltaro.Adm.CadastroBase.BV.Repository.Interface.ITcsSistemaIntegracaoRepository _ITcsSistemaIntegracaoRepository;
		#endregion
		
		#region Constructors
/// <summary>
/// The parameterless constructor only chains to the bool overload with true.
/// </summary>
public LcfImpostoRegra() : this(true)
        {
        }

        /// <summary>
        /// Change state starts as "N", the same value ResetChangeState writes back, so a new rule
        /// and a reset rule carry the same state.
        /// </summary>
        private string _changeState = "N";

        /// <summary>
        /// The body is empty, so apart from _changeState every field keeps its type default: 0,
        /// false or null.
        /// </summary>
        public LcfImpostoRegra(bool setDefaults)
{
}
		#endregion

        #region Public Methods

        /// <summary>
        /// Builds a flat list of this rule and the results of its children's own GetFlatEntities,
        /// in pre-order, so the root always comes first.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            // The rule itself is added before any child, so index 0 of the result is always this
            // instance.
            var retorno = new List<object> { this };

            //detalhe
            if (LcfImpostoRegraLocalList != null && LcfImpostoRegraLocalList.Count() > 0)
            {
                // Each child contributes its own flattened list. For example, with two local items
                // and one NCM item, and each child returning only itself, the result has four
                // entries: the rule, local 1, local 2, then the NCM item.
                foreach (var item in LcfImpostoRegraLocalList)
                {
                    // AddRange keeps the child's order, so grandchildren follow their parent
                    // before the next sibling.
                    retorno.AddRange(item.GetFlatEntities());
                }
            }

            //detalhe
            if (LcfImpostoRegraAutorizaList != null && LcfImpostoRegraAutorizaList.Count() > 0)
            {
                foreach (var item in LcfImpostoRegraAutorizaList)
                {
                    retorno.AddRange(item.GetFlatEntities());
                }
            }

            //detalhe
            if (TbcGrupoEconomicoList != null && TbcGrupoEconomicoList.Count() > 0)
            {
                foreach (var item in TbcGrupoEconomicoList)
                {
                    retorno.AddRange(item.GetFlatEntities());
                }
            }

            //detalhe
            if (LcfImpostoRegraNcmList != null && LcfImpostoRegraNcmList.Count() > 0)
            {
                foreach (var item in LcfImpostoRegraNcmList)
                {
                    retorno.AddRange(item.GetFlatEntities());
                }
            }

            //detalhe
            if (LcfImpostoRegraOperacaoList != null && LcfImpostoRegraOperacaoList.Count() > 0)
            {
                foreach (var item in LcfImpostoRegraOperacaoList)
                {
                    retorno.AddRange(item.GetFlatEntities());
                }
            }
            // With every collection null or empty, the list holds only this rule.
            return retorno;
        }

        /// <summary>
        /// Empties the tree depth-first: each child is reset before the parent drops its reference
        /// to that child's collection.
        /// </summary>
        public virtual void ResetDetails()
        {
            // A null collection is skipped, so calling this twice in a row is harmless.
            if (LcfImpostoRegraLocalList != null)
            {
                     // Children are reset first, so their own collections are also set to null and
                     // nothing below them stays reachable through this rule.
                     foreach (var item in LcfImpostoRegraLocalList)
                         item.ResetDetails();

                // After this, GetFlatEntities no longer returns any local items, and the other
                // collections follow the same pattern below.
                LcfImpostoRegraLocalList = null;
            }

            if (LcfImpostoRegraAutorizaList != null)
            {
                     foreach (var item in LcfImpostoRegraAutorizaList)
                         item.ResetDetails();

                LcfImpostoRegraAutorizaList = null;
            }

            if (TbcGrupoEconomicoList != null)
            {
                     foreach (var item in TbcGrupoEconomicoList)
                         item.ResetDetails();

                TbcGrupoEconomicoList = null;
            }

            if (LcfImpostoRegraNcmList != null)
            {
                     foreach (var item in LcfImpostoRegraNcmList)
                         item.ResetDetails();

                LcfImpostoRegraNcmList = null;
            }

            if (LcfImpostoRegraOperacaoList != null)
            {
                     foreach (var item in LcfImpostoRegraOperacaoList)
                         item.ResetDetails();

                LcfImpostoRegraOperacaoList = null;
            }

        }


	    /// <summary>
	    /// Marks the whole tree as unchanged. Unlike ResetDetails, this keeps every child
	    /// collection and only resets states.
	    /// </summary>
	    public virtual void ResetChangeState()
	    {
            // The root is reset before its children, so the root shows "N" even while the child
            // loops are still running.
            ChangeState = "N";
	        // A null collection is skipped, so a rule whose details were cleared resets only its
	        // own state.
	        if (LcfImpostoRegraLocalList != null)
	        {
	            // ToArray takes a snapshot first, so the loop walks a fixed copy even if the
	            // sequence behind the property changes while children are reset.
	            foreach (var item in LcfImpostoRegraLocalList.ToArray())
	                item.ResetChangeState();
	        }

	        if (LcfImpostoRegraAutorizaList != null)
	        {
	            foreach (var item in LcfImpostoRegraAutorizaList.ToArray())
	                item.ResetChangeState();
	        }

	        if (TbcGrupoEconomicoList != null)
	        {
	            foreach (var item in TbcGrupoEconomicoList.ToArray())
	                item.ResetChangeState();
	        }

	        if (LcfImpostoRegraNcmList != null)
	        {
	            foreach (var item in LcfImpostoRegraNcmList.ToArray())
	                item.ResetChangeState();
	        }

	        if (LcfImpostoRegraOperacaoList != null)
	        {
	            foreach (var item in LcfImpostoRegraOperacaoList.ToArray())
	                item.ResetChangeState();
	        }

	    }

	    #endregion
}
}
#pragma warning restore 1591
