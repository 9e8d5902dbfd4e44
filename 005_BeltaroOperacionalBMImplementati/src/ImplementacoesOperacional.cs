/*
 * Implements the IOperacional contract, exported through MEF, as a thin layer between contract
 * types and the rule, repository and entity-context classes of the operational module. Many
 * methods create a new BeltaroOperacional context and RepositorioLoja for the call, then copy
 * results into contract objects with CopyFrom or object initializers. The store-audit readers
 * BuscaLancamentosLoja, BuscaPagamentosLoja and BuscaConferenciaLoja load cash entries and
 * payments. For each one they resolve a document number, a currency, the branch tax number and
 * consumer data. They replace any failure with a generic BusinessModelException.
 * Conference-control and status writes go to RepositorioLoja or RegraLoja.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using Beltaro.Operacional.BM.Contracts;
using Beltaro.Operacional.BM.Contracts.Utils;
using Beltaro.Operacional.BM.Rules.Compras;
using Beltaro.Operacional.BM.Rules.Estoque;
using Beltaro.Operacional.BM.Rules.Loja;
using Beltaro.Operacional.BM.Rules.Produto;
using Beltaro.Operacional.BM.Rules.Pfj;
using Beltaro.Operacional.BM.Exceptions;
using Beltaro.Tools;
using System.ComponentModel.Composition;
using Beltaro.Business.Tools;
using Beltaro.Documento.BM.Rules.Sequencial;
namespace Beltaro.Operacional.BM.Implementations
{
    [Export(typeof(IOperacional))]
    [ExportMetadata("ImplementationName", "ImplementacoesOperacional")]
    public partial class ImplementacoesOperacional : IOperacional
    {
        /// <summary>
        /// Always throws a plain Exception, whatever the arguments, so no price is ever returned
        /// through this member. The message text points to the ArtigoPreco date-price query, which
        /// is keyed by store.
        /// </summary>
        public decimal BuscaPrecoCompra(int idTabPreco, int idFilial, int idSku, DateTime? data)
        {
            throw new Exception("DESENVOLVIMENTO: não é para utilizar esse método e sim a consulta de preço na data do projeto ArtigoPreco, passando loja ao invés de filial: Beltaro.Operacional.ArtigoPreco.BV.ConsultaPrecoData.ConsultaPrecoDataDomainService.ConsultaPrecoData(IdLoja, IdTabPreco, System.DateTime.Now, idSku, null)");
        }

        /// <summary>
        /// Método para atualizar a nota através do romaneio.
        /// </summary>
        public bool AtualizaNFRomaneio(NFRomaneio nota)
        {
            // Converts the contract NFRomaneio into the rule-side NfRomaneio with CopyFrom and
            // returns the boolean that AtualizaNotaRomaneio reports for it. Nothing is caught
            // here, so rule exceptions reach the caller unchanged.
            var notaConvert = new Beltaro.Operacional.BM.Rules.Estoque.NfRomaneio();
            notaConvert.CopyFrom(nota);
            return new Beltaro.Operacional.BM.Rules.Estoque.AtualizacaoNotaRomaneio().AtualizaNotaRomaneio(notaConvert);
        }

        /// <summary>
        /// Translates a romaneio request from contract types to rule-side types, runs
        /// GeraRomaneioNotaFiscal.GeraRomaneioToRomaneio on it and copies the result back into a
        /// contract GERA_ROMANEIO_RETORNO.
        /// </summary>
        public Beltaro.Operacional.BM.Contracts.GERA_ROMANEIO_RETORNO InsercaoRomaneio(Beltaro.Operacional.BM.Contracts.GERA_ROMANEIO romaneio)
        {
            Beltaro.Operacional.BM.GERA_ROMANEIO romaneioRule = new Beltaro.Operacional.BM.GERA_ROMANEIO();
            romaneioRule.CopyFrom(romaneio);
            // Items are converted one by one into rule-side GERA_ROMANEIO_ITEM objects, and the
            // new list is assigned to the header afterwards. The header therefore ends up holding
            // rule-side items, whatever the header copy did with that list. A null
            // GERA_ROMANEIO_ITEM_LISTA on the input makes the foreach throw
            // NullReferenceException.
            var lista = new List<Beltaro.Operacional.BM.GERA_ROMANEIO_ITEM>();
            foreach (Beltaro.Operacional.BM.Contracts.GERA_ROMANEIO_ITEM item in romaneio.GERA_ROMANEIO_ITEM_LISTA)
            {
                var itemRule = new Beltaro.Operacional.BM.GERA_ROMANEIO_ITEM();
                itemRule.CopyFrom(item);
                lista.Add(itemRule);
            }
            romaneioRule.GERA_ROMANEIO_ITEM_LISTA = lista;
            var retorno = new Beltaro.Operacional.BM.Rules.Estoque.GeraRomaneioNotaFiscal().GeraRomaneioToRomaneio(romaneioRule);
            var retornoBM = new Beltaro.Operacional.BM.Contracts.GERA_ROMANEIO_RETORNO();
            // The rule result is copied into a new contract object, so the rule-side instance is
            // never handed back to the caller.
            retornoBM.CopyFrom(retorno);
            return retornoBM;
        }

        /// <summary>
        /// Builds one Lancamento per cash entry that the repository finds for the control, store
        /// and date, filling in the operation purpose, default currency and branch tax number. A
        /// null or empty repository result gives an empty list, never null. Any exception,
        /// including the BusinessModelException raised when the finance contract cannot be created,
        /// is replaced by one generic BusinessModelException.
        /// </summary>
        public List<Lancamento> BuscaLancamentosLoja(long idControle, int idLoja, DateTime dataLancamento)
        {
            List<LJV_CAIXA_LANCAMENTO> lancamentos = null;
            var lstLancamento = new List<Lancamento>();
            Lancamento lancamento = null;

            // A null LJV_CAIXA_CTRL, LJV_CTRL, TBC_FILIAL or LJV_LANCAMENTO_TIPO on any entry
            // throws inside the try block and surfaces as the generic error below.
            RepositorioLoja repLoja = new RepositorioLoja(new Beltaro.Operacional.BM.BeltaroOperacional());
            try
            {
                lancamentos = repLoja.GetLancamentosLojaCaixa(idControle, idLoja, dataLancamento);

                // A null or empty result skips the loop, and the method returns the empty list
                // created above.
                if (lancamentos != null && lancamentos.Count() > 0)
                {
                    foreach (LJV_CAIXA_LANCAMENTO item in lancamentos)
                    {
                        lancamento = new Lancamento
                        {
                            ID_CONTROLE = item.LJV_CAIXA_CTRL.ID_CONTROLE,
                            ID_MATRIZ_CONTABIL_PFJ = item.LJV_CAIXA_CTRL.LJV_CTRL.TBC_FILIAL.ID_MATRIZ_CONTABIL_PFJ,
                            DESC_LANCAMENTO = item.LJV_LANCAMENTO_TIPO.DESC_LANCAMENTO,
                            ID_CAIXA_LANCAMENTO = item.ID_CAIXA_LANCAMENTO,
                            VALOR = item.VALOR,
                            ID_LANCAMENTO_TIPO = item.LJV_LANCAMENTO_TIPO.ID_LANCAMENTO_TIPO,
                            ID_BELTARO_LANC = item.ID_BELTARO,

                        };

                        // The entry type's own ID_OPERACAO_FINALIDADE takes precedence; without
                        // it, INDICA_SAIDA picks one of the two fixed purposes. Example: a type
                        // with no purpose and INDICA_SAIDA true yields 5600998, and the same type
                        // with INDICA_SAIDA false yields 6600998.
                        if (item.LJV_LANCAMENTO_TIPO.ID_OPERACAO_FINALIDADE.HasValue)
                            lancamento.ID_OPERACAO_FINALIDADE = item.LJV_LANCAMENTO_TIPO.ID_OPERACAO_FINALIDADE;
                        else if (item.LJV_LANCAMENTO_TIPO.INDICA_SAIDA)
                            lancamento.ID_OPERACAO_FINALIDADE = 5600998; //Geral de saída de valor sem nota
                        else
                            lancamento.ID_OPERACAO_FINALIDADE = 6600998; //Geral de entrada de valor sem nota

                        // The finance contract is resolved through ImplementationHelper by its
                        // export name once for every entry in the loop. Each Lancamento takes
                        // whatever BuscarMoedaPadraoFinanceiro returns as its currency.
                        var financeiro = ImplementationHelper<Beltaro.Financeiro.BM.Contracts.IFinanceiro>.GetInstance("ImplementacoesFinanceiro", "*.Implementations*");
                        if (financeiro == null)
                            throw new BusinessModelException("Não foi possível instanciar o contrato do financeiro.");

                        lancamento.ID_MOEDA_INDICADOR = financeiro.BuscarMoedaPadraoFinanceiro();

                        //_CIPTaxPayerNum
                        if (item.LJV_CAIXA_CTRL.LJV_CTRL.TBC_FILIAL.TBC_PFJ != null)
                            lancamento.FILIAL_CPF_CNPJ = item.LJV_CAIXA_CTRL.LJV_CTRL.TBC_FILIAL.TBC_PFJ.CNPJ_CPF;

                        lstLancamento.Add(lancamento);
                    }
                }

            }
            catch (Exception)
            {
                throw new BusinessModelException("Não foi possível buscar os lançamentos!");
            }


            return lstLancamento;
        }

        /// <summary>
        /// Loads the payments of one payment type for a control, store and date. Each becomes a
        /// Pagamento carrying a document number, currency, branch and consumer data and the
        /// service's items. Type 68 uses the repository's ValePresente query and its own
        /// document-number rule. The method returns an empty list when nothing is found. Any
        /// exception ends as one generic BusinessModelException, which also replaces the more
        /// specific sequence message raised inside.
        /// </summary>
        public List<Pagamento> BuscaPagamentosLoja(long idControle, int idLoja, int lxIdTipoPagamento, DateTime dataAtendimento)
        {
            List<LJV_ATENDIMENTO_PGTO> pagamentos = null;
            var lstPagamentos = new List<Pagamento>();

            var lstPagItemTemporaria = new List<PagamentoItem>();
            PagamentoItem pagItemTemporaria = null;

            Pagamento pagamento = null;

            Beltaro.Operacional.BM.Rules.Loja.RepositorioLoja repLoja = new Beltaro.Operacional.BM.Rules.Loja.RepositorioLoja(new Beltaro.Operacional.BM.BeltaroOperacional());
            try
            {
                // Only the value 68 switches queries. For it, lxIdTipoPagamento is not passed on,
                // so GetPagamentosAtendimentoLojaValePresente selects by control, store and date
                // alone.
                if (lxIdTipoPagamento != 68)
                    pagamentos = repLoja.GetPagamentosAtendimentoLoja(idControle, idLoja, lxIdTipoPagamento, dataAtendimento);
                else
                    pagamentos = repLoja.GetPagamentosAtendimentoLojaValePresente(idControle, idLoja, dataAtendimento);

                // A null or empty result skips the loop, so an empty list is returned rather than
                // null.
                if (pagamentos != null && pagamentos.Count() > 0)
                {
                    foreach (var item in pagamentos)
                    {
                        //Pega os itens temporários
                        lstPagItemTemporaria = new List<PagamentoItem>();
                        pagItemTemporaria = null;

                        // chequeCartao holds the document number that goes out as CHEQUE_CARTAO.
                        // For any payment type other than 68 it is simply the payment's own
                        // CHEQUE_CARTAO.
                        string chequeCartao = string.Empty;

                        try
                        {
                            // For type 68 with service items, the number comes from the first item
                            // linked to a cash receipt: the first payment of that receipt with a
                            // non-empty NSU_TEF supplies it. Items without ID_CAIXA_RECEBIMENTO,
                            // or a receipt whose payments all have empty NSU_TEF, fall through to
                            // a generated sequence number. Type 68 with a null or empty item list
                            // takes the payment's CHEQUE_CARTAO like any other type.
                            if (lxIdTipoPagamento == 68 && item.LJV_ATENDIMENTO.LJV_ATENDIMENTO_ITEM_LISTA != null && item.LJV_ATENDIMENTO.LJV_ATENDIMENTO_ITEM_LISTA.Count() > 0)
                            {
                                var atendimento = item.LJV_ATENDIMENTO.LJV_ATENDIMENTO_ITEM_LISTA.Where(w => w.ID_CAIXA_RECEBIMENTO.HasValue).FirstOrDefault();
                                LJV_CAIXA_RECEBIMENTO_PGTO recebimentoPagamento = new LJV_CAIXA_RECEBIMENTO_PGTO();
                                if (atendimento != null)
                                {
                                    // A null LJV_CAIXA_RECEBIMENTO on the chosen item throws here,
                                    // and the catch below reports it with the
                                    // sequence-registration message.
                                    recebimentoPagamento = atendimento.LJV_CAIXA_RECEBIMENTO.LJV_CAIXA_RECEBIMENTO_PGTO_LISTA.Where(w => !string.IsNullOrEmpty(w.NSU_TEF)).FirstOrDefault();
                                }

                                // A receipt NSU found above is reused as the document number, so
                                // GerarSequencial is not called for that payment.
                                if (recebimentoPagamento != null && !string.IsNullOrEmpty(recebimentoPagamento.NSU_TEF))
                                    chequeCartao = recebimentoPagamento.NSU_TEF;
                                else
                                {
                                    // The fallback asks RegraSequencial, built from the
                                    // operational environment info, for the next AvisoDeCredito
                                    // sequence of the current IdGpecon. This request is made
                                    // separately for every payment that reaches this branch.
                                    var env = new Beltaro.Business.Tools.SecurityHelper().GetEnvironmentInfo(GlobalConnectionStringType.Operacional, null);
                                    RegraSequencial regraSequencial = new RegraSequencial(env);
                                    var IdGpecon = UserServiceHelper.GetCurrentIdGpecon();
                                    var idDocumento = (short)DocumentoTipoEnum.AvisoDeCredito;
                                    // IdGpecon.Value throws InvalidOperationException when
                                    // GetCurrentIdGpecon returns null. That failure, like any
                                    // other in this block, becomes the sequence-registration
                                    // message.
                                    var documentoSequencial = regraSequencial.GerarSequencial(IdGpecon.Value, idDocumento);
                                    chequeCartao = documentoSequencial.ToString();
                                }
                            }
                            else
                                chequeCartao = item.CHEQUE_CARTAO;
                        }
                        catch (Exception)
                        {
                            // The original exception is discarded and only this fixed message is
                            // raised. The method's outer catch then turns it into the generic
                            // payment error as well.
                            throw new BusinessModelException("Não foi possível resolver o número do documento para aviso de crédito, verifique o cadastro de sequencial!");
                        }

                        // Fields are copied straight from the payment, its service
                        // (LJV_ATENDIMENTO), its payment type (LJV_TIPO_PGTO) and the optional
                        // card administrator. COD_ADM_CARTAO is null when the payment has no
                        // LJV_ADM_CARTAO, while a null LJV_ATENDIMENTO or LJV_TIPO_PGTO throws.
                        pagamento = new Pagamento
                        {
                            AGENCIA = item.AGENCIA,
                            BANCO = item.BANCO,
                            CHEQUE_CARTAO = chequeCartao,
                            CHEQUE_DIGITO = item.CHEQUE_DIGITO,
                            CONTA_CORRENTE = item.CONTA_CORRENTE,
                            COTACAO = item.COTACAO,
                            DATA_HORA_TEF = item.DATA_HORA_TEF,
                            ID_ADM_CARTAO = item.ID_ADM_CARTAO,
                            COD_ADM_CARTAO = item.LJV_ADM_CARTAO != null ? item.LJV_ADM_CARTAO.COD_ADM_CARTAO : null,
                            ID_ATENDIMENTO = item.ID_ATENDIMENTO,
                            ID_ATENDIMENTO_PGTO = item.ID_ATENDIMENTO_PGTO,
                            ID_ATENDIMENTO_PGTO_DESTINO = item.ID_ATENDIMENTO_PGTO_DESTINO,
                            ID_BANDEIRA_TEF = item.ID_BANDEIRA_TEF,
                            ID_CONDICAO_PAGAMENTO = item.ID_CONDICAO_PAGAMENTO,
                            ID_ECF_OPERACAO = item.ID_ECF_OPERACAO,
                            ID_LOJA = item.LJV_ATENDIMENTO.ID_LOJA,
                            ID_MOEDA_INDICADOR = item.ID_MOEDA_INDICADOR,
                            ID_OPERACAO_VENDA = item.LJV_ATENDIMENTO.ID_OPERACAO_VENDA,
                            ID_REDE_CONTROLADORA = item.ID_REDE_CONTROLADORA,
                            LX_COD_TEF_REDE = item.LX_COD_TEF_REDE,
                            LX_TIPO_ATENDIMENTO = item.LJV_ATENDIMENTO.LX_TIPO_ATENDIMENTO,
                            NSU_TEF = item.NSU_TEF,
                            NUMERO_TITULO = item.NUMERO_TITULO,
                            PARCELA = item.PARCELA,
                            PARCELAS_CARTAO = item.PARCELAS_CARTAO,
                            TROCO = item.TROCO,
                            VALOR = item.VALOR,
                            VALOR_MOEDA = item.VALOR_MOEDA,
                            VALOR_TOTAL = item.LJV_ATENDIMENTO.VALOR_TOTAL,
                            VENCIMENTO = item.VENCIMENTO,
                            DATA_ATENDIMENTO = item.LJV_ATENDIMENTO.DATA_ATENDIMENTO,
                            LX_ID_TIPO_PGTO = item.LX_ID_TIPO_PGTO,
                            SIGLA_TIPO_PGTO = item.LJV_TIPO_PGTO.SIGLA_TIPO_PGTO,
                            DESC_TIPO_PGTO = item.LJV_TIPO_PGTO.DESC_TIPO_PGTO,
                            TIPO_A_VISTA = item.LJV_TIPO_PGTO.TIPO_A_VISTA,
                            POSSUI_TEF = item.LJV_TIPO_PGTO.POSSUI_TEF,
                            PERMITE_DEVOLUCAO = item.LJV_TIPO_PGTO.PERMITE_DEVOLUCAO,
                            ID_BELTARO = item.ID_BELTARO,
                            NUMERO_ATENDIMENTO = item.LJV_ATENDIMENTO.NUMERO_ATENDIMENTO
                        };

                        // Only a payment without its own currency gets the MOEDA_PADRAO_FINANCEIRO
                        // parameter, and the parameter list is requested again for each such
                        // payment. When the parameter is absent, the currency stays null.
                        if (!pagamento.ID_MOEDA_INDICADOR.HasValue)
                        {
                            //Buscar Moeda Padrão
                            var lstParametro = BeltaroParameters.GetParameterbyList(new List<ParameterRequestInfo>
                                            {                                                
                                                new ParameterRequestInfo { Title = "MOEDA_PADRAO_FINANCEIRO" }
                                            }, GlobalConnectionStringType.Operacional);

                            if (lstParametro != null && lstParametro.Any())
                                pagamento.ID_MOEDA_INDICADOR = Convert.ToInt16(lstParametro.FirstOrDefault().Value);
                        }
                        //_CIPTaxPayerNum
                        if (item.LJV_ATENDIMENTO.TBC_FILIAL.TBC_PFJ != null)
                            pagamento.FILIAL_CPF_CNPJ = item.LJV_ATENDIMENTO.TBC_FILIAL.TBC_PFJ.CNPJ_CPF;

                        // Every item of the payment's service is attached, with no filter by
                        // payment, carrying only its id and LX_TIPO_ITEM. A null
                        // LJV_ATENDIMENTO_ITEM_LISTA makes this loop throw.
                        foreach (var itemPagItem in item.LJV_ATENDIMENTO.LJV_ATENDIMENTO_ITEM_LISTA)
                        {
                            pagItemTemporaria = new PagamentoItem
                            {
                                ID_ATENDIMENTO_ITEM = itemPagItem.ID_ATENDIMENTO_ITEM,
                                LX_TIPO_ITEM = itemPagItem.LX_TIPO_ITEM
                            };
                            lstPagItemTemporaria.Add(pagItemTemporaria);
                        }

                        // Each payment gets the list created fresh at the top of its own
                        // iteration, so no two Pagamento objects share a list.
                        pagamento.PagamentoItem_LISTA = lstPagItemTemporaria;

                        #region Consumidor

                        // The electronic-invoice CPF/CNPJ is copied exactly as stored on the
                        // service, while the CRM consumer's number below is stripped of
                        // formatting.
                        pagamento.CONSUMIDOR_CPF_CNPJ_NOTA_ELET = item.LJV_ATENDIMENTO.CPF_CNPJ;

                        if (item.LJV_ATENDIMENTO.CRM_PFJ != null)
                        {
                            // Removes dots, dashes and slashes, so "12.345.678/0001-90" becomes
                            // "12345678000190". A null or empty CNPJ_CPF gives null.
                            pagamento.CONSUMIDOR_CPF_CNPJ = !string.IsNullOrEmpty(item.LJV_ATENDIMENTO.CRM_PFJ.CNPJ_CPF) ? item.LJV_ATENDIMENTO.CRM_PFJ.CNPJ_CPF.Replace(".","").Replace("-","").Replace("/","") : null;
                            pagamento.ConsumidorEndBairro = item.LJV_ATENDIMENTO.CRM_PFJ.BAIRRO;
                            pagamento.ConsumidorEndCep = item.LJV_ATENDIMENTO.CRM_PFJ.CEP;
                            pagamento.ConsumidorEndComplemento = item.LJV_ATENDIMENTO.CRM_PFJ.COMPLEMENTO;
                            pagamento.ConsumidorEndDescMunicipio = item.LJV_ATENDIMENTO.CRM_PFJ.CIDADE;
                            pagamento.ConsumidorEndEmail = item.LJV_ATENDIMENTO.CRM_PFJ.ENDERECO_ELETRONICO;
                            pagamento.ConsumidorEndIdCep = item.LJV_ATENDIMENTO.CRM_PFJ.ID_CEP;
                            pagamento.ConsumidorEndIdPais = item.LJV_ATENDIMENTO.CRM_PFJ.ID_PAIS;
                            pagamento.ConsumidorEndLogradouro = item.LJV_ATENDIMENTO.CRM_PFJ.LOGRADOURO;
                            pagamento.ConsumidorEndNumero = item.LJV_ATENDIMENTO.CRM_PFJ.NUMERO;
                            pagamento.ConsumidorEndSiglaUF = item.LJV_ATENDIMENTO.CRM_PFJ.DESC_UF;
                            pagamento.ConsumidorEndTelefone = item.LJV_ATENDIMENTO.CRM_PFJ.TELEFONE;
                            // The display name falls back from NOME_CLIENTE to PF_NOME and then to
                            // null. The full name below follows the same pattern, starting from
                            // RAZAO_SOCIAL_NOME_COMPLETO and also falling back to PF_NOME.
                            pagamento.ConsumidorNomeFantasiaApelido = !string.IsNullOrEmpty(item.LJV_ATENDIMENTO.CRM_PFJ.NOME_CLIENTE) ? item.LJV_ATENDIMENTO.CRM_PFJ.NOME_CLIENTE : !string.IsNullOrEmpty(item.LJV_ATENDIMENTO.CRM_PFJ.PF_NOME) ? item.LJV_ATENDIMENTO.CRM_PFJ.PF_NOME : null;
                            pagamento.ConsumidorRazaoSocialNomeCompleto = !string.IsNullOrEmpty(item.LJV_ATENDIMENTO.CRM_PFJ.RAZAO_SOCIAL_NOME_COMPLETO) ? item.LJV_ATENDIMENTO.CRM_PFJ.RAZAO_SOCIAL_NOME_COMPLETO : !string.IsNullOrEmpty(item.LJV_ATENDIMENTO.CRM_PFJ.PF_NOME) ? item.LJV_ATENDIMENTO.CRM_PFJ.PF_NOME : null;
                        }

                        #endregion

                        lstPagamentos.Add(pagamento);
                    }
                }

            }
            catch (Exception)
            {
                throw new BusinessModelException("Não foi possível buscar os pagamentos!");
            }


            return lstPagamentos;
        }

        /// <summary>
        /// Inserts one LJV_CTRL_CONFERENCIA row for the control and movement date and saves at
        /// once. No check for an existing row is made here; ExisteControleDeTipoPagamento does that
        /// lookup on its own.
        /// </summary>
        public void InserirControleDeTipoPagamento(long idControle, byte? lxIdTipoPagamento, byte? lxTipoCtrlTipoPgto, DateTime DataMovimento)
        {
            Beltaro.Operacional.BM.BeltaroOperacional ctx = new Beltaro.Operacional.BM.BeltaroOperacional();

            // LX_TIPO_CTRL_TIPO_PGTO takes the given control type only when no payment type is
            // given, and is 1 otherwise. Example: (lxIdTipoPagamento null, lxTipoCtrlTipoPgto 2)
            // stores 2, (5, 2) stores 1, and (null, null) stores 1.
            Beltaro.Operacional.BM.LJV_CTRL_CONFERENCIA ctrlConferencia = new Beltaro.Operacional.BM.LJV_CTRL_CONFERENCIA
            {
                DATA_MOV = DataMovimento,
                ID_CONTROLE = idControle,
                LX_ID_TIPO_PGTO = lxIdTipoPagamento,
                LX_TIPO_CTRL_TIPO_PGTO = (lxTipoCtrlTipoPgto != null && lxIdTipoPagamento == null ? lxTipoCtrlTipoPgto.Value : (byte)1) //Aviso Crédito = 2, caso contrario Pagamento = 1  
            };

            // Add and SaveChanges go through the same repository instance, which is built on the
            // context created above.
            RepositorioLoja repLoja = new RepositorioLoja(ctx);
            repLoja.Add(ctrlConferencia);
            repLoja.SaveChanges();
        }

        /// <summary>
        /// Returns true when the repository finds a control row for the control id, payment type
        /// and control type, and false otherwise. Null arguments are passed through unchanged, so
        /// how a null matches is decided by the repository.
        /// </summary>
        public bool ExisteControleDeTipoPagamento(long idControle, byte? lxIdTipoPagamento, byte? lxTipoCtrlTipoPgto)
        {
            RepositorioLoja repLoja = new RepositorioLoja(new Beltaro.Operacional.BM.BeltaroOperacional());
            var tipoConferencia = repLoja.GetControleDeTipoPagamento(idControle, lxIdTipoPagamento, lxTipoCtrlTipoPgto);

            if (tipoConferencia != null)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Forwards to RepositorioLoja.GetIdAdministradoraCartao on a new context, matching by
        /// network and TEF brand, and returns the repository's nullable id unchanged.
        /// </summary>
        public short? BuscaAdministradoraCartao(string idRedeControladora, string idBandeiraTef)
        {
            RepositorioLoja repLoja = new RepositorioLoja(new Beltaro.Operacional.BM.BeltaroOperacional());
            return repLoja.GetIdAdministradoraCartao(idRedeControladora, idBandeiraTef);
        }

        /// <summary>
        /// Same lookup as the two-argument overload, with the card type added as a third criterion.
        /// </summary>
        public short? BuscaAdministradoraCartao(string idRedeControladora, string idBandeiraTef, int lxTipoCartao)
        {
            RepositorioLoja repLoja = new RepositorioLoja(new Beltaro.Operacional.BM.BeltaroOperacional());
            return repLoja.GetIdAdministradoraCartao(idRedeControladora, idBandeiraTef, lxTipoCartao);
        }

        /// <summary>
        /// Looks up the control row by the same three criteria as ExisteControleDeTipoPagamento,
        /// but throws BusinessModelException instead of returning false when none exists. A row
        /// that is found is copied field by field into the contract type.
        /// </summary>
        public Beltaro.Operacional.BM.Contracts.LJV_CTRL_CONFERENCIA BuscaControleDeTipoPagamento(long idControle, byte? lxIdTipoPagamento, byte? lxTipoCtrlTipoPgto)
        {
            RepositorioLoja repLoja = new RepositorioLoja(new Beltaro.Operacional.BM.BeltaroOperacional());
            var tipoConferencia = repLoja.GetControleDeTipoPagamento(idControle, lxIdTipoPagamento, lxTipoCtrlTipoPgto);

            if (tipoConferencia != null)
            {
                Beltaro.Operacional.BM.Contracts.LJV_CTRL_CONFERENCIA ctrl = new Beltaro.Operacional.BM.Contracts.LJV_CTRL_CONFERENCIA
                {
                    ID_BELTARO = tipoConferencia.ID_BELTARO,
                    ID_CTRL_CONFERENCIA = tipoConferencia.ID_CTRL_CONFERENCIA,
                    ID_CONTROLE = tipoConferencia.ID_CONTROLE,
                    LX_ID_TIPO_PGTO = tipoConferencia.LX_ID_TIPO_PGTO,
                    LX_TIPO_CTRL_TIPO_PGTO = tipoConferencia.LX_TIPO_CTRL_TIPO_PGTO,
                    DATA_MOV = tipoConferencia.DATA_MOV
                };
                return ctrl;
            }
            else
                throw new BusinessModelException("Controle de tipo de pagamento não encontrado!");
        }

        /// <summary>
        /// Fetches a control row by its own id through the single-argument
        /// GetControleDeTipoPagamento overload and copies it with CopyFrom. It throws the same
        /// BusinessModelException when the row is missing.
        /// </summary>
        public Beltaro.Operacional.BM.Contracts.LJV_CTRL_CONFERENCIA BuscaControleDePagamento(int idControleConferencia)
        {
            RepositorioLoja repLoja = new RepositorioLoja(new Beltaro.Operacional.BM.BeltaroOperacional());
            var tipoConferencia = repLoja.GetControleDeTipoPagamento(idControleConferencia);

            if (tipoConferencia != null)
            {
                var ctrl = new Beltaro.Operacional.BM.Contracts.LJV_CTRL_CONFERENCIA();
                ctrl.CopyFrom(tipoConferencia);
                return ctrl;
            }
            else
                throw new BusinessModelException("Controle de tipo de pagamento não encontrado!");
        }

        /// <summary>
        /// Deletes the control row with the given ID_CTRL_CONFERENCIA. An id with no matching row
        /// is ignored without error and nothing is saved.
        /// </summary>
        public void ExcluirControleDeTipoPagamento(int idCtrlTipoPgto)
        {
            Beltaro.Operacional.BM.BeltaroOperacional ctx = new Beltaro.Operacional.BM.BeltaroOperacional();
            // The row is read on ctx, and the repository is built on that same ctx, so the entity
            // handed to Excluir is one tracked by the context that then saves.
            Beltaro.Operacional.BM.LJV_CTRL_CONFERENCIA ctrl = ctx.LJV_CTRL_CONFERENCIA.Where(w => w.ID_CTRL_CONFERENCIA == idCtrlTipoPgto).FirstOrDefault();

            RepositorioLoja repLoja = new RepositorioLoja(ctx);

            if (ctrl != null)
            {
                repLoja.Excluir(ctrl);
                repLoja.SaveChanges();
            }
        }

        /// <summary>
        /// Forwards every argument to EstoqueRegra.GerarLogInventario unchanged, with no error
        /// handling of its own.
        /// </summary>
        public void GerarLogInventario(int idDocumento, short? idDocumentoTipo, int numeroDocumento, int idFilial, string classe, string logDetalhe, List<string> lstErros)
        {
            new EstoqueRegra().GerarLogInventario(idDocumento, idDocumentoTipo, numeroDocumento, idFilial, classe, logDetalhe, lstErros);
        }

        /// <summary>
        /// Returns the payment condition copied into a contract object, with its installments
        /// copied one by one into contract LNF_CONDICAO_PAGAMENTO_PARCELA objects. An unknown id
        /// returns an empty contract object, not null.
        /// </summary>
        public Beltaro.Operacional.BM.Contracts.LNF_CONDICAO_PAGAMENTO BuscaCondicaoPagamentoOperacional(int idCondicaoPagamento)
        {
            var condicao = new Beltaro.Operacional.BM.Contracts.LNF_CONDICAO_PAGAMENTO();

            Beltaro.Operacional.BM.Rules.Loja.RepositorioLoja repLoja = new Beltaro.Operacional.BM.Rules.Loja.RepositorioLoja(new Beltaro.Operacional.BM.BeltaroOperacional());
            Beltaro.Operacional.BM.LNF_CONDICAO_PAGAMENTO condicaoOperacional = repLoja.GetCondicaoPagamento(idCondicaoPagamento);
            if (condicaoOperacional != null)
            {
                condicao.CopyFrom(condicaoOperacional);
                // A null LNF_CONDICAO_PAGAMENTO_PARCELA_LISTA makes Any throw. An empty one skips
                // the copy and leaves the contract's installment list untouched.
                if (condicaoOperacional.LNF_CONDICAO_PAGAMENTO_PARCELA_LISTA.Any())
                {
                    var lstParcelas = new List<Beltaro.Operacional.BM.Contracts.LNF_CONDICAO_PAGAMENTO_PARCELA>();
                    foreach (var item in condicaoOperacional.LNF_CONDICAO_PAGAMENTO_PARCELA_LISTA)
                    {
                        var parcela = new Beltaro.Operacional.BM.Contracts.LNF_CONDICAO_PAGAMENTO_PARCELA();
                        parcela.CopyFrom(item);
                        lstParcelas.Add(parcela);
                    }

                    condicao.LNF_CONDICAO_PAGAMENTO_PARCELA_LISTA = lstParcelas;
                }
            }

            return condicao;
        }

        /// <summary>
        /// Copies each PedidoFluxoCaixa that RegraPedido.BuscaPedidoFluxoCaixa returns for the
        /// due-date range and branch CNPJs into a contract object, keeping the rule's order.
        /// </summary>
        public List<Beltaro.Operacional.BM.Contracts.PedidoFluxoCaixa> BuscarPedidoFluxoCaixa(DateTime vencimentoInicial, DateTime vencimentoFinal,
                                                             List<string> lstCnpjFilial)
        {
            var retorno = new List<Beltaro.Operacional.BM.Contracts.PedidoFluxoCaixa>();
            var pedidosFluxoCaixa = new RegraPedido().BuscaPedidoFluxoCaixa(vencimentoInicial, vencimentoFinal,
                                                                            lstCnpjFilial);
            foreach (var item in pedidosFluxoCaixa)
            {
                var pedido = new Beltaro.Operacional.BM.Contracts.PedidoFluxoCaixa();
                pedido.CopyFrom(item);
                retorno.Add(pedido);
            }
            return retorno;
        }

        /// <summary>
        /// Builds a ControleConferencia for a conference id from explicit id lists: payments of the
        /// given services, or else of the given service items, or else the given cash entries. Each
        /// payment becomes one or more Pagamento objects, depending on its alteration rows, and
        /// each cash entry becomes a Lancamento. Empty results leave Pagamento_LISTA and
        /// Lancamento_LISTA unassigned, and any failure ends in one generic BusinessModelException.
        /// </summary>
        public ControleConferencia BuscaConferenciaLoja(int idConferencia, int idBeltaroConf, List<long> atendimentos,
                                                        List<long> atendimentoItems, List<long> lancamentos)
        {
            List<LJV_ATENDIMENTO_PGTO> pagamentos = null;
            List<LJV_CAIXA_LANCAMENTO> lancamento = null;
            var conferencia = new ControleConferencia();
            conferencia.ID_CTRL_CONFERENCIA = idConferencia;
            var lstPagamentos = new List<Pagamento>();
            var lstLancamento = new List<Lancamento>();

            var lstPagItemTemporaria = new List<PagamentoItem>();
            PagamentoItem pagItemTemporaria = null;

            Pagamento pagamento = null;
            Lancamento lancPagamento = null;

            Beltaro.Operacional.BM.Rules.Loja.RepositorioLoja repLoja = new Beltaro.Operacional.BM.Rules.Loja.RepositorioLoja(new Beltaro.Operacional.BM.BeltaroOperacional());
            try
            {
                // atendimentos is used first; atendimentoItems is read only when no services list
                // was given or that query returned null. Example: atendimentos null and
                // atendimentoItems {10, 11} reads the ValePresente payments of those two items.
                if (atendimentos != null)
                    pagamentos = repLoja.GetPagamentosAtendimentoLoja(atendimentos);
                if (pagamentos == null && atendimentoItems != null)
                    pagamentos = repLoja.GetPagamentosAtendimentoLojaValePresente(atendimentoItems);

                if (pagamentos != null && pagamentos.Count() > 0)
                {
                    foreach (var item in pagamentos)
                    {
                        //Pega os itens temporários
                        lstPagItemTemporaria = new List<PagamentoItem>();
                        pagItemTemporaria = null;

                        String chequeCartao = string.Empty;

                        try
                        {                        
                            // Unlike BuscaPagamentosLoja, type 68 is tested on each payment's own
                            // LX_ID_TIPO_PGTO, because the id-based queries take no type filter.
                            // The receipt NSU lookup and the sequence fallback then work the same
                            // way.
                            if (item.LX_ID_TIPO_PGTO == 68 && item.LJV_ATENDIMENTO.LJV_ATENDIMENTO_ITEM_LISTA != null && item.LJV_ATENDIMENTO.LJV_ATENDIMENTO_ITEM_LISTA.Count() > 0)
                            {
                                var atendimento = item.LJV_ATENDIMENTO.LJV_ATENDIMENTO_ITEM_LISTA.Where(w => w.ID_CAIXA_RECEBIMENTO.HasValue).FirstOrDefault();
                                LJV_CAIXA_RECEBIMENTO_PGTO recebimentoPagamento = new LJV_CAIXA_RECEBIMENTO_PGTO();
                                if (atendimento != null)
                                {
                                    recebimentoPagamento = atendimento.LJV_CAIXA_RECEBIMENTO.LJV_CAIXA_RECEBIMENTO_PGTO_LISTA.Where(w => !string.IsNullOrEmpty(w.NSU_TEF)).FirstOrDefault();
                                }

                                if (recebimentoPagamento != null && !string.IsNullOrEmpty(recebimentoPagamento.NSU_TEF))
                                    chequeCartao = recebimentoPagamento.NSU_TEF;
                                else
                                {
                                    // Same AvisoDeCredito sequence request as in
                                    // BuscaPagamentosLoja, made for each type 68 payment that has
                                    // no receipt NSU.
                                    var env = new Beltaro.Business.Tools.SecurityHelper().GetEnvironmentInfo(GlobalConnectionStringType.Operacional, null);
                                    RegraSequencial regraSequencial = new RegraSequencial(env);
                                    var IdGpecon = UserServiceHelper.GetCurrentIdGpecon();
                                    var IdBeltaro = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroAdministrativo", GlobalConnectionStringType.Operacional, null);
                                    var idDocumento = (short)DocumentoTipoEnum.AvisoDeCredito;
                                    var documentoSequencial = regraSequencial.GerarSequencial(IdGpecon.Value, idDocumento);
                                    chequeCartao = documentoSequencial.ToString();
                                }
                            }
                            else
                                chequeCartao = item.CHEQUE_CARTAO;
                        
                        }
                        catch (Exception)
                        {
                            throw new BusinessModelException("Não foi possível resolver o número do documento para aviso de crédito, verifique o cadastro de sequencial!");
                        }

                        // These values begin in their no-alteration state for each payment: type
                        // 0, no due date, no administrator and empty strings. The initializers
                        // below read 0 and empty as "use the payment's own value".
                        byte? idTipoPgto = (byte?)0;
                        DateTime? cupomVencimento = null;
                        short? cupomID_ADM_CARTAO = null;
                        string admCodAdmCartao = string.Empty;
                        string numeroTitulo = string.Empty;

                        // The alteration rows decide the shape of the output. With rows, one
                        // Pagamento is produced per row in place of the payment; without rows, one
                        // Pagamento is built from the payment alone.
                        List<LJV_ATENDIMENTO_PGTO_ALTERACAO> pagamentoAlteracao = repLoja.GetAtendimentoPagamentoAlteracao(item.ID_ATENDIMENTO_PGTO);
                        if (pagamentoAlteracao.Any())
                        {
                            // Example: a payment of 100 with alteration rows of 30 and 70 produces
                            // two Pagamento objects whose VALOR, VALOR_MOEDA and VALOR_TOTAL are
                            // 30 and 70. PARCELA, COTACAO and TROCO stay those of the payment.
                            foreach (var cupom in pagamentoAlteracao)
                            {
                                // The row-derived variables are reassigned only for a non-null
                                // row; for a null row they keep the values set by the previous
                                // row. The initializer also checks cupom field by field and falls
                                // back to the payment's values.
                                if (cupom != null )
                                {
                                    // A missing new type becomes 0, which the initializer reads as
                                    // "keep the payment's type". Example: LX_ID_TIPO_PGTO_NOVO 5
                                    // sets idTipoPgto to 5, and null sets it to 0.
                                    idTipoPgto = cupom.LX_ID_TIPO_PGTO_NOVO == null ? (byte)0 : cupom.LX_ID_TIPO_PGTO_NOVO;
                                    cupomVencimento = cupom.VENCIMENTO;

                                    cupomID_ADM_CARTAO = cupom.ID_ADM_CARTAO == null ?  null : cupom.ID_ADM_CARTAO;
                                    // The administrator code is looked up by id only when the row
                                    // names an administrator. Otherwise the empty string lets
                                    // COD_ADM_CARTAO fall back to the payment's LJV_ADM_CARTAO.
                                    admCodAdmCartao = cupom.ID_ADM_CARTAO != null ? repLoja.GetCodAdmCartao(cupomID_ADM_CARTAO.Value) : "";
                                    // An empty title on the row becomes an empty string, which the
                                    // initializer treats as "use the payment's NUMERO_TITULO".
                                    numeroTitulo = ObjectExtension.IsNullOrEmpty(cupom.NUMERO_TITULO) ? string.Empty : cupom.NUMERO_TITULO;
                                }

                                // Each field prefers the row's non-null value and otherwise takes
                                // the payment's. For LX_ID_TIPO_PGTO, idTipoPgto 0 means the
                                // payment's type is used and any other value means the row's. In
                                // both cases 3 becomes 8 when the service has ATENDIMENTO_GERA
                                // set, while LX_ID_TIPO_PGTO_ORIGEM keeps the unmapped type.
                                // Example: with ATENDIMENTO_GERA true, row type 3 gives 8 and
                                // origin 3, and row type 5 gives 5 and 5.
                                pagamento = new Pagamento
                                {
                                    AGENCIA = cupom != null && cupom.AGENCIA != null ? cupom.AGENCIA : item.AGENCIA,
                                    BANCO = cupom != null && cupom.BANCO != null ? cupom.BANCO : item.BANCO,
                                    CHEQUE_CARTAO = chequeCartao,
                                    CHEQUE_DIGITO = cupom != null && cupom.CHEQUE_DIGITO != null ? cupom.CHEQUE_DIGITO : item.CHEQUE_DIGITO,
                                    CONTA_CORRENTE = cupom != null && cupom.CONTA_CORRENTE != null ? cupom.CONTA_CORRENTE : item.CONTA_CORRENTE,
                                    COTACAO = item.COTACAO,
                                    DATA_HORA_TEF = item.DATA_HORA_TEF,
                                    ID_ADM_CARTAO = cupomID_ADM_CARTAO != null ? cupomID_ADM_CARTAO : item.ID_ADM_CARTAO,
                                    COD_ADM_CARTAO = (admCodAdmCartao != string.Empty) ? admCodAdmCartao : (item.LJV_ADM_CARTAO != null ? item.LJV_ADM_CARTAO.COD_ADM_CARTAO : null),
                                    ID_ATENDIMENTO = item.ID_ATENDIMENTO,
                                    ID_ATENDIMENTO_PGTO = item.ID_ATENDIMENTO_PGTO,
                                    ID_ATENDIMENTO_PGTO_DESTINO = item.ID_ATENDIMENTO_PGTO_DESTINO,
                                    ID_BANDEIRA_TEF = item.ID_BANDEIRA_TEF,
                                    ID_CONDICAO_PAGAMENTO = item.ID_CONDICAO_PAGAMENTO,
                                    ID_ECF_OPERACAO = item.ID_ECF_OPERACAO,
                                    ID_LOJA = item.LJV_ATENDIMENTO.ID_LOJA,
                                    ID_MOEDA_INDICADOR = item.ID_MOEDA_INDICADOR,
                                    ID_OPERACAO_VENDA = item.LJV_ATENDIMENTO.ID_OPERACAO_VENDA,
                                    ID_REDE_CONTROLADORA = item.ID_REDE_CONTROLADORA,
                                    LX_COD_TEF_REDE = item.LX_COD_TEF_REDE,
                                    LX_TIPO_ATENDIMENTO = item.LJV_ATENDIMENTO.LX_TIPO_ATENDIMENTO,
                                    NSU_TEF = cupom != null && cupom.NSU_TEF != null ? cupom.NSU_TEF : item.NSU_TEF,
                                    NUMERO_TITULO = ObjectExtension.IsNullOrEmpty(numeroTitulo) ? item.NUMERO_TITULO : numeroTitulo,
                                    PARCELA = item.PARCELA,
                                    PARCELAS_CARTAO = (cupom == null ? item.PARCELAS_CARTAO : (cupom.PARCELAS_CARTAO == null ? item.PARCELAS_CARTAO : (short)cupom.PARCELAS_CARTAO.Value)),
                                    TROCO = item.TROCO,
                                    VALOR = cupom == null ? item.VALOR : cupom.VALOR,
                                    VALOR_MOEDA = cupom == null ? item.VALOR_MOEDA : cupom.VALOR,
                                    VALOR_TOTAL = cupom == null ? item.LJV_ATENDIMENTO.VALOR_TOTAL : cupom.VALOR,
                                    VENCIMENTO = cupomVencimento == null ? item.VENCIMENTO : cupomVencimento.Value,
                                    DATA_ATENDIMENTO = item.LJV_ATENDIMENTO.DATA_ATENDIMENTO,
                                    LX_ID_TIPO_PGTO = (idTipoPgto == 0 ? (item.LJV_ATENDIMENTO.ATENDIMENTO_GERA && item.LX_ID_TIPO_PGTO == 3 ? (byte?)8 : item.LX_ID_TIPO_PGTO) : (item.LJV_ATENDIMENTO.ATENDIMENTO_GERA && idTipoPgto == 3 ? (byte?)8 : idTipoPgto)),
                                    SIGLA_TIPO_PGTO = item.LJV_TIPO_PGTO.SIGLA_TIPO_PGTO,
                                    DESC_TIPO_PGTO = item.LJV_TIPO_PGTO.DESC_TIPO_PGTO,
                                    TIPO_A_VISTA = item.LJV_TIPO_PGTO.TIPO_A_VISTA,
                                    POSSUI_TEF = item.LJV_TIPO_PGTO.POSSUI_TEF,
                                    PERMITE_DEVOLUCAO = item.LJV_TIPO_PGTO.PERMITE_DEVOLUCAO,
                                    ID_BELTARO = item.ID_BELTARO,
                                    NUMERO_ATENDIMENTO = item.LJV_ATENDIMENTO.NUMERO_ATENDIMENTO,
                                    LX_ID_TIPO_PGTO_ORIGEM = (idTipoPgto == 0 ? (byte?)item.LX_ID_TIPO_PGTO : idTipoPgto),
                                    ATENDIMENTO_GERA = item.LJV_ATENDIMENTO.ATENDIMENTO_GERA,
                                    ID_TRANSACAO = item.ID_TRANSACAO,
                                    ID_PEDIDO_DIGITAL = item.ID_PEDIDO_DIGITAL
                                };

                                #region Moeda

                                // Same MOEDA_PADRAO_FINANCEIRO fallback as in BuscaPagamentosLoja,
                                // repeated for each Pagamento whose payment carries no currency.
                                if (!pagamento.ID_MOEDA_INDICADOR.HasValue)
                                {
                                    //Buscar Moeda Padrão
                                    var lstParametro = BeltaroParameters.GetParameterbyList(new List<ParameterRequestInfo>
                                            {                                                
                                                new ParameterRequestInfo { Title = "MOEDA_PADRAO_FINANCEIRO" }
                                            }, GlobalConnectionStringType.Operacional);

                                    if (lstParametro != null && lstParametro.Any())
                                        pagamento.ID_MOEDA_INDICADOR = Convert.ToInt16(lstParametro.FirstOrDefault().Value);
                                }

                                #endregion

                                // The branch CPF/CNPJ is copied only when the service's branch has
                                // a linked TBC_PFJ. A null TBC_FILIAL throws and ends in the
                                // generic error.
                                if (item.LJV_ATENDIMENTO.TBC_FILIAL.TBC_PFJ != null)
                                    pagamento.FILIAL_CPF_CNPJ = item.LJV_ATENDIMENTO.TBC_FILIAL.TBC_PFJ.CNPJ_CPF;

                                lstPagItemTemporaria = new List<PagamentoItem>();
                                foreach (var itemPagItem in item.LJV_ATENDIMENTO.LJV_ATENDIMENTO_ITEM_LISTA)
                                {
                                    pagItemTemporaria = new PagamentoItem
                                    {
                                        ID_ATENDIMENTO_ITEM = itemPagItem.ID_ATENDIMENTO_ITEM,
                                        LX_TIPO_ITEM = itemPagItem.LX_TIPO_ITEM
                                    };
                                    // lstPagItemTemporaria is created once per alteration row, so
                                    // every Pagamento built from the same payment holds its own
                                    // list with one copy of the service items.
                                    lstPagItemTemporaria.Add(pagItemTemporaria);
                                }
                                pagamento.PagamentoItem_LISTA = lstPagItemTemporaria;
                               
                                #region Consumidor

                                // Consumer data is copied onto every Pagamento of the payment just
                                // as in BuscaPagamentosLoja: the invoice CPF/CNPJ as stored, the
                                // CRM number without punctuation, and names falling back to
                                // PF_NOME.
                                pagamento.CONSUMIDOR_CPF_CNPJ_NOTA_ELET = item.LJV_ATENDIMENTO.CPF_CNPJ;

                                if (item.LJV_ATENDIMENTO.CRM_PFJ != null)
                                {
                                    pagamento.CONSUMIDOR_CPF_CNPJ = !string.IsNullOrEmpty(item.LJV_ATENDIMENTO.CRM_PFJ.CNPJ_CPF) ? item.LJV_ATENDIMENTO.CRM_PFJ.CNPJ_CPF.Replace(".", "").Replace("-", "").Replace("/", "") : null;
                                    pagamento.ConsumidorEndBairro = item.LJV_ATENDIMENTO.CRM_PFJ.BAIRRO;
                                    pagamento.ConsumidorEndCep = item.LJV_ATENDIMENTO.CRM_PFJ.CEP;
                                    pagamento.ConsumidorEndComplemento = item.LJV_ATENDIMENTO.CRM_PFJ.COMPLEMENTO;
                                    pagamento.ConsumidorEndDescMunicipio = item.LJV_ATENDIMENTO.CRM_PFJ.CIDADE;
                                    pagamento.ConsumidorEndEmail = item.LJV_ATENDIMENTO.CRM_PFJ.ENDERECO_ELETRONICO;
                                    pagamento.ConsumidorEndIdCep = item.LJV_ATENDIMENTO.CRM_PFJ.ID_CEP;
                                    pagamento.ConsumidorEndIdPais = item.LJV_ATENDIMENTO.CRM_PFJ.ID_PAIS;
                                    pagamento.ConsumidorEndLogradouro = item.LJV_ATENDIMENTO.CRM_PFJ.LOGRADOURO;
                                    pagamento.ConsumidorEndNumero = item.LJV_ATENDIMENTO.CRM_PFJ.NUMERO;
                                    pagamento.ConsumidorEndSiglaUF = item.LJV_ATENDIMENTO.CRM_PFJ.DESC_UF;
                                    pagamento.ConsumidorEndTelefone = item.LJV_ATENDIMENTO.CRM_PFJ.TELEFONE;
                                    pagamento.ConsumidorNomeFantasiaApelido = !string.IsNullOrEmpty(item.LJV_ATENDIMENTO.CRM_PFJ.NOME_CLIENTE) ? item.LJV_ATENDIMENTO.CRM_PFJ.NOME_CLIENTE : !string.IsNullOrEmpty(item.LJV_ATENDIMENTO.CRM_PFJ.PF_NOME) ? item.LJV_ATENDIMENTO.CRM_PFJ.PF_NOME : null;
                                    pagamento.ConsumidorRazaoSocialNomeCompleto = !string.IsNullOrEmpty(item.LJV_ATENDIMENTO.CRM_PFJ.RAZAO_SOCIAL_NOME_COMPLETO) ? item.LJV_ATENDIMENTO.CRM_PFJ.RAZAO_SOCIAL_NOME_COMPLETO : !string.IsNullOrEmpty(item.LJV_ATENDIMENTO.CRM_PFJ.PF_NOME) ? item.LJV_ATENDIMENTO.CRM_PFJ.PF_NOME : null;
                                }

                                #endregion

                                lstPagamentos.Add(pagamento);
                            }
                        }
                        else
                        {
                            // Without alteration rows, the row-derived variables still hold their
                            // initial state. ID_ADM_CARTAO, NUMERO_TITULO, VENCIMENTO and the type
                            // fields therefore resolve to the payment's own values, and
                            // COD_ADM_CARTAO is null when the payment has no LJV_ADM_CARTAO. The
                            // 3-to-8 mapping under ATENDIMENTO_GERA still applies.
                            pagamento = new Pagamento
                            {
                                AGENCIA = item.AGENCIA,
                                BANCO = item.BANCO,
                                CHEQUE_CARTAO = chequeCartao,
                                CHEQUE_DIGITO = item.CHEQUE_DIGITO,
                                CONTA_CORRENTE = item.CONTA_CORRENTE,
                                COTACAO = item.COTACAO,
                                DATA_HORA_TEF = item.DATA_HORA_TEF,
                                ID_ADM_CARTAO = cupomID_ADM_CARTAO != null ? cupomID_ADM_CARTAO : item.ID_ADM_CARTAO,
                                COD_ADM_CARTAO = item.LJV_ADM_CARTAO != null ? ((admCodAdmCartao != string.Empty) ? admCodAdmCartao : item.LJV_ADM_CARTAO.COD_ADM_CARTAO) : null,
                                ID_ATENDIMENTO = item.ID_ATENDIMENTO,
                                ID_ATENDIMENTO_PGTO = item.ID_ATENDIMENTO_PGTO,
                                ID_ATENDIMENTO_PGTO_DESTINO = item.ID_ATENDIMENTO_PGTO_DESTINO,
                                ID_BANDEIRA_TEF = item.ID_BANDEIRA_TEF,
                                ID_CONDICAO_PAGAMENTO = item.ID_CONDICAO_PAGAMENTO,
                                ID_ECF_OPERACAO = item.ID_ECF_OPERACAO,
                                ID_LOJA = item.LJV_ATENDIMENTO.ID_LOJA,
                                ID_MOEDA_INDICADOR = item.ID_MOEDA_INDICADOR,
                                ID_OPERACAO_VENDA = item.LJV_ATENDIMENTO.ID_OPERACAO_VENDA,
                                ID_REDE_CONTROLADORA = item.ID_REDE_CONTROLADORA,
                                LX_COD_TEF_REDE = item.LX_COD_TEF_REDE,
                                LX_TIPO_ATENDIMENTO = item.LJV_ATENDIMENTO.LX_TIPO_ATENDIMENTO,
                                NSU_TEF = item.NSU_TEF,
                                NUMERO_TITULO = ObjectExtension.IsNullOrEmpty(numeroTitulo) ? item.NUMERO_TITULO : numeroTitulo,
                                PARCELA = item.PARCELA,
                                PARCELAS_CARTAO = item.PARCELAS_CARTAO,
                                TROCO = item.TROCO,
                                VALOR = item.VALOR,
                                VALOR_MOEDA = item.VALOR_MOEDA,
                                VALOR_TOTAL = item.LJV_ATENDIMENTO.VALOR_TOTAL,
                                VENCIMENTO = cupomVencimento == null ? item.VENCIMENTO : cupomVencimento.Value,
                                DATA_ATENDIMENTO = item.LJV_ATENDIMENTO.DATA_ATENDIMENTO,
                                LX_ID_TIPO_PGTO = (idTipoPgto == 0 ? (item.LJV_ATENDIMENTO.ATENDIMENTO_GERA && item.LX_ID_TIPO_PGTO == 3 ? (byte?)8 : item.LX_ID_TIPO_PGTO) : (item.LJV_ATENDIMENTO.ATENDIMENTO_GERA && idTipoPgto == 3 ? (byte?)8 : idTipoPgto)),
                                SIGLA_TIPO_PGTO = item.LJV_TIPO_PGTO.SIGLA_TIPO_PGTO,
                                DESC_TIPO_PGTO = item.LJV_TIPO_PGTO.DESC_TIPO_PGTO,
                                TIPO_A_VISTA = item.LJV_TIPO_PGTO.TIPO_A_VISTA,
                                POSSUI_TEF = item.LJV_TIPO_PGTO.POSSUI_TEF,
                                PERMITE_DEVOLUCAO = item.LJV_TIPO_PGTO.PERMITE_DEVOLUCAO,
                                ID_BELTARO = item.ID_BELTARO,
                                NUMERO_ATENDIMENTO = item.LJV_ATENDIMENTO.NUMERO_ATENDIMENTO,
                                LX_ID_TIPO_PGTO_ORIGEM = (idTipoPgto == 0 ? (byte?)item.LX_ID_TIPO_PGTO : idTipoPgto),
                                ATENDIMENTO_GERA = item.LJV_ATENDIMENTO.ATENDIMENTO_GERA,
                                ID_TRANSACAO = item.ID_TRANSACAO,
                                ID_PEDIDO_DIGITAL = item.ID_PEDIDO_DIGITAL
                            };

                            #region Moeda

                            if (!pagamento.ID_MOEDA_INDICADOR.HasValue)
                            {
                                //Buscar Moeda Padrão
                                var lstParametro = BeltaroParameters.GetParameterbyList(new List<ParameterRequestInfo>
                                        {                                                
                                            new ParameterRequestInfo { Title = "MOEDA_PADRAO_FINANCEIRO" }
                                        }, GlobalConnectionStringType.Operacional);

                                if (lstParametro != null && lstParametro.Any())
                                    pagamento.ID_MOEDA_INDICADOR = Convert.ToInt16(lstParametro.FirstOrDefault().Value);
                            }

                            #endregion

                            //_CIPTaxPayerNum
                            if (item.LJV_ATENDIMENTO.TBC_FILIAL.TBC_PFJ != null)
                                pagamento.FILIAL_CPF_CNPJ = item.LJV_ATENDIMENTO.TBC_FILIAL.TBC_PFJ.CNPJ_CPF;

                            // lstPagItemTemporaria here is the list created at the start of this
                            // payment's iteration, so it holds only this service's items.
                            foreach (var itemPagItem in item.LJV_ATENDIMENTO.LJV_ATENDIMENTO_ITEM_LISTA)
                            {
                                pagItemTemporaria = new PagamentoItem
                                {
                                    ID_ATENDIMENTO_ITEM = itemPagItem.ID_ATENDIMENTO_ITEM,
                                    LX_TIPO_ITEM = itemPagItem.LX_TIPO_ITEM
                                };
                                lstPagItemTemporaria.Add(pagItemTemporaria);
                            }
                            pagamento.PagamentoItem_LISTA = lstPagItemTemporaria;

                            #region Consumidor

                            pagamento.CONSUMIDOR_CPF_CNPJ_NOTA_ELET = item.LJV_ATENDIMENTO.CPF_CNPJ;

                            if (item.LJV_ATENDIMENTO.CRM_PFJ != null)
                            {
                                pagamento.CONSUMIDOR_CPF_CNPJ = !string.IsNullOrEmpty(item.LJV_ATENDIMENTO.CRM_PFJ.CNPJ_CPF) ? item.LJV_ATENDIMENTO.CRM_PFJ.CNPJ_CPF.Replace(".", "").Replace("-", "").Replace("/", "") : null;
                                pagamento.ConsumidorEndBairro = item.LJV_ATENDIMENTO.CRM_PFJ.BAIRRO;
                                pagamento.ConsumidorEndCep = item.LJV_ATENDIMENTO.CRM_PFJ.CEP;
                                pagamento.ConsumidorEndComplemento = item.LJV_ATENDIMENTO.CRM_PFJ.COMPLEMENTO;
                                pagamento.ConsumidorEndDescMunicipio = item.LJV_ATENDIMENTO.CRM_PFJ.CIDADE;
                                pagamento.ConsumidorEndEmail = item.LJV_ATENDIMENTO.CRM_PFJ.ENDERECO_ELETRONICO;
                                pagamento.ConsumidorEndIdCep = item.LJV_ATENDIMENTO.CRM_PFJ.ID_CEP;
                                pagamento.ConsumidorEndIdPais = item.LJV_ATENDIMENTO.CRM_PFJ.ID_PAIS;
                                pagamento.ConsumidorEndLogradouro = item.LJV_ATENDIMENTO.CRM_PFJ.LOGRADOURO;
                                pagamento.ConsumidorEndNumero = item.LJV_ATENDIMENTO.CRM_PFJ.NUMERO;
                                pagamento.ConsumidorEndSiglaUF = item.LJV_ATENDIMENTO.CRM_PFJ.DESC_UF;
                                pagamento.ConsumidorEndTelefone = item.LJV_ATENDIMENTO.CRM_PFJ.TELEFONE;
                                pagamento.ConsumidorNomeFantasiaApelido = !string.IsNullOrEmpty(item.LJV_ATENDIMENTO.CRM_PFJ.NOME_CLIENTE) ? item.LJV_ATENDIMENTO.CRM_PFJ.NOME_CLIENTE : !string.IsNullOrEmpty(item.LJV_ATENDIMENTO.CRM_PFJ.PF_NOME) ? item.LJV_ATENDIMENTO.CRM_PFJ.PF_NOME : null;
                                pagamento.ConsumidorRazaoSocialNomeCompleto = !string.IsNullOrEmpty(item.LJV_ATENDIMENTO.CRM_PFJ.RAZAO_SOCIAL_NOME_COMPLETO) ? item.LJV_ATENDIMENTO.CRM_PFJ.RAZAO_SOCIAL_NOME_COMPLETO : !string.IsNullOrEmpty(item.LJV_ATENDIMENTO.CRM_PFJ.PF_NOME) ? item.LJV_ATENDIMENTO.CRM_PFJ.PF_NOME : null;
                            }

                            #endregion

                            lstPagamentos.Add(pagamento);
                        }
                    }
                }

                // Pagamento_LISTA is assigned only when at least one Pagamento was built;
                // otherwise it is left unassigned.
                if (lstPagamentos.Count() > 0)
                    conferencia.Pagamento_LISTA = lstPagamentos;

                // Cash entries are read only when no payment query ran or a query returned null.
                // An empty but non-null payment list also blocks this read. Example: atendimentos
                // and atendimentoItems both null, with lancamentos {7}, yields only
                // Lancamento_LISTA.
                if (pagamentos == null && lancamentos != null)
                    lancamento = repLoja.GetLancamentosLojaCaixa(lancamentos);

                if (lancamento != null && lancamento.Count() > 0)
                {
                    foreach (LJV_CAIXA_LANCAMENTO item in lancamento)
                    {
                        // Built like the entries of BuscaLancamentosLoja, except that the currency
                        // comes from a parameter instead of the finance contract.
                        lancPagamento = new Lancamento
                        {
                            ID_CONTROLE = item.LJV_CAIXA_CTRL.ID_CONTROLE,
                            ID_MATRIZ_CONTABIL_PFJ = item.LJV_CAIXA_CTRL.LJV_CTRL.TBC_FILIAL.ID_MATRIZ_CONTABIL_PFJ,
                            DESC_LANCAMENTO = item.LJV_LANCAMENTO_TIPO.DESC_LANCAMENTO,
                            ID_CAIXA_LANCAMENTO = item.ID_CAIXA_LANCAMENTO,
                            VALOR = item.VALOR,
                            ID_LANCAMENTO_TIPO = item.LJV_LANCAMENTO_TIPO.ID_LANCAMENTO_TIPO,
                            ID_BELTARO_LANC = item.ID_BELTARO
                        };

                        // Same purpose precedence as in BuscaLancamentosLoja: the type's own
                        // purpose, else 5600998 when INDICA_SAIDA is set, else 6600998.
                        if (item.LJV_LANCAMENTO_TIPO.ID_OPERACAO_FINALIDADE.HasValue)
                            lancPagamento.ID_OPERACAO_FINALIDADE = item.LJV_LANCAMENTO_TIPO.ID_OPERACAO_FINALIDADE;
                        else if (item.LJV_LANCAMENTO_TIPO.INDICA_SAIDA)
                            lancPagamento.ID_OPERACAO_FINALIDADE = 5600998; //Geral de saída de valor sem nota
                        else
                            lancPagamento.ID_OPERACAO_FINALIDADE = 6600998; //Geral de entrada de valor sem nota

                        //Buscar Moeda Padrão
                        var lstParametro = BeltaroParameters.GetParameterbyList(new List<ParameterRequestInfo>
                                    {                                                
                                        new ParameterRequestInfo { Title = "MOEDA_PADRAO_FINANCEIRO" }
                                    }, GlobalConnectionStringType.Operacional);

                        // The MOEDA_PADRAO_FINANCEIRO parameter is requested once per entry. When
                        // it is missing, ID_MOEDA_INDICADOR stays unset, and a non-numeric value
                        // throws.
                        if (lstParametro != null && lstParametro.Any())
                            lancPagamento.ID_MOEDA_INDICADOR = Convert.ToInt16(lstParametro.FirstOrDefault().Value);

                        //_CIPTaxPayerNum
                        if (item.LJV_CAIXA_CTRL.LJV_CTRL.TBC_FILIAL.TBC_PFJ != null)
                            lancPagamento.FILIAL_CPF_CNPJ = item.LJV_CAIXA_CTRL.LJV_CTRL.TBC_FILIAL.TBC_PFJ.CNPJ_CPF;

                        lstLancamento.Add(lancPagamento);
                    }
                }

                // Lancamento_LISTA is likewise left unassigned when no entry was built.
                if (lstLancamento.Count() > 0)
                    conferencia.Lancamento_LISTA = lstLancamento;

            }
            catch
            {
                // The bare catch also replaces the sequence-number BusinessModelException thrown
                // above, so callers of this method see only this message.
                throw new BusinessModelException("Não foi possível buscar a conferência!");
            }
            return conferencia;
        }

        /// <summary>
        /// Delegates to RegraLoja and rethrows any failure as a BusinessModelException, with the
        /// original message appended after the fixed text. The status byte is passed through
        /// unchecked.
        /// </summary>
        public void AtualizaStatusConferenciaAtendimentoPgto(long idAtendimentoPgto, byte statusConferencia)
        {
            try
            {
                RegraLoja regra = new RegraLoja();
                regra.AtualizaStatusConferenciaAtendimentoPgto(idAtendimentoPgto, statusConferencia);
            }
            catch (Exception excAtu)
            {
                throw new BusinessModelException("Não foi possível atualizar o status do pagamento, " + excAtu.Message);
            }
        }

        /// <summary>
        /// Same delegation and wrapping as the payment status update, applied to a service item.
        /// </summary>
        public void AtualizaStatusConferenciaAtendimentoItem(long idAtendimentoItem, byte statusConferencia)
        {
            try
            {
                RegraLoja regra = new RegraLoja();
                regra.AtualizaStatusConferenciaAtendimentoItem(idAtendimentoItem, statusConferencia);
            }
            catch (Exception excAtu)
            {
                throw new BusinessModelException("Não foi possível atualizar o status do item do atendimento, " + excAtu.Message);
            }
        }

        /// <summary>
        /// Same delegation and wrapping as the payment status update, applied to a cash entry.
        /// </summary>
        public void AtualizaStatusConferenciaLancamento(long idLancamento, byte statusConferencia)
        {
            try
            {
                RegraLoja regra = new RegraLoja();
                regra.AtualizaStatusConferenciaLancamento(idLancamento, statusConferencia);
            }
            catch (Exception excAtu)
            {
                throw new BusinessModelException("Não foi possível atualizar o status do lançamento, " + excAtu.Message);
            }
        }

        /// <summary>
        /// Forwards to RegraRomaneio.ExcluiRomaneioNotaFiscal. Unlike the status updates above,
        /// exceptions propagate without wrapping.
        /// </summary>
        public void ExcluiRomaneioNotaFiscal(long idStkRomaneio, int idBeltaro)
        {
            new Beltaro.Operacional.BM.Rules.Estoque.RegraRomaneio().ExcluiRomaneioNotaFiscal(idStkRomaneio, idBeltaro);
        }

        /// <summary>
        /// Forwards to RegraLoja without the try/catch used by the other status updates, so rule
        /// exceptions reach callers unchanged.
        /// </summary>
        public void AtualizaStatusConferenciaControle(int idControleConferencia, byte statusConferencia)
        {
            new RegraLoja().AtualizaStatusConferenciaControle(idControleConferencia, statusConferencia);
        }

        /// <summary>
        /// Returns RegraProduto.ValidaGTIN's result for the barcode as it is.
        /// </summary>
        public bool ValidaGTIN(string codigoBarra)
        {
            return new RegraProduto().ValidaGTIN(codigoBarra);
        }

        /// <summary>
        /// Reads CNPJ_CPF from the PFJ record that GetPfj returns for the branch id. When GetPfj
        /// returns null, the property access throws NullReferenceException to the caller.
        /// </summary>
        public string BuscaCnpjFilial(int IdFilial)
        {
            return new RepositorioPfj(new Beltaro.Operacional.BM.BeltaroOperacional()).GetPfj(IdFilial).CNPJ_CPF;
        }
    }
}
