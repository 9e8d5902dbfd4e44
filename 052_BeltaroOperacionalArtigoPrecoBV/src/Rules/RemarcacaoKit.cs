/*
 * Builds follow-up price remarcações for kits when a remarcação changes the prices of their
 * component items. CriarRemarcacaoKit loads the triggering remarcação and takes the kit
 * remarcações in force for it. For each kit it chains the helpers: a new header, copies of the
 * kit's branch rows, new item lines priced from the trigger, and a split of the kit price over the
 * components. Each helper returns a tuple of success flag, message and result instead of throwing,
 * so a failed step is logged and the loop moves on to the next kit. A complete kit remarcação is
 * saved through the loop's context, then processed, and every outcome is written to
 * PRD_REMARCACAO_KIT_LOG; FiltraUltimaRemarcacaoDoKit narrows a set of kit remarcações to the
 * latest one per SKU.
 */
using Beltaro.Operacional.BM;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;

namespace Beltaro.Operacional.ArtigoPreco.BV.Rules
{
    public partial class RemarcacaoKit
    {
        /// <summary>
        /// CriarRemarcacaoKit contains no await, so the call runs to completion before this method
        /// returns. The method then returns true whatever happened, so the outcome can be seen only
        /// in the kit log table.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> RemarcarKitsVigentes(int RemarcacaoID)
        {
            // Any exception that escapes CriarRemarcacaoKit, such as one rethrown by CriarLog
            // inside its catch, is stored in the returned Task, which is discarded here, so it
            // never reaches this caller.
            CriarRemarcacaoKit(RemarcacaoID);
            return true;
        }

        public async System.Threading.Tasks.Task CriarRemarcacaoKit(int RemarcacaoID)
        {
            try
            {
                using (BeltaroOperacional bmOpRemarcacaoKit = new BeltaroOperacional())
                {
                    // When no remarcação has this ID, the run logs it with only the triggering ID
                    // and ends.
                    PRD_REMARCACAO remarcacao = bmOpRemarcacaoKit.PRD_REMARCACAO.Where(r => r.ID_REMARCACAO == RemarcacaoID).FirstOrDefault();

                    if (remarcacao != null)
                    {
                        List<PRD_REMARCACAO> kitsVigentes = new List<PRD_REMARCACAO>();
                        // Each element is a kit's current remarcação; its ID is logged as the kit
                        // used in every outcome for that kit.
                        kitsVigentes = ConsultarKitsVigentes(remarcacao);

                        if (kitsVigentes.Count() > 0)
                        {
                            foreach (var remarcacaoDoKit in kitsVigentes)
                            {
                                //TEM QUE CRIAR O CABEÇALHO, O ITEM DO KIT, AS FILIAIS E OS PREÇOS
                                Tuple<bool, string, PRD_REMARCACAO> criaRemarcacaoDoKit_New = CriarNovaRemarcacao(remarcacao, remarcacaoDoKit);
                                // A failure at any step logs the message with the kit's current
                                // remarcação ID and skips to the next kit, and nothing is saved
                                // for that kit.
                                if (!criaRemarcacaoDoKit_New.Item1)
                                {
                                    CriarLog(RemarcacaoID, null, remarcacaoDoKit.ID_REMARCACAO, criaRemarcacaoDoKit_New.Item2);
                                }
                                else
                                {
                                    PRD_REMARCACAO remarcacaoDoKit_New = criaRemarcacaoDoKit_New.Item3;

                                    // Branch rows are copied from the kit's own remarcação, not
                                    // from the triggering one.
                                    System.Tuple<bool, string, List<PRD_REMARCACAO_FILIAL>> remarcacaoFilial_New = CriarRemarcacaoFilial(remarcacaoDoKit);
                                    if (!remarcacaoFilial_New.Item1)
                                    {
                                        CriarLog(RemarcacaoID, null, remarcacaoDoKit.ID_REMARCACAO, remarcacaoFilial_New.Item2);
                                    }
                                    else
                                    {
                                        remarcacaoDoKit_New.PRD_REMARCACAO_FILIAL_LISTA = remarcacaoFilial_New.Item3;

                                        // Lines come from the kit remarcação; a component's base
                                        // price comes from the trigger when the trigger reprices
                                        // the same SKU.
                                        System.Tuple<bool, string, List<PRD_SKU_REMARCACAO>> criaItensRemarcacaoKit_New = CriarItensNovaRemarcacao(remarcacao.ID_REMARCACAO, remarcacaoDoKit.ID_REMARCACAO);
                                        if (!criaItensRemarcacaoKit_New.Item1)
                                        {
                                            CriarLog(RemarcacaoID, null, remarcacaoDoKit.ID_REMARCACAO, criaItensRemarcacaoKit_New.Item2);
                                        }
                                        else
                                        {
                                            //TEM QUE RATEAR OS PREÇOS DOS ITENS
                                            List<PRD_SKU_REMARCACAO> itensRemarcacaoKit_New = criaItensRemarcacaoKit_New.Item3;

                                            // The split reads each line's PRD_ARTIGO, which
                                            // CriarItensNovaRemarcacao set from its own context.
                                            // On failure Item3 is an empty list, so the next line
                                            // does nothing in that case.
                                            Tuple<bool, string, List<PRD_SKU_REMARCACAO>> itensRemarcacaoKit_NewRecalculado = RatearPrecoDosItens(itensRemarcacaoKit_New);
                                            // Clearing the article navigation keeps those
                                            // articles, which belong to another context, out of
                                            // the graph added to this context below.
                                            itensRemarcacaoKit_NewRecalculado.Item3.ForEach(x => x.PRD_ARTIGO = null);
                                            if (!itensRemarcacaoKit_NewRecalculado.Item1)
                                            {
                                                CriarLog(RemarcacaoID, null, remarcacaoDoKit.ID_REMARCACAO, itensRemarcacaoKit_NewRecalculado.Item2);
                                            }
                                            else
                                            {
                                                remarcacaoDoKit_New.PRD_SKU_REMARCACAO_LISTA = itensRemarcacaoKit_NewRecalculado.Item3;
                                                // Header, branch list and item lines are added as
                                                // one graph and saved together. ExecutarRemarcacao
                                                // reads the kit back by ID in a new context, so the
                                                // save has to happen first.
                                                bmOpRemarcacaoKit.PRD_REMARCACAO.Add(remarcacaoDoKit_New);
                                                bmOpRemarcacaoKit.SaveChanges();

                                                // Processing depends on the triggering remarcação's
                                                // status. Even when processing is refused, the log
                                                // still starts with the creation text, because the
                                                // kit row is already saved.
                                                Tuple<bool, string> executarRemarcacao = ExecutarRemarcacao(RemarcacaoID, remarcacaoDoKit_New);
                                                string mensagemLog = "Remarcação criada com Sucesso \r\r " + executarRemarcacao.Item2;

                                                CriarLog(RemarcacaoID, remarcacaoDoKit_New.ID_REMARCACAO, remarcacaoDoKit.ID_REMARCACAO, mensagemLog);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            CriarLog(RemarcacaoID, null, null, "Não foram encontrado Kits em Vigencia para os Itens Desta Remarcação");
                        }
                    }
                    else
                    {
                        CriarLog(RemarcacaoID, null, null, string.Format("Remarcação não encontrada: {0}", RemarcacaoID));
                    }
                }
            }
            catch (Exception e)
            {
                // An exception anywhere stops the remaining kits. Kits saved before it stay saved.
                CriarLog(RemarcacaoID, null, null, "Houve um erro ao criar as Remarcações do KIT" + e.Message);
            }
        }

        public class Teste
        {
            public Nullable<int> IdSkuKit { get; set; }
            public Nullable<int> IdSkuItemKit { get; set; }
            public int Id_Remarcacao { get; set; }
            public Nullable<DateTime> DataInicial { get; set; }
            public Nullable<DateTime> DataFinal { get; set; }
        }

        /// <summary>
        /// Writes one log row in its own context, so it is stored apart from the caller's unsaved
        /// changes. The kit IDs are null when the run stopped before a kit was chosen or created.
        /// </summary>
        public void CriarLog(int? idRemarcacaoIniciou, int? idRemarcacaoKitCriada, int? idRemarcacaoKitUtilizada, string mensagemLog)
        {
            try
            {
                using (var bmOpRemarcacaoKitLog = new BeltaroOperacional())
                {
                    // Keeps at most the first 400 characters. A null message throws here, and the
                    // exception is rethrown.
                    var menssagem = mensagemLog.Length > 400 ? mensagemLog.Substring(0, 400) : mensagemLog;
                    PRD_REMARCACAO_KIT_LOG remKitLog = new PRD_REMARCACAO_KIT_LOG
                    {
                        DATA_CRIACAO = DateTime.Now,
                        DATA_ULTIMA_ATUALIZACAO = DateTime.Now,
                        ID_REMARCACAO_INICIOU = idRemarcacaoIniciou,
                        ID_REMARCACAO_KIT_CRIADA = idRemarcacaoKitCriada,
                        ID_REMARCACAO_KIT_UTILIZADA = idRemarcacaoKitUtilizada,
                        LOG_REMARCACAO = menssagem
                    };
                    bmOpRemarcacaoKitLog.PRD_REMARCACAO_KIT_LOG.Add(remKitLog);
                    bmOpRemarcacaoKitLog.SaveBaseChanges();
                }
            }
            catch(Exception e)
            {
                // Unlike the other helpers, this one rethrows, so a failed log write inside
                // CriarRemarcacaoKit's catch escapes that method.
                throw;
            }
        }

        /// <summary>
        /// Runs the database price-processing procedure for the new kit remarcação only when the
        /// triggering remarcação has LX_STATUS_PROCESSO 2. Otherwise it returns false and the kit
        /// stays at the status 1 set by CriarNovaRemarcacao. A missing trigger throws inside the
        /// try and comes back as false.
        /// </summary>
        public Tuple<bool, string> ExecutarRemarcacao(int idRemarcacao, PRD_REMARCACAO remarcacaoKit)
        {
            try
            {
                BeltaroOperacional bmOpRemarcacaoKit = new BeltaroOperacional();
                PRD_REMARCACAO remarcacao = bmOpRemarcacaoKit.PRD_REMARCACAO.Where(x => x.ID_REMARCACAO == idRemarcacao).FirstOrDefault();
                // A null status counts as 0, which leads to the refusal branch.
                int status = remarcacao.LX_STATUS_PROCESSO ?? 0;

                if (status == 2)
                {
                    // The trailing Select 0 gives SqlQuery<int> an integer row to read. ToList
                    // forces execution, since the query runs only when enumerated.
                    var teste = bmOpRemarcacaoKit.Database.SqlQuery<int>("EXEC LX_PRD.PRD_PRECO_PROCESSA_REMARCACAO @p0;Select 0;", remarcacaoKit.ID_REMARCACAO).ToList();
                    PRD_REMARCACAO remKit = bmOpRemarcacaoKit.PRD_REMARCACAO.Where(i => i.ID_REMARCACAO == remarcacaoKit.ID_REMARCACAO).FirstOrDefault();
                    // Appends a note stamped with day/month/year and 24-hour time. When a note
                    // already exists, the new one is separated from it by "\r\r".
                    remKit.OBS_PROCESSO = (remKit.OBS_PROCESSO == null ? "" : remKit.OBS_PROCESSO + "\r\r") + DateTime.Now.ToString("dd/MM/yyyy H:mm") + " - " + "Remarcação processada com sucesso.";
                    bmOpRemarcacaoKit.SaveChanges();
                    return System.Tuple.Create(true, "Remarcação processada com sucesso");
                }
                else
                {
                    return System.Tuple.Create(false, string.Format("Existema Remarcações anteriores aguardando o processamento {0}", idRemarcacao));
                }
            }
            catch (Exception e)
            {
                return System.Tuple.Create(false, "Houve um erro ao processar a Remarcação do KIT " + e.Message);
            }
        }

        /// <summary>
        /// Splits the kit line's PRECO over the component lines (article indicator not "K") in
        /// proportion to each component's PRECO_ORIGINAL. The results are stored as unit prices, so
        /// that the sum of PRECO times package QTDE equals the kit price. Every line needs
        /// PRD_ARTIGO loaded and there must be a K line; otherwise the exception is caught and
        /// false is returned. On success the same list comes back, changed in place; on any failure
        /// an empty list comes back.
        /// </summary>
        public Tuple<bool, string, List<PRD_SKU_REMARCACAO>> RatearPrecoDosItens(List<PRD_SKU_REMARCACAO> itensRemarcacao_new)
        {
            try
            {
                using (var bmOpRemarcacaoKit = new BeltaroOperacional())
                {
                    // When the components' base prices sum to zero or less, the whole split is
                    // skipped and success is returned, leaving the component PRECO values at 0.
                    decimal precoItensSomados = itensRemarcacao_new.Where(x => x.PRD_ARTIGO.LX_INDICADOR_MERCADORIA != "K").Sum(s => s.PRECO_ORIGINAL);
                    // Only the first K line's price is split.
                    decimal precoKit = itensRemarcacao_new.Where(x => x.PRD_ARTIGO.LX_INDICADOR_MERCADORIA == "K").FirstOrDefault().PRECO;
                    decimal totalArredondado = 0, fator = 0;
                    if (precoItensSomados > 0)
                    {
                        foreach (var itemKit in itensRemarcacao_new.Where(x => x.PRD_ARTIGO.LX_INDICADOR_MERCADORIA == "K"))
                        {
                            // The kit line's original price becomes the sum of its components'
                            // base prices.
                            itemKit.PRECO_ORIGINAL = precoItensSomados;
                        }

                        foreach (var item in itensRemarcacao_new.Where(x => x.PRD_ARTIGO.LX_INDICADOR_MERCADORIA != "K"))
                        {
                            // The package row is matched by SKU and smallest-unit SKU. A missing
                            // row throws and fails the whole split.
                            PRD_SKU_EMBALAGEM skuEmbalagem = bmOpRemarcacaoKit.PRD_SKU_EMBALAGEM.Where(x => x.ID_SKU == item.ID_SKU && x.ID_SKU_UNIDADE_MENOR == item.ID_SKU_MENOR).FirstOrDefault();
                            // Dividing by QTDE makes preco a unit price whose line total, preco ×
                            // QTDE, is the item's share of the kit. Example: three components at
                            // 10.00 with QTDE 1 and a kit at 100.00 give a sum of 30, fator
                            // 0.333333, preco 33.33 each, and totalArredondado 99.99.
                            fator = Math.Round((item.PRECO_ORIGINAL / (skuEmbalagem.QTDE) / precoItensSomados), 6);
                            var preco = Math.Round((precoKit * fator), 2);
                            item.PRECO = preco;
                            totalArredondado = totalArredondado + (preco * skuEmbalagem.QTDE);
                        }

                        // This is the rounding leftover, which can be positive or negative; in the
                        // example, 100.00 − 99.99 = 0.01. When it is zero, the second pass and the
                        // final check are skipped.
                        var totalRateado = Math.Round((precoKit - totalArredondado), 2);

                        if (totalRateado != 0)
                        {
                            decimal fatorNegativo = 0;
                            bool encontrouFatorNegativo = false;
                            PRD_SKU_REMARCACAO itemResto = null;
                            PRD_SKU_EMBALAGEM embalagemResto = null;

                            foreach (var item in itensRemarcacao_new.Where(x => x.PRD_ARTIGO.LX_INDICADOR_MERCADORIA != "K"))
                            {
                                PRD_SKU_EMBALAGEM skuEmbalagem = bmOpRemarcacaoKit.PRD_SKU_EMBALAGEM.Where(x => x.ID_SKU == item.ID_SKU && x.ID_SKU_UNIDADE_MENOR == item.ID_SKU_MENOR).FirstOrDefault();
                                fator = Math.Round((item.PRECO_ORIGINAL / (skuEmbalagem.QTDE) / precoItensSomados), 6);
                                var ratearPorEmbalagem = totalRateado;
                                // This is the item's share of the leftover, rounded to cents.
                                // Every branch below adds it to PRECO and adds its line total to
                                // fatorNegativo, so fatorNegativo ends up as the part of the
                                // leftover already handed out.
                                var preco = Math.Round(ratearPorEmbalagem * fator, 2);
                                // With the 0.01 remainder, each item's share rounds to 0.00. The
                                // first item whose remainder per unit is not zero after rounding
                                // also takes, per unit, what is left of the remainder after the
                                // shares, giving 33.34 + 33.33 + 33.33 = 100.00.
                                if (Math.Round(ratearPorEmbalagem / (skuEmbalagem.QTDE * 1 / 1), 2) != 0)
                                {
                                    fatorNegativo = fatorNegativo + (preco * skuEmbalagem.QTDE);
                                    // An item whose package QTDE is 3 gets 0.01 / 3 = 0.00 per
                                    // unit after rounding, so such an item is passed over when
                                    // choosing the one that takes the rest.
                                    if (!encontrouFatorNegativo)
                                    {
                                        item.PRECO = item.PRECO + preco;
                                        itemResto = item;
                                        embalagemResto = skuEmbalagem;
                                        encontrouFatorNegativo = true;
                                    }
                                    else
                                    {
                                        item.PRECO = item.PRECO + preco;
                                    }
                                }
                                else
                                {
                                    item.PRECO = item.PRECO + preco;
                                    fatorNegativo = fatorNegativo + (preco * skuEmbalagem.QTDE);
                                }
                            }

                            if (itemResto != null)
                            {
                                // Whatever the shares did not cover goes to the chosen item per
                                // unit, rounded to cents. If QTDE does not divide it evenly, the
                                // line total misses: a 0.02 rest on QTDE 3 adds 0.01 per unit,
                                // 0.03 in all.
                                itemResto.PRECO = itemResto.PRECO + Math.Round((totalRateado - fatorNegativo) / embalagemResto.QTDE, 2);
                            }

                            // Recomputes the kit total from unit prices and package quantities.
                            // Any difference, including when no item could take the rest, fails
                            // the whole split with an empty list rather than keeping prices that
                            // don't add up.
                            var somaPrecoItens = 0M;
                            foreach (var item in itensRemarcacao_new.Where(x => x.PRD_ARTIGO.LX_INDICADOR_MERCADORIA != "K"))
                            {
                                PRD_SKU_EMBALAGEM skuEmbalagem = bmOpRemarcacaoKit.PRD_SKU_EMBALAGEM.Where(x => x.ID_SKU == item.ID_SKU && x.ID_SKU_UNIDADE_MENOR == item.ID_SKU_MENOR).FirstOrDefault();
                                somaPrecoItens = somaPrecoItens + (item.PRECO * skuEmbalagem.QTDE);
                            }
                            if (precoKit != somaPrecoItens)
                            {
                                return Tuple.Create(false, "Houve uma diferença no rateio do preço. Não foi possível ajustar o preço devido as quantidade.",new List<PRD_SKU_REMARCACAO>());
                            }
                        }
                    }
                    return Tuple.Create(true, "Itens rateados com sucesso", itensRemarcacao_new);
                }
            }
            catch (Exception e)
            {
                return Tuple.Create(false, "Houve um erro ao ratear o valor dos itens do KIT " + e.Message,new List<PRD_SKU_REMARCACAO>());
            }
        }

        /// <summary>
        /// Copies the branch rows of the given remarcação into new, unsaved rows reset to
        /// unprocessed. They carry no remarcação ID and are linked through the caller's navigation
        /// list. When there are no rows, the result is an empty list and still counts as success.
        /// </summary>
        public Tuple<bool, string, List<PRD_REMARCACAO_FILIAL>> CriarRemarcacaoFilial(PRD_REMARCACAO remarcacao)
        {
            try
            {
                using (var bmOpRemarcacaoKit = new BeltaroOperacional())
                {
                    List<PRD_REMARCACAO_FILIAL> remFiliais = bmOpRemarcacaoKit.PRD_REMARCACAO_FILIAL.Where(x => x.ID_REMARCACAO == remarcacao.ID_REMARCACAO).ToList();
                    List<PRD_REMARCACAO_FILIAL> prdRemFiliais = new List<PRD_REMARCACAO_FILIAL>();
                    foreach (var remFilial in remFiliais)
                    {
                        PRD_REMARCACAO_FILIAL remarcacaoFilial = new PRD_REMARCACAO_FILIAL
                        {
                            ID_FILIAL_PFJ = remFilial.ID_FILIAL_PFJ,
                            ID_LOJA = remFilial.ID_LOJA,
                            INDICA_PRESENCA_REMARCACAO = remFilial.INDICA_PRESENCA_REMARCACAO,
                            INDICA_PROCESSADO = false,
                            DATA_PROCESSAMENTO = null
                        };
                        prdRemFiliais.Add(remarcacaoFilial);
                    }
                    return Tuple.Create(true, "Lista de Filiais da Remarcação criada com Sucesso", prdRemFiliais);
                }
            }
            catch (Exception e)
            {
                return Tuple.Create(false, "Houve um erro ao criar a Lista de Filiais da Remarcação " + e.Message, new List<PRD_REMARCACAO_FILIAL>());
            }
        }

        /// <summary>
        /// Builds unsaved item lines for the new kit remarcação from the lines of idRemarcacaoKit.
        /// Each line gets its article attached so RatearPrecoDosItens can tell the kit line ("K")
        /// from the components. Markup, discount limit and previous prices start at 0.
        /// </summary>
        public Tuple<bool, string, List<PRD_SKU_REMARCACAO>> CriarItensNovaRemarcacao(int idRemarcacao, int idRemarcacaoKit)
        {
            try
            {
                using (var bmOpRemarcacaoKit = new BeltaroOperacional())
                {
                    // These are the triggering remarcação's lines, used only to look up new
                    // prices.
                    List<PRD_SKU_REMARCACAO> remItens = bmOpRemarcacaoKit.PRD_SKU_REMARCACAO.Where(x => x.ID_REMARCACAO == idRemarcacao).ToList();
                    List<PRD_SKU_REMARCACAO> kitItens = bmOpRemarcacaoKit.PRD_SKU_REMARCACAO.Where(x => x.ID_REMARCACAO == idRemarcacaoKit).ToList();
                    List<PRD_SKU_REMARCACAO> novosItens = new List<PRD_SKU_REMARCACAO>();

                    foreach (var itemKit in kitItens)
                    {
                        // The article comes from the product of the smallest-unit SKU. A missing
                        // product throws and fails this step.
                        PRD_SKU_PRODUTO skuProduto = bmOpRemarcacaoKit.PRD_SKU_PRODUTO.Where(x => x.ID_SKU == itemKit.ID_SKU_MENOR).FirstOrDefault();

                        PRD_SKU_REMARCACAO remarcacaoSku = new PRD_SKU_REMARCACAO
                        {
                            BLOQ_TABELA_PRECO = itemKit.BLOQ_TABELA_PRECO,
                            FATOR_PRECO_TABELA = itemKit.FATOR_PRECO_TABELA,
                            ID_ARTIGO = itemKit.ID_ARTIGO,
                            ID_BELTARO = itemKit.ID_BELTARO,
                            ID_SKU = itemKit.ID_SKU,
                            ID_SKU_MENOR = itemKit.ID_SKU_MENOR,
                            LIMITE_DESCONTO = 0,
                            MARKUP = 0,
                            PRD_ARTIGO = skuProduto.PRD_ARTIGO
                        };
                        if (skuProduto.PRD_ARTIGO.LX_INDICADOR_MERCADORIA != "K")
                        {
                            // The base price is the trigger's PRECO on a line whose ID_SKU equals
                            // this line's ID_SKU_MENOR; otherwise the old PRECO_ORIGINAL is kept.
                            // For example, a trigger pricing that SKU at 12.00 replaces an old
                            // 10.00, and PRECO stays 0 until the split.
                            remarcacaoSku.PRECO_ORIGINAL = remItens.Any(x => x.ID_SKU == itemKit.ID_SKU_MENOR) ? remItens.Where(x => x.ID_SKU == itemKit.ID_SKU_MENOR).FirstOrDefault().PRECO : itemKit.PRECO_ORIGINAL;
                            remarcacaoSku.PRECO = 0;
                        }
                        else
                        {
                            // The kit line keeps its current selling price, which is the amount
                            // split later. Its PRECO_ORIGINAL is filled in later with the
                            // components' sum.
                            remarcacaoSku.PRECO_ORIGINAL = 0;
                            remarcacaoSku.PRECO = itemKit.PRECO;
                        }
                        remarcacaoSku.PRECO_ANTERIOR = 0;
                        remarcacaoSku.PRECO_ORIGINAL_ANTERIOR = 0;

                        novosItens.Add(remarcacaoSku);
                    }

                    return Tuple.Create(true, "Itens da Remarcação criada com sucesso", novosItens);
                }
            }
            catch (Exception e)
            {
                return Tuple.Create(false, "Houve um erro ao criar os Itens da Remarcação criada com sucesso " + e.Message, new List<PRD_SKU_REMARCACAO>());
            }
        }

        /// <summary>
        /// Builds an unsaved header for the new kit remarcação. Location, price table and factor
        /// come from the kit's current remarcação, start date and user come from the trigger, and
        /// it starts with status 1, active and not integrated.
        /// </summary>
        public Tuple<bool, string, PRD_REMARCACAO> CriarNovaRemarcacao(PRD_REMARCACAO remarcacao, PRD_REMARCACAO remarcacaoDoKit)
        {
            try
            {
                string descRemarcacao = string.Format("{0} REMARCAÇÃO: {1}", remarcacaoDoKit.DESC_REMARCACAO, remarcacao.ID_REMARCACAO);
                // The description is the kit's description plus the trigger ID, cut to 60
                // characters, so a long kit description can push the trigger ID out.
                descRemarcacao = descRemarcacao.Length > 60 ? descRemarcacao.Substring(0, 60) : descRemarcacao;
                // The end date is the trigger's end when it is set and is either not later than
                // the kit's end or the kit has none, since a lifted comparison with null is false.
                // Otherwise it is the kit's end, which may itself be null.
                PRD_REMARCACAO remarcacaoKit = new PRD_REMARCACAO
                {
                    DATA_CRIACAO = DateTime.Now,
                    DATA_FIM_VIGENCIA = remarcacao.DATA_FIM_VIGENCIA != null && !(remarcacao.DATA_FIM_VIGENCIA > remarcacaoDoKit.DATA_FIM_VIGENCIA) ? remarcacao.DATA_FIM_VIGENCIA : remarcacaoDoKit.DATA_FIM_VIGENCIA,
                    DATA_INI_VIGENCIA = remarcacao.DATA_INI_VIGENCIA,
                    DESC_REMARCACAO = descRemarcacao,
                    FATOR_REMARCACAO = remarcacaoDoKit.FATOR_REMARCACAO,
                    ID_FILIAL_PFJ = remarcacaoDoKit.ID_FILIAL_PFJ,
                    ID_GEO_REGIAO = remarcacaoDoKit.ID_GEO_REGIAO,
                    ID_BELTARO = remarcacaoDoKit.ID_BELTARO,
                    ID_LJV_CANAL_VENDA = remarcacaoDoKit.ID_LJV_CANAL_VENDA,
                    ID_LOJA = remarcacaoDoKit.ID_LOJA,
                    ID_MUNICIPIO = remarcacaoDoKit.ID_MUNICIPIO,
                    ID_PAIS = remarcacaoDoKit.ID_PAIS,
                    ID_REGIAO_COMERCIAL = remarcacaoDoKit.ID_REGIAO_COMERCIAL,
                    ID_REGIME_TRIBUTARIO = remarcacaoDoKit.ID_REGIME_TRIBUTARIO,
                    ID_TAB_PRECO = remarcacaoDoKit.ID_TAB_PRECO,
                    ID_UF = remarcacaoDoKit.ID_UF,
                    INATIVO = false,
                    INDICA_INTEGRACAO = false,
                    LX_STATUS_PROCESSO = 1,
                    LX_TIPO_REMARCACAO = remarcacaoDoKit.LX_TIPO_REMARCACAO,
                    OBS_PROCESSO = string.Format("Remarcação automatizada de KIT - {0}", remarcacao.ID_REMARCACAO),
                    USUARIO = remarcacao.USUARIO
                };
                // The type follows the end date: 2 when one exists and 1 when open-ended,
                // replacing the type copied from the kit.
                remarcacaoKit.LX_TIPO_REMARCACAO = remarcacaoKit.DATA_FIM_VIGENCIA != null ? (byte)2 : (byte)1;
                return Tuple.Create(true, "Cabeçalho da Remarcação criada com Sucesso", remarcacaoKit);
            }
            catch (Exception e)
            {
                // On failure an empty header is returned; the caller reads Item3 only after
                // checking Item1.
                return Tuple.Create(false, "Houve um erro ao criar o Cabeçalho da Remarcação " + e.Message, new PRD_REMARCACAO());
            }
        }

        /// <summary>
        /// For each SKU on the item lines, keeps the remarcação with the latest DATA_INI_VIGENCIA
        /// among those that include that SKU. A remarcação that is latest for several SKUs is added
        /// once per SKU, so it can appear more than once.
        /// </summary>
        public List<PRD_REMARCACAO> FiltraUltimaRemarcacaoDoKit(IQueryable<PRD_REMARCACAO> remarcacaoKitVigente)
        {
            List<Nullable<int>> itensProdutos = new List<Nullable<int>>();
            List<Nullable<int>> idSkuKits = new List<Nullable<int>>();
            foreach (var kit in remarcacaoKitVigente.ToList())
            {
                itensProdutos = kit.PRD_SKU_REMARCACAO_LISTA.Where(f => f.ID_SKU != null).GroupBy(x => x.ID_SKU).Select(s => s.Key).ToList();
                if (itensProdutos != null)
                    idSkuKits.AddRange(itensProdutos);
            }
            idSkuKits = idSkuKits.Distinct().ToList();
            List<PRD_REMARCACAO> remKit = new List<PRD_REMARCACAO>();

            foreach (var idSkuKit in idSkuKits)
            {
                PRD_REMARCACAO remUltimaVig = null;

                // The query is enumerated again for each SKU.
                foreach (var rem in remarcacaoKitVigente)
                {
                    PRD_SKU_REMARCACAO skuVig = rem.PRD_SKU_REMARCACAO_LISTA.Where(x => x.ID_SKU == idSkuKit).FirstOrDefault();
                    if (skuVig != null)
                    {
                        if (remUltimaVig == null)
                        {
                            remUltimaVig = rem;
                        }

                        // With >=, a later remarcação with an equal start date replaces the
                        // earlier one, so ties go to the last one enumerated. Comparisons that
                        // involve a null start date are false, so they never cause a replacement.
                        if (rem.DATA_INI_VIGENCIA >= remUltimaVig.DATA_INI_VIGENCIA)
                        {
                            remUltimaVig = rem;
                        }

                    }
                }
                if (remUltimaVig != null)
                {
                    remKit.Add(remUltimaVig);
                }
            }
            return remKit;
        }
    }
}
