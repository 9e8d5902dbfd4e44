/*
 * Builds and stores the fiscal rules that each store applies to each SKU, and reads them back per
 * store. GeraRegrasFiscaisDasLojas loads stores, SKUs, tax rules, CFOP rules and embedded-tax rows
 * once. It groups stores and products by their fiscal key fields and, for each store/product pair,
 * filters the tax rules with GetListImpostoRegra. GetHash reduces the surviving rules to a hash,
 * so pairs with the same rules share one LJV_REGRA_FISCAL. That rule is then linked to per-tax
 * entries and to per-store SKU rows before everything is saved. BuscaRegrasFiscaisDaLoja maps a
 * store's stored rules into RegraFiscal objects. All methods share the context and repositories
 * created in the constructor.
 */
using Beltaro.Adm.Configuracao.BM;
using Beltaro.Administrativo.BM.Exceptions;
using Beltaro.Administrativo.BM.Rules.CFOP;
using Beltaro.Administrativo.BM.Rules.NotaFiscal;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlClient;
using System.Linq;

namespace Beltaro.Administrativo.BM.Rules.Impostos.Loja
{
    /// <summary>
    /// Holds one data context and three repositories for its whole life, so every method on an
    /// instance reads and writes through the same objects.
    /// </summary>
    public class RegraFiscalLoja
    {
        BeltaroAdministrativo contexto = null;
        Beltaro.Administrativo.BM.Rules.NotaFiscal.RepositorioPFJ repositorioPFJ = null;
        RegraImpostoRepositorio repositorioRegraImposto = null;
        RepositorioRegraFiscal repositorioRegraFiscal = null;
        /// <summary>
        /// Fixed operation id that both the CFOP rules and the tax rules must carry to be used for
        /// store generation.
        /// </summary>
        short idOperacao = 2199;

        /// <summary>
        /// The PFJ and tax-rule repositories receive the shared context; the fiscal-rule repository
        /// is built without that argument.
        /// </summary>
        public RegraFiscalLoja()
        {
            contexto = new BeltaroAdministrativo();
            repositorioPFJ = new RepositorioPFJ(contexto);
            repositorioRegraImposto = new RegraImpostoRepositorio(contexto);
            repositorioRegraFiscal = new RepositorioRegraFiscal();
        }

        /// <summary>
        /// The parameter defaults to null, but a null value throws BusinessModelException. Any
        /// given value is cut to its date part, and tax rules are read as valid on that day.
        /// </summary>
        public void GeraRegrasFiscaisDasLojas(DateTime? dataBase = null)
        {
            dataBase = dataBase.HasValue ? dataBase.Value.Date : throw new BusinessModelException("Data não informada!");

            #region Popula dados necessarios 
            // Every row of the store view is loaded into memory; all later filtering and grouping
            // runs on this list.
            List<W_TBC_FILIAL_REGRA_FISCAL> lFiliaisRegraFiscal = contexto.W_TBC_FILIAL_REGRA_FISCAL.ToList().ToList();
            // The repository is given the store documents and returns pairs of an external store
            // id and a document, matched by document below.
            List<KeyValuePair<int?, string>> lFilialComAlias = repositorioRegraFiscal.GetLojas(lFiliaisRegraFiscal.Select(s => s.CNPJ_CPF).ToList());
            foreach (W_TBC_FILIAL_REGRA_FISCAL filial in lFiliaisRegraFiscal)
            {
                // When no pair matches, FirstOrDefault on a KeyValuePair list yields the default
                // pair, whose Key is null, so IdLojaExterno becomes null.
                filial.IdLojaExterno = lFilialComAlias.Where(w => w.Value == filial.CNPJ_CPF).FirstOrDefault().Key;
            }
            // Lifted comparison makes null > 0 false, so stores with no external id, or an id of 0
            // or less, are dropped here and never get SKU links.
            lFiliaisRegraFiscal = lFiliaisRegraFiscal.Where(f => f.IdLojaExterno > 0).ToList();
            // SKUs come with their supplier lists and, where linked, their excluded item-fiscal id
            // and code; see GetListViewPrdSkuProduto.
            List<W_PRD_SKU_PRODUTO_REGRA_FISCAL> lSkus = GetListViewPrdSkuProduto();
            // Embedded-tax rows already stored are kept in this list and grown during the run, so
            // a new row is saved once and then reused.
            List<LJV_REGRA_FISCAL_EMBUTIDO> lImpostoEmbutidoDeRegraFiscal = repositorioRegraFiscal.GetImpostoEmbutidoDeRegraFiscal();
            List<LCF_REGRA_CFOP> lCfops = new Beltaro.Administrativo.BM.Rules.CFOP.RegraCFOPRepositorio(contexto).GetQueryRegraCFOPLoja();
            // Tax rules are fetched once for the base date; every store and product filter below
            // works on subsets of this list.
            List<LCF_IMPOSTO_REGRA_join_NCMs_join_CESTs> lImpostoRegra = repositorioRegraImposto.GetRegrasImposto(dataBase);

            // Rules whose local part names an item, an excluded item or a store are treated as
            // specific, and force extra store or SKU rows into the loops.
            List<LCF_IMPOSTO_REGRA_join_NCMs_join_CESTs> regrasComEspecifica = lImpostoRegra.Where(w => w.LCF_IMPOSTO_REGRA_LOCAL != null &&
                (w.LCF_IMPOSTO_REGRA_LOCAL.EX_ID_ITEM_FISCAL.HasValue ||
                w.LCF_IMPOSTO_REGRA_LOCAL.ID_ITEM_FISCAL.HasValue ||
                w.LCF_IMPOSTO_REGRA_LOCAL.ID_FILIAL_PFJ.HasValue)).ToList();

            // Fiscal rules found or created in this run, checked by hash before the repository and
            // saved together at the end.
            List<LJV_REGRA_FISCAL> lRegrasFiscaisExistentes = new List<LJV_REGRA_FISCAL>();
            // Stores are collapsed by six fiscal fields into new rows that carry only those
            // fields. Three stores in one state with the same regime, indicator, municipality and
            // grouping become one row. That row has no store id and no external id.
            List<W_TBC_FILIAL_REGRA_FISCAL> lListFiliaisAgrupadas = lFiliaisRegraFiscal.GroupBy(g => new
            {
                g.ID_PAIS,
                g.ID_INDICADOR_FISCAL_PFJ,
                g.ID_REGIME_TRIBUTARIO,
                g.ID_MUNICIPIO,
                g.ID_UF,
                g.ID_AGRUPADOR_REGRA_FILIAL
            }).Select(s => new W_TBC_FILIAL_REGRA_FISCAL()
            {
                ID_PAIS = s.Key.ID_PAIS,
                ID_INDICADOR_FISCAL_PFJ = s.Key.ID_INDICADOR_FISCAL_PFJ,
                ID_REGIME_TRIBUTARIO = s.Key.ID_REGIME_TRIBUTARIO,
                ID_MUNICIPIO = s.Key.ID_MUNICIPIO,
                ID_UF = s.Key.ID_UF,
                ID_AGRUPADOR_REGRA_FILIAL = s.Key.ID_AGRUPADOR_REGRA_FILIAL
            }).ToList();

            // Real store rows named by a specific rule's store id are added next to the grouped
            // rows, so each is processed on its own with its ID_FILIAL_PFJ set.
            lListFiliaisAgrupadas = lListFiliaisAgrupadas.Union(lFiliaisRegraFiscal.Where(w => regrasComEspecifica
                .Where(r => r.LCF_IMPOSTO_REGRA_LOCAL.ID_FILIAL_PFJ.HasValue ||
                            r.LCF_IMPOSTO_REGRA_LOCAL.ID_PFJ.HasValue)
                .Select(s => s.LCF_IMPOSTO_REGRA_LOCAL.ID_FILIAL_PFJ)
                .Contains(w.ID_FILIAL_PFJ))).ToList();

            // Caches of tax links and SKU links made in this run, checked before asking the
            // repository so a link is not built twice.
            List<LJV_REGRA_FISCAL_IMPOSTO> lRegrasFiscaisImpostosExistentes = new List<LJV_REGRA_FISCAL_IMPOSTO>();
            List<LJV_REGRA_FISCAL_SKU> lRegrasFiscaisSkusExistentes = new List<LJV_REGRA_FISCAL_SKU>();
            // Distinct state ids of the stores being processed, used only to limit the
            // embedded-tax query.
            List<short> idsUfFilial = lListFiliaisAgrupadas
                .Where(w => w.ID_UF.HasValue)
                .Select(s => s.ID_UF.Value)
                .Distinct()
                .ToList();

            // Despite its name, this list holds the distinct ID_CLASSIF_FISCAL values of the SKUs;
            // it is passed as the first argument of the embedded-tax queries.
            List<short> idsUfOnlyProdutos = lSkus
                .Where(w => w.ID_CLASSIF_FISCAL.HasValue)
                .Select(s => s.ID_CLASSIF_FISCAL.Value)
                .Distinct()
                .ToList();

            // Loaded once for all states and classifications, then narrowed per store group by
            // GetImpostoEmbutido inside the loop.
            IList<LCF_IMPOSTO_EMBUTIDO> lImpostoEmbutidoPorUf =
                repositorioRegraImposto.GetImpostoEmbutidoPorUF(idsUfOnlyProdutos, idsUfFilial);
            #endregion

            #region Cria/Atualiza as regras e vincula com os Tributos

            foreach (W_TBC_FILIAL_REGRA_FISCAL filialAgrupada in lListFiliaisAgrupadas)
            {
                // Narrows the preloaded embedded-tax rows to this group's state and to the rows in
                // force on or after the base date.
                List<LCF_IMPOSTO_EMBUTIDO> lImpostoEmbutido = GetImpostoEmbutido(idsUfOnlyProdutos, filialAgrupada.ID_UF, dataBase, lImpostoEmbutidoPorUf);
                // CFOP rules must match country and operation; a null regime or indicator on the
                // rule matches any store. They are sorted by PONTUACAO descending, so the first
                // hit below is the highest scored.
                List<LCF_REGRA_CFOP> lRegrasCfops = lCfops.Where(r =>
                    r.ID_PAIS == filialAgrupada.ID_PAIS &&
                    r.ID_OPERACAO == idOperacao &&
                    (r.ID_REGIME_TRIBUTARIO_FILIAL == filialAgrupada.ID_REGIME_TRIBUTARIO || r.ID_REGIME_TRIBUTARIO_FILIAL == null) &&
                    (r.ID_INDICADOR_FISCAL_FILIAL == filialAgrupada.ID_INDICADOR_FISCAL_PFJ || r.ID_INDICADOR_FISCAL_FILIAL == null)).OrderByDescending(o => o.PONTUACAO).ToList();

                // Tax rules for this store profile. Every filtered field on the rule either equals
                // the store's value or is null, so a null field acts as a wildcard.
                var lRegraPorFilial = lImpostoRegra.Where(r =>
                        r.LCF_IMPOSTO_REGRA.ID_PAIS == filialAgrupada.ID_PAIS &&
                        r.ID_OPERACAO_VALIDA == idOperacao &&
                        (r.LCF_IMPOSTO_REGRA.ID_INDICADOR_FISCAL_FILIAL == filialAgrupada.ID_INDICADOR_FISCAL_PFJ || r.LCF_IMPOSTO_REGRA.ID_INDICADOR_FISCAL_FILIAL == null) &&
                        (r.LCF_IMPOSTO_REGRA.ID_REGIME_TRIBUTARIO_FILIAL == filialAgrupada.ID_REGIME_TRIBUTARIO || r.LCF_IMPOSTO_REGRA.ID_REGIME_TRIBUTARIO_FILIAL == null) &&
                        (r.LCF_IMPOSTO_REGRA.ID_MUNICIPIO_ORIGEM == filialAgrupada.ID_MUNICIPIO || r.LCF_IMPOSTO_REGRA.ID_MUNICIPIO_ORIGEM == null) &&
                        (r.LCF_IMPOSTO_REGRA.ID_UF_ORIGEM == filialAgrupada.ID_UF || r.LCF_IMPOSTO_REGRA.ID_UF_ORIGEM == null) &&
                        (r.LCF_IMPOSTO_REGRA.ID_PAIS_ORIGEM == filialAgrupada.ID_PAIS || r.LCF_IMPOSTO_REGRA.ID_PAIS_ORIGEM == null) &&
                        (r.LCF_IMPOSTO_REGRA.ID_AGRUPADOR_REGRA_FILIAL == filialAgrupada.ID_AGRUPADOR_REGRA_FILIAL || r.LCF_IMPOSTO_REGRA.ID_AGRUPADOR_REGRA_FILIAL == null)).ToList();



                // Left null unless loaded below; GetListImpostoRegra then skips the rate fill-in
                // step.
                List<LCF_ICMS_INTERESTADUAL> lIcmsInterestadual = null;
                List<short> lIdImpCSTParaICMSInterestadual = new List<short>() { 8, 9, 10, 20, 37, 38, 44, 48 };
                // The interstate table is read only when some store rule has tax id 10 with one of
                // the listed CST ids, and the store has a state. Both origin and destination are
                // the store's own state.
                if (lRegraPorFilial.Count(w => w.LCF_IMPOSTO_REGRA.ID_IMPOSTO == 10 && lIdImpCSTParaICMSInterestadual.Contains(w.LCF_IMPOSTO_REGRA.ID_IMPOSTO_CST)) > 0 && filialAgrupada.ID_UF.HasValue)
                {
                    lIcmsInterestadual = repositorioRegraImposto.GetListIcmsInterestadualVigente(filialAgrupada.ID_UF.Value, filialAgrupada.ID_UF.Value, dataBase); ;
                }

                // Products are collapsed by six fiscal fields into new rows carrying only those
                // fields. These rows have no ID_SKU, excluded item or supplier list of their own.
                List<W_PRD_SKU_PRODUTO_REGRA_FISCAL> lProdutosParaRegra = lSkus.GroupBy(g => new { g.ID_ORIGEM_MERCADORIA, g.ID_CLASSIF_FISCAL, g.ID_AGRUPADOR_REGRA_PRD, g.COD_ORIGEM_MERCADORIA, g.COD_CLASSIF_FISCAL, g.ID_FINALIDADE }).
                    Select(s => new W_PRD_SKU_PRODUTO_REGRA_FISCAL()
                    {
                        ID_ORIGEM_MERCADORIA = s.Key.ID_ORIGEM_MERCADORIA,
                        ID_CLASSIF_FISCAL = s.Key.ID_CLASSIF_FISCAL,
                        ID_AGRUPADOR_REGRA_PRD = s.Key.ID_AGRUPADOR_REGRA_PRD,
                        COD_ORIGEM_MERCADORIA = s.Key.COD_ORIGEM_MERCADORIA,
                        COD_CLASSIF_FISCAL = s.Key.COD_CLASSIF_FISCAL,
                        ID_FINALIDADE = s.Key.ID_FINALIDADE
                    }).ToList();

                // Excluded item-fiscal ids taken from specific rules; SKUs carrying one of these
                // ids are evaluated one by one.
                List<int?> itensFiscaisComRegraEspecificas = regrasComEspecifica
                    .Where(w => w.LCF_IMPOSTO_REGRA != null && !w.LCF_IMPOSTO_REGRA_LOCAL.EX_ID_ITEM_FISCAL.IsNullOrEmpty())
                    .Select(s => s.LCF_IMPOSTO_REGRA_LOCAL.EX_ID_ITEM_FISCAL)
                    .ToList();

                // Supplier ids named by specific rules; may hold duplicates, which the Union below
                // removes from the resulting SKU ids.
                List<int> fornecedoresComRegraEspecifica = regrasComEspecifica
                    .Where(w => w.LCF_IMPOSTO_REGRA_LOCAL.EX_ID_PFJ_FORNECEDOR.HasValue)
                    .Select(s => s.LCF_IMPOSTO_REGRA_LOCAL.EX_ID_PFJ_FORNECEDOR.Value)
                    .ToList();

                List<int> produtosComRegraEspecificaPorFornecedor = new List<int>();
                foreach (int fornecedor in fornecedoresComRegraEspecifica)
                {
                    // Collects the ids of SKUs whose supplier list contains the supplier, merging
                    // with earlier suppliers without repeats.
                    produtosComRegraEspecificaPorFornecedor = produtosComRegraEspecificaPorFornecedor.Union(lSkus
                        .Where(w => w.FORNECEDOR_LISTA != null && w.FORNECEDOR_LISTA.Count() > 0 && w.FORNECEDOR_LISTA.Contains(fornecedor))
                        .Select(s => s.ID_SKU)
                        .ToList()).ToList();
                }

                // The real SKU rows tied to specific items or suppliers are added beside the
                // grouped rows. They reach GetListImpostoRegra with their own excluded item and
                // supplier list. The grouped rows pass null for both.
                lProdutosParaRegra = lProdutosParaRegra
                    .Union(lSkus.Where(w => itensFiscaisComRegraEspecificas.Contains(w.EX_ID_ITEM_FISCAL)))
                    .Union(lSkus.Where(w => produtosComRegraEspecificaPorFornecedor.Contains(w.ID_SKU)))
                    .OrderBy(o => o.ID_SKU)
                    .Distinct()
                    .ToList();

                foreach (var produtoAgrupado in lProdutosParaRegra)
                {
                    // Each product narrows the full store list into its own list, so every
                    // product in this store group starts from all rules the store matched.
                    var lRegraPorProduto = GetListImpostoRegra(produtoAgrupado.ID_FINALIDADE, produtoAgrupado.ID_ORIGEM_MERCADORIA,
                    produtoAgrupado.ID_AGRUPADOR_REGRA_PRD, produtoAgrupado.ID_CLASSIF_FISCAL,
                    produtoAgrupado.COD_CLASSIF_FISCAL, lRegraPorFilial, lIcmsInterestadual,
                    filialAgrupada.ID_FILIAL_PFJ, filialAgrupada.ID_UF,
                    produtoAgrupado.EX_ID_ITEM_FISCAL, produtoAgrupado.FORNECEDOR_LISTA);

                    LJV_REGRA_FISCAL regraFiscal = null;
                    // An empty rule list gives an empty hash. regraFiscal then stays null, and
                    // this product gets no tax or SKU links for the store group.
                    string hash = lRegraPorProduto.Count() > 0 ? GetHash(lRegraPorProduto) : string.Empty;

                    // The in-run cache is checked first, then the repository by hash. Only if both
                    // miss is a new active rule made, with ID_REGRA_FISCAL still 0.
                    regraFiscal = lRegrasFiscaisExistentes.Where(w => w.HASH_REGRA_FISCAL == hash && !w.INATIVO).ToList().FirstOrDefault();
                    if (regraFiscal == null && !string.IsNullOrEmpty(hash))
                    {
                        regraFiscal = repositorioRegraFiscal.GetRegraFiscal(hash);

                        if (regraFiscal == null)
                            regraFiscal = new LJV_REGRA_FISCAL() { INATIVO = false, HASH_REGRA_FISCAL = hash };
                    }

                    if (regraFiscal != null)
                    {
                        List<LJV_REGRA_FISCAL_IMPOSTO> lListRegrasFiscaisImpostos = new List<LJV_REGRA_FISCAL_IMPOSTO>();

                        foreach (var impostoRegra in lRegraPorProduto)
                        {
                            // The stored tax entry is keyed by the source rule id, so one entry is
                            // shared by every fiscal rule that includes that source rule.
                            LJV_CAD_REGRA_FISCAL cadRegraFiscal = repositorioRegraFiscal.GetCadastroDeRegraFiscal(impostoRegra.LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA);

                            if (cadRegraFiscal == null)
                            {
                                // A missing entry is copied from the source rule with no
                                // taxable-unit data. It is saved at once so ID_CAD_REGRA_FISCAL is
                                // set before the link below needs it.
                                cadRegraFiscal = new LJV_CAD_REGRA_FISCAL
                                {
                                    EX_ID_IMPOSTO_REGRA = impostoRegra.LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA,
                                    ID_IMPOSTO = impostoRegra.LCF_IMPOSTO_REGRA.ID_IMPOSTO,
                                    TAXA_IMPOSTO = impostoRegra.LCF_IMPOSTO_REGRA.ALIQUOTA_IMPOSTO,
                                    ID_IMPOSTO_CST = impostoRegra.LCF_IMPOSTO_REGRA.ID_IMPOSTO_CST,
                                    ID_IMPOSTO_MODALIDADE_BASE = impostoRegra.LCF_IMPOSTO_REGRA.ID_IMPOSTO_MODALIDADE_BASE,
                                    PORC_REDUCAO_BASE = impostoRegra.LCF_IMPOSTO_REGRA.PORC_REDUCAO_BASE,
                                    PORC_MARGEM_AGREGADA = impostoRegra.LCF_IMPOSTO_REGRA.PORC_MARGEM_AGREGADA,
                                    TEXTO_LEGAL_COMPLEMENTAR_NF = impostoRegra.LCF_IMPOSTO_REGRA.TEXTO_LEGAL_COMPLEMENTAR_NF,
                                    FATOR_UNIDADE_TRIBUTAVEL = null,
                                    ID_UNIDADE_TRIBUTAVEL = null
                                };

                                LJV_CAD_REGRA_FISCAL cadRegraFiscalComId = Beltaro.Administrativo.BM.Rules.NotaFiscal.UnitTestIdBeltaro.IdBeltaroRegraFiscalCad(cadRegraFiscal);
                                repositorioRegraFiscal.Add(cadRegraFiscal);
                                repositorioRegraFiscal.SaveChanges();
                            }

                            LJV_REGRA_FISCAL_IMPOSTO regraFiscalImposto = null;

                            // A link is made only for an entry that has an id; an entry left
                            // without one is silently skipped.
                            if (cadRegraFiscal.ID_CAD_REGRA_FISCAL > 0)
                            {
                                // The run cache is searched only for a fiscal rule that already
                                // has an id. A new rule has id 0, so it goes straight to the
                                // repository query with 0.
                                regraFiscalImposto = regraFiscal.ID_REGRA_FISCAL > 0 ? lRegrasFiscaisImpostosExistentes.Where(w => w.ID_CAD_REGRA_FISCAL == cadRegraFiscal.ID_CAD_REGRA_FISCAL && w.ID_REGRA_FISCAL == regraFiscal.ID_REGRA_FISCAL).ToList().FirstOrDefault() : null;

                                if (regraFiscalImposto == null)
                                {
                                    regraFiscalImposto = repositorioRegraFiscal.GetRegraFiscalImposto(cadRegraFiscal.ID_CAD_REGRA_FISCAL, regraFiscal.ID_REGRA_FISCAL);
                                    if (regraFiscalImposto == null)
                                    {
                                        regraFiscalImposto = new LJV_REGRA_FISCAL_IMPOSTO
                                        {
                                            ID_CAD_REGRA_FISCAL = cadRegraFiscal.ID_CAD_REGRA_FISCAL,
                                            LJV_CAD_REGRA_FISCAL = cadRegraFiscal,
                                            ID_REGRA_FISCAL = regraFiscal.ID_REGRA_FISCAL
                                        };
                                    }
                                }

                                lListRegrasFiscaisImpostos.Add(regraFiscalImposto);
                                // Added to the run cache so later products with the same stored
                                // rule reuse this link object.
                                lRegrasFiscaisImpostosExistentes.Add(regraFiscalImposto);
                            }
                        }

                        // Replaces, not merges, the rule's tax links with the ones built for this
                        // product's rule list.
                        regraFiscal.LJV_REGRA_FISCAL_IMPOSTO_LISTA = lListRegrasFiscaisImpostos;


                        // The CFOP is taken only if some rule for this finalidade, or for any
                        // finalidade, has an internal-state CFOP. The value comes from the first
                        // such rule by score, even if that rule's CFOP is null, so idCfop can
                        // still end up null.
                        short? idCfop = null;

                        if (lRegrasCfops.Count(f => (f.ID_FINALIDADE_ITEM_FISCAL == null || f.ID_FINALIDADE_ITEM_FISCAL == produtoAgrupado.ID_FINALIDADE) && f.ID_CFOP_UF_INTERNO != null) > 0)
                            idCfop = lRegrasCfops.Where(f => f.ID_FINALIDADE_ITEM_FISCAL == null || f.ID_FINALIDADE_ITEM_FISCAL == produtoAgrupado.ID_FINALIDADE).FirstOrDefault().ID_CFOP_UF_INTERNO;

                        // Group results are given back to every real store that shares the same
                        // profile, because links are stored per external store id; a store entry
                        // added for a store-specific rule gets its results alone.
                        List<W_TBC_FILIAL_REGRA_FISCAL> lFiliaisIrmasAgrupadas = lFiliaisRegraFiscal.Contains(filialAgrupada) ? new List<W_TBC_FILIAL_REGRA_FISCAL> { filialAgrupada } : lFiliaisRegraFiscal.Where(g => g.ID_PAIS == filialAgrupada.ID_PAIS &&
                                    g.ID_INDICADOR_FISCAL_PFJ == filialAgrupada.ID_INDICADOR_FISCAL_PFJ &&
                                    g.ID_REGIME_TRIBUTARIO == filialAgrupada.ID_REGIME_TRIBUTARIO &&
                                    g.ID_MUNICIPIO == filialAgrupada.ID_MUNICIPIO &&
                                    g.ID_UF == filialAgrupada.ID_UF &&
                                    g.ID_AGRUPADOR_REGRA_FILIAL == filialAgrupada.ID_AGRUPADOR_REGRA_FILIAL).ToList();

                        foreach (W_TBC_FILIAL_REGRA_FISCAL filial in lFiliaisIrmasAgrupadas)
                        {
                            List<LJV_REGRA_FISCAL_SKU> lRegrasFiscaisSkusAgrupados = new List<LJV_REGRA_FISCAL_SKU>();

                            // The real SKUs of this product group are found again by the same key
                            // fields; a single SKU row added for specific rules stands for itself
                            // only.
                            List<W_PRD_SKU_PRODUTO_REGRA_FISCAL> lProdutosAgrupados = lSkus.Contains(produtoAgrupado) ? new List<W_PRD_SKU_PRODUTO_REGRA_FISCAL> { produtoAgrupado } : lSkus.Where(g => g.ID_ORIGEM_MERCADORIA == produtoAgrupado.ID_ORIGEM_MERCADORIA &&
                                    g.ID_CLASSIF_FISCAL == produtoAgrupado.ID_CLASSIF_FISCAL &&
                                    g.ID_AGRUPADOR_REGRA_PRD == produtoAgrupado.ID_AGRUPADOR_REGRA_PRD &&
                                    g.COD_ORIGEM_MERCADORIA == produtoAgrupado.COD_ORIGEM_MERCADORIA &&
                                    g.COD_CLASSIF_FISCAL == produtoAgrupado.COD_CLASSIF_FISCAL &&
                                    g.ID_FINALIDADE == produtoAgrupado.ID_FINALIDADE).Distinct().OrderBy(o => o.ID_SKU).ToList();


                            foreach (var produto in lProdutosAgrupados)
                            {
                                // Tributo rows are built only when the SKU has both a
                                // classification and an origin. INDICA_ORIGEM_NACIONAL must then
                                // have a value, and only embedded rows for the SKU's own
                                // classification are used.
                                List<Tributo> lTributos = produto.ID_CLASSIF_FISCAL != null && produto.ID_ORIGEM_MERCADORIA != null ?
                                    GetListTributos(produto.ID_SKU, produto.INDICA_ORIGEM_NACIONAL.Value,
                                        lImpostoEmbutido.Where(w => w.ID_CLASSIF_FISCAL == produto.ID_CLASSIF_FISCAL).ToList()) : new List<Tributo>();


                                if (lTributos != null)
                                {
                                    foreach (Tributo tributo in lTributos)
                                    {
                                        //Validar se tem algum embutido ja cadastrado com essas configurações
                                        LJV_REGRA_FISCAL_EMBUTIDO regraFiscalEmbutido = lImpostoEmbutidoDeRegraFiscal.Where(w => w.ALIQUOTA_ESTADUAL == tributo.AliquotaEstadual &&
                                                                                                    w.ALIQUOTA_FEDERAL == tributo.AliquotaFederal && w.ALIQUOTA_MUNICIPAL == tributo.AliquotaMunicipal &&
                                                                                                    w.CHAVE_IBPT == tributo.Chave && w.FONTE == tributo.Fonte &&
                                                                                                    ((w.DATA_INICIO_VIGENCIA == tributo.DataInicialVigencia))).FirstOrDefault();
                                        // The new embedded row is saved at once so its id exists
                                        // before the SKU link below refers to it.
                                        if (regraFiscalEmbutido == null)
                                        {
                                            //Cadastra as Configurações de Tributo na Base
                                            regraFiscalEmbutido = new LJV_REGRA_FISCAL_EMBUTIDO
                                            {
                                                ALIQUOTA_FEDERAL = tributo.AliquotaFederal,
                                                ALIQUOTA_ESTADUAL = tributo.AliquotaEstadual,
                                                ALIQUOTA_MUNICIPAL = tributo.AliquotaMunicipal,
                                                FONTE = tributo.Fonte,
                                                CHAVE_IBPT = tributo.Chave,
                                                DATA_INICIO_VIGENCIA = tributo.DataInicialVigencia
                                            };
                                            repositorioRegraFiscal.Add(regraFiscalEmbutido);
                                            repositorioRegraFiscal.SaveChanges();

                                            //adiciona na lista controlada na memória
                                            lImpostoEmbutidoDeRegraFiscal.Add(regraFiscalEmbutido);
                                        }

                                        LJV_REGRA_FISCAL_SKU regraFiscalSku = null;
                                        // A SKU link is identified by store, CFOP, SKU, fiscal
                                        // rule and embedded row. The run cache is checked first,
                                        // then the repository. A new link starts today with no end
                                        // date.
                                        regraFiscalSku = lRegrasFiscaisSkusExistentes.Where(w => w.ID_LOJA == filial.IdLojaExterno &&
                                        w.ID_CFOP == idCfop && w.ID_SKU == produto.ID_SKU &&
                                        w.ID_REGRA_FISCAL == regraFiscal.ID_REGRA_FISCAL && w.ID_REGRA_FISCAL_EMBUTIDO == regraFiscalEmbutido.ID_REGRA_FISCAL_EMBUTIDO).FirstOrDefault();

                                        if (regraFiscalSku == null)
                                        {
                                            regraFiscalSku = repositorioRegraFiscal.GetRegraFiscalSku(filial.IdLojaExterno.Value, produto.ID_SKU, regraFiscal.ID_REGRA_FISCAL, idCfop, regraFiscalEmbutido.ID_REGRA_FISCAL_EMBUTIDO);

                                            if (regraFiscalSku == null)
                                            {
                                                regraFiscalSku = new LJV_REGRA_FISCAL_SKU
                                                {
                                                    ID_REGRA_FISCAL = regraFiscal.ID_REGRA_FISCAL,
                                                    ID_SKU = produto.ID_SKU,
                                                    ID_CFOP = idCfop,
                                                    ID_LOJA = filial.IdLojaExterno.Value,
                                                    DATA_ATIVACAO = DateTime.Now.Date,
                                                    DATA_DESATIVACAO = null,
                                                    ID_REGRA_FISCAL_EMBUTIDO = regraFiscalEmbutido.ID_REGRA_FISCAL_EMBUTIDO
                                                };
                                            }
                                        }

                                        lRegrasFiscaisSkusAgrupados.Add(regraFiscalSku);
                                        // Added to the run cache so the same store, SKU and
                                        // embedded row are not linked twice in this run.
                                        lRegrasFiscaisSkusExistentes.Add(regraFiscalSku);
                                    }

                                }
                            }

                            // SKU links from each sibling store are merged into the rule's list,
                            // so one fiscal rule collects links for every store and SKU that hash
                            // to it.
                            regraFiscal.LJV_REGRA_FISCAL_SKU_LISTA = regraFiscal.LJV_REGRA_FISCAL_SKU_LISTA != null ? regraFiscal.LJV_REGRA_FISCAL_SKU_LISTA.Union(lRegrasFiscaisSkusAgrupados).ToList() : lRegrasFiscaisSkusAgrupados;
                        }

                        // The rule joins the in-run list only once; later products with the same
                        // hash find it at the lookup above instead of creating another.
                        if (lRegrasFiscaisExistentes.Where(w => w.HASH_REGRA_FISCAL == regraFiscal.HASH_REGRA_FISCAL &&
                                 w.ID_REGRA_FISCAL == regraFiscal.ID_REGRA_FISCAL && w.INATIVO == regraFiscal.INATIVO).Count() == 0)
                            lRegrasFiscaisExistentes.Add(regraFiscal);
                    }
                }
            }


            // Flushes what the loop changed on the fiscal-rule repository before new fiscal rules
            // are added.
            repositorioRegraFiscal.SaveChanges();
            #endregion

            #region Grava todas dependencias

            // Each collected rule passes through the id helper; only results without an id are
            // added, and one save then writes them with their attached links.
            if (lRegrasFiscaisExistentes != null && lRegrasFiscaisExistentes.Count() > 0)
            {
                foreach (LJV_REGRA_FISCAL regraFiscal in lRegrasFiscaisExistentes)
                {
                    LJV_REGRA_FISCAL regraFiscalComId = Beltaro.Administrativo.BM.Rules.NotaFiscal.UnitTestIdBeltaro.IdBeltaroRegraFiscal(regraFiscal);
                    if (regraFiscalComId.ID_REGRA_FISCAL <= 0)
                        repositorioRegraFiscal.Add(regraFiscalComId);
                }

                try
                {
                    repositorioRegraFiscal.SaveChanges();
                }
                catch (Exception ex)
                {
                    // Any save failure is rethrown as a plain Exception whose message carries the
                    // full text of the original exception.
                    throw new Exception("Erro ao gravar informações" + ex.ToString());
                }
            }

            #endregion
        }



        /// <summary>
        /// Maps each embedded-tax row to one Tributo, so the output has as many items as the input
        /// and is empty for an empty list. The federal rate is computed by RegraImpostoLoja from
        /// the national-origin flag; the other rates, source, key and start date are copied.
        /// </summary>
        public List<Tributo> GetListTributos(int? idSku, bool indicaOrigemNacional, List<LCF_IMPOSTO_EMBUTIDO> lImpostoEmbutido)
        {
            List<Tributo> lTributos = new List<Tributo>();

            RegraImpostoLoja rIll = new RegraImpostoLoja(); 

            foreach (LCF_IMPOSTO_EMBUTIDO impostoEmbutido in lImpostoEmbutido)
            {
                Tributo tributo = new Tributo
                {
                    ID_Tributo = impostoEmbutido.ID_IMPOSTO_EMBUTIDO,
                    AliquotaFederal = rIll.GetAliquotaFederal(indicaOrigemNacional, impostoEmbutido),
                    AliquotaEstadual = impostoEmbutido.ALIQUOTA_ESTADUAL,
                    AliquotaMunicipal = impostoEmbutido.ALIQUOTA_MUNICIPAL,
                    Fonte = impostoEmbutido.FONTE,
                    Chave = impostoEmbutido.CHAVE_IBPT,
                    DataInicialVigencia = impostoEmbutido.DATA_INICIO_VIGENCIA
                };

                lTributos.Add(tributo);
            }

            return lTributos;
        }

        /// <summary>
        /// Returns null, not an empty list, when the repository finds no rule for the store.
        /// Otherwise each stored rule becomes a RegraFiscal with its tax and SKU lists mapped from
        /// the loaded navigation properties.
        /// </summary>
        public List<RegraFiscal> BuscaRegrasFiscaisDaLoja(int idLoja, DateTime? dataBase = null)
        {
            List<RegraFiscal> lRegraFiscalComHash = null;
            List<LJV_REGRA_FISCAL> lRegraFiscalComHashPorLoja = null;

            lRegraFiscalComHashPorLoja = repositorioRegraFiscal.GetRegraFiscal(idLoja, dataBase);


            if (lRegraFiscalComHashPorLoja != null && lRegraFiscalComHashPorLoja.Count() > 0)
            {
                lRegraFiscalComHash = new List<RegraFiscal>();
                foreach (LJV_REGRA_FISCAL regra in lRegraFiscalComHashPorLoja)
                {
                    RegraFiscal rFiscal = new RegraFiscal
                    {
                        HashRegraFiscal = regra.HASH_REGRA_FISCAL,
                        ID_RegraFiscal = regra.ID_REGRA_FISCAL,
                    };

                    List<RegraFiscalImposto> lRegraFiscalImpostos = new List<RegraFiscalImposto>();

                    foreach (LJV_REGRA_FISCAL_IMPOSTO rFiscalImposto in regra.LJV_REGRA_FISCAL_IMPOSTO_LISTA)
                    {
                        RegraFiscalImposto rFiscalImp = new RegraFiscalImposto
                        {
                            ID_RegraFiscal = rFiscalImposto.ID_REGRA_FISCAL,
                            ID_RegraFiscalImposto = rFiscalImposto.ID_REGRA_FISCAL_IMPOSTO,
                            IdImpostoRegra = rFiscalImposto.LJV_CAD_REGRA_FISCAL.EX_ID_IMPOSTO_REGRA,
                            IdImposto = rFiscalImposto.LJV_CAD_REGRA_FISCAL.ID_IMPOSTO,
                            CodSituacaoTributaria = rFiscalImposto.LJV_CAD_REGRA_FISCAL.LCF_IMPOSTO_CST != null ? rFiscalImposto.LJV_CAD_REGRA_FISCAL.LCF_IMPOSTO_CST.COD_SITUACAO_TRIBUTARIA : null,
                            CodModalidadeBase = rFiscalImposto.LJV_CAD_REGRA_FISCAL.LCF_IMPOSTO_MODALIDADE_BASE != null ? rFiscalImposto.LJV_CAD_REGRA_FISCAL.LCF_IMPOSTO_MODALIDADE_BASE.COD_MODALIDADE_BASE : null,
                            AliquotaImposto = rFiscalImposto.LJV_CAD_REGRA_FISCAL.TAXA_IMPOSTO,
                            PorcReducaoBase = rFiscalImposto.LJV_CAD_REGRA_FISCAL.PORC_REDUCAO_BASE,
                            PorcMargemAgregada = rFiscalImposto.LJV_CAD_REGRA_FISCAL.PORC_MARGEM_AGREGADA,
                            TextoLegal = rFiscalImposto.LJV_CAD_REGRA_FISCAL.TEXTO_LEGAL_COMPLEMENTAR_NF,
                            FatorUnidadeTributavel = rFiscalImposto.LJV_CAD_REGRA_FISCAL.FATOR_UNIDADE_TRIBUTAVEL,
                            IdUnidadeTributavel = rFiscalImposto.LJV_CAD_REGRA_FISCAL.ID_UNIDADE_TRIBUTAVEL
                        };

                        lRegraFiscalImpostos.Add(rFiscalImp);
                    }

                    List<RegraFiscalSku> lRegraFiscalSku = new List<RegraFiscalSku>();

                    foreach (LJV_REGRA_FISCAL_SKU rSku in regra.LJV_REGRA_FISCAL_SKU_LISTA)
                    {
                        RegraFiscalSku rFiscalSku = new RegraFiscalSku
                        {
                            DataAtivacao = rSku.DATA_ATIVACAO,
                            DataDesativacao = rSku.DATA_DESATIVACAO,
                            ID_RegraFiscal = rSku.ID_REGRA_FISCAL,
                            ID_RegraFiscalSku = rSku.ID_REGRA_FISCAL_SKU,
                            IdCFOP = rSku.ID_CFOP,
                            IdLoja = rSku.ID_LOJA,
                            IdRegraFiscalEmbutido = rSku.ID_REGRA_FISCAL_EMBUTIDO,
                            IdSku = rSku.ID_SKU,
                            AliquotaEstadual = rSku.LJV_REGRA_FISCAL_EMBUTIDO.ALIQUOTA_ESTADUAL,
                            AliquotaFederal = rSku.LJV_REGRA_FISCAL_EMBUTIDO.ALIQUOTA_FEDERAL,
                            AliquotaMunicipal = rSku.LJV_REGRA_FISCAL_EMBUTIDO.ALIQUOTA_MUNICIPAL,
                            Chave = rSku.LJV_REGRA_FISCAL_EMBUTIDO.CHAVE_IBPT,
                            Fonte = rSku.LJV_REGRA_FISCAL_EMBUTIDO.FONTE,
                            DataInicioVigencia = rSku.LJV_REGRA_FISCAL_EMBUTIDO.DATA_INICIO_VIGENCIA,
                            CodCFOP = rSku.LCF_CODIGO_FISCAL_OPERACAO != null ? rSku.LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP : null,
                            IdFinalidade = rSku.PRD_SKU_PRODUTO.ID_FINALIDADE
                        };

                        lRegraFiscalSku.Add(rFiscalSku);
                    }


                    rFiscal.RegraFiscalImposto_LISTA = lRegraFiscalImpostos;
                    rFiscal.RegraFiscalSku_LISTA = lRegraFiscalSku;
                    lRegraFiscalComHash.Add(rFiscal);
                }
            }

            return lRegraFiscalComHash;
        }

        /// <summary>
        /// Asks the repository for one checksum per rule and joins them with "@", then checksums
        /// that string. Checksums 12, 7 and 30 give "12@7@30", and the result is its checksum as
        /// text. The joined text follows the order the repository returns, and an empty result
        /// gives an empty hash.
        /// </summary>
        public string GetHash(List<LCF_IMPOSTO_REGRA_join_NCMs_join_CESTs> lRegras)
        {
            string hash = string.Empty;

            List<int> checkSum = repositorioRegraImposto.GetCheckSumRegras(lRegras);

            if (checkSum != null && checkSum.Count() > 0)
            {
                foreach (int check in checkSum)
                {
                    // The first value starts the string; each later one is appended after an "@"
                    // separator.
                    hash = hash == string.Empty ? check.ToString() : hash += "@" + check;
                }
            }

            return !string.IsNullOrEmpty(hash) ? repositorioRegraImposto.GetCheckSum(hash).ToString() : string.Empty;
        }

        /// <summary>
        /// Keeps rows for the given classifications and the store's state; a null state matches
        /// only rows with a null state. The result holds every row starting on or after the base
        /// date plus, per classification, the latest row starting on or before it. With rows
        /// starting on days 10, 40 and 90 and base day 60, days 90 and 40 are kept.
        /// </summary>
        private List<LCF_IMPOSTO_EMBUTIDO> GetImpostoEmbutido(List<short> lIdsClassifFiscal, short? idUfFilial, DateTime? dataBase, IList<LCF_IMPOSTO_EMBUTIDO> lImpEmbutidos)
        {
            List<LCF_IMPOSTO_EMBUTIDO> lRegras;

            lRegras = lImpEmbutidos.Where(w =>
                     lIdsClassifFiscal.Contains(w.ID_CLASSIF_FISCAL.Value) &&
                     w.ID_UF == idUfFilial).ToList();

            List<LCF_IMPOSTO_EMBUTIDO> lRegrasSemDataVigencia = lRegras;
            lRegrasSemDataVigencia = lRegrasSemDataVigencia.Distinct().Where
                (w => lIdsClassifFiscal.Contains(w.ID_CLASSIF_FISCAL.Value) && w.DATA_INICIO_VIGENCIA >= (dataBase.HasValue ? dataBase : DateTime.Today)).ToList();

            List<LCF_IMPOSTO_EMBUTIDO> lRegrasAntigas = new List<LCF_IMPOSTO_EMBUTIDO>();

            foreach (short classif in lIdsClassifFiscal)
            {
                // OrderBy then LastOrDefault picks the most recent start not after the base date,
                // or nothing when all rows start later.
                LCF_IMPOSTO_EMBUTIDO itemAntigo = lRegras.Where(w => w.ID_CLASSIF_FISCAL == classif && w.DATA_INICIO_VIGENCIA <= (dataBase.HasValue ? dataBase : DateTime.Today)).OrderBy(o => o.DATA_INICIO_VIGENCIA).LastOrDefault();
                if (itemAntigo != null)
                    lRegrasAntigas.Add(itemAntigo);
            }

            // A row starting exactly on the base date is in both lists; the union keeps the same
            // instance once.
            lRegrasSemDataVigencia = lRegrasSemDataVigencia.Union(lRegrasAntigas).ToList();

            return lRegrasSemDataVigencia;
        }

        /// <summary>
        /// Filters the store's rules down to those for one product and returns an empty list if
        /// finalidade, origin or classification is missing. Interstate rates are filled in first,
        /// then finalidade, origin and grouping filters apply, with null rule fields as wildcards.
        /// When an NCM code is given, NCM, specific and supplier rules are applied next.
        /// </summary>
        private List<LCF_IMPOSTO_REGRA_join_NCMs_join_CESTs> GetListImpostoRegra(short? idFinalidade, byte? idOrigemMercadoria,
            int? idAgrupadorRegraPrd, int? idClassifFiscal, string codClassifFiscal, IList<LCF_IMPOSTO_REGRA_join_NCMs_join_CESTs> listImpostoRegra, IList<LCF_ICMS_INTERESTADUAL> lIcmsInterestadual, int? idFilialPfj, int? idUF, int? exIdItemFiscal, List<int> idsFornecedores)
        {
            List<LCF_IMPOSTO_REGRA_join_NCMs_join_CESTs> lCrossRegra;

            if (idFinalidade == null || idOrigemMercadoria == null || idClassifFiscal == null)
                lCrossRegra = new List<LCF_IMPOSTO_REGRA_join_NCMs_join_CESTs>();
            else
            {
                List<short> lIdImpCSTParaICMSInterestadual = new List<short> { 8, 9, 10, 20, 37, 38, 44, 48 };
                List<byte> lIdsOrigemImportadas = new List<byte> { 101, 102, 103, 108 };
                foreach (LCF_IMPOSTO_REGRA_join_NCMs_join_CESTs item in listImpostoRegra)
                {

                    // Rates are written into the shared rule objects, not copies. After the first
                    // product sets a rate, later calls see a non-zero rate and leave it unchanged.
                    if (lIcmsInterestadual != null && lIcmsInterestadual.Count() > 0)
                    {
                        LCF_ICMS_INTERESTADUAL lCstAliq = lIcmsInterestadual.Where(w => w.ID_UF_ORIGEM == idUF && w.ID_UF_DESTINO == idUF).FirstOrDefault();
                        LCF_ICMS_INTERESTADUAL lCstAliqAliq = lIcmsInterestadual.Where(w => w.ID_UF_ORIGEM == idUF && w.ID_UF_DESTINO == idUF).FirstOrDefault();

                        // For tax id 10 with rate 0 and a listed CST, origins in the import list
                        // take the import interstate rate and others the plain one. An import
                        // origin with an import rate of 4 gets 4. A missing table row gives 0.
                        if (item.LCF_IMPOSTO_REGRA.ID_IMPOSTO == 10 && item.LCF_IMPOSTO_REGRA.ALIQUOTA_IMPOSTO == 0 && lIdImpCSTParaICMSInterestadual.Contains(item.LCF_IMPOSTO_REGRA.ID_IMPOSTO_CST))
                            item.LCF_IMPOSTO_REGRA.ALIQUOTA_IMPOSTO = (idOrigemMercadoria != null && lIdsOrigemImportadas.Contains(idOrigemMercadoria.Value) ? (lCstAliq != null ? lCstAliq.ALIQUOTA_ICMS_INTERESTADUAL_IMP : 0) : (lCstAliq != null ? lCstAliq.ALIQUOTA_ICMS_INTERESTADUAL : 0));
                        else if (item.LCF_IMPOSTO_REGRA.ID_IMPOSTO == 17 && item.LCF_IMPOSTO_REGRA.ALIQUOTA_IMPOSTO == 0)
                            item.LCF_IMPOSTO_REGRA.ALIQUOTA_IMPOSTO = (idOrigemMercadoria != null && lIdsOrigemImportadas.Contains(idOrigemMercadoria.Value) ? ((lCstAliqAliq != null && lCstAliq != null) ? (lCstAliqAliq.ALIQUOTA_ICMS_INTERESTADUAL - lCstAliq.ALIQUOTA_ICMS_INTERESTADUAL_IMP) : 0) : ((lCstAliqAliq != null && lCstAliq != null) ? (lCstAliqAliq.ALIQUOTA_ICMS_INTERESTADUAL - lCstAliq.ALIQUOTA_ICMS_INTERESTADUAL) : 0));

                        // A negative result from the subtraction above is clamped to zero.
                        if (item.LCF_IMPOSTO_REGRA.ALIQUOTA_IMPOSTO < 0)
                            item.LCF_IMPOSTO_REGRA.ALIQUOTA_IMPOSTO = 0;
                    }
                }

                //Aplica regra para finalidade
                listImpostoRegra = listImpostoRegra.Where(i =>
                    (i.LCF_IMPOSTO_REGRA.ID_FINALIDADE_ITEM_FISCAL == idFinalidade || i.LCF_IMPOSTO_REGRA.ID_FINALIDADE_ITEM_FISCAL == null) &&
                    (i.LCF_IMPOSTO_REGRA.ID_ORIGEM_MERCADORIA == idOrigemMercadoria || i.LCF_IMPOSTO_REGRA.ID_ORIGEM_MERCADORIA == null) &&
                    (i.LCF_IMPOSTO_REGRA.ID_AGRUPADOR_REGRA_PRD == idAgrupadorRegraPrd || i.LCF_IMPOSTO_REGRA.ID_AGRUPADOR_REGRA_PRD == null)).ToList();

                // Without an NCM code, the NCM, specific-rule and supplier steps are all skipped
                // and the finalidade-filtered list is returned.
                if (!string.IsNullOrEmpty(codClassifFiscal))
                {
                    listImpostoRegra = new Beltaro.Administrativo.BM.Rules.Impostos.RegraImposto(contexto).AplicaNCMEspecifica(listImpostoRegra, codClassifFiscal, idClassifFiscal);
                    // Specific rules are applied only if some remain after the NCM step and a
                    // store id or an excluded item id was given.
                    if ((listImpostoRegra.Where(w => w.LCF_IMPOSTO_REGRA_LOCAL != null &&
                        (w.LCF_IMPOSTO_REGRA_LOCAL.EX_ID_ITEM_FISCAL.HasValue ||
                        w.LCF_IMPOSTO_REGRA_LOCAL.ID_ITEM_FISCAL.HasValue ||
                        w.LCF_IMPOSTO_REGRA_LOCAL.ID_FILIAL_PFJ.HasValue)).ToList()).Count() > 0 && (idFilialPfj.HasValue || !exIdItemFiscal.IsNullOrEmpty()))
                        listImpostoRegra = new Beltaro.Administrativo.BM.Rules.Impostos.RegraImposto(contexto).AplicaRegraEspecifica(listImpostoRegra, idFilialPfj, null, null, exIdItemFiscal);

                    //Aplica regras fornecedor
                    var regrasFornecedor = listImpostoRegra.Where(f => f.LCF_IMPOSTO_REGRA_LOCAL != null && f.LCF_IMPOSTO_REGRA_LOCAL.EX_ID_PFJ_FORNECEDOR.HasValue).ToList();

                    // A null idsFornecedores matches no supplier rule.
                    regrasFornecedor = regrasFornecedor.Where(f => idsFornecedores != null && idsFornecedores.Contains(f.LCF_IMPOSTO_REGRA_LOCAL.EX_ID_PFJ_FORNECEDOR.Value)).ToList();

                    if (regrasFornecedor != null && (regrasFornecedor.Count()) > 0)
                    {
                        foreach (var item in regrasFornecedor)
                        {
                            // A supplier rule is appended as a new wrapper only when the list
                            // holds no rule for the same tax id.
                            if (listImpostoRegra.Count(f => f.LCF_IMPOSTO_REGRA.ID_IMPOSTO == item.LCF_IMPOSTO_REGRA.ID_IMPOSTO) == 0)
                            {
                                listImpostoRegra.Add(new LCF_IMPOSTO_REGRA_join_NCMs_join_CESTs
                                {
                                    LCF_IMPOSTO_REGRA = item.LCF_IMPOSTO_REGRA,
                                    LCF_IMPOSTO_REGRA_LOCAL = item.LCF_IMPOSTO_REGRA_LOCAL,
                                    LCF_IMPOSTO_REGRA_NCM = item.LCF_IMPOSTO_REGRA_NCM,
                                    PONTUACAO_GERAL = item.PONTUACAO_GERAL,
                                    ALIQUOTA_IMPOSTO = item.ALIQUOTA_IMPOSTO,
                                    ID_FINALIDADE_OPERACAO_VALIDA = item.ID_FINALIDADE_OPERACAO_VALIDA,
                                    ID_OPERACAO_VALIDA = item.ID_OPERACAO_VALIDA,
                                    INDICA_OPERACAO_PRINCIPAL = item.INDICA_OPERACAO_PRINCIPAL,
                                    LX_TIPO_ACEITE = item.LX_TIPO_ACEITE
                                });
                            }
                        }
                    }
                }

                // Returns a new list, so callers do not share the list object built in this
                // method.
                lCrossRegra = listImpostoRegra.ToList();
            }
            return lCrossRegra;
        }

        #region Busca informações para o dados do SKU

        /// <summary>
        /// Reads SKUs with their suppliers, then adds item-fiscal data from a separate
        /// configuration context. The updated SKU objects are the ones matched by excluded item id
        /// in GeraRegrasFiscaisDasLojas.
        /// </summary>
        private List<W_PRD_SKU_PRODUTO_REGRA_FISCAL> GetListViewPrdSkuProduto()
        {

            List<W_PRD_SKU_PRODUTO_REGRA_FISCAL> wPrdSkus = new List<W_PRD_SKU_PRODUTO_REGRA_FISCAL>();

            wPrdSkus = repositorioRegraFiscal.GetProdutosComFornecedores();

            BeltaroAdmConfiguracao beltaroAdm = new BeltaroAdmConfiguracao();

            List<W_PRD_SKU_PRODUTO_REGRA_FISCAL> lSkus = wPrdSkus;

            // Only item-fiscal links with a source SKU are read, each with its item code and
            // description, into memory before matching.
            var lSkusItemFiscal = beltaroAdm.PRD_ITEM_FISCAL_SKU
                .Where(f => f.EX_ID_SKU_ORIGEM != null)
                .Select(f => new
                {
                    f.EX_ID_SKU_ORIGEM,
                    f.ID_ITEM_FISCAL,
                    f.PRD_ITEM_FISCAL.COD_ITEM_FISCAL,
                    f.PRD_ITEM_FISCAL.DESC_ITEM_FISCAL
                }).ToList();

            if (lSkusItemFiscal != null && lSkusItemFiscal.Count() > 0)
            {
                foreach (W_PRD_SKU_PRODUTO_REGRA_FISCAL sku in lSkus)
                {
                    // When several links share a source SKU, only the first found is copied onto
                    // the SKU; SKUs without a link keep their repository values.
                    var res = lSkusItemFiscal.Where(w => w.EX_ID_SKU_ORIGEM == sku.ID_SKU).FirstOrDefault();
                    if (res != null)
                    {
                        sku.EX_ID_ITEM_FISCAL = res.ID_ITEM_FISCAL;
                        sku.COD_ITEM_FISCAL = res.COD_ITEM_FISCAL;
                        sku.DESC_ITEM_FISCAL = res.DESC_ITEM_FISCAL;
                    }
                }
            }

            return lSkus;
        }
        #endregion

    }

}
