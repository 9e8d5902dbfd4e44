/*
 * Fills the fiscal classification (entry CFOP, operation/finality, goods origin and item finality)
 * on incoming-invoice items, tells whether an incoming invoice is a transfer, builds the invoice's
 * bill and instalments, sets instalment payment status, and rescales cost-allocation rows to new
 * totals. Classification runs from TentarPreencherCFOPeOperacaoFinalidadeItem into
 * PreencheCFOPComIdOperacaoFinalidadeEOrigemMercadoriaItem, which reads the CFOP mapping through
 * RegraCFOPRepositorio. It then backfills missing item data from repositorioNotaFiscal or the
 * PRD_ITEM_FISCAL set. Last, it queries a CFOP rule by emission date, parties and
 * operation/finality, and picks the intrastate, interstate or foreign CFOP by UF. The
 * repositorioNotaFiscal field is shared by nearly every method here and is where lookups, logs and
 * allocation updates go.
 */
using Beltaro.Adm.Configuracao.BM;
using Beltaro.Administrativo.BM.Domains;
using Beltaro.Administrativo.BM.Exceptions;
using Beltaro.Administrativo.BM.Rules.CFOP;
using Beltaro.Administrativo.BM.Rules.Produto;
using Beltaro.Framework.BV;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.Entrada
{
    public partial class RegraNotaFiscalEntrada
    {
        /// <summary>
        /// Returns true only when, after the fill, the item has both an entry CFOP and an
        /// operation/finality id. The fill writes onto the same item object passed in, so the
        /// caller's item carries the new values whether this returns true or false.
        /// </summary>
        private bool TentarPreencherCFOPeOperacaoFinalidadeItem(LNF_NOTA_FISCAL_ITEM_ENTRADA notaEntradaItem, bool confirmaEntradaEstoque = false, int? idOperacaoFinalidadeOpcional = null)
        {
            // Consumption mode is always off on this path; only the stock-confirmation flag and
            // the optional operation/finality id are passed through.
            notaEntradaItem = PreencheCFOPComIdOperacaoFinalidadeEOrigemMercadoriaItem(notaEntradaItem, confirmaEntradaEstoque, false, idOperacaoFinalidadeOpcional);

            if (notaEntradaItem.ID_CFOP_ENTRADA.HasValue && notaEntradaItem.ID_OPERACAO_FINALIDADE.HasValue)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Decides transfer status from the note's own operation/finality when an id is set; there,
        /// an id whose LCF_OPERACAO_FINALIDADE is not loaded gives false. With no id, it falls back
        /// to the CFOP received on the first item. A note with no items, or whose first item has an
        /// empty CFOP, gives false.
        /// </summary>
        private bool ENotaTransferencia(LNF_NOTA_FISCAL_ENTRADA notaEntrada, bool validaCfop = false)
        {
            bool notaTransferencia = false;

            if (!notaEntrada.ID_OPERACAO_FINALIDADE.IsNullOrEmpty())
            {
                // EM = (1200 TRANSFERENCIA PARA EMPRESA)  - (1220 TRANSFERENCIA DE PRODUTO ACABADO)
                if ((notaEntrada.LCF_OPERACAO_FINALIDADE != null && notaEntrada.LCF_OPERACAO_FINALIDADE.ID_OPERACAO == 1200) ||
                    (notaEntrada.LCF_OPERACAO_FINALIDADE != null && notaEntrada.LCF_OPERACAO_FINALIDADE.ID_OPERACAO == 1220))
                    notaTransferencia = true;
            }
            else
            {
                if (notaEntrada.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA != null && notaEntrada.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.Count > 0)
                {
                    // Only the first item is checked; ToList is needed to index the item
                    // collection.
                    var item = notaEntrada.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.ToList()[0];
                    string cfop = item.CFOP_SAIDA_RECEBIMENTO;

                    if (!cfop.IsNullOrEmpty())
                    {
                        var regraCFOP = new RegraCFOPRepositorio(new BeltaroAdministrativo());
                        LCF_CODIGO_FISCAL_OPERACAO cFOPSaida = regraCFOP.GetLCF_CODIGO_FISCAL_OPERACAO(cfop);
                        LCF_CFOP_OPERACAO_ENTRADA cFOPEntrada = regraCFOP.GetLCF_CFOP_OPERACAO_ENTRADA(cfop);
                        // When the received CFOP has an entry mapping, its operation/finality
                        // decides transfer status. When it has none, the method throws only if
                        // validaCfop is set; otherwise it returns false.
                        if (cFOPEntrada != null)
                        {
                            // EM = (1200 TRANSFERENCIA PARA EMPRESA)  - (1220 TRANSFERENCIA DE PRODUTO ACABADO)
                            if ((cFOPEntrada.LCF_OPERACAO_FINALIDADE != null && cFOPEntrada.LCF_OPERACAO_FINALIDADE.ID_OPERACAO == 1200) ||
                            (cFOPEntrada.LCF_OPERACAO_FINALIDADE != null && cFOPEntrada.LCF_OPERACAO_FINALIDADE.ID_OPERACAO == 1220))
                                notaTransferencia = true;
                        }
                        else if (validaCfop)
                        {
                            throw new BusinessModelException("CFOP " + cfop + " não encontrado. Verifique na tela Consulta de Cadastro Regra de CFOP");
                        }
                    }
                }
            }
            return notaTransferencia;
        }

        /// <summary>
        /// Resolves the entry CFOP in one of two ways. If the received CFOP is itself of entry type
        /// and has an entry mapping, its id is used directly. Otherwise, if it has an entry
        /// mapping, missing origin and finality are backfilled, the operation/finality pair is
        /// chosen, and the matching CFOP rule supplies the CFOP. With no entry mapping at all, only
        /// the final operation/finality assignment runs.
        /// </summary>
        public LNF_NOTA_FISCAL_ITEM_ENTRADA PreencheCFOPComIdOperacaoFinalidadeEOrigemMercadoriaItem(LNF_NOTA_FISCAL_ITEM_ENTRADA notaEntradaItem, bool confirmaEntradaEstoque = false, bool definirConsumo = false, int? idOperacaoFinalidadeOpcional = null)
        {
            if (notaEntradaItem == null)
                throw new BusinessModelException("Item inexistente para busca de regra de CFOP!");

            // The override applies only to a positive id; if the repository finds no record, the
            // item keeps its current operation/finality.
            if (idOperacaoFinalidadeOpcional != null && idOperacaoFinalidadeOpcional > 0)
            {
                var operacaoFinalidade = repositorioNotaFiscal.ObterOperacaoFinalidadePorId((int)idOperacaoFinalidadeOpcional);
                if (operacaoFinalidade != null)
                {
                    notaEntradaItem.ID_OPERACAO_FINALIDADE = operacaoFinalidade.ID_OPERACAO_FINALIDADE;
                    notaEntradaItem.LCF_OPERACAO_FINALIDADE = operacaoFinalidade;
                }
            }

            var regraCFOP = new RegraCFOPRepositorio(new BeltaroAdministrativo());
            var regraProduto = new BeltaroAdmConfiguracao();
            short? idFinalidadeItem = null;
            Byte? idOrigemMercadoria = null;
            var cfopSaida = regraCFOP.GetLCF_CODIGO_FISCAL_OPERACAO(notaEntradaItem.CFOP_SAIDA_RECEBIMENTO);
            var cfopEntrada = regraCFOP.GetLCF_CFOP_OPERACAO_ENTRADA(notaEntradaItem.CFOP_SAIDA_RECEBIMENTO);

            if (cfopSaida != null && cfopEntrada != null && cfopSaida.LX_TIPO_CFOP == Convert.ToByte(LX_TIPO_CFOP.Entrada.Value))
                notaEntradaItem.ID_CFOP_ENTRADA = cfopSaida.ID_CFOP;
            else if (cfopEntrada != null)
            {
                // Origin is backfilled only when the item has none. The repository lookup by
                // fiscal item comes first; a null or zero result falls back to the PRD_ITEM_FISCAL
                // query, whose FirstOrDefault can still give null.
                if (notaEntradaItem.ID_ORIGEM_MERCADORIA == null)
                {
                    if (notaEntradaItem.ID_ITEM_FISCAL != null)
                        idOrigemMercadoria = repositorioNotaFiscal.GetIdOrigemMercadoriaItemFiscal((int)notaEntradaItem.ID_ITEM_FISCAL);

                    if (idOrigemMercadoria == null || idOrigemMercadoria == 0)
                        idOrigemMercadoria = regraProduto.PRD_ITEM_FISCAL.Where(w => w.ID_ITEM_FISCAL == notaEntradaItem.ID_ITEM_FISCAL).Select(s => s.ID_ORIGEM_MERCADORIA).FirstOrDefault();

                    // The result is stored even when null, and the navigation property is loaded
                    // only for a non-null id.
                    notaEntradaItem.ID_ORIGEM_MERCADORIA = idOrigemMercadoria;

                    if (idOrigemMercadoria != null)
                        notaEntradaItem.LCF_ORIGEM_MERCADORIA = repositorioNotaFiscal.GetOrigemMercadoria((byte)idOrigemMercadoria);
                }

                // Finality is backfilled the same way as origin: repository first, then
                // PRD_ITEM_FISCAL when the result is null or zero.
                if (notaEntradaItem.ID_FINALIDADE_ITEM == null)
                {
                    if (notaEntradaItem.ID_ITEM_FISCAL != null)
                        idFinalidadeItem = repositorioNotaFiscal.GetIdFinalidadeItemFiscal((int)notaEntradaItem.ID_ITEM_FISCAL);

                    if (idFinalidadeItem == null || idFinalidadeItem == 0)
                        idFinalidadeItem = regraProduto.PRD_ITEM_FISCAL.Where(w => w.ID_ITEM_FISCAL == notaEntradaItem.ID_ITEM_FISCAL).Select(s => s.ID_FINALIDADE).FirstOrDefault();

                    notaEntradaItem.ID_FINALIDADE_ITEM = idFinalidadeItem;

                    if (idFinalidadeItem != null)
                        notaEntradaItem.LCF_FINALIDADE = repositorioNotaFiscal.GetFinalidadeByID((short)idFinalidadeItem);
                }

                // This runs after the backfill. The null-conditional makes a missing DESTINATARIO
                // throw the same as a missing country, but LNF_NOTA_FISCAL_ENTRADA itself must be
                // loaded.
                if (notaEntradaItem.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO?.ID_PAIS == null)
                    throw new BusinessModelException("Destinatário inexistente para busca de regra CFOP!");

                // Fails when neither the item nor either backfill source yields a finality, since
                // the rule query needs it.
                if (notaEntradaItem.ID_FINALIDADE_ITEM == null)
                    throw new BusinessModelException("Finalidade do item inexistente para busca de regra de CFOP!");

                // Zero marks the pair as not yet chosen; the check below relies on both staying
                // zero.
                var idOperacao = (short)0;
                var idFinalidade = (short)0;
                
                // Default path: no stock confirmation, no consumption and no positive override.
                // The pair then comes from the CFOP mapping's operation/finality.
                if (!confirmaEntradaEstoque && !definirConsumo && (idOperacaoFinalidadeOpcional == null || idOperacaoFinalidadeOpcional == 0))
                {
                    idOperacao = cfopEntrada.LCF_OPERACAO_FINALIDADE.ID_OPERACAO;
                    idFinalidade = cfopEntrada.LCF_OPERACAO_FINALIDADE.ID_FINALIDADE;
                }
                else
                {
                    // Both branches take the pair from the item's loaded operation/finality when
                    // its ID_OPERACAO is positive. That includes the override loaded at the top of
                    // the method. Otherwise the pair stays zero.
                    if (notaEntradaItem?.LCF_OPERACAO_FINALIDADE?.ID_OPERACAO != null && notaEntradaItem?.LCF_OPERACAO_FINALIDADE?.ID_OPERACAO > 0 &&
                        idOperacaoFinalidadeOpcional != null && idOperacaoFinalidadeOpcional > 0)
                    {
                        idOperacao = notaEntradaItem.LCF_OPERACAO_FINALIDADE.ID_OPERACAO;
                        idFinalidade = notaEntradaItem.LCF_OPERACAO_FINALIDADE.ID_FINALIDADE;
                    }
                    else if (notaEntradaItem?.LCF_OPERACAO_FINALIDADE?.ID_OPERACAO != null && notaEntradaItem?.LCF_OPERACAO_FINALIDADE?.ID_OPERACAO > 0)
                    {
                        idOperacao = notaEntradaItem.LCF_OPERACAO_FINALIDADE.ID_OPERACAO;
                        idFinalidade = notaEntradaItem.LCF_OPERACAO_FINALIDADE.ID_FINALIDADE;
                    }
                }

                // Fallback, for example when stock confirmation is on but the item has no loaded
                // operation/finality. It fires only when both values are zero, so a non-zero
                // operation with a zero finality is passed as is.
                if (idOperacao == 0 && idFinalidade == 0)
                {
                    idOperacao = cfopEntrada.LCF_OPERACAO_FINALIDADE.ID_OPERACAO;
                    idFinalidade = cfopEntrada.LCF_OPERACAO_FINALIDADE.ID_FINALIDADE;
                }

                // DATA_EMISSAO, the destinatário's country and EMISSOR must be present here. Only
                // the first matching rule is used; with no match, ID_CFOP_ENTRADA is left as it
                // was.
                LCF_REGRA_CFOP regraCFOPff = regraCFOP.GetQueryRegraCFOP(notaEntradaItem.LNF_NOTA_FISCAL_ENTRADA.DATA_EMISSAO.Value,
                                                                         notaEntradaItem.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.ID_PAIS.Value,
                                                                         notaEntradaItem.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.ID_REGIME_TRIBUTARIO,
                                                                         notaEntradaItem.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.ID_INDICADOR_FISCAL_PFJ,
                                                                         notaEntradaItem.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.ID_REGIME_TRIBUTARIO,
                                                                         notaEntradaItem.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.ID_INDICADOR_FISCAL_PFJ,
                                                                         (int)idOperacao,
                                                                         (int)idFinalidade,
                                                                         notaEntradaItem.ID_FINALIDADE_ITEM.Value).ToList().FirstOrDefault();

                if (regraCFOPff != null)
                {
                    // Same UF for destinatário and emissor gives the intrastate CFOP. For example,
                    // SP and SP give ID_CFOP_UF_INTERNO.
                    if (notaEntradaItem.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.UF == notaEntradaItem.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.UF)
                        notaEntradaItem.ID_CFOP_ENTRADA = regraCFOPff.ID_CFOP_UF_INTERNO;
                    else
                    {
                        // The UFs are already known to differ here, so the "EX" test decides. For
                        // example, SP against RJ gives the interstate CFOP, while a destinatário
                        // UF of EX gives the foreign one.
                        if (notaEntradaItem.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.UF != notaEntradaItem.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.UF && notaEntradaItem.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.UF != "EX")
                            notaEntradaItem.ID_CFOP_ENTRADA = regraCFOPff.ID_CFOP_UF_INTERESTADUAL;
                        else
                            notaEntradaItem.ID_CFOP_ENTRADA = regraCFOPff.ID_CFOP_UF_EXTERIOR;
                    }
                }
            }

            // On the default path, the operation/finality comes from the CFOP mapping; otherwise a
            // positive override is stored. With an override of 0 and no flags, neither condition
            // holds and the field is left unchanged. With stock confirmation on and no override,
            // the existing value is also kept.
            if (cfopEntrada != null && !confirmaEntradaEstoque && !definirConsumo && idOperacaoFinalidadeOpcional == null)
                notaEntradaItem.ID_OPERACAO_FINALIDADE = cfopEntrada.ID_OPERACAO_FINALIDADE;
            else if (idOperacaoFinalidadeOpcional != null && idOperacaoFinalidadeOpcional > 0)
                notaEntradaItem.ID_OPERACAO_FINALIDADE = idOperacaoFinalidadeOpcional;

            return notaEntradaItem;
        }
        
        /// <summary>
        /// Copies both order-item external ids from each item that has EX_ID_GALRALIO_PEDIDO_ITEM
        /// onto every romaneio row of that item. Items without it are skipped, even if
        /// EX_ID_BELTARO_PEDIDO_ITEM is set. The item list must not be null.
        /// </summary>
        private void RelacionaPedidoFornecedor(LNF_NOTA_FISCAL_ENTRADA nota)
        {
            //SE TIVER INTEGRAÇÃO COM PEDIDO, TENHO QUE COLOCAR NOS ROMANEIOS O IDS DO PEDIDO E ITEM DO PEDIDO POIS O FRAMEWORK NÃO TEM COMO TRAZER OS EX_IDs
            foreach (var item in nota.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.Where(w => w.EX_ID_GALRALIO_PEDIDO_ITEM != null))
            {
                if (item.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO_LISTA != null && item.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO_LISTA.Count() > 0)
                {
                    foreach (var lojasFilial in item.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO_LISTA)
                    {
                        lojasFilial.EX_ID_GALRALIO_PEDIDO_ITEM = item.EX_ID_GALRALIO_PEDIDO_ITEM;
                        lojasFilial.EX_ID_BELTARO_PEDIDO_ITEM = item.EX_ID_BELTARO_PEDIDO_ITEM;
                    }
                }
            }
        }

        /// <summary>
        /// Atualiza o status de pagamento com base no valor retornado pela PagamentoCondicaoProxy no método BuscaValoresCondicaoPagamento
        /// </summary>
        /// <param name="vencimentos">Lista de vencimentos retornada pela proxy</param>
        /// <param name="pagamentos">Lista de pagamentos retornada pela proxy</param>
        /// <param name="parcela">Parcela que terá seu status modificado</param>
        /// <param name="valorTotalRecebido">Todos os valores dos pagamentos são somados nessa variável</param>
        public void CalculaStatusPagamentoParcela(List<Administrativo.Proxy.Parameters.PagamentoCondicao.Vencimentos> vencimentos,
                                                  List<Administrativo.Proxy.Parameters.PagamentoCondicao.Pagamentos> pagamentos,
                                                  NfParcelas parcela,
                                                  ref decimal valorTotalRecebido)
        {
            // The due entry is matched where Sequencia equals COD_PARCELA converted to Int64, so
            // COD_PARCELA must be numeric and a matching due entry must exist.
            Administrativo.Proxy.Parameters.PagamentoCondicao.Vencimentos vencimentoAtual = vencimentos.Where(x => x.Sequencia == Convert.ToInt64(parcela.COD_PARCELA)).FirstOrDefault();
            Administrativo.Proxy.Parameters.PagamentoCondicao.Pagamentos pagamentoAtual = null; ;

            // A due entry without IdPagamento leaves pagamentoAtual null, so the instalment is
            // marked as awaiting payment.
            if (vencimentoAtual.IdPagamento != null)
                pagamentoAtual = pagamentos.Where(x => x.IdPagamento == vencimentoAtual.IdPagamento).FirstOrDefault();

            if (pagamentoAtual != null)
            {
                // Payment at or above the instalment value gives Pago, and a positive smaller
                // amount gives Parcial. Zero or negative gives AguardandoPagamento. For example,
                // an instalment of 100 paid 40 becomes Parcial and adds 40 to the running total.
                if (pagamentoAtual.Valor >= parcela.VALOR_PARCELA)
                    parcela.LX_STATUS_PAGAMENTO_PARCELA = Convert.ToByte(LX_STATUS_PAGAMENTO_PARCELA.Pago.Value);
                else if (pagamentoAtual.Valor > 0 && pagamentoAtual.Valor < parcela.VALOR_PARCELA)
                    parcela.LX_STATUS_PAGAMENTO_PARCELA = Convert.ToByte(LX_STATUS_PAGAMENTO_PARCELA.Parcial.Value);
                else
                    parcela.LX_STATUS_PAGAMENTO_PARCELA = Convert.ToByte(LX_STATUS_PAGAMENTO_PARCELA.AguardandoPagamento.Value);

                // Runs for any found payment, including zero, so the caller's running total sums
                // every matched payment across calls.
                valorTotalRecebido += pagamentoAtual.Valor;
            }
            else
                parcela.LX_STATUS_PAGAMENTO_PARCELA = Convert.ToByte(LX_STATUS_PAGAMENTO_PARCELA.AguardandoPagamento.Value);
        }

        //Caso alguma Fatura/Parcela tenha sido alterada via edição as informações são atualizadas
        public void AtualizaFatura(List<LNF_NOTA_FISCAL_ENTRADA_FATURA> fatura)
        {
            // Replaces each instalment value of a bill with the note total divided equally by the
            // instalment count. For example, 90 over 3 gives 30 each; no remainder goes to any
            // instalment, so 100 over 3 can sum slightly off the total. A null VALOR_TOTAL_NF
            // gives null values, and bills without instalments are left untouched.
            foreach (var itemFatura in fatura)
            {
                if (itemFatura.LNF_NOTA_FISCAL_ENTRADA_PARCELA_LISTA.Any())
                {
                    var parcelas = itemFatura.LNF_NOTA_FISCAL_ENTRADA_PARCELA_LISTA.Count;

                    foreach (var parcela in itemFatura.LNF_NOTA_FISCAL_ENTRADA_PARCELA_LISTA)
                        parcela.VALOR_PARCELA = itemFatura.LNF_NOTA_FISCAL_ENTRADA.VALOR_TOTAL_NF / parcelas;
                }
            }
        }

        /// <summary>
        /// Builds a single bill numbered after the note's NF_NUMERO. Any exception in the steps
        /// below is written to the note's log instead of propagating, and an empty list is returned
        /// in that case.
        /// </summary>
        public List<LNF_NOTA_FISCAL_ENTRADA_FATURA> GerarFaturaNotaEntrada(LNF_NOTA_FISCAL_ENTRADA nota)
        {
            List<LNF_NOTA_FISCAL_ENTRADA_FATURA> listaFaturas = new List<LNF_NOTA_FISCAL_ENTRADA_FATURA>();

            try
            {
                MVD_DOCUMENTO_TIPO tipoDocumento = repositorioNotaFiscal.GetDocumento(nota.ID_DOCUMENTO_TIPO);

                LNF_NOTA_FISCAL_ENTRADA_FATURA fatura = new LNF_NOTA_FISCAL_ENTRADA_FATURA
                {
                    NUMERO_FATURA = nota.NF_NUMERO.ToString(),
                    ID_DOCUMENTO_TIPO = tipoDocumento.ID_DOCUMENTO_TIPO,
                    MVD_DOCUMENTO_TIPO = tipoDocumento,
                    ID_NOTA_FISCAL_ENTRADA = nota.ID_NOTA_FISCAL_ENTRADA,
                    ID_PFJ_SACADO = nota.ID_PFJ_SACADO
                };

                int idOperacao = 0;

                // The operation comes from the loaded operation/finality or is looked up by id;
                // with neither, it stays 0.
                if (nota.LCF_OPERACAO_FINALIDADE == null)
                {
                    if (nota.ID_OPERACAO_FINALIDADE != null)
                        idOperacao = repositorioNotaFiscal.GetOperacaoFinalidade(nota.ID_OPERACAO_FINALIDADE.Value).ID_OPERACAO;
                }
                else
                    idOperacao = nota.LCF_OPERACAO_FINALIDADE.ID_OPERACAO;

                // A note imported through an order, issued by the company itself and with no
                // payment condition gets one instalment "1". That instalment is due on the
                // emission date for the full note total.
                if (nota.ID_CONDICAO_PAGAMENTO == null && (nota.LX_ORIGEM_NF == Convert.ToByte(LX_ORIGEM_NF.ImportadoViaPedidoNF.Value) && nota.INDICA_NF_PROPRIA))
                {
                    ICollection<LNF_NOTA_FISCAL_ENTRADA_PARCELA> cc = new List<LNF_NOTA_FISCAL_ENTRADA_PARCELA>();

                    LNF_NOTA_FISCAL_ENTRADA_PARCELA parcela = new LNF_NOTA_FISCAL_ENTRADA_PARCELA
                    {
                        COD_PARCELA = "1",
                        DATA_PAGTO_DESCONTO = nota.DATA_EMISSAO,
                        DATA_VENCIMENTO = (DateTime)nota.DATA_EMISSAO,
                        VALOR_PARCELA = nota.VALOR_TOTAL_NF
                    };

                    cc.Add(parcela);
                    fatura.LNF_NOTA_FISCAL_ENTRADA_PARCELA_LISTA = cc;
                }
                else
                    fatura.LNF_NOTA_FISCAL_ENTRADA_PARCELA_LISTA = GeraParcelas(nota.ID_CONDICAO_PAGAMENTO, null, (DateTime)nota.DATA_EMISSAO,
                                                                                                            (decimal)nota.VALOR_TOTAL_NF,
                                                                                                            idOperacao == 2500 ? true : false);

                // The bill is added only after every step above has succeeded.
                listaFaturas.Add(fatura);
            }
            catch (Exception ex)
            {
                repositorioNotaFiscal.AddLog(new LNF_NOTA_FISCAL_LOG
                {
                    LNF_NOTA_FISCAL_ENTRADA = nota,
                    LOG = "Ocorreu um erro ao gerar as parcelas dessa nota: " + ex.Message,
                    DATA_LOG = DateTime.Now
                });
            }
            return listaFaturas;
        }

        #region Rateio

        /// <summary>
        /// Recalcula o rateio de um item de uma nota de entrada
        /// </summary>
        public void RecalcularRateioPadraoNotaEntradaItem(LNF_NOTA_FISCAL_ENTRADA nota, LNF_NOTA_FISCAL_ITEM_ENTRADA item)
        {
            // Runs only when the financial module is in use and the note's operation/finality
            // indicates financial. The item's allocation rows are rescaled proportionally to the
            // item total from BuscaValorTotalItemNf.
            if (RegraNotaFiscal.UtilizaFinanceiro() && nota != null && nota.LCF_OPERACAO_FINALIDADE != null && nota.LCF_OPERACAO_FINALIDADE.INDICA_FINANCEIRO)
            {
                if (item.LNF_NOTA_FISCAL_ITEM_RATEIO_LISTA == null)
                    item.LNF_NOTA_FISCAL_ITEM_RATEIO_LISTA = new List<LNF_NOTA_FISCAL_ITEM_RATEIO>();

                List<LNF_NOTA_FISCAL_ITEM_RATEIO> rateios = item.LNF_NOTA_FISCAL_ITEM_RATEIO_LISTA.ToList();

                // When the item has no in-memory rows, they are loaded from the repository by the
                // item id.
                if (rateios == null || rateios.Count == 0)
                    rateios = repositorioNotaFiscal.BuscaRateioItemEntrada(item.ID_NOTA_FISCAL_ITEM_ENTRADA);

                decimal totalNaBase = rateios.Sum(f => f.VALOR_RATEIO_ITEM);
                var totalDaNf = BuscaValorTotalItemNf(item);

                // With no rows anywhere, a default allocation is generated instead of rescaled.
                if (rateios.Count > 0)
                {
                    // Rescaling runs only when the rows' sum differs from the item total; equal
                    // sums leave the rows untouched.
                    if (totalNaBase != totalDaNf)
                    {
                        foreach (LNF_NOTA_FISCAL_ITEM_RATEIO r in rateios)
                        {
                            decimal percentCalc = 0;
                            // Each row keeps its share of the old sum. For example, rows of 30 and
                            // 70 with a new total of 150 become 30% and 70%, or 45 and 105. A zero
                            // old sum gives 0% to every row.
                            if (totalNaBase != 0)
                                percentCalc = r.VALOR_RATEIO_ITEM / totalNaBase;
                            r.PERCENTUAL_RATEIO_ITEM = percentCalc * 100;
                            r.VALOR_RATEIO_ITEM = totalDaNf * percentCalc;
                            repositorioNotaFiscal.Alter(r);
                        }
                        totalNaBase = rateios.Sum(f => f.VALOR_RATEIO_ITEM);

                        // The leftover from decimal division goes to the first row. With a zero
                        // old sum and a total of 80, every row becomes 0 and the first then
                        // receives all 80.
                        if (totalNaBase != totalDaNf)
                            rateios[0].VALOR_RATEIO_ITEM = rateios[0].VALOR_RATEIO_ITEM + (totalDaNf - totalNaBase);
                    }
                }
                else
                    GeraRateioPadraoNotaEntradaItem(nota, item);
            }
        }

        /// <summary>
        /// Recalcula o rateio de uma nota de entrada
        /// </summary>
        public void RecalcularRateioPadraoNotaEntrada(LNF_NOTA_FISCAL_ENTRADA notaFiscal)
        {
            // Note-level version of the same rescaling. Unlike the item version, it does not check
            // whether the financial module is in use, and it treats a null VALOR_TOTAL_NF as 0.
            if (notaFiscal != null && notaFiscal.LCF_OPERACAO_FINALIDADE != null && notaFiscal.LCF_OPERACAO_FINALIDADE.INDICA_FINANCEIRO)
            {
                if (notaFiscal.LNF_NOTA_FISCAL_RATEIO_LISTA == null)
                    notaFiscal.LNF_NOTA_FISCAL_RATEIO_LISTA = new List<LNF_NOTA_FISCAL_RATEIO>();

                List<LNF_NOTA_FISCAL_RATEIO> rateios = notaFiscal.LNF_NOTA_FISCAL_RATEIO_LISTA.ToList();

                // When the note has no in-memory rows, they are loaded from the repository by the
                // note id.
                if (rateios == null || rateios.Count == 0)
                    rateios = repositorioNotaFiscal.BuscaRateioEntrada(notaFiscal.ID_NOTA_FISCAL_ENTRADA);

                decimal totalNaBase = rateios.Sum(f => f.VALOR_RATEIO);
                decimal totalDaNf = notaFiscal.VALOR_TOTAL_NF ?? 0;

                if (rateios.Count > 0)
                {
                    if (totalNaBase != totalDaNf)
                    {
                        foreach (LNF_NOTA_FISCAL_RATEIO r in rateios)
                        {
                            // Same share formula as the item version: a row's value over the old
                            // sum, times the note total, with 0 when the old sum is zero.
                            decimal percentCalc = totalNaBase != 0 ? r.VALOR_RATEIO / totalNaBase : 0;
                            r.PERCENTUAL_RATEIO = percentCalc * 100;
                            r.VALOR_RATEIO = totalDaNf * percentCalc;
                            repositorioNotaFiscal.Alter(r);
                        }
                        totalNaBase = rateios.Sum(f => f.VALOR_RATEIO);

                        // The rounding leftover is added to the first row so the rows sum exactly
                        // to the note total.
                        if (totalNaBase != totalDaNf)
                            rateios[0].VALOR_RATEIO = rateios[0].VALOR_RATEIO + (totalDaNf - totalNaBase);
                    }
                }
                else
                    GeraRateioPadraoNotaEntrada(notaFiscal);
            }
        }

        #endregion Rateio
    }
}
