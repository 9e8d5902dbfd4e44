/*
 * Creates an incoming (entrada) or outgoing (saída) nota fiscal from a PedidoNF request and
 * reports the outcome through a PedidoNFRetorno, which carries an error flag and message. It first
 * checks the request: branch CNPJ, branch ownership, item discounts and operation type. It then
 * looks for a note already linked to the same atendimentos and returns that note instead of
 * creating a second one. Otherwise it opens a ReadUncommitted transaction on the repository's
 * context, takes application locks on the atendimento and romaneio ids, builds and saves the note
 * entity, links items to an earlier authorized saída for PDV sales, loads XML data for some
 * statuses and commits. After the commit it calls the numbering, romaneio, XML, financeiro and
 * entrada-balance steps in that order, because they read the ids and numbers that the save
 * assigned. Most failures at each stage are turned into Erro = true with a stage-specific message
 * rather than thrown.
 */
using Beltaro.Financeiro.BM.Contracts;
using Beltaro.Adm.Proxy;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Beltaro.Administrativo.BM.Common;
using Beltaro.Administrativo.BM.Domains;
using Beltaro.Administrativo.BM.Exceptions;
using Beltaro.LinqExtensions;
using System.Transactions;
using Beltaro.Tools;
using Newtonsoft.Json;
using Beltaro.Operacional.BM.Contracts;
using Beltaro.Operacional.BM.Rules;
using System.Threading;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal
{
    public partial class RegraNotaFiscal
    {
        /// <summary>
        /// indTipoOperacaoNf, computed from the operation type, decides entrada versus saída for
        /// every later branch. indicaGera is only passed through unchanged to the entity builders
        /// ToLNF_NOTA_FISCAL_ENTRADA and ToLNF_NOTA_FISCAL_SAIDA.
        /// </summary>
        public PedidoNFRetorno CriaNotaDoPedido(PedidoNF nf, Boolean indicaGera)
        {
            // Lock resource name paired with the atendimento ids when the app lock is taken inside
            // the transaction. The same name must be used again in the finally block so the
            // release matches.
            String LX_APPLICATION = "LNF_NOTA_FISCAL_ATENDIMENTO";
            // Lock resource name paired with the distinct romaneio ids. It is acquired after the
            // atendimento lock and released in the same finally block.
            String LX_APPLICATION_STOCK_ROMANEIO = "LX_STK_ROMANEIO";
            // The serialized request is stored on the new note through the builders. It is
            // produced before any validation, so it records the request as received, before the
            // name trimming and item grouping below.
            String jsonNota = "";
            try
            {
                jsonNota = JsonConvert.SerializeObject(nf);
            }
            catch (Exception ex)
            {
                // A serialization failure does not stop note creation. A serialized Erro<string>
                // carrying the exception message is stored in place of the request JSON.
                jsonNota = JsonConvert.SerializeObject(new Erro<string>("Ocorreu um erro ao efetuar a Serialização do Json: " + ex.Message));
            }

            // idNotaPedido and numeroNota are not assigned again and reach
            // AtualizaNFNumeroNaCriaNotaDoPedido as null.
            Int64? idNotaPedido = null;
            String numeroNota = null;
            // Fallback series id, used only when ValidaPedidoNF returns no SEQUENCIAL. It is not
            // assigned anywhere in this method.
            Int32? LX_SEQUENCIAL_DOC_SERIE = null;
            Boolean indicaNFDevolucao = false;
            // Declared outside the try blocks so that the finally clause of the transaction can
            // release the locks taken for these id lists.
            List<Int64> IDsAtendimentosNFe = null;
            List<Int64> IDsRomaneios = null;

            // Branch checks return before any query that writes. An empty or null CNPJ never
            // reaches the repository.
            if (nf.CNPJ_FILIAL_PFJ.IsNullOrEmpty()) return new PedidoNFRetorno { Erro = true, Mensagem = "O CNPJ da Filial não foi preenchido." };

            // A PFJ record without a TBC_FILIAL_LISTA entry is not a branch, so it is rejected the
            // same way as a CNPJ that is not found at all.
            var pfj = repositorioPfj.BuscaPFJ(nf.CNPJ_FILIAL_PFJ);
            if (!(pfj != null && pfj.TBC_FILIAL_LISTA != null))
                return new PedidoNFRetorno { Erro = true, Mensagem = $"Não foi encontrado uma Filial com o  CNPJ {nf.CNPJ_FILIAL_PFJ} cadastrada." };
            // The branch must belong to the same ID_BELTARO as the PFJ record that was found.
            // Otherwise the invoice is refused before any write.
            if (pfj.ID_BELTARO != pfj.TBC_FILIAL_LISTA.ID_GPECON)
                return new PedidoNFRetorno { Erro = true, Mensagem = $"Não é permitido emitir Nota Fiscal para essa Filial com o usuário autenticado." };

            // Only from this point do the returns share one result object. Erro starts false and
            // is set to true by each failure path.
            var resultado = new PedidoNFRetorno();
            resultado.Erro = false;

            // Filled by GetTipoOperacao below. It is later passed to the in-progress check, to the
            // entity builders and to the finalidade 440 test in the IPI block.
            LCF_OPERACAO_FINALIDADE tipoOP = null;

            // Trims the fantasy name and cuts it to 60 characters. For example, a 70-character
            // trimmed name keeps only its first 60 characters, while a 45-character name is kept
            // whole after the trim.
            if (!String.IsNullOrEmpty(nf.DestinatarioNomeFantasiaApelido))
                nf.DestinatarioNomeFantasiaApelido = nf.DestinatarioNomeFantasiaApelido.Trim().Length > 60 ? nf.DestinatarioNomeFantasiaApelido.Trim().Substring(0, 60) : nf.DestinatarioNomeFantasiaApelido.Trim();

            // The same rule applies to the corporate name with a limit of 120 characters. Null or
            // empty values are left as they are.
            if (!String.IsNullOrEmpty(nf.DestinatarioRazaoSocialNomeCompleto))
                nf.DestinatarioRazaoSocialNomeCompleto = nf.DestinatarioRazaoSocialNomeCompleto.Trim().Length > 120 ? nf.DestinatarioRazaoSocialNomeCompleto.Trim().Substring(0, 120) : nf.DestinatarioRazaoSocialNomeCompleto.Trim();

            // false means an entrada note and true means a saída note. The value stays false if
            // the lookup below throws, but in that case the method returns early.
            Boolean indTipoOperacaoNf = false;

            try
            {
                // Discount rules per item: a negative discount is rejected, and so is a discount
                // above the item value. For example, a discount of 50 on a value of 40 fails,
                // while a discount of 40 on 40 passes.
                if (nf.PedidoNFItem_LISTA.Where(w => w.VALOR_DESCONTO_ITEM < 0).Count() > 0)
                    throw new BusinessModelException("Existem itens com desconto negativo.");

                if (nf.PedidoNFItem_LISTA.Where(w => w.VALOR_DESCONTO_ITEM > w.VALOR_ITEM).Count() > 0)
                    throw new BusinessModelException("Existem itens com desconto superior ao valor do produto.");

                if (nf.INDICA_NF_PROPRIA)
                {
                    // Items are grouped only for the company's own notes. Grouping happens before
                    // the operation lookup, and nf is replaced, so every later step works on the
                    // grouped request.
                    nf = AgrupaItensDoPedidoNf(nf);
                }

                if (nf.ID_OPERACAO_FINALIDADE.IsNullOrEmpty())
                    throw new BusinessModelException("Operação Finalidade não foi informada.");

                // The operation's LX_TIPO_OPERACAO byte is compared with the EntradaNotaFiscal and
                // SaidaNotaFiscal domain values. Any other value raises a plain Exception, which
                // the catch below turns into an error result.
                tipoOP = repositorioNotaFiscal.GetTipoOperacao(nf.ID_OPERACAO_FINALIDADE.Value);

                if (tipoOP.LCF_OPERACAO.LX_TIPO_OPERACAO == Convert.ToByte(Domains.LX_TIPO_OPERACAO.EntradaNotaFiscal.Value))
                    indTipoOperacaoNf = false;
                else if (tipoOP.LCF_OPERACAO.LX_TIPO_OPERACAO == Convert.ToByte(Domains.LX_TIPO_OPERACAO.SaidaNotaFiscal.Value))
                    indTipoOperacaoNf = true;
                else throw new Exception("Não foi possível definir o tipo do Pedido de nota fiscal");
            }
            catch (Exception ex)
            {
                // Every failure in this validation block returns here with the "erro ao criar a
                // nota" prefix. Nothing has been written yet at this point.
                resultado.Erro = true;
                resultado.Mensagem = "Ocorreu um erro ao criar a nota: " + ex.Message;
                return resultado;
            }

            // Each atendimento id is wrapped in an LNF_NOTA_FISCAL_ATENDIMENTO and handed to the
            // builder, which attaches the wrappers to the new note.
            var IDsAtendimentos = new List<LNF_NOTA_FISCAL_ATENDIMENTO>();

            try
            {
                // The same id list is used three times: for the duplicate check below, for the app
                // lock key and for the wrappers in IDsAtendimentos.
                IDsAtendimentosNFe = RetornaIDsDosAtendimentos(nf);

                // The duplicate check is skipped for finalidade 2680990 and whenever there are no
                // atendimentos. In those cases the code goes straight to wrapping the ids.
                if (nf.ID_OPERACAO_FINALIDADE != 2680990 && IDsAtendimentosNFe.Count > 0)
                {
                    String msgErro = "Não será possível emitir essa nota, pois existe mais de uma nota referenciada com o mesmo Atendimento.";

                    if (!indTipoOperacaoNf)
                    {
                        // Looks up entrada notes for these atendimentos with the same finalidade
                        // and the branch's ID_GPECON. More than one match is an error, exactly one
                        // is returned as the answer, and zero (or null) lets creation go on.
                        var notas = repositorioNotaFiscal.GetNotaFiscalEntradaByAtendimentosExcetoNotaIPI(IDsAtendimentosNFe, nf.ID_OPERACAO_FINALIDADE, pfj.TBC_FILIAL_LISTA.ID_GPECON);

                        if (notas != null)
                        {
                            if (notas.Count > 1)
                            {
                                resultado.Erro = true;
                                resultado.Mensagem = msgErro;
                                return resultado;

                            }
                            else if (notas.Count == 1)
                            {
                                var nfe = notas[0];

                                // A negative NF_NUMERO is treated as a note still being processed.
                                // The code waits 2 seconds and queries once more, and uses the new
                                // row only if there is again exactly one match.
                                if (nfe.ID_NOTA_FISCAL_ENTRADA > 0 && nfe.NF_NUMERO != null && nfe.NF_NUMERO < 0 && nfe.NF_NUMERO.ToString().Trim().StartsWith("-"))
                                {
                                    Thread.Sleep(2000);
                                    notas = repositorioNotaFiscal.GetNotaFiscalEntradaByAtendimentosExcetoNotaIPI(IDsAtendimentosNFe, nf.ID_OPERACAO_FINALIDADE, pfj.TBC_FILIAL_LISTA.ID_GPECON);
                                    if (notas.Count == 1)
                                        nfe = notas[0];
                                }

                                // If the number is still negative after the retry, the caller gets
                                // "Nota em processamento!" with IdNota 0 and empty number and
                                // series. With NF_NUMERO 1234, for example, the existing note is
                                // returned with NfNumero "1234" and Erro left false.
                                if (nfe.ID_NOTA_FISCAL_ENTRADA > 0 && nfe.NF_NUMERO != null && nfe.NF_NUMERO < 0 && nfe.NF_NUMERO.ToString().Trim().StartsWith("-"))
                                {
                                    resultado.IdNota = 0;
                                    resultado.NfNumero = string.Empty;
                                    resultado.NfSerie = string.Empty;
                                    resultado.Erro = true;
                                    resultado.Mensagem = "Nota em processamento!";
                                }
                                else
                                {
                                    resultado.IdNota = nfe.ID_NOTA_FISCAL_ENTRADA;
                                    resultado.NfNumero = nfe.NF_NUMERO.ToString();
                                    resultado.NfSerie = nfe.NF_SERIE;
                                }

                                return resultado;
                            }
                        }
                    }
                    else
                    {
                        // This mirrors the entrada branch above, but queries saída notes, using
                        // the same count rules and the same retry after 2 seconds.
                        var notas = repositorioNotaFiscal.GetNotaFiscalSaidaByAtendimentosExcetoNotaIPI(IDsAtendimentosNFe, nf.ID_OPERACAO_FINALIDADE, pfj.TBC_FILIAL_LISTA.ID_GPECON);

                        if (notas != null)
                        {
                            if (notas.Count > 1)
                            {
                                resultado.Erro = true;
                                resultado.Mensagem = msgErro;
                                return resultado;

                            }
                            else if (notas.Count == 1)
                            {
                                var nfs = notas[0];

                                // The same negative-number rule applies: for example, -15 leads to
                                // a single retry and then "Nota em processamento!" if the number
                                // is still negative.
                                if (nfs.ID_NOTA_FISCAL_SAIDA > 0 && nfs.NF_NUMERO != null && nfs.NF_NUMERO < 0 && nfs.NF_NUMERO.ToString().Trim().StartsWith("-"))
                                {
                                    Thread.Sleep(2000);
                                    notas = repositorioNotaFiscal.GetNotaFiscalSaidaByAtendimentosExcetoNotaIPI(IDsAtendimentosNFe, nf.ID_OPERACAO_FINALIDADE, pfj.TBC_FILIAL_LISTA.ID_GPECON);
                                    if (notas.Count == 1)
                                        nfs = notas[0];
                                }

                                if (nfs.ID_NOTA_FISCAL_SAIDA > 0 && nfs.NF_NUMERO != null && nfs.NF_NUMERO < 0 && nfs.NF_NUMERO.ToString().Trim().StartsWith("-"))
                                {
                                    resultado.IdNota = 0;
                                    resultado.NfNumero = string.Empty;
                                    resultado.NfSerie = string.Empty;
                                    resultado.Erro = true;
                                    resultado.Mensagem = "Nota em processamento!";
                                }
                                else
                                {
                                    // The existing saída note becomes the result, so the caller
                                    // receives the same id, number and series it would have
                                    // received when the note was first created.
                                    resultado.IdNota = nfs.ID_NOTA_FISCAL_SAIDA;
                                    resultado.NfNumero = nfs.NF_NUMERO.ToString();
                                    resultado.NfSerie = nfs.NF_SERIE;
                                }

                                return resultado;
                            }
                        }
                    }
                }

                // This runs only when no existing note ended the method above, that is, when there
                // were zero matches or the check was skipped.
                foreach (long IDAtendimento in IDsAtendimentosNFe)
                {
                    IDsAtendimentos.Add(new LNF_NOTA_FISCAL_ATENDIMENTO { EX_ID_ATENDIMENTO = IDAtendimento });
                }
            }
            catch (Exception ex)
            {
                // The message checked here is the one Entity Framework uses when a store command
                // fails. For PDV-origin notes it is reported as offline saving; in every case Erro
                // is true and the method returns.
                resultado.Erro = true;
                if (ex.Message.Contains("An error occurred while executing the command definition"))
                {
                    if (nf.LX_ORIGEM_NF != null && (nf.LX_ORIGEM_NF == Convert.ToByte(LX_ORIGEM_NF.GeradoViaPDV.Value)))
                        resultado.Mensagem = "A NFe foi salva em modo offline, a mesma será enviada quando houver disponibilidade do serviço/rede.";
                    else
                        resultado.Mensagem = "Ocorreu um erro ao buscar informações da nota referenciada: " + ex.Message;
                }
                else
                    resultado.Mensagem = "Ocorreu um erro ao buscar informações da nota referenciada: " + ex.Message;

                return resultado;
            }

            //VERIFICA SE EXISTE PEDIDO EM ANDAMENTO
            try
            {
                // Runs before any entity is built. Any exception raised here or below is caught by
                // the outer catch and reported with the "gerar a nota" prefix, because IdNota is
                // still 0.
                repositorioNotaFiscal.VerificaExistenciaPedidoDeNotaEmAndamentoParaORomaneio(nf, tipoOP);

                if (indTipoOperacaoNf)
                {
                    // Applies to saída notes only. If the request references coupons that another
                    // pedido de nota already uses for the same branch and finalidade, creation is
                    // refused.
                    if (nf.PedidoNFReferenciado_LISTA != null
                    && nf.PedidoNFReferenciado_LISTA.Count() > 0
                    && repositorioNotaFiscal.ExistePedidoDeNotaComOCupom(indTipoOperacaoNf, nf.CNPJ_FILIAL_PFJ, nf.ID_OPERACAO_FINALIDADE.Value, nf.PedidoNFReferenciado_LISTA))
                        throw new BusinessModelException("Já existe uma nota com este cupom!");
                }

                // For mirror notes the flag is forced to false; otherwise it keeps its current
                // value. The flag is passed into ValidaPedidoNF.
                indicaNFDevolucao = nf.IndicaNotaEspelho ? false : indicaNFDevolucao;

                //VALIDA DADOS DA NF PARA GERAÇÃO
                DadosNF resultadoValidacao = ValidaPedidoNF(nf, indTipoOperacaoNf, indicaNFDevolucao);

                // Reads INDICA_FINANCEIRO for this finalidade through a separate
                // BeltaroAdministrativo context, not ctx. FirstOrDefault on a bool yields false
                // when no row is found.
                var casoExcepcionalBAhia = new BeltaroAdministrativo().LCF_OPERACAO_FINALIDADE.Where(x => x.ID_OPERACAO_FINALIDADE == nf.ID_OPERACAO_FINALIDADE)
                                                                                            .Select(x => x.INDICA_FINANCEIRO)
                                                                                            .FirstOrDefault();

                if (casoExcepcionalBAhia)
                {
                    if (nf.EX_ID_CONDICAO_PAGAMENTO != null)
                    {
                        // The payment condition is updated only when the finalidade has
                        // INDICA_FINANCEIRO set and the request carries a condition id.
                        AtualizarCondicaoPagamento(repositorioNotaFiscal, nf.EX_ID_CONDICAO_PAGAMENTO.Value);
                    }
                }

                // The consumo-final flags are set on the request items before the builders copy
                // the items into entities.
                MarcaItensComoIndicaConsumoFinal(nf);

                LNF_NOTA_FISCAL_ENTRADA notaEntrada = null;
                LNF_NOTA_FISCAL_SAIDA notaSaida = null;
                LNF_NOTA_FISCAL_XML notaXML = null;
                HeaderNF headerNota = null;
                Int16? lxStatusNFe = null;
                // Starts empty and is replaced by the header's items when an XML record is loaded.
                // It is passed to GeraXmlNotaPendenteXml after the commit.
                ICollection<ItemNF> listaItens = new List<ItemNF>();

                // The transaction is opened on the repository's own context, so Add, SaveChanges
                // and the ReadUncommitted re-queries below all run inside it. ReadUncommitted lets
                // those reads see rows that other transactions have not committed yet.
                var ctx = repositorioNotaFiscal.GetContexto();

                using (var transaction = ctx.Database.BeginTransaction(System.Data.IsolationLevel.ReadUncommitted))
                {
                    try
                    {
                        //TRAVA DE NF
                        if (IDsAtendimentosNFe != null && IDsAtendimentosNFe.Count() > 0)
                        {
                            // A negative NumberError means the lock was not obtained, so another
                            // request is working on these atendimentos. Returning here still runs
                            // the finally block, and the transaction is disposed without a commit.
                            SqlAppLock lockerNF = new AppLocker().ValidationAppLock(ctx, new AppLockerModel(LX_APPLICATION, IDsAtendimentosNFe));
                            if (lockerNF.NumberError < 0)
                            {
                                resultado.IdNota = 0;
                                resultado.NfNumero = string.Empty;
                                resultado.NfSerie = string.Empty;
                                resultado.Erro = true;
                                resultado.Mensagem = "Nota em processamento!";
                                return resultado;
                            }
                        }

                        //TRAVA DE ROMANEIO
                        IDsRomaneios = nf.PedidoNFRomaneio_LISTA?.Select(i => i.EX_ID_STK_ROMANEIO).Distinct().ToList();
                        // Duplicate romaneio ids are removed before locking. The list is null when
                        // the request has no romaneio list, and then no romaneio lock is taken.
                        if (IDsRomaneios != null && IDsRomaneios.Count() > 0)
                        {
                            SqlAppLock lockerRomaneio = new AppLocker().ValidationAppLock(ctx, new AppLockerModel(LX_APPLICATION_STOCK_ROMANEIO, IDsRomaneios));
                            if (lockerRomaneio.NumberError < 0)
                            {
                                resultado.IdNota = 0;
                                resultado.NfNumero = string.Empty;
                                resultado.NfSerie = string.Empty;
                                resultado.Erro = true;
                                resultado.Mensagem = "Nota em processamento!";
                                return resultado;
                            }
                        }

                        if (!indTipoOperacaoNf)
                        {
                            // The series id comes from SEQUENCIAL.ID_DOC_SERIE when validation
                            // found one, and from LX_SEQUENCIAL_DOC_SERIE otherwise.
                            notaEntrada = regraNotaFiscalEntrada.ToLNF_NOTA_FISCAL_ENTRADA(nf, resultadoValidacao.EMISSOR, resultadoValidacao.DESTINATARIO, resultadoValidacao.FILIAL, resultadoValidacao.SEQUENCIAL == null ? LX_SEQUENCIAL_DOC_SERIE : resultadoValidacao.SEQUENCIAL.ID_DOC_SERIE, tipoOP, IDsAtendimentos, jsonNota, indicaGera);
                            // Add only stages the entity; the row is written by the SaveChanges
                            // call further down.
                            repositorioNotaFiscal.Add(notaEntrada);
                            if (notaEntrada.LNF_NOTA_FISCAL_ATENDIMENTO_LISTA != null && notaEntrada.LNF_NOTA_FISCAL_ATENDIMENTO_LISTA.Count() > 0)
                            {
                                // A second duplicate check is made inside the transaction with
                                // ReadUncommitted reads. If exactly one note is found, the
                                // transaction is rolled back and that note (or "em processamento")
                                // is returned; two or more matches do not stop creation here.
                                var notas = repositorioNotaFiscal.GetNotaFiscalEntradaByAtendimentosExcetoNotaIPI(notaEntrada.LNF_NOTA_FISCAL_ATENDIMENTO_LISTA.Select(s => s.EX_ID_ATENDIMENTO).ToList(),
                                    nf.ID_OPERACAO_FINALIDADE, pfj.TBC_FILIAL_LISTA.ID_GPECON, System.Transactions.IsolationLevel.ReadUncommitted);
                                if (notas != null && notas.Count() > 0)
                                {
                                    var nfe = notas[0];
                                    if (notas.Count == 1)
                                    {
                                        if (nfe.ID_NOTA_FISCAL_ENTRADA > 0 && nfe.NF_NUMERO != null && nfe.NF_NUMERO < 0 && nfe.NF_NUMERO.ToString().Trim().StartsWith("-"))
                                        {  // NOTA EM USO
                                            resultado.IdNota = 0;
                                            resultado.NfNumero = string.Empty;
                                            resultado.NfSerie = string.Empty;
                                            resultado.Erro = true;
                                            resultado.Mensagem = "Nota em processamento!";
                                        }
                                        else
                                        {
                                            resultado.IdNota = nfe.ID_NOTA_FISCAL_ENTRADA;
                                            resultado.NfNumero = nfe.NF_NUMERO.ToString();
                                            resultado.NfSerie = nfe.NF_SERIE;
                                        }
                                        transaction.Rollback();
                                        return resultado;
                                    }
                                }
                            }
                        }
                        else
                        {
                            notaSaida = regraNotaFiscalSaida.ToLNF_NOTA_FISCAL_SAIDA(nf, resultadoValidacao.EMISSOR, resultadoValidacao.DESTINATARIO, resultadoValidacao.FILIAL, resultadoValidacao.SEQUENCIAL == null ? LX_SEQUENCIAL_DOC_SERIE.Value : resultadoValidacao.SEQUENCIAL.ID_DOC_SERIE, tipoOP, IDsAtendimentos, jsonNota, indicaGera);
                            repositorioNotaFiscal.Add(notaSaida);
                            // Like the earlier check, the in-transaction re-check for saída is
                            // skipped for finalidade 2680990.
                            if (notaSaida.LNF_NOTA_FISCAL_ATENDIMENTO_LISTA != null && notaSaida.LNF_NOTA_FISCAL_ATENDIMENTO_LISTA.Count() > 0
                                && notaSaida.ID_OPERACAO_FINALIDADE != 2680990)
                            {
                                var notas = repositorioNotaFiscal.GetNotaFiscalSaidaByAtendimentosExcetoNotaIPI(notaSaida.LNF_NOTA_FISCAL_ATENDIMENTO_LISTA.Select(s => s.EX_ID_ATENDIMENTO).ToList(),
                                    nf.ID_OPERACAO_FINALIDADE, pfj.TBC_FILIAL_LISTA.ID_GPECON, System.Transactions.IsolationLevel.ReadUncommitted);
                                if (notas != null && notas.Count() > 0)
                                {
                                    var nfs = notas[0];
                                    if (notas.Count == 1)
                                    {
                                        if (nfs.ID_NOTA_FISCAL_SAIDA > 0 && nfs.NF_NUMERO != null && nfs.NF_NUMERO < 0 && nfs.NF_NUMERO.ToString().Trim().StartsWith("-"))
                                        {  // NOTA EM USO
                                            resultado.IdNota = 0;
                                            resultado.NfNumero = string.Empty;
                                            resultado.NfSerie = string.Empty;
                                            resultado.Erro = true;
                                            resultado.Mensagem = "Nota em processamento!";
                                        }
                                        else
                                        {
                                            resultado.IdNota = nfs.ID_NOTA_FISCAL_SAIDA;
                                            resultado.NfNumero = nfs.NF_NUMERO.ToString();
                                            resultado.NfSerie = nfs.NF_SERIE;
                                        }
                                        transaction.Rollback();
                                        return resultado;
                                    }
                                }
                            }
                        }

                        //SE EXISTIR AVISO GERA LOG
                        if (resultadoValidacao != null && resultadoValidacao.EMISSOR != null && resultadoValidacao.EMISSOR.ID_INDICADOR_FISCAL_PFJ.IsNullOrEmpty())
                        {
                            String logGerado = String.Empty;
                            logGerado = "Emissor não possui Indicador Fiscal preenchido. Navegue até o Cadastro de " + (resultadoValidacao.EMISSOR.INDICA_FORNECEDOR ? "Fornecedor" : (resultadoValidacao.EMISSOR.INDICA_CLIENTE_LOJA ? "Cliente Varejo" : (resultadoValidacao.EMISSOR.INDICA_FILIAL ? "Filial" : (resultadoValidacao.EMISSOR.INDICA_TRANSPORTADORA ? "Transportadora" : "Cliente Atacado")))) + " (Administrativo) para efetuar o ajuste.";
                            if (indTipoOperacaoNf)
                            {
                                // The log references the note entity, not an id, so it can be
                                // added before the note has been saved. Both are written by the
                                // same SaveChanges call.
                                repositorioNotaFiscal.AddLog(new LNF_NOTA_FISCAL_LOG { LNF_NOTA_FISCAL_SAIDA = notaSaida, LOG = logGerado, DATA_LOG = DateTime.Now });
                            }
                            else
                            {
                                repositorioNotaFiscal.AddLog(new LNF_NOTA_FISCAL_LOG { LNF_NOTA_FISCAL_ENTRADA = notaEntrada, LOG = logGerado, DATA_LOG = DateTime.Now });
                            }
                        }
                        // This check is independent of the one above: an emissor missing both
                        // fields gets two log rows.
                        if (resultadoValidacao != null && resultadoValidacao.EMISSOR != null && resultadoValidacao.EMISSOR.ID_REGIME_TRIBUTARIO.IsNullOrEmpty())
                        {
                            String logGerado = String.Empty;
                            logGerado = "Emissor não possui Regime Tributário preenchido. Navegue até o Cadastro de " + (resultadoValidacao.EMISSOR.INDICA_FORNECEDOR ? "Fornecedor" : (resultadoValidacao.EMISSOR.INDICA_CLIENTE_LOJA ? "Cliente Varejo" : (resultadoValidacao.EMISSOR.INDICA_FILIAL ? "Filial" : (resultadoValidacao.EMISSOR.INDICA_TRANSPORTADORA ? "Transportadora" : "Cliente Atacado")))) + " (Administrativo) para efetuar o ajuste.";
                            if (indTipoOperacaoNf)
                            {
                                repositorioNotaFiscal.AddLog(new LNF_NOTA_FISCAL_LOG { LNF_NOTA_FISCAL_SAIDA = notaSaida, LOG = logGerado, DATA_LOG = DateTime.Now });
                            }
                            else
                            {
                                repositorioNotaFiscal.AddLog(new LNF_NOTA_FISCAL_LOG { LNF_NOTA_FISCAL_ENTRADA = notaEntrada, LOG = logGerado, DATA_LOG = DateTime.Now });
                            }
                        }

                        // Writes the note, its children and the logs. The ID_NOTA_FISCAL_SAIDA or
                        // ID_NOTA_FISCAL_ENTRADA value read right after this call comes from the
                        // saved entity.
                        repositorioNotaFiscal.SaveChanges();

                        Int64 idNota = 0;
                        #region CARREGA O IPI ANTERIOR
                        // For saída notes, each item may be linked to an item of an earlier
                        // authorized saída note sent by the same party. A system observation is
                        // filled in as part of the same step.
                        if (indTipoOperacaoNf)
                        {
                            Byte statusNFeAutorizado;
                            Int64? idNFSai;
                            idNota = notaSaida.ID_NOTA_FISCAL_SAIDA;
                            var notaRelacionada = new NotaRelacionada();

                            var LX_TIPO_NF_RELACAO = Convert.ToByte(Domains.LX_TIPO_NF_RELACAO.RetornoSimbolico.Value);
                            var LX_TIPO_NF_ORIGEM = Convert.ToByte(LX_ORIGEM_NF.GeradoViaPDV.Value);
                            var LX_INDICA_PRESENCA = Convert.ToByte(LX_INDICADOR_PRESENCA.OperacaoPresencialForaEstabelecimento.Value);

                            //Buscando o status da Nota NFe 
                            statusNFeAutorizado = Convert.ToByte(LX_STATUS_NFE.Autorizado.Value);

                            Int16 LX_DOCTO_RELACIONADO = Convert.ToInt16(Domains.LX_DOCTO_RELACIONADO.IdNFSxIdNFS.Value);
                            Boolean salvaBDI = false;

                            // idNFSai is null at the start. After the first match it pins every
                            // later item's search to that same earlier note.
                            idNFSai = null;

                            // Applies only to PDV-origin notes that are either presença fora do
                            // estabelecimento or whose operation has ID_FINALIDADE 440.
                            if (notaSaida.LX_ORIGEM_NF != null && notaSaida.LX_ORIGEM_NF == LX_TIPO_NF_ORIGEM && (notaSaida.LX_INDICADOR_PRESENCA == LX_INDICA_PRESENCA || (tipoOP != null && tipoOP.ID_FINALIDADE == 440)))
                            {
                                foreach (var item in notaSaida.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA)
                                {
                                    // Items without a fiscal code are skipped, and so are items
                                    // that already have an LNF_NOTA_FISCAL_ITEM_RELACIONADA row.
                                    if (!string.IsNullOrEmpty(item.COD_ITEM_FISCAL)
                                        && repositorioNotaFiscal.LNF_NOTA_FISCAL_ITEM_RELACIONADA.Where(w => w.ID_NOTA_FISCAL_ITEM_SAIDA == item.ID_NOTA_FISCAL_ITEM_SAIDA).Count() == 0)
                                    {
                                        // Finds a saída item with the same fiscal code, finalidade
                                        // 2300440 and authorized status, where that note's
                                        // destinatário is this note's emissor. For example, if the
                                        // first item matches note 900, later items only search
                                        // note 900 and stay unlinked if it lacks their code.
                                        notaRelacionada = repositorioNotaFiscal.LNF_NOTA_FISCAL_ITEM_SAIDA
                                                        .Where(w => w.LNF_NOTA_FISCAL_SAIDA.ID_PFJ_DESTINATARIO == item.LNF_NOTA_FISCAL_SAIDA.ID_PFJ_EMISSOR
                                                                  && w.COD_ITEM_FISCAL == item.COD_ITEM_FISCAL
                                                                  && w.LNF_NOTA_FISCAL_SAIDA.ID_OPERACAO_FINALIDADE == 2300440
                                                                  && w.LNF_NOTA_FISCAL_SAIDA.LX_STATUS_NFE == statusNFeAutorizado
                                                                  && (
                                                                        (idNFSai != null && w.ID_NOTA_FISCAL_SAIDA == idNFSai) ||
                                                                        idNFSai == null
                                                                     )
                                                        )
                                                        .Join(ctx.LNF_NOTA_FISCAL_SAIDA, it => it.ID_NOTA_FISCAL_SAIDA, nfr => nfr.ID_NOTA_FISCAL_SAIDA,
                                                        (it, nfr) => new NotaRelacionada
                                                        {
                                                            IdBeltaro = it.ID_BELTARO,
                                                            IdItem = it.ID_NOTA_FISCAL_ITEM_SAIDA,
                                                            IdNF = it.ID_NOTA_FISCAL_SAIDA,
                                                            NfDataEmissao = nfr.DATA_EMISSAO,
                                                            NfNumero = nfr.NF_NUMERO,
                                                            NfSerie = nfr.NF_SERIE
                                                        })
                                                        .FirstOrDefault();

                                        if (notaRelacionada != null)
                                        {
                                            idNFSai = notaRelacionada.IdNF;

                                            // The related quantity is the whole QTDE_ITEM of the
                                            // current item. The relation row takes ID_BELTARO from
                                            // the earlier item.
                                            repositorioNotaFiscal.LNF_NOTA_FISCAL_ITEM_RELACIONADA.Add(new LNF_NOTA_FISCAL_ITEM_RELACIONADA
                                            {
                                                ID_BELTARO = notaRelacionada.IdBeltaro,
                                                LX_DOCTO_RELACIONADO = LX_DOCTO_RELACIONADO,
                                                LX_TIPO_NF_RELACAO = LX_TIPO_NF_RELACAO,
                                                ID_NOTA_FISCAL_ITEM_SAIDA_RELACIONADA = notaRelacionada.IdItem,
                                                ID_NOTA_FISCAL_ITEM_SAIDA = item.ID_NOTA_FISCAL_ITEM_SAIDA,
                                                QTDE_ITEM_RELACIONADA = item.QTDE_ITEM
                                            });

                                            // Fires only for finalidade 2198440 while OBS_SISTEMA
                                            // is empty. Because it fills OBS_SISTEMA, only the
                                            // first linked item's note number and series end up in
                                            // the text.
                                            if ((notaSaida.OBS_SISTEMA == null || notaSaida.OBS_SISTEMA == "") && notaSaida.ID_OPERACAO_FINALIDADE == 2198440)
                                            {
                                                var strObs = new StringBuilder("Nota Fiscal emitida conforme Nota Fiscal de remessa para venda fora do estabelecimento");
                                                // The emission date is added as dd-MM-yyyy only when
                                                // the earlier note has one.
                                                if (!notaRelacionada.NfDataEmissao.HasValue)
                                                    strObs.Append(" Nro: " + notaRelacionada.NfNumero + " Série: " + notaRelacionada.NfSerie + ". O IPI já encontra-se incluído no valor dos produtos,");
                                                else
                                                    strObs.Append(" Nro: " + notaRelacionada.NfNumero + " Série: " + notaRelacionada.NfSerie + " Data de Emissão: " + Convert.ToDateTime(notaRelacionada.NfDataEmissao).ToString("dd-MM-yyyy") + ". O IPI já encontra-se incluído no valor dos produtos,");

                                                // Both branches add "Nro" and end with a comma,
                                                // which is replaced by a period. The text ends
                                                // "...incluído no valor dos produtos."
                                                if (strObs.ToString().Contains("Nro"))
                                                    notaSaida.OBS_SISTEMA = strObs.ToString().EndsWith(",")
                                                        ? strObs.ToString().Remove(strObs.Length - 1, 1).ToString() + "."
                                                        : strObs.ToString() + ".";
                                            }

                                            salvaBDI = true;
                                        }
                                    }
                                }
                            }
                            // The second save runs only when at least one relation row was added.
                            if (salvaBDI)
                            {
                                repositorioNotaFiscal.SaveChanges();
                            }
                        }
                        #endregion CARREGA O IPI ANTERIOR
                        else
                        {
                            // Entrada notes take no part in the IPI linking; only the id is read.
                            idNota = notaEntrada.ID_NOTA_FISCAL_ENTRADA;
                        }

                        #region BUSCA O STATUS DA NOTA
                        // The status comes from the saved entity and selects both the XML lookup
                        // below and the XML generation step after the commit.
                        if (indTipoOperacaoNf)
                        {
                            lxStatusNFe = notaSaida.LX_STATUS_NFE;
                        }
                        else
                        {
                            lxStatusNFe = notaEntrada.LX_STATUS_NFE;
                        }

                        //Buscando nota
                        if (lxStatusNFe == Convert.ToInt16((LX_STATUS_NFE.SolicitarXML.Value))
                            || lxStatusNFe == Convert.ToInt16((LX_STATUS_NFE.NfNaoEletronica.Value))
                            || lxStatusNFe == Convert.ToInt16(LX_STATUS_NFE.NotaEspelho.Value))
                        {
                            if (lxStatusNFe == Convert.ToInt16((LX_STATUS_NFE.SolicitarXML.Value)))
                            {
                                notaXML = repositorioNotaFiscal.GetNotasSolicitarXml(idNota, indTipoOperacaoNf, null);
                            }
                            else if (lxStatusNFe == Convert.ToInt16((LX_STATUS_NFE.NfNaoEletronica.Value)))
                            {
                                notaXML = repositorioNotaFiscal.GetNotasNaoEletronica(idNota, indTipoOperacaoNf);
                            }
                            else if (lxStatusNFe == Convert.ToInt16(LX_STATUS_NFE.NotaEspelho.Value))
                            {
                                notaXML = repositorioNotaFiscal.GetNotasEspelhoXml(idNota, indTipoOperacaoNf, null);
                            }

                            if (notaXML != null)
                            {
                                // The header built from the XML record supplies the item list that
                                // is used later for pending-XML generation.
                                headerNota = PreencheHeaderNF(notaXML, headerNota, true);
                                if (headerNota?.ItemNF_LISTA != null)
                                    listaItens = headerNota.ItemNF_LISTA;
                            }

                            // Header items are matched to saída items by IdNfItem. A non-empty
                            // CodigoBeneficioFiscalUF from the header is copied only onto items
                            // whose stored code is empty, so existing codes are kept.
                            if (!notaXML.LNF_NOTA_FISCAL_SAIDA.IsNullOrEmpty())
                            {
                                if (!headerNota.ItemNF_LISTA.IsNullOrEmpty())
                                {
                                    foreach (var itemEntrada in headerNota.ItemNF_LISTA)
                                    {
                                        if (!itemEntrada.CodigoBeneficioFiscalUF.IsNullOrEmpty())
                                        {
                                            if (!notaXML.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA.IsNullOrEmpty())
                                            {
                                                var notafiscalitem = notaXML.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA.Where(x => x.ID_NOTA_FISCAL_ITEM_SAIDA == itemEntrada.IdNfItem).FirstOrDefault();
                                                if (notafiscalitem.CODIGO_BENEFICIO_FISCAL_UF.IsNullOrEmpty())
                                                    notafiscalitem.CODIGO_BENEFICIO_FISCAL_UF = itemEntrada.CodigoBeneficioFiscalUF;
                                            }
                                        }
                                    }
                                }

                            }
                            else if (!notaXML.LNF_NOTA_FISCAL_ENTRADA.IsNullOrEmpty())
                            {
                                // This is the entrada counterpart, matching header items to
                                // entrada items by ID_NOTA_FISCAL_ITEM_ENTRADA.
                                if (!headerNota.ItemNF_LISTA.IsNullOrEmpty())
                                {
                                    foreach (var itemEntrada in headerNota.ItemNF_LISTA)
                                    {
                                        if (!itemEntrada.CodigoBeneficioFiscalUF.IsNullOrEmpty())
                                        {
                                            if (!notaXML.LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.IsNullOrEmpty())
                                            {
                                                var notafiscalitem = notaXML.LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.Where(x => x.ID_NOTA_FISCAL_ITEM_ENTRADA == itemEntrada.IdNfItem).FirstOrDefault();
                                                if (notafiscalitem.CODIGO_BENEFICIO_FISCAL_UF.IsNullOrEmpty())
                                                    notafiscalitem.CODIGO_BENEFICIO_FISCAL_UF = itemEntrada.CodigoBeneficioFiscalUF;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        if (headerNota != null)
                        {
                            // The header's intermediary fields are cleared first, so they stay
                            // null unless the note has an intermediary id that matches a row in
                            // TBC_INTERMEDIADOR_TRANSACAO.
                            Int32? idIntermediador = null;
                            headerNota.IntermediadorTransacaoCnpj = null;
                            headerNota.IntermediadorTransacaoIdCadIntTran = null;

                            // Only one of the two notes is non-null in this method, so the ??
                            // operator simply picks whichever note was created.
                            idIntermediador = notaEntrada?.ID_INTERMEDIADOR_TRANSACAO ?? notaSaida?.ID_INTERMEDIADOR_TRANSACAO;

                            if (idIntermediador != null)
                            {
                                var intermediadorIndiceTransacao = repositorioNotaFiscal.GetContexto().TBC_INTERMEDIADOR_TRANSACAO.FirstOrDefault(x => x.ID_INTERMEDIADOR_TRANSACAO == idIntermediador);
                                headerNota.IntermediadorTransacaoCnpj = intermediadorIndiceTransacao?.CNPJ_INTERMEDIADOR;
                                headerNota.IntermediadorTransacaoIdCadIntTran = intermediadorIndiceTransacao?.ID_CAD_INTERMEDIADOR;
                            }
                        }

                        #endregion
                        // IdNota is set before the commit. The outer catch uses IdNota > 0 to tell
                        // a failure after creation from a failure before it.
                        resultado.IdNota = idNota;

                        // The commit, like the rollback below, is attempted only while the
                        // underlying connection is still open.
                        if (transaction.UnderlyingTransaction.Connection != null && transaction.UnderlyingTransaction.Connection.State == System.Data.ConnectionState.Open)
                            transaction.Commit();
                    }
                    catch
                    {
                        // Rolls back and rethrows, so the outer catch builds the message. The
                        // finally block still releases the locks.
                        if (transaction.UnderlyingTransaction.Connection != null && transaction.UnderlyingTransaction.Connection.State == System.Data.ConnectionState.Open)
                            transaction.Rollback();

                        throw;
                    }
                    finally
                    {
                        //TRAVA DE NF
                        SqlAppLock unlockerNF = new AppLocker().ReleaseAppLock(ctx, new AppLockerModel(LX_APPLICATION, IDsAtendimentosNFe));
                        // Both release calls run no matter how the try block ends, including the
                        // early returns. They use the same resource names and id lists that were
                        // used to acquire the locks.
                        SqlAppLock unlockerRomaneio = new AppLocker().ReleaseAppLock(ctx, new AppLockerModel(LX_APPLICATION_STOCK_ROMANEIO, IDsRomaneios));
                    }
                }

                // Runs after the commit. The result's number and series are then read from the
                // entities, so they reflect the state after this call.
                AtualizaNFNumeroNaCriaNotaDoPedido(nf, notaEntrada, notaSaida, idNotaPedido, numeroNota);

                if (indTipoOperacaoNf)
                {
                    resultado.NfNumero = notaSaida.NF_NUMERO.ToString();
                    resultado.NfSerie = notaSaida.NF_SERIE;
                }
                else
                {
                    resultado.NfNumero = notaEntrada.NF_NUMERO.ToString();
                    resultado.NfSerie = notaEntrada.NF_SERIE;
                }

                if (headerNota != null)
                {
                    headerNota.SerieNf = resultado.NfSerie;
                    // The header takes the final number and series, which GeraXmlNotaPendenteXml
                    // receives through headerNota. The number string is converted to Int32 here.
                    headerNota.NumeroNf = Convert.ToInt32(resultado.NfNumero);
                }

                // Romaneio generation runs before the XML steps and uses the committed note
                // entities.
                GeraRomaneioNaCriaNotaDoPedido(notaEntrada, notaSaida);

                // For mirror notes, a saída's number and series are copied into the XML record
                // before the XML and taxes are generated.
                if (lxStatusNFe == Convert.ToInt16(LX_STATUS_NFE.NotaEspelho.Value))
                {
                    if (indTipoOperacaoNf)
                    {
                        notaXML.NF_NUMERO = notaSaida.NF_NUMERO;
                        notaXML.NF_SERIE = notaSaida.NF_SERIE;
                    }

                    notaXML = GeraXmleGravaImpostos(notaXML);
                }
                else if (lxStatusNFe == Convert.ToInt16((LX_STATUS_NFE.SolicitarXML.Value))
                    || lxStatusNFe == Convert.ToInt16((LX_STATUS_NFE.NfNaoEletronica.Value)))
                {
                    if (lxStatusNFe == Convert.ToInt16((LX_STATUS_NFE.SolicitarXML.Value)))
                    {
                        // For SolicitarXML, the pending XML is generated from the header and the
                        // item list that were loaded inside the transaction.
                        notaXML = GeraXmlNotaPendenteXml(notaXML, headerNota, true, listaItens);
                    }
                    else if (lxStatusNFe == Convert.ToInt16((LX_STATUS_NFE.NfNaoEletronica.Value)))
                    {
                        // For non-electronic notes, the romaneio is updated first and the pending
                        // XML is generated afterwards.
                        notaXML = AtualizaNFRomaneio(notaXML, false);
                        notaXML = GeraXmlNotaPendenteXml(notaXML, headerNota, true, listaItens);
                    }

                    // An ERRO set on the XML record marks the result as failed, while IdNota,
                    // number and series stay filled, so the note exists but its XML does not.
                    if (notaXML != null && !string.IsNullOrEmpty(notaXML.ERRO))
                    {
                        resultado.Mensagem = notaXML.ERRO;
                        resultado.Erro = true;
                    }
                }

                // The financeiro step runs even when XML generation reported an error through
                // notaXML.ERRO.
                GeraFinanceiroNaCriaNotaDoPedido(repositorioNotaFiscal, notaEntrada, notaSaida);

                // The entrada balance is generated for third-party notes whose receipt is
                // Finalizado, and for own notes whose NFe status is Autorizado. For example, an
                // own note with a finalized receipt but a status other than Autorizado gets no
                // balance.
                if (notaEntrada != null && (notaEntrada.LX_STATUS_RECEBIMENTO == Convert.ToByte(LX_STATUS_RECEBIMENTO.Finalizado.Value) && !notaEntrada.INDICA_NF_PROPRIA || (notaEntrada.LX_STATUS_NFE == Convert.ToInt16(LX_STATUS_NFE.Autorizado.Value) && notaEntrada.INDICA_NF_PROPRIA)))
                {
                    regraNotaFiscalEntrada.GerarSaldoNotaFiscalEntrada(notaEntrada.ID_NOTA_FISCAL_ENTRADA);
                }

                // On success the message is cleared. After an XML error the message set by that
                // step is kept.
                if (resultado.Erro == false) resultado.Mensagem = string.Empty;
            }
            catch (Exception ex)
            {
                resultado.Erro = true;
                // The message depends on how far creation got. With an id, number and series the
                // XML step failed; with an id but no number the post-commit update failed and
                // number and series are blanked; with no id the full exception text is returned.
                if (resultado.IdNota > 0)
                {
                    if (!resultado.NfNumero.IsNullOrEmpty() && !resultado.NfSerie.IsNullOrEmpty())
                        resultado.Mensagem = "Ocorreu um erro ao gerar o xml da nota: " + ex.Message;
                    else
                    {
                        resultado.NfNumero = "";
                        resultado.NfSerie = "";
                        resultado.Mensagem = "Ocorreu um erro na atualização da nota: " + ex.Message;
                    }
                }
                else
                {
                    // When the note was never created, the full exception text is included, with
                    // the inner exception first when there is one.
                    String erroCompleto = ex.InnerException == null
                        ? "Erro Completo: " + ex.ToString()
                        : "InnerException: " + ex.InnerException.ToString() + "---- Erro Completo: " + ex.ToString();
                    resultado.Mensagem = "Ocorreu um erro ao gerar a nota: " + ex.Message + " ---------- " + erroCompleto;
                }
            }

            return resultado;
        }
    }
}
