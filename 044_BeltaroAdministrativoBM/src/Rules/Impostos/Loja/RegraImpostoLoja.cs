/*
 * Builds the tax package a store's point of sale uses. It takes a branch found by CNPJ and a store
 * found by ID or by that CNPJ, loads the store's SKUs, CFOP rules, tax rules and interstate ICMS
 * rows, and turns them into an ImpostosPDV holding rules, SKUs and embedded-tax entries. The
 * GetRegrasImpostoLoja overloads resolve branch, store, operation and purpose, then hand the data
 * to GetListSku. GetListSku groups SKUs that share fiscal fields, computes each group's rules once
 * and copies them to every SKU of the group. GetRegrasImpostoLojaIPI takes the same path with a
 * fixed operation and purpose and with GetListSkuIPI, which handles each SKU alone.
 * GetListImpostoRegra keeps at most one rule per tax for a SKU, adding supplier-scoped rules
 * first; all queries share one administrative context, which Dispose releases.
 */
using Beltaro.Adm.Configuracao.BM;
using Beltaro.Administrativo.BM.Exceptions;
using Beltaro.Administrativo.BM.Rules.CFOP;
using Beltaro.Administrativo.BM.Rules.NotaFiscal;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Administrativo.BM.Rules.Impostos.Loja
{
    // The stores are read from the operational context, so LJV_LOJA here is the operational entity.
    using LJV_LOJA = Beltaro.Operacional.BM.LJV_LOJA;

    /// <summary>
    /// Implements IDisposable because it holds the administrative context used by every repository
    /// field, so instances belong in a using block.
    /// </summary>
    public class RegraImpostoLoja : IDisposable
    {
        /// <summary>
        /// These are the default operation and purpose, used when no store ID is given or the store
        /// has no main operation/purpose. Each call copies them into locals, so a store's main
        /// operation/purpose applies to that call only.
        /// </summary>
        private int idOperacao = 2199;
        /// <summary>
        /// A null default purpose means the rule queries get a null purpose whenever the store has
        /// no packed main operation/purpose.
        /// </summary>
        private short? idFinalidadeOperacao = null;
        /// <summary>
        /// Page size for the SKU ID lookup: GetListViewPrdSkuProduto sends the IDs to ValidaSku in
        /// chunks of at most this many.
        /// </summary>
        private int qtdePagina = 1000;
        /// <summary>
        /// Creates and owns a new administrative context; every repository and rule helper below is
        /// built on that same context, so all queries of this object share it.
        /// </summary>
        public RegraImpostoLoja()
        {
            contexto = new BeltaroAdministrativo();
            repositorioPFJ = new RepositorioPFJ(contexto);
            regraCFOPRepositorio = new RegraCFOPRepositorio(contexto);
            regraImpostoRepositorio = new RegraImpostoRepositorio(contexto);
            regraImposto = new RegraImposto(contexto);
        }
        /// <summary>
        /// Uses the caller's context instead of creating one, yet Dispose still disposes it, so the
        /// caller's context is closed along with this object.
        /// </summary>
        public RegraImpostoLoja(BeltaroAdministrativo contexto)
        {
            this.contexto = contexto;
            repositorioPFJ = new RepositorioPFJ(contexto);
            regraCFOPRepositorio = new RegraCFOPRepositorio(contexto);
            regraImpostoRepositorio = new RegraImpostoRepositorio(contexto);
            regraImposto = new RegraImposto(contexto);
        }
        /// <summary>
        /// Busca as regras de imposto das lojas a partir da bandeira
        /// </summary>
        /// <param name="CNPJ"></param>
        /// <param name="listIdsSku"></param>
        /// <param name="dataBase"></param>
        /// <param name="idLoja"></param>
        /// <returns></returns>
        public ImpostosPDV GetRegrasImpostoLoja(string CNPJ, List<int> listIdsSku, DateTime? dataBase = null, int? idLoja = null)
        {
            // An empty SKU list is rejected before any database work is done.
            if (listIdsSku.Count < 1) throw new BusinessModelException("Não foi enviado nenhum SKU para busca de Impostos.");
            // The branch must exist and have a UF, because GetListSku and GetListImpostoRegra
            // later filter embedded-tax and interstate rows by filial.ID_UF.
            TBC_PFJ filial = repositorioPFJ.BuscaPFJ(CNPJ);
            if (filial == null) throw new BusinessModelException("Filial não cadastrada.");
            if (!filial.ID_UF.HasValue) throw new BusinessModelException("UF da filial não encontrada.");
            BeltaroOperacional contextoOperacao = new BeltaroOperacional();
            // This placeholder is always replaced by one of the two lookups below.
            LJV_LOJA loja = new LJV_LOJA();
            // The locals start from the defaults; only a store found by ID can override them, and
            // only for this call.
            int idOperacao = this.idOperacao;
            short? idFinalidadeOperacao = this.idFinalidadeOperacao;

            // With a store ID, the store is read by ID and its packed main operation/purpose may
            // replace the defaults. Without one, the first store whose branch has this CNPJ is
            // used and the defaults stay.
            if (!idLoja.IsNullOrEmpty())
            {
                loja = contextoOperacao.LJV_LOJA.Where(f => f.ID_LOJA == idLoja).FirstOrDefault();
                if (loja.IsNullOrEmpty()) throw new Exception("Loja não encontrada para o ID: ." + idLoja.ToString());
                int? idOperacaoFinalidade = loja.ID_OPERACAO_FINALIDADE_PRINCIPAL;
                if (!idOperacaoFinalidade.IsNullOrEmpty())
                {
                    // ID_OPERACAO_FINALIDADE_PRINCIPAL packs two values into one number. The first
                    // four digits are the operation and the last three are the purpose. For
                    // example, 2199001 gives operation 2199 and purpose 1. Both are written to
                    // this call's locals, so later calls on this same object start from the defaults.
                    idOperacao = Convert.ToInt32(idOperacaoFinalidade.ToString().Substring(0, 4));
                    idFinalidadeOperacao = Convert.ToInt16(idOperacaoFinalidade.ToString().Right(3));
                }
            }
            else
            {
                loja = contextoOperacao.LJV_LOJA.Where(f => f.TBC_FILIAL.TBC_PFJ.CNPJ_CPF == CNPJ).FirstOrDefault();
                if (loja.IsNullOrEmpty()) throw new Exception("Loja com o CNPJ " + CNPJ + " não encontrada.");
            }
            // The banner is required because the tax rule query below is keyed by it; a store
            // without one stops the call here.
            if (loja.ID_BANDEIRA_REDE.IsNullOrEmpty()) throw new Exception("A Loja não possui bandeira informada.");

            int? idBandeiraRede = loja.ID_BANDEIRA_REDE;

            // SKUs, CFOP rules and tax rules are loaded separately and only combined in
            // GetListSku.
            List<W_PRD_SKU_PRODUTO_REGRA_FISCAL> listSkuProduto = GetListViewPrdSkuProduto(listIdsSku);
            // CFOP rules are chosen by branch, operation and purpose; GetListSku later picks a
            // SKU's default CFOP from them by finality.
            IList<LCF_REGRA_CFOP> listCfopRegra = new RegraCFOPLoja(contexto).CarregaRegras(filial, idOperacao, idFinalidadeOperacao);

            // The repository returns a pair whose Key holds the tax rules and whose Value holds
            // the interstate ICMS rows, matching the GetListSku parameters they are passed to.
            var regras = new RegraImpostoRepositorio(contexto).GetRegrasImpostoLoja(filial, idBandeiraRede.Value, idOperacao, idFinalidadeOperacao, null, dataBase);
            var result = GetListSku(listSkuProduto, listCfopRegra, regras.Key, regras.Value, dataBase, filial);
            return result;
        }

        /// <summary>
        /// Busca as regras de imposto das lojas na operação e finalidade examinada
        /// </summary>
        /// <param name="CNPJ"></param>
        /// <param name="idBandeiraRede"></param>
        /// <param name="idLjvCanalVenda"></param>
        /// <param name="dataBase"></param>
        /// <param name="idLoja"></param>
        /// <returns></returns>
        public ImpostosPDV GetRegrasImpostoLoja(string CNPJ, int idBandeiraRede, int idLjvCanalVenda, DateTime? dataBase = null, int? idLoja = null)
        {
            // Unlike the first overload, the banner and sales channel come from the caller and the
            // SKUs are all those ValidaSku returns for that pair. There is no empty-SKU or
            // store-banner check, but the store lookup still runs, can throw, and only serves to
            // pick the operation and purpose.
            TBC_PFJ filial = repositorioPFJ.BuscaPFJ(CNPJ);
            if (filial == null) throw new BusinessModelException("Filial não cadastrada.");
            if (!filial.ID_UF.HasValue) throw new BusinessModelException("UF da filial não encontrada.");

            BeltaroOperacional contextoOperacao = new BeltaroOperacional();
            LJV_LOJA loja = new LJV_LOJA();
            int idOperacao = this.idOperacao;
            short? idFinalidadeOperacao = this.idFinalidadeOperacao;

            if (!idLoja.IsNullOrEmpty())
            {
                loja = contextoOperacao.LJV_LOJA.Where(f => f.ID_LOJA == idLoja).FirstOrDefault();
                if (loja.IsNullOrEmpty()) throw new Exception("Loja não encontrada para o ID: ." + idLoja.ToString());
                int? idOperacaoFinalidade = loja.ID_OPERACAO_FINALIDADE_PRINCIPAL;
                if (!idOperacaoFinalidade.IsNullOrEmpty())
                {
                    // Same split as the first overload: the first four digits are the operation
                    // and the last three are the purpose. The values apply to this call only.
                    idOperacao = Convert.ToInt32(idOperacaoFinalidade.ToString().Substring(0, 4));
                    idFinalidadeOperacao = Convert.ToInt16(idOperacaoFinalidade.ToString().Right(3));
                }
            }
            else
            {
                loja = contextoOperacao.LJV_LOJA.Where(f => f.TBC_FILIAL.TBC_PFJ.CNPJ_CPF == CNPJ).FirstOrDefault();
                if (loja.IsNullOrEmpty()) throw new Exception("Loja com o CNPJ " + CNPJ + " não encontrada.");
            }


            // No SKU ID list here, so there is no paging and no copy of fiscal item data from
            // PRD_ITEM_FISCAL_SKU.
            List<W_PRD_SKU_PRODUTO_REGRA_FISCAL> listSkuProduto = GetListViewPrdSkuProduto(idBandeiraRede, idLjvCanalVenda);
            IList<LCF_REGRA_CFOP> listCfopRegra = new RegraCFOPLoja(contexto).CarregaRegras(filial, idOperacao, idFinalidadeOperacao);

            // The caller's banner is used, not the banner of the store found above.
            var regras = new RegraImpostoRepositorio(contexto).GetRegrasImpostoLoja(filial, idBandeiraRede, idOperacao, idFinalidadeOperacao, null, dataBase);
            var result = GetListSku(listSkuProduto, listCfopRegra, regras.Key, regras.Value, dataBase, filial);
            return result;
        }

        /// <summary>
        /// Returns the IPI incidence stored for one tax rule ID, read through a new repository on
        /// the shared context.
        /// </summary>
        public short GetRegrasImpostoLojaIPIIncidencia(long idRegraImposto)
        {
            var result = new RegraImpostoRepositorio(contexto).GetIncidencia(idRegraImposto);
            return result;
        }

        /// <summary>
        /// Loads IPI tax rules for the store with this CNPJ and the given SKUs. It uses a fixed
        /// operation and purpose instead of the store's, has no store-ID path and loads no CFOP
        /// rules.
        /// </summary>
        public ImpostosPDV GetRegrasImpostoLojaIPI(string CNPJ, List<int> listIdsSku, DateTime? dataBase = null)
        {
            if (listIdsSku.Count < 1) throw new BusinessModelException("Não foi enviado nenhum SKU para busca de Impostos.");
            TBC_PFJ filial = repositorioPFJ.BuscaPFJ(CNPJ);
            if (filial == null) throw new BusinessModelException("Filial não cadastrada.");
            if (!filial.ID_UF.HasValue) throw new BusinessModelException("UF da filial não encontrada.");
            BeltaroOperacional contextoOperacao = new BeltaroOperacional();
            // Only ID_LOJA and ID_BANDEIRA_REDE are projected, so just those columns of the first
            // matching store are read.
            IQueryable<LJV_LOJA> lojas = contextoOperacao.LJV_LOJA.Where(f => f.TBC_FILIAL.TBC_PFJ.CNPJ_CPF == CNPJ);
            var lojasQuery = lojas.Select(f => new
            {
                ID_LOJA = f.ID_LOJA,
                ID_BANDEIRA_REDE = f.ID_BANDEIRA_REDE,
            });
            var loja = lojasQuery.FirstOrDefault();

            if (loja == null) throw new Exception("Loja com o CNPJ " + CNPJ + " não encontrada.");
            if (loja.ID_BANDEIRA_REDE.IsNullOrEmpty()) throw new Exception("A Loja não possui bandeira informada.");

            int? idBandeiraRede = loja.ID_BANDEIRA_REDE.Value;

            List<W_PRD_SKU_PRODUTO_REGRA_FISCAL> listSkuProduto = GetListViewPrdSkuProduto(listIdsSku);
            // Operation 2680, purpose 990 and the third argument marked SAIDA_TRIBUTADA are fixed;
            // the store's main operation/purpose is not consulted.
            var regras = new RegraImpostoRepositorio(contexto).GetRegrasImpostoLoja(filial, idBandeiraRede.Value, 2680, 990, 20/*SAIDA_TRIBUTADA*/, dataBase);
            // The IPI build keeps every SKU separate and attaches no CFOP or embedded tax.
            var result = GetListSkuIPI(listSkuProduto, regras.Key, regras.Value, dataBase, filial);
            return result;
        }

        #region INTERNOS
        /// <summary>
        /// Resolves SKU IDs into fiscal view rows page by page. It then copies fiscal item ID, code
        /// and description onto SKUs linked to a fiscal item through EX_ID_SKU_ORIGEM.
        /// </summary>
        private List<W_PRD_SKU_PRODUTO_REGRA_FISCAL> GetListViewPrdSkuProduto(List<int> listIdsSku)
        {
            List<W_PRD_SKU_PRODUTO_REGRA_FISCAL> result = new List<W_PRD_SKU_PRODUTO_REGRA_FISCAL>();
            // Ceiling division. 2500 IDs give 2500 % 1000 = 500, so 2 + 1 = 3 pages of 1000, 1000
            // and 500; 2000 IDs give exactly 2 pages; an empty list gives 0 pages.
            int pages = listIdsSku.Count % qtdePagina != 0 ? (listIdsSku.Count / qtdePagina) + 1 : (listIdsSku.Count / qtdePagina);
            for (int i = 0; i < pages; i++)
            {
                // Each page is validated on its own, and the pages are merged with Union, which
                // drops rows equal to ones already collected.
                result = result.Union(W_PRD_SKU_PRODUTO_REGRA_FISCAL.ValidaSku(listIdsSku.Skip(i * qtdePagina).Take(qtdePagina).ToList())).ToList();
            }

            BeltaroAdmConfiguracao contextoConf = new BeltaroAdmConfiguracao();
            // Every fiscal item SKU row that has an origin SKU is read into memory once, with its
            // item's code and description, rather than querying once per SKU.
            var auxEv = contextoConf.PRD_ITEM_FISCAL_SKU.Where(f => f.EX_ID_SKU_ORIGEM != null).Select(f => new
            {
                EX_ID_SKU_ORIGEM = f.EX_ID_SKU_ORIGEM,
                ID_ITEM_FISCAL = f.ID_ITEM_FISCAL,
                COD_ITEM_FISCAL = f.PRD_ITEM_FISCAL.COD_ITEM_FISCAL,
                DESC_ITEM_FISCAL = f.PRD_ITEM_FISCAL.DESC_ITEM_FISCAL
            });
            var aux = auxEv.ToList();
            if (aux != null && aux.Count() > 0)
            {
                foreach (var sku in result)
                {
                    // If several rows share an origin SKU, the first one wins; SKUs with no match
                    // keep their values. The EX_ID_ITEM_FISCAL set here is what GetListSku matches
                    // against item-specific rules.
                    var item = aux.Where(w => w.EX_ID_SKU_ORIGEM == sku.ID_SKU).FirstOrDefault();
                    if (item != null)
                    {
                        sku.EX_ID_ITEM_FISCAL = item.ID_ITEM_FISCAL;
                        sku.COD_ITEM_FISCAL = item.COD_ITEM_FISCAL;
                        sku.DESC_ITEM_FISCAL = item.DESC_ITEM_FISCAL;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Loads every SKU ValidaSku returns for a banner and sales channel; dataBase is not read.
        /// </summary>
        private List<W_PRD_SKU_PRODUTO_REGRA_FISCAL> GetListViewPrdSkuProduto(int idBandeiraRede, int idLjvCanalVenda, DateTime? dataBase = null)
        {
            var result = W_PRD_SKU_PRODUTO_REGRA_FISCAL.ValidaSku(idBandeiraRede, idLjvCanalVenda).ToList();
            return result;
        }



        #region GetListSku
        /// <summary>
        /// SKUs that have item- or supplier-specific rules are handled one by one. The rest are
        /// grouped by six fiscal fields; each group's rules, embedded tax and CFOP are computed
        /// once and then copied to each SKU of the group.
        /// </summary>
        private ImpostosPDV GetListSku(IList<W_PRD_SKU_PRODUTO_REGRA_FISCAL> listSkuProduto, IList<LCF_REGRA_CFOP> listCfopRegra, IList<LCF_IMPOSTO_REGRA_join_NCMs_join_CESTs> listImpostoRegra, IList<LCF_ICMS_INTERESTADUAL> lIcmsInterestadual, DateTime? dataBase, TBC_PFJ filial)
        {
            // Distinct fiscal classifications present in the SKUs; SKUs without one contribute
            // nothing here.
            var classificacoes = listSkuProduto.Where(w => w.ID_CLASSIF_FISCAL.HasValue).Select(s => s.ID_CLASSIF_FISCAL.Value).Distinct().ToList();
            // Embedded-tax rows for those classifications in the branch's UF are loaded into
            // memory once and filtered in memory afterwards.
            var listImpostoEmbutido = contexto.LCF_IMPOSTO_EMBUTIDO.Where(w => classificacoes.Contains((short)w.ID_CLASSIF_FISCAL)
                                                                               && w.ID_UF == filial.ID_UF).ToList();
            // Rows whose validity starts on or after the base date, or on or after today when no
            // date is given.
            var listImpostoEmbutidoVigencia = listImpostoEmbutido.Where(w => classificacoes.Contains(w.ID_CLASSIF_FISCAL.Value)
                                                                              && w.DATA_INICIO_VIGENCIA >= (dataBase.HasValue ? dataBase : DateTime.Today)).Distinct().ToList();

            List<LCF_IMPOSTO_EMBUTIDO> listaImpostoEmbutido = new List<LCF_IMPOSTO_EMBUTIDO>();
            // For each classification, the row with the latest start on or before the base date,
            // which is the one in force. A classification that has only future rows gets none
            // here.
            foreach (short classif in classificacoes)
            {
                var auxListEmbutida = listImpostoEmbutido.ToList().Where(w => w.ID_CLASSIF_FISCAL == classif
                                                                                     && w.DATA_INICIO_VIGENCIA <= (dataBase.HasValue ? dataBase : DateTime.Today)).OrderBy(o => o.DATA_INICIO_VIGENCIA).LastOrDefault();
                if (auxListEmbutida != null)
                    listaImpostoEmbutido.Add(auxListEmbutida);
            }

            // Rows in force come first, then those starting on or after the date, so GetTributo,
            // which takes the first row of a classification, prefers the row in force. A row
            // starting exactly on the base date is in both lists as the same object, so Union
            // keeps it once.
            listImpostoEmbutidoVigencia = listaImpostoEmbutido.Union(listImpostoEmbutidoVigencia).ToList();

            // Fiscal items that some tax rule targets through its local scope.
            var itensFiscaisRegrasEspecificas = listImpostoRegra.Where(f => f.LCF_IMPOSTO_REGRA_LOCAL != null && !f.LCF_IMPOSTO_REGRA_LOCAL.EX_ID_ITEM_FISCAL.IsNullOrEmpty()).Select(f => f.LCF_IMPOSTO_REGRA_LOCAL.EX_ID_ITEM_FISCAL).ToList();
            // SKUs whose fiscal item has such a rule leave the groupable list, so their own ID and
            // fiscal item reach GetListImpostoRegra.
            var listSkuProdutoEspecifico = listSkuProduto.Where(f => itensFiscaisRegrasEspecificas.Contains(f.EX_ID_ITEM_FISCAL)).ToList();
            listSkuProduto = listSkuProduto.Except(listSkuProdutoEspecifico).ToList();

            var idsFornecedores = listImpostoRegra.Where(f => f.LCF_IMPOSTO_REGRA_LOCAL != null && !f.LCF_IMPOSTO_REGRA_LOCAL.EX_ID_PFJ_FORNECEDOR.IsNullOrEmpty()).Select(f => f.LCF_IMPOSTO_REGRA_LOCAL.EX_ID_PFJ_FORNECEDOR).ToList();

            // Suppliers work the same way: a SKU whose supplier list holds a supplier named by a
            // local rule moves to the specific list. The Except after each supplier stops a SKU
            // from being moved twice.
            foreach (var item in idsFornecedores)
            {
                listSkuProdutoEspecifico = listSkuProdutoEspecifico.Union(listSkuProduto.Where(f => f.FORNECEDOR_LISTA.Contains(item.Value))).ToList();
                listSkuProduto = listSkuProduto.Except(listSkuProdutoEspecifico).ToList();
            }

            // The remaining SKUs collapse into one new row per distinct combination of finality,
            // origin, rule grouper, classification ID and code, and national-origin flag. For
            // example, three SKUs sharing all six values give one group row. Group rows have no
            // ID_SKU, which is how the main loop tells them from the specific SKUs appended by
            // Union.
            var listSkuProdutoAgrupado
             = listSkuProduto.GroupBy(r => new { r.ID_FINALIDADE, r.ID_ORIGEM_MERCADORIA, r.ID_AGRUPADOR_REGRA_PRD, r.ID_CLASSIF_FISCAL, r.COD_CLASSIF_FISCAL, r.INDICA_ORIGEM_NACIONAL })
             .Select(g => new W_PRD_SKU_PRODUTO_REGRA_FISCAL() { ID_FINALIDADE = g.Key.ID_FINALIDADE, ID_ORIGEM_MERCADORIA = g.Key.ID_ORIGEM_MERCADORIA, ID_AGRUPADOR_REGRA_PRD = g.Key.ID_AGRUPADOR_REGRA_PRD, ID_CLASSIF_FISCAL = g.Key.ID_CLASSIF_FISCAL, COD_CLASSIF_FISCAL = g.Key.COD_CLASSIF_FISCAL, INDICA_ORIGEM_NACIONAL = g.Key.INDICA_ORIGEM_NACIONAL })
             .Union(listSkuProdutoEspecifico).ToList();

            // Maps finality, classification ID, classification code and origin to the first
            // non-blank CEST among the groupable SKUs. The key leaves out the grouper and the
            // national-origin flag, so group rows differing only in those share one CEST.
            var auxDic = listSkuProduto
                                                                            .Where(x => !string.IsNullOrWhiteSpace(x.COD_CEST))
                                                                            .GroupBy(x => new
                                                                            {
                                                                                x.ID_FINALIDADE,
                                                                                x.ID_CLASSIF_FISCAL,
                                                                                x.COD_CLASSIF_FISCAL,
                                                                                x.ID_ORIGEM_MERCADORIA
                                                                            }).ToDictionary(g => g.Key, g => g.First().COD_CEST);

            foreach (var sku in listSkuProdutoAgrupado)
            {
                // This anonymous type has the same property names, types and order as the
                // dictionary key, so C# treats them as one type and TryGetValue matches by value.
                // Specific SKUs are in this loop too, so a match replaces their own COD_CEST.
                var skuFiscalKey = new
                {
                    sku.ID_FINALIDADE,
                    sku.ID_CLASSIF_FISCAL,
                    sku.COD_CLASSIF_FISCAL,
                    sku.ID_ORIGEM_MERCADORIA
                };

                string codCest;
                if (auxDic.TryGetValue(skuFiscalKey, out codCest))
                    sku.COD_CEST = codCest;
            }

            //##########################################################
            List<ImpostoRegra> listaImpostoRegra = new List<ImpostoRegra>();
            List<Sku> listaSku = new List<Sku>();
            List<Tributo> listaTributo = new List<Tributo>();
            // The lists are attached before the loop so that adds through
            // result.ImpostoRegra_LISTA and result.Tributo_LISTA fill these same lists.
            // ID_ImpostosPDV is always 1.
            ImpostosPDV result = new ImpostosPDV()
            {
                ID_ImpostosPDV = 1
            };
            result.ImpostoRegra_LISTA = listaImpostoRegra;
            result.Sku_LISTA = listaSku;
            result.Tributo_LISTA = listaTributo;

            //##########################################################
            foreach (var sku in listSkuProdutoAgrupado)
            {
                // Rules are computed once per group row or specific SKU, using the branch's
                // ID_FILIAL_PFJ and UF from filial.
                List<ImpostoRegra> regrasAux = GetListImpostoRegra(
                    sku.ID_FINALIDADE,
                    sku.ID_ORIGEM_MERCADORIA,
                    sku.ID_AGRUPADOR_REGRA_PRD,
                    sku.ID_CLASSIF_FISCAL,
                    sku.COD_CLASSIF_FISCAL,
                    sku.COD_CEST,
                    listImpostoRegra,
                    lIcmsInterestadual,
                    filial.TBC_FILIAL_LISTA.ID_FILIAL_PFJ,
                    filial.ID_UF,
                    sku.EX_ID_ITEM_FISCAL,
                    sku.FORNECEDOR_LISTA);

                // The package keeps one entry per rule ID and LxTipoRegra, so a rule shared by
                // several groups is listed once, while the same rule with types 1 and 2 appears
                // twice.
                foreach (var regra in regrasAux)
                {
                    var impostoRegra = result.ImpostoRegra_LISTA.FirstOrDefault(f => f.ID_ImpostoRegra == regra.ID_ImpostoRegra && f.LxTipoRegra == regra.LxTipoRegra);
                    if (impostoRegra == null)
                        result.ImpostoRegra_LISTA.Add(regra);
                }
                // A null national-origin flag counts as false, so such rows get the imported
                // federal rate.
                var tributo = GetTributo(listImpostoEmbutidoVigencia, sku.ID_CLASSIF_FISCAL, sku.ID_ORIGEM_MERCADORIA, (sku.INDICA_ORIGEM_NACIONAL == null ? false : sku.INDICA_ORIGEM_NACIONAL.Value));
                if (tributo != null)
                {
                    var aux = result.Tributo_LISTA.FirstOrDefault(f => f.ID_Tributo == tributo.ID_Tributo);
                    if (aux == null)
                        result.Tributo_LISTA.Add(tributo);
                }

                // The default CFOP is taken from the first CFOP rule that matches this finality,
                // or has no finality, and has a CFOP entity; with none it is empty. Any tax rule
                // of this row that carries a CFOP then overrides it.
                string codCfop = listCfopRegra.Count(f => (f.ID_FINALIDADE_ITEM_FISCAL == null || f.ID_FINALIDADE_ITEM_FISCAL == sku.ID_FINALIDADE) && f.LCF_CODIGO_FISCAL_OPERACAO != null) > 0 ? listCfopRegra.Where(f => (f.ID_FINALIDADE_ITEM_FISCAL == null || f.ID_FINALIDADE_ITEM_FISCAL == sku.ID_FINALIDADE) && f.LCF_CODIGO_FISCAL_OPERACAO != null).FirstOrDefault().LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP : string.Empty;
                ImpostoRegra regraCfop = regrasAux.FirstOrDefault(f => !string.IsNullOrEmpty(f.Cod_CFOP));
                if (regraCfop != null && !regraCfop.Cod_CFOP.IsNullOrEmpty())
                    codCfop = regraCfop.Cod_CFOP;

                // Specific SKUs carry an ID and are added as they are. A group row has none, so
                // the else branch expands it back into every groupable SKU with the same six
                // fields. Each of those gets the group's CFOP, tributo and rules but keeps its own
                // CEST, and listaSku is replaced by the new list Union returns.
                if (!sku.ID_SKU.IsNullOrEmpty())
                {
                    //SKU
                    listaSku.Add(new Sku()
                    {
                        ID_Sku = sku.ID_SKU,
                        IdFinalidade = sku.ID_FINALIDADE,
                        Cod_CFOP = codCfop,
                        ID_Tributo = tributo != null ? tributo.ID_Tributo : (int?)null,
                        CodItemFiscal = sku.COD_ITEM_FISCAL,
                        DescItemFiscal = sku.DESC_ITEM_FISCAL,
                        ImpostoRegraSku_LISTA = regrasAux.Select(f => new ImpostoRegraSku()
                        {
                            UID_ImpostoRegra = f.UID_ImpostoRegra,
                            ID_ImpostoRegra = f.ID_ImpostoRegra,
                            ID_Sku = sku.ID_SKU,
                            LxTipoRegra = f.LxTipoRegra
                        }).ToList(),
                        CEST = sku.COD_CEST
                    });
                }
                else
                {
                    //Seta para os SKU's que fazem parte da regra
                    listaSku = listSkuProduto.Where(r =>
                                                        r.ID_FINALIDADE == sku.ID_FINALIDADE &&
                                                        r.ID_ORIGEM_MERCADORIA == sku.ID_ORIGEM_MERCADORIA &&
                                                        r.ID_AGRUPADOR_REGRA_PRD == sku.ID_AGRUPADOR_REGRA_PRD &&
                                                        r.ID_CLASSIF_FISCAL == sku.ID_CLASSIF_FISCAL &&
                                                        r.COD_CLASSIF_FISCAL == sku.COD_CLASSIF_FISCAL &&
                                                        r.INDICA_ORIGEM_NACIONAL == sku.INDICA_ORIGEM_NACIONAL
                                                        )
                                                    .Select(r => new Sku()
                                                    {
                                                        ID_Sku = r.ID_SKU,
                                                        IdFinalidade = r.ID_FINALIDADE,
                                                        Cod_CFOP = codCfop,
                                                        ID_Tributo = tributo != null ? tributo.ID_Tributo : (int?)null,
                                                        CodItemFiscal = r.COD_ITEM_FISCAL,
                                                        DescItemFiscal = r.DESC_ITEM_FISCAL,
                                                        ImpostoRegraSku_LISTA = regrasAux.Select(f => new ImpostoRegraSku()
                                                        {
                                                            UID_ImpostoRegra = f.UID_ImpostoRegra,
                                                            ID_ImpostoRegra = f.ID_ImpostoRegra,
                                                            ID_Sku = r.ID_SKU,
                                                            LxTipoRegra = f.LxTipoRegra
                                                        }).ToList(),
                                                        CEST = r.COD_CEST
                                                    }).Union(listaSku).ToList();
                }
            }

            //##########################################################
            result.ImpostoRegra_LISTA = listaImpostoRegra;
            // listaSku may have been replaced inside the loop, so the result's lists are set
            // again; without this the expanded group SKUs would not reach the result.
            result.Sku_LISTA = listaSku;
            result.Tributo_LISTA = listaTributo;

            return result;
        }

        /// <summary>
        /// Each SKU is handled alone, with no grouping, no item/supplier split, no CFOP and no
        /// embedded tax; dataBase and filial's UF only matter through GetListImpostoRegra.
        /// </summary>
        private ImpostosPDV GetListSkuIPI(IList<W_PRD_SKU_PRODUTO_REGRA_FISCAL> listSkuProduto, IList<LCF_IMPOSTO_REGRA_join_NCMs_join_CESTs> listImpostoRegra, IList<LCF_ICMS_INTERESTADUAL> lIcmsInterestadual, DateTime? dataBase, TBC_PFJ filial)
        {

            //##########################################################
            List<ImpostoRegra> listaImpostoRegra = new List<ImpostoRegra>();
            List<Sku> listaSku = new List<Sku>();
            List<Tributo> listaTributo = new List<Tributo>();
            ImpostosPDV result = new ImpostosPDV()
            {
                ID_ImpostosPDV = 1
            };
            result.ImpostoRegra_LISTA = listaImpostoRegra;
            result.Sku_LISTA = listaSku;
            result.Tributo_LISTA = listaTributo;

            //##########################################################
            foreach (var sku in listSkuProduto)
            {
                List<ImpostoRegra> regrasAux = GetListImpostoRegra(
                    sku.ID_FINALIDADE,
                    sku.ID_ORIGEM_MERCADORIA,
                    sku.ID_AGRUPADOR_REGRA_PRD,
                    sku.ID_CLASSIF_FISCAL,
                    sku.COD_CLASSIF_FISCAL,
                    sku.COD_CEST,
                    listImpostoRegra,
                    lIcmsInterestadual,
                    filial.TBC_FILIAL_LISTA.ID_FILIAL_PFJ,
                    filial.ID_UF,
                    sku.EX_ID_ITEM_FISCAL,
                    sku.FORNECEDOR_LISTA);

                // Rules are kept once per rule ID and LxTipoRegra across all SKUs, as in
                // GetListSku.
                foreach (var regra in regrasAux)
                {
                    var impostoRegra = result.ImpostoRegra_LISTA.FirstOrDefault(f => f.ID_ImpostoRegra == regra.ID_ImpostoRegra && f.LxTipoRegra == regra.LxTipoRegra);
                    if (impostoRegra == null)
                        result.ImpostoRegra_LISTA.Add(regra);
                }

                //SKU
                result.Sku_LISTA.Add(new Sku()
                {
                    ID_Sku = sku.ID_SKU,
                    IdFinalidade = sku.ID_FINALIDADE,
                    CodItemFiscal = sku.COD_ITEM_FISCAL,
                    DescItemFiscal = sku.DESC_ITEM_FISCAL,
                    ImpostoRegraSku_LISTA = regrasAux.Select(f => new ImpostoRegraSku()
                    {
                        UID_ImpostoRegra = f.UID_ImpostoRegra,
                        ID_ImpostoRegra = f.ID_ImpostoRegra,
                        ID_Sku = sku.ID_SKU,
                        LxTipoRegra = f.LxTipoRegra
                    }).ToList(),
                    CEST = sku.COD_CEST
                });
            }

            return result;
        }
        #endregion


        #region GetTributo
        /// <summary>
        /// Returns the embedded tax for a classification, or null when the classification or the
        /// origin is missing or no row exists. Only the classification selects the row; the origin
        /// must be present but does not filter. Which row wins depends on list order, which
        /// GetListSku arranges.
        /// </summary>
        public Tributo GetTributo(List<LCF_IMPOSTO_EMBUTIDO> impostosEmbutido, int? idClassifFiscal, int? idOrigemMercadoria, bool indicaOrigemNacional)
        {
            if (!idClassifFiscal.IsNullOrEmpty() && !idOrigemMercadoria.IsNullOrEmpty())
            {
                LCF_IMPOSTO_EMBUTIDO impostoEmbutido = impostosEmbutido.Where(w => (int?)w.ID_CLASSIF_FISCAL == idClassifFiscal).FirstOrDefault();
                if (impostoEmbutido != null)
                    return new Tributo()
                    {
                        ID_Tributo = impostoEmbutido.ID_IMPOSTO_EMBUTIDO,
                        AliquotaFederal = GetAliquotaFederal(indicaOrigemNacional, impostoEmbutido),
                        AliquotaEstadual = impostoEmbutido.ALIQUOTA_ESTADUAL,
                        AliquotaMunicipal = impostoEmbutido.ALIQUOTA_MUNICIPAL,
                        Fonte = impostoEmbutido.FONTE,
                        Chave = impostoEmbutido.CHAVE_IBPT,
                        DataInicialVigencia = impostoEmbutido.DATA_INICIO_VIGENCIA
                    };
            }
            return null;
        }

        /// <summary>
        /// National origin takes the national rate and any other origin takes the imported rate; a
        /// null row gives 0.
        /// </summary>
        public decimal GetAliquotaFederal(bool indicaOrigemNacional, LCF_IMPOSTO_EMBUTIDO impostoEmbutido)
        {
            decimal result = 0;
            if (impostoEmbutido != null)
            {
                if (indicaOrigemNacional)
                    result = impostoEmbutido.ALIQUOTA_ORIGEM_NACIONAL;
                else
                    result = impostoEmbutido.ALIQUOTA_ORIGEM_IMPORTADO;
            }
            return result;
        }
        #endregion

        #region GetListImpostoRegra
        /// <summary>
        /// Returns at most one rule per tax for one SKU or group. Finality, origin and
        /// classification ID are required; if any is missing, or the classification code is empty,
        /// the list comes back empty.
        /// </summary>
        private List<ImpostoRegra> GetListImpostoRegra(
            short? idFinalidade,
            byte? idOrigemMercadoria,
            int? idAgrupadorRegraPrd,
            int? idClassifFiscal,
            string codClassifFiscal,
            string codCest,
            IList<LCF_IMPOSTO_REGRA_join_NCMs_join_CESTs> listImpostoRegra,
            IList<LCF_ICMS_INTERESTADUAL> lIcmsInterestadual,
            int? idFilialPfj,
            int? idUF,
            int? exIdItemFiscal,
            List<int> idsFornecedores)
        {
            // A null supplier list becomes empty so the Contains filter on supplier rules works.
            if (idsFornecedores == null)
                idsFornecedores = new List<int>();
            if (idFinalidade.HasValue && idOrigemMercadoria.HasValue && idClassifFiscal.HasValue)
            {
                // Pairs each rule ID with LxTipoRegra: 1 by default, 2 when an interstate branch
                // below uses an origin from the reduced-rate list.
                List<KeyValuePair<long, short>> tiposRegra = new List<KeyValuePair<long, short>>();
                // CST IDs and origin IDs that trigger the interstate rate branches below.
                List<short> cstSubstituidoAliquotaDefinida = new List<short>(8) { 8, 9, 10, 20, 37, 38, 44, 48 };
                List<byte> origemImportadaAliquotaReduzida = new List<byte>(4) { 101, 102, 103, 108 };

                // The computed rate is written to ALIQUOTA_IMPOSTO on the shared rule rows, so
                // each call overwrites what the previous SKU set. ImpostoRegra copies the value
                // when it is built, so earlier results keep theirs. With no interstate rows, the
                // rates are left untouched.
                foreach (var item in listImpostoRegra)
                {
                    KeyValuePair<long, short> regraTipo = new KeyValuePair<long, short>(item.LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA, 1);

                    if (lIcmsInterestadual != null && lIcmsInterestadual.Count() > 0)
                    {
                        // Both lookups take the row whose origin and destination UF are both the
                        // branch's UF; when none is found, the rate becomes 0.
                        var aux = lIcmsInterestadual.Where(w => w.ID_UF_ORIGEM == idUF && w.ID_UF_DESTINO == idUF).FirstOrDefault();
                        var aux2 = lIcmsInterestadual.Where(w => w.ID_UF_ORIGEM == idUF && w.ID_UF_DESTINO == idUF).FirstOrDefault();
                        //Caso for substituido
                        if (item.LCF_IMPOSTO_REGRA.ID_IMPOSTO == 10 && item.LCF_IMPOSTO_REGRA.ALIQUOTA_IMPOSTO == 0 && cstSubstituidoAliquotaDefinida.Contains(item.LCF_IMPOSTO_REGRA.ID_IMPOSTO_CST))
                        {
                            //Caso for origem importada
                            if (idOrigemMercadoria.HasValue && origemImportadaAliquotaReduzida.Contains(idOrigemMercadoria.Value))
                            {
                                // Tax 10 with a zero rule rate and a listed CST takes the
                                // interstate rate. For a listed origin it takes the imported
                                // interstate rate instead, and the rule is marked type 2.
                                item.ALIQUOTA_IMPOSTO = aux != null ? aux.ALIQUOTA_ICMS_INTERESTADUAL_IMP : 0;
                                regraTipo = new KeyValuePair<long, short>(item.LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA, 2);
                            }
                            else
                                item.ALIQUOTA_IMPOSTO = aux != null ? aux.ALIQUOTA_ICMS_INTERESTADUAL : 0;
                        }
                        else if (item.LCF_IMPOSTO_REGRA.ID_IMPOSTO == 17 && item.LCF_IMPOSTO_REGRA.ALIQUOTA_IMPOSTO == 0)
                        {
                            // Tax 17 with a zero rule rate takes the difference of two rates. For
                            // a listed origin, an ICMS_INTERESTADUAL of 18 and an
                            // ICMS_INTERESTADUAL_IMP of 4 give 14, and the rule is marked type 2.
                            if (idOrigemMercadoria.HasValue && origemImportadaAliquotaReduzida.Contains(idOrigemMercadoria.Value))
                            {
                                item.ALIQUOTA_IMPOSTO = (aux2 != null && aux != null) ? (aux2.ALIQUOTA_ICMS_INTERESTADUAL - aux.ALIQUOTA_ICMS_INTERESTADUAL_IMP) : 0;
                                regraTipo = new KeyValuePair<long, short>(item.LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA, 2);
                            }
                            else
                                item.ALIQUOTA_IMPOSTO = (aux2 != null && aux != null) ? (aux2.ALIQUOTA_ICMS_INTERESTADUAL - aux.ALIQUOTA_ICMS_INTERESTADUAL) : 0;
                        }
                        else
                            item.ALIQUOTA_IMPOSTO = item.LCF_IMPOSTO_REGRA.ALIQUOTA_IMPOSTO;

                        // This test reads the rule's configured rate, not the value just computed:
                        // a negative configured rate sets the stored rate to 0.
                        if (item.LCF_IMPOSTO_REGRA.ALIQUOTA_IMPOSTO < 0)
                            item.ALIQUOTA_IMPOSTO = 0;
                    }
                    // Every row of listImpostoRegra gets a pair, which the LxTipoRegra lookup
                    // later reads; a rule with no pair would read as 0.
                    tiposRegra.Add(regraTipo);
                }

                // Finality, origin and grouper must each match the rule or be null on it, so a
                // null on the rule acts as a wildcard.
                var regrasFiltradas = listImpostoRegra.Where(i => (i.LCF_IMPOSTO_REGRA.ID_FINALIDADE_ITEM_FISCAL == idFinalidade || i.LCF_IMPOSTO_REGRA.ID_FINALIDADE_ITEM_FISCAL == null) &&
                                                                 (i.LCF_IMPOSTO_REGRA.ID_ORIGEM_MERCADORIA == idOrigemMercadoria || i.LCF_IMPOSTO_REGRA.ID_ORIGEM_MERCADORIA == null) &&
                                                                 (i.LCF_IMPOSTO_REGRA.ID_AGRUPADOR_REGRA_PRD == idAgrupadorRegraPrd || i.LCF_IMPOSTO_REGRA.ID_AGRUPADOR_REGRA_PRD == null))
                                                       .ToList();

                var regrasImpostos = new List<ImpostoRegra>();

                if (!string.IsNullOrEmpty(codClassifFiscal))
                {
                    // Rules are narrowed by NCM first and then by CEST through regraImposto,
                    // before branch and item scoping.
                    regrasFiltradas = regraImposto.AplicaNCMEspecifica(regrasFiltradas, codClassifFiscal, idClassifFiscal);
                    regrasFiltradas = regraImposto.AplicaCESTEspecifica(regrasFiltradas, codCest, null);

                    if (regrasFiltradas != null && regrasFiltradas.Count() > 0)
                    {
                        // Branch and fiscal item scoping runs only when rules remain and a branch
                        // or fiscal item is known.
                        if (idFilialPfj.HasValue || !exIdItemFiscal.IsNullOrEmpty())
                            regrasFiltradas = regraImposto.AplicaRegraEspecifica(regrasFiltradas, idFilialPfj, null, null, exIdItemFiscal);
                    }

                    // Supplier-scoped rules apply only when their supplier is in this SKU's list.
                    // They are taken before ValidaRegraComOperacaoPrincipal runs, so that check
                    // does not filter them.
                    var regrasFornecedores = regrasFiltradas.Where(f => f.LCF_IMPOSTO_REGRA_LOCAL != null && f.LCF_IMPOSTO_REGRA_LOCAL.EX_ID_PFJ_FORNECEDOR.HasValue).ToList();
                    regrasFornecedores = regrasFornecedores.Where(f => idsFornecedores.Contains(f.LCF_IMPOSTO_REGRA_LOCAL.EX_ID_PFJ_FORNECEDOR.Value)).ToList();
                    if (regrasFornecedores != null && regrasFornecedores.Count() > 0)
                    {
                        foreach (var item in regrasFornecedores)
                        {
                            // One rule per tax: the first rule seen for a tax wins, and supplier
                            // rules are seen first.
                            if (regrasImpostos.Count(f => f.ID_Imposto == item.LCF_IMPOSTO_REGRA.ID_IMPOSTO) == 0)
                            {
                                regrasImpostos.Add(new ImpostoRegra()
                                {
                                    ID_ImpostoRegra = item.LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA,
                                    UID_ImpostoRegra = item.LCF_IMPOSTO_REGRA.UID_IMPOSTO_REGRA,
                                    ID_Imposto = item.LCF_IMPOSTO_REGRA.ID_IMPOSTO,
                                    Cod_Situacao_Tributaria = item.LCF_IMPOSTO_REGRA.LCF_IMPOSTO_CST.COD_SITUACAO_TRIBUTARIA,
                                    Cod_Modalidade_Base = item.LCF_IMPOSTO_REGRA.LCF_IMPOSTO_MODALIDADE_BASE.COD_MODALIDADE_BASE,
                                    Aliquota_Imposto = item.ALIQUOTA_IMPOSTO,
                                    Porc_Reducao_Base = item.LCF_IMPOSTO_REGRA.PORC_REDUCAO_BASE,
                                    Porc_Margem_Agregada = item.LCF_IMPOSTO_REGRA.PORC_MARGEM_AGREGADA,
                                    Cod_CFOP = item.LCF_IMPOSTO_REGRA.LCF_CODIGO_FISCAL_OPERACAO == null ? "" : item.LCF_IMPOSTO_REGRA.LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP,
                                    LxTipoRegra = tiposRegra.Where(w => w.Key == item.LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA).FirstOrDefault().Value,
                                    Cod_Beneficio_Fiscal = item.LCF_IMPOSTO_REGRA.LCF_CODIGO_BENEFICIO_FISCAL == null ? "" : item.LCF_IMPOSTO_REGRA.LCF_CODIGO_BENEFICIO_FISCAL.COD_BENEFICIO_FISCAL,
                                    Porc_Reducao_Aliquota = item.LCF_IMPOSTO_REGRA.PORC_REDUCAO_ALIQUOTA,
                                    Cod_Class_Trib = item.LCF_IMPOSTO_REGRA.LCF_RT_CLASSIFICACAO_TRIBUTARIA == null ? "" : item.LCF_IMPOSTO_REGRA.LCF_RT_CLASSIFICACAO_TRIBUTARIA.COD_CLASS_TRIB,
                                    Cod_Credito_Presumido = item.LCF_IMPOSTO_REGRA.LCF_RT_CREDITO_PRESUMIDO == null ? (int?)null : item.LCF_IMPOSTO_REGRA.LCF_RT_CREDITO_PRESUMIDO.COD_CREDITO_PRESUMIDO,
                                    Desc_Imposto = item.LCF_IMPOSTO_REGRA.LCF_IMPOSTO.DESC_IMPOSTO
                                });
                            }
                        }
                    }


                    // The remaining rules pass through
                    // RegraImposto.ValidaRegraComOperacaoPrincipal before the general ones are
                    // taken.
                    if (regrasFiltradas.Count > 0)
                        regrasFiltradas = RegraImposto.ValidaRegraComOperacaoPrincipal(regrasFiltradas);

                    // General rules are those with no supplier scope. A tax already covered is
                    // skipped, so a supplier rule for tax X leaves every general rule for X out.
                    foreach (var item in regrasFiltradas.Where(f => f.LCF_IMPOSTO_REGRA_LOCAL == null || !f.LCF_IMPOSTO_REGRA_LOCAL.EX_ID_PFJ_FORNECEDOR.HasValue).ToList())
                    {
                        if (regrasImpostos.Count(f => f.ID_Imposto == item.LCF_IMPOSTO_REGRA.ID_IMPOSTO) == 0)
                        {
                            regrasImpostos.Add(new ImpostoRegra()
                            {
                                ID_ImpostoRegra = item.LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA,
                                UID_ImpostoRegra = item.LCF_IMPOSTO_REGRA.UID_IMPOSTO_REGRA,
                                ID_Imposto = item.LCF_IMPOSTO_REGRA.ID_IMPOSTO,
                                Cod_Situacao_Tributaria = item.LCF_IMPOSTO_REGRA.LCF_IMPOSTO_CST.COD_SITUACAO_TRIBUTARIA,
                                Cod_Modalidade_Base = item.LCF_IMPOSTO_REGRA.LCF_IMPOSTO_MODALIDADE_BASE.COD_MODALIDADE_BASE,
                                Aliquota_Imposto = item.ALIQUOTA_IMPOSTO,
                                Porc_Reducao_Base = item.LCF_IMPOSTO_REGRA.PORC_REDUCAO_BASE,
                                Porc_Margem_Agregada = item.LCF_IMPOSTO_REGRA.PORC_MARGEM_AGREGADA,
                                Cod_CFOP = item.LCF_IMPOSTO_REGRA.LCF_CODIGO_FISCAL_OPERACAO == null ? "" : item.LCF_IMPOSTO_REGRA.LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP,
                                LxTipoRegra = tiposRegra.Where(w => w.Key == item.LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA).FirstOrDefault().Value,
                                Cod_Beneficio_Fiscal = item.LCF_IMPOSTO_REGRA.LCF_CODIGO_BENEFICIO_FISCAL == null ? "" : item.LCF_IMPOSTO_REGRA.LCF_CODIGO_BENEFICIO_FISCAL.COD_BENEFICIO_FISCAL,
                                Porc_Reducao_Aliquota = item.LCF_IMPOSTO_REGRA.PORC_REDUCAO_ALIQUOTA,
                                Cod_Class_Trib = item.LCF_IMPOSTO_REGRA.LCF_RT_CLASSIFICACAO_TRIBUTARIA == null ? "" : item.LCF_IMPOSTO_REGRA.LCF_RT_CLASSIFICACAO_TRIBUTARIA.COD_CLASS_TRIB,
                                Cod_Credito_Presumido = item.LCF_IMPOSTO_REGRA.LCF_RT_CREDITO_PRESUMIDO == null ? (int?)null : item.LCF_IMPOSTO_REGRA.LCF_RT_CREDITO_PRESUMIDO.COD_CREDITO_PRESUMIDO,
                                Desc_Imposto = item.LCF_IMPOSTO_REGRA.LCF_IMPOSTO.DESC_IMPOSTO
                            });
                        }
                    }
                }

                // Stays empty when no classification code was given or no rule survived the
                // filters.
                return regrasImpostos;
            }
            return new List<ImpostoRegra>();
        }
        #endregion

        #endregion

        #region CLEAN_UP
        /// <summary>
        /// Only the context is disposed; the repositories and rule helpers were built on it and are
        /// not used afterwards.
        /// </summary>
        public void Dispose()
        {
            if (contexto != null)
                contexto.Dispose();
        }
        #endregion

        /// <summary>
        /// Shared by the repository and rule fields and by the RegraImpostoRepositorio and
        /// RegraCFOPLoja instances the methods create per call.
        /// </summary>
        private BeltaroAdministrativo contexto = null;
        private RepositorioPFJ repositorioPFJ = null;
        private RegraCFOPRepositorio regraCFOPRepositorio = null;
        private RegraImpostoRepositorio regraImpostoRepositorio = null;
        private RegraImposto regraImposto = null;
    }
}
