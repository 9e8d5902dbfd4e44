/*
 * Serves incoming invoices (LNF_NOTA_FISCAL_ENTRADA) to callers and confirms their receipt. Most
 * public methods wrap one repository call in a response object and turn bad input or exceptions
 * into Success = false with a ValidationSummary, so they do not throw. Confirmation runs in a
 * fixed order. ConfirmaNotaFiscalEntrada loads the invoice with its items under the current
 * ID_BELTARO. Inside a mutex keyed by the invoice's access key,
 * ExecutaConfirmacaoNotaFiscalEntrada checks the receipt status, resolves the store, maps supplier
 * SKUs, calls ValidaNotaFiscalEntrada and then sends the recipient's manifestation. Repositories
 * are created lazily and kept per instance until DisposeRepository releases the entrada one.
 */
using Beltaro.Adm.NF.BV.CrossCutting;
using Beltaro.Adm.NF.BV.CrossCutting.Request;
using Beltaro.Adm.NF.BV.CrossCutting.Response;
using Beltaro.Adm.NF.BV.DomainApp;
using Beltaro.Adm.NF.BV.GeracaoNotaSimbolicaDevolucao;
using Beltaro.Adm.NF.BV.Helper;
using Beltaro.Adm.NF.BV.Processos;
using Beltaro.Adm.NF.BV.Repository;
using Beltaro.Adm.NF.BV.Repository.Contracts;
using Beltaro.Adm.NF.BV.UseCase.Contracts;
using Beltaro.Adm.Proxy.Entidades.MIDe;
using Beltaro.Administrativo.BM;
using Beltaro.Administrativo.BM.Rules.NotaFiscal;
using Beltaro.Administrativo.BM.Rules.NotaFiscal.Entrada;
using Beltaro.Business.Tools;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using LJV_LOJA = Beltaro.Operacional.BM.LJV_LOJA;
using EntityState = System.Data.Entity.EntityState;

namespace Beltaro.Adm.NF.BV.UseCase
{
    /// <summary>
    /// Implements two INotaFiscalEntradaUseCase interfaces with one set of members. The repository
    /// and use-case fields are filled on first use by the properties below rather than in a
    /// constructor.
    /// </summary>
    public class NotaFiscalEntradaUseCase : INotaFiscalEntradaUseCase, Contracts.INotaFiscalEntradaUseCase
    {
        INotaFiscalEntradaRepository _INotaFiscalEntradaRepository;
        INotaFiscalItemEntradaRepository _INotaFiscalItemEntradaRepository;
        ISkuFornecedorRepository _skuFornecedorRepository;
        /// <summary>
        /// Text that, when found in a manifestation response's xMotivo or in a manifestation
        /// exception, is hidden from the message returned to the caller.
        /// </summary>
        private string mensagemProdMid = "O produto não está vinculado para este CNPJ";
        INotaFiscalVinculoUseCase _NotaFiscalVinculoUseCase;
        /// <summary>
        /// The first read creates a NotaFiscalVinculoUseCase and later reads return that same
        /// instance. RetornaNotasDevolucaoNfSaida reads saída links through it.
        /// </summary>
        public INotaFiscalVinculoUseCase NotaFiscalVinculoUseCase
        {
            get {
                if (_NotaFiscalVinculoUseCase == null)
                    _NotaFiscalVinculoUseCase = new NotaFiscalVinculoUseCase();

                return _NotaFiscalVinculoUseCase;
            }
        }
        /// <summary>
        /// Lazily created on first read and then reused. ExecutaConfirmacaoNotaFiscalEntrada uses
        /// it to look up supplier SKUs for the invoice's emitter CNPJ.
        /// </summary>
        public ISkuFornecedorRepository SkuFornecedorRepository
        {
            get
            {
                if (_skuFornecedorRepository == null)
                    _skuFornecedorRepository = new SkuFornecedorRepository();

                return _skuFornecedorRepository;
            }
        }

        /// <summary>
        /// Lazily created and reused by every query method here. After DisposeRepository nulls the
        /// field, the next read builds a fresh repository.
        /// </summary>
        public INotaFiscalEntradaRepository NotaFiscalEntradaRepository
        {
            get
            {
                if (_INotaFiscalEntradaRepository == null)
                    _INotaFiscalEntradaRepository = new NotaFiscalEntradaRepository();

                return _INotaFiscalEntradaRepository;
            }
        }

        /// <summary>
        /// Lazily created and reused. DisposeRepository does not touch this field, so its instance
        /// outlives a dispose of the entrada repository.
        /// </summary>
        public INotaFiscalItemEntradaRepository NotaFiscalItemEntradaRepository
        {
            get
            {
                if (_INotaFiscalItemEntradaRepository == null)
                    _INotaFiscalItemEntradaRepository = new NotaFiscalItemEntradaRepository();

                return _INotaFiscalItemEntradaRepository;
            }
        }

        /// <summary>
        /// Reads the symbolic-note generation status separately from the invoice load. Any
        /// repository exception reaches the caller unchanged.
        /// </summary>
        private short? ObterStatusNotaSimbolicaNaNfEntrada(long idNfEntrada)
        {
            try
            {
                return NotaFiscalEntradaRepository.ObterStatusNotaSimbolicaNaNfEntrada(idNfEntrada);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// An id of zero or less gives Success = false with a validation message. A valid id that
        /// finds nothing still gives Success = true with Data left null, so callers must check Data
        /// as well as Success.
        /// </summary>
        public NotaFiscalEntradaResponse ObterNotaFiscalEntradaEItensPorId(long idNfEntrada)
        {
            var response = new NotaFiscalEntradaResponse();

            try
            {
                if (idNfEntrada > 0)
                {
                    var nfEntrada = NotaFiscalEntradaRepository.ObterNotaFiscalEntradaEItensPorId(idNfEntrada);

                    if (nfEntrada != null)
                    {
                        // Overwrites the loaded symbolic-note status with the value from the
                        // separate status query before mapping. RetornaNotasDevolucao depends on
                        // this value for its StatusGeracaoSimbolica text.
                        nfEntrada.LX_STATUS_GERACAO_NOTA_SIMBOLICA = ObterStatusNotaSimbolicaNaNfEntrada(idNfEntrada);
                        response.Data = NotaFiscalEntradaHelper.ToSingleResponse(nfEntrada);
                    }

                    response.Success = true;
                }
                else
                {
                    response.Success = false;
                    response.ValidationSummary = HelperBase.Validation("Id da nota de entrada inválido");
                }
            }
            catch (Exception ex)
            {
                // The exception message is carried in ValidationSummary and Success is forced
                // false. The exception is not rethrown.
                response.ValidationSummary = HelperBase.Validation($"Erro ao tentar localizar a nota de entrada pelo id: {idNfEntrada}", null, null, null, ex.Message);
                response.Success = false;
            }

            return response;
        }
        /// <summary>
        /// Same contract as ObterNotaFiscalEntradaEItensPorId, but it loads through the repository
        /// method that also brings the XML. It also keeps the symbolic-note status exactly as
        /// loaded, without the separate status query.
        /// </summary>
        public NotaFiscalEntradaResponse ObterNotaFiscalEntradaComNfXmlEItensPorId(long idNfEntrada)
        {
            var response = new NotaFiscalEntradaResponse();

            try
            {
                if (idNfEntrada > 0)
                {
                    var nfEntrada = NotaFiscalEntradaRepository.ObterNotaFiscalEntradaComNfXmlEItensPorId(idNfEntrada);

                    if (nfEntrada != null)
                    {
                        response.Data = NotaFiscalEntradaHelper.ToSingleResponse(nfEntrada);
                    }

                    response.Success = true;
                }
                else
                {
                    response.Success = false;
                    response.ValidationSummary = HelperBase.Validation("Id da nota de entrada inválido");
                }
            }
            catch (Exception ex)
            {
                response.ValidationSummary = HelperBase.Validation($"Erro ao tentar localizar a nota de entrada pelo id: {idNfEntrada}", null, null, null, ex.Message);
                response.Success = false;
            }

            return response;
        }

        /// <summary>
        /// Despite its name, it queries the entrada repository by a list of access keys. A null or
        /// empty list fails validation without touching the repository.
        /// </summary>
        public NotaFiscalEntradaListResponse ObterNotaFiscalSaidaPorChave(List<string> chaveNf)
        {
            var response = new NotaFiscalEntradaListResponse();

            try
            {
                if (chaveNf != null && chaveNf.Count > 0)
                {                    
                    var nfEntrada = NotaFiscalEntradaRepository.ObterNotaFiscalEntradaPorChave(chaveNf);                    
                    if (nfEntrada != null)
                    {
                        // When the repository returns a result, the whole response is replaced by
                        // the helper's list response. Success is set only afterwards, so it ends
                        // true on both the found and the not-found path.
                        response = NotaFiscalEntradaHelper.TcsNfEntradaToListResponse(nfEntrada);
                    }
                    response.Success = true;
                }
                else
                {
                    response.Success = false;
                    response.ValidationSummary = HelperBase.Validation("chave danfe Inválida ");
                }
            }
            catch (Exception ex)
            {
                response.ValidationSummary = HelperBase.Validation($"Erro ao tentar localizar a nota de entrada pela chave: " + ex.Message);
                response.Success = false;
            }

            return response;
        }

        /// <summary>
        /// Needs a non-empty access key and a positive order number. On invalid input, Data still
        /// carries the error text alongside the ValidationSummary, so a caller reading only Data
        /// sees the message too.
        /// </summary>
        public VinculoNfPedidoEntradaResponse VinculaPedidoNf(string chaveDanfe, int numeroPedido)
        {
            var response = new VinculoNfPedidoEntradaResponse();

            try
            {
                if (!chaveDanfe.IsNullOrEmpty() && numeroPedido > 0)
                {
                    var result = NotaFiscalEntradaRepository.VinculaPedidoANotaFiscalEntrada(chaveDanfe, numeroPedido);

                    // The repository's return value is passed straight to the helper. Success is
                    // true whenever no exception occurred, whatever that value says.
                    response.Data = VinculoPedidoNfHelper.toSingleResponse(result);
                    response.Success = true;
                }
                else
                {
                    response.Data = VinculoPedidoNfHelper.toSingleResponse("Chave danfe ou numero do pedido inválidos.");
                    response.Success = false;
                    response.ValidationSummary = HelperBase.Validation("Chave danfe ou numero do pedido inválidos.");
                }
            }
            catch (Exception ex)
            {
                response.ValidationSummary = HelperBase.Validation($"Ocorreu um erro ao vincular a nota fiscal, chave: {chaveDanfe} ao pedido N°: {numeroPedido}. Erro: {ex.Message}");
                response.Success = false;
            }

            return response;
        }

        /// <summary>
        /// Data answers whether the repository found an order link for the invoice: true when
        /// BuscaVinculoDePedidoComNf returns something non-empty, false otherwise. Success is true
        /// in both cases and false only for id ≤ 0 or an exception.
        /// </summary>
        public NotaFiscalEntradaVinculoPedidoResponse ValidaPedidoVinculadoComNF(int idNfEntrada) 
        {
            var response = new NotaFiscalEntradaVinculoPedidoResponse();

            try
            {
                if (idNfEntrada > 0 && !idNfEntrada.IsNullOrEmpty())
                {
                    var result = NotaFiscalEntradaRepository.BuscaVinculoDePedidoComNf(idNfEntrada);

                    if (!result.IsNullOrEmpty())
                    {
                        response.Data = BuscaVinculoNotaFiscalComPedidoHelper.toSingleResponse(true);
                        response.Success = true;
                    }
                    else
                    {
                        response.Data = BuscaVinculoNotaFiscalComPedidoHelper.toSingleResponse(false);
                        response.Success = true;
                    }
                }
                else
                {
                    response.Success = false;
                    response.ValidationSummary = HelperBase.Validation("É necessario selecionar uma nota fiscal.");
                }
            }
            catch (Exception e)
            {
                response.Success = false;
                // Unlike the other methods, this places the full exception text from ToString()
                // into the ValidationSummary rather than only the message.
                response.ValidationSummary = HelperBase.Validation("Ocorreu um erro ao validar vinculo do pedido. Erro: " + e.ToString());
            }

            return response;
        }

        /// <summary>
        /// Removes the order link from the invoice's items and their romaneio items in one
        /// repository call. Data is always built as (true, true) once that call returns without
        /// throwing.
        /// </summary>
        public NotaFiscalEntradaRemoveVinculoPedidoResponse RemoveVinculoPedidoComNFEntrada(int idNfEntrada) 
        {
            var response = new NotaFiscalEntradaRemoveVinculoPedidoResponse();

            try
            {
                if (idNfEntrada > 0)
                {
                    NotaFiscalItemEntradaRepository.RemoveVinculoPedidoNFNaTabelaDeItemEItemRomaneio(idNfEntrada);
                    response.Data = RemoveVinculoNotaFiscalComPedidoHelper.toSingleResponse(true, true);
                    response.Success = true;
                }
                else
                {
                    response.Success = false;
                    response.ValidationSummary = HelperBase.Validation("É necessario selecionar uma nota fiscal para remover o vinculo.");
                }
            }
            catch (Exception e)
            {
                response.Success = false;
                response.ValidationSummary = HelperBase.Validation("Ocorreu um erro ao remover o vinculo do pedido com a nota fiscal. Erro: " + e.Message.ToString());
            }

            return response;
        }

        /// <summary>
        /// Needs a non-null invoice with a positive id and a positive
        /// LX_STATUS_GERACAO_NOTA_SIMBOLICA. Otherwise it returns a validation failure without
        /// calling the repository.
        /// </summary>
        public NotaFiscalEntradaResponse AtualizaStatusGeracaoSimbolica(LNF_NOTA_FISCAL_ENTRADA nfEntrada)
        {
            var response = new NotaFiscalEntradaResponse();

            try
            {
                if (nfEntrada != null && nfEntrada.ID_NOTA_FISCAL_ENTRADA > 0 && nfEntrada.LX_STATUS_GERACAO_NOTA_SIMBOLICA > 0)
                {
                    var result = NotaFiscalEntradaRepository.AtualizaStatusGeracaoSimbolica(nfEntrada);
                    
                    if (result != null)
                    {
                        // Data echoes the id and status from the input entity, not from the
                        // repository's return value. A non-null return only decides that Data is
                        // filled and Success set.
                        response.Data = new NotaFiscalEntradaResponseData()
                        {
                            ID_NOTA_FISCAL_ENTRADA = nfEntrada.ID_NOTA_FISCAL_ENTRADA,
                            LX_STATUS_GERACAO_NOTA_SIMBOLICA = nfEntrada.LX_STATUS_GERACAO_NOTA_SIMBOLICA,
                        };

                        response.Success = true;
                    }
                }
                else
                {
                    response.Success = false;
                    response.ValidationSummary = HelperBase.Validation($"Nota de entrada inválida para atualizar o status de geração de nota simbólica.");
                }
            }
            catch (Exception ex)
            {
                response.ValidationSummary = HelperBase.Validation($"Erro ao tentar atualizar o status de geração de nota simbólica da nota de entrada id: {nfEntrada.ID_NOTA_FISCAL_ENTRADA}", null, null, null, ex.Message);
                response.Success = false;
            }

            return response;
        }

        /// <summary>
        /// Unlike the query methods, this throws when the invoice is missing or has no items. Once
        /// the invoice is loaded it returns a user-facing message string, and an empty string when
        /// the invoice did not reach the finalized status. Both contexts, the store list and the
        /// rule objects are created per call and handed to ExecutaConfirmacaoNotaFiscalEntrada.
        /// Edits made there to notaEntrada are therefore saved through the same contextoAdm that
        /// loaded it.
        /// </summary>
        public string ConfirmaNotaFiscalEntrada(long idNotaEntrada, bool confirmaEntradaEstoque, int? idLoja, string cnpjFilial)
        {
            var contextoAdm = new BeltaroAdministrativo();
            var contextoOper = new BeltaroOperacional();
            List<LJV_LOJA> listLojas = new List<LJV_LOJA>();
            EntradaDeNota entradaNota = new EntradaDeNota(contextoAdm);
            RegraNotaFiscal regraNF = new RegraNotaFiscal();

            var idBeltaro = UserServiceHelper.GetCurrentIdBeltaro();

            // The invoice is filtered by the current ID_BELTARO as well as the id, so an id
            // belonging to another tenant is reported as not found rather than loaded.
            LNF_NOTA_FISCAL_ENTRADA notaEntrada = contextoAdm.LNF_NOTA_FISCAL_ENTRADA
                .Include("LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA")
                .Include("EMISSOR")
                .Include("DESTINATARIO")
                .Include("TRANSPORTADORA")
                .FirstOrDefault(w => w.ID_BELTARO == idBeltaro
                                     && w.ID_NOTA_FISCAL_ENTRADA == idNotaEntrada);

            // The null check and the two item checks run outside the mutex, so a missing invoice
            // or empty item list is reported before any lock is taken.
            if (notaEntrada == null)
                throw new Exception("Não encontrou a nota de entrada.");

            if (notaEntrada.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA == null)
                throw new Exception("Não foram encontrados os itens da nota de entrada.");

            if (notaEntrada.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.Count() == 0)
                throw new Exception("Não foram encontrados os itens da nota de entrada: 0.");

            string resultado = null;

            // Serializes confirmations by NF_DANFE_CHAVE, so two requests for the same invoice
            // cannot run the delegate at once. The delegate writes its message into the captured
            // resultado variable.
            string resultadoExecucao = MutexHelper.ExecutaComMutex
            (
                identificador: notaEntrada.NF_DANFE_CHAVE,
                delegacao: () =>
                {
                    resultado = ExecutaConfirmacaoNotaFiscalEntrada(
                        contextoAdm,
                        contextoOper,
                        listLojas,
                        entradaNota,
                        regraNF,
                        notaEntrada,
                        confirmaEntradaEstoque,
                        idLoja,
                        cnpjFilial);
                },
                mensagemErro: "Essa nota fiscal já está sendo processada!" + Environment.NewLine
                    + "Atualize as informações da tela para acompanhar a Situação da Nota Fiscal." + Environment.NewLine
                    + $"N° Nota Fiscal: {notaEntrada.NF_NUMERO}",
                isMensagemCustomizada: true,
                tempoMaximoLock: 60000
            );

            // A non-null value from ExecutaComMutex takes precedence over the delegate's result.
            // Otherwise the text produced by ExecutaConfirmacaoNotaFiscalEntrada is returned,
            // which may be empty.
            if (resultadoExecucao != null)
                return resultadoExecucao;

            return resultado;
        }

        /// <summary>
        /// Runs inside the mutex. The steps are strictly ordered because the later ones read what
        /// the earlier ones set. Status check, store resolution, supplier SKU mapping, optional
        /// automatic linking, clearing of unlinked order numbers, validation through
        /// ValidaNotaFiscalEntrada, and finally the manifestation, which runs only when validation
        /// left the invoice finalized.
        /// </summary>
        private string ExecutaConfirmacaoNotaFiscalEntrada(
            BeltaroAdministrativo contextoAdm,
            BeltaroOperacional contextoOper,
            List<LJV_LOJA> listLojas,
            EntradaDeNota entradaNota,
            RegraNotaFiscal regraNF,
            LNF_NOTA_FISCAL_ENTRADA notaEntrada,
            bool confirmaEntradaEstoque,
            int? idLoja,
            string cnpjFilial)
        {
            // validação de status de nota
            var statusRecebimento = NotaFiscalEntradaRepository.ObterStatusRecebimentoNotaEntradaPorId(notaEntrada.ID_NOTA_FISCAL_ENTRADA);

            // The receipt status is read through NotaFiscalEntradaRepository, not from
            // notaEntrada. A null status passes the check, and any other value than Pendente stops
            // confirmation with an exception.
            if (statusRecebimento.HasValue && Convert.ToInt32(statusRecebimento) != Convert.ToByte(Domains.LX_STATUS_RECEBIMENTO.Pendente.Value))
            {
                throw new Exception("Essa nota não pode ser confirmada!"
                    + Environment.NewLine + "Só podem ser confirmadas notas com status Pendente de Análise."
                    + Environment.NewLine + $"N° Nota Fiscal: {notaEntrada.NF_NUMERO}"
                );
            }

            //Verifica se a filial possui mais de uma loja
            if (!string.IsNullOrEmpty(cnpjFilial))
                listLojas = contextoOper.LJV_LOJA.Where(w => w.TBC_FILIAL != null 
                                && w.TBC_FILIAL.TBC_PFJ != null 
                                && w.TBC_FILIAL.TBC_PFJ.CNPJ_CPF == cnpjFilial 
                                && w.INATIVO == false).ToList();
            // listLojas holds only active stores whose filial CNPJ equals cnpjFilial. It stays the
            // empty list passed in when cnpjFilial is empty. With two or more matches, the caller
            // must pass idLoja or the confirmation is refused.
            if (listLojas.Count > 1 && !idLoja.HasValue)
                throw new Exception("A Filial possui mais de uma Loja associada, favor selecionar a loja no Grid de notas.");

            // Collects distinct (REF_FORNECEDOR, COD_ITEM_FISCAL) pairs. Only the reference is
            // used to build the SKU filter below.
            var itensComRefForn = notaEntrada.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.Select(item => new
            {
                REF_FORNECEDOR = item.REF_FORNECEDOR,
                COD_ITEM_FISCAL = item.COD_ITEM_FISCAL
            }).Distinct().ToList();

            // Builds a comma-separated list of quoted references with single quotes doubled. For
            // example, refs A1 and O'B give 'A1','O''B', and a null reference becomes ''.
            var where = string.Join(",", itensComRefForn.Select(item => "'" + item.REF_FORNECEDOR?.Replace("'", "''") + "'"));

            List<PRD_SKU_FORNECEDOR> listRefNf = SkuFornecedorRepository.ObterSkuFornecedorPorCnpjEmissorEListaRef(notaEntrada.CNPJ_EMISSOR, where);

            // For each item, takes the first SKU whose trimmed supplier reference equals the
            // item's reference and differs from its COD_ITEM_FISCAL. It stores that SKU id and
            // flags the item as mapped. Items without such a match keep their existing values.
            foreach (LNF_NOTA_FISCAL_ITEM_ENTRADA item in notaEntrada.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA)
            {
                if (listRefNf != null)
                {
                    var skuFornecedor = listRefNf.FirstOrDefault(sku => sku.REF_FORNECEDOR.Trim() == item.REF_FORNECEDOR.Trim() && sku.REF_FORNECEDOR.Trim() != item.COD_ITEM_FISCAL.Trim());
                    if (skuFornecedor != null)
                    {
                        item.EX_ID_SKU_FORNECEDOR = skuFornecedor.ID_SKU_FORNECEDOR;
                        item.INDICA_DE_PARA_SKU_FORNECEDOR = true;
                    }
                }
            }

            bool VinculaFornecedorSkuAutomaticamente = false;
            // A failure while reading the parameter is treated as false, so automatic SKU linking
            // is simply skipped.
            try { VinculaFornecedorSkuAutomaticamente = BeltaroParameters.GetParameter<bool>("MON_REC_NFE_VINCULA_FORNECEDOR_SKU_AUT"); } catch { VinculaFornecedorSkuAutomaticamente = false; }

            if (VinculaFornecedorSkuAutomaticamente)
            {
                VinculoSkusNotaFiscal.VinculaSkuFornecedor(notaEntrada);
            }

            // Fills the store only when the invoice has none. An idLoja above zero wins; otherwise
            // the single active store is used when exactly one exists. SaveChanges runs in this
            // branch even if neither case set a value.
            if (notaEntrada.EX_ID_LOJA == null)
            {
                if (idLoja > 0)
                    notaEntrada.EX_ID_LOJA = idLoja;
                else if (listLojas.Count() == 1)
                    notaEntrada.EX_ID_LOJA = listLojas.FirstOrDefault().ID_LOJA;

                // Tenta salvar a loja que já foi selecionada na grid para nao precisar selecionar novamente para outras notas
                contextoAdm.SaveChanges();
            }

            // A missing destinatário CNPJ is copied from the included DESTINATARIO entity before
            // validation runs.
            if (notaEntrada.CNPJ_DESTINATARIO.IsNullOrEmpty() && notaEntrada.DESTINATARIO != null)
                notaEntrada.CNPJ_DESTINATARIO = notaEntrada.DESTINATARIO.CNPJ_CPF;

            // An item whose romaneio lines carry no EX_ID_GALRALIO_PEDIDO_ITEM has its order
            // number and order item cleared. Only items actually tied to an order item keep them.
            foreach (var item in notaEntrada.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA)
            {
                if (item.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO_LISTA.Where(f => f.EX_ID_GALRALIO_PEDIDO_ITEM != null).Count() == 0)
                {
                    item.NUMERO_PEDIDO = null;
                    item.NUMERO_PEDIDO_ITEM = null;
                }
            }

            // ValidaNotaFiscalEntrada works on lists, so the single invoice is wrapped in a
            // one-element list. The status check after validation then reads element 0.
            List<LNF_NOTA_FISCAL_ENTRADA> notasApoio = new List<LNF_NOTA_FISCAL_ENTRADA>();

            notasApoio.Add(notaEntrada);

            try
            {
                // Validation runs with confirmaNota true, so a failure is thrown and turned here
                // into the returned message rather than propagated. CFOP checks on items are
                // switched off for this path.
                ValidaNotaFiscalEntrada(contextoAdm, notasApoio, confirmaNota: true, confirmaEntradaEstoque: confirmaEntradaEstoque, validaCfopDosItens: false);
            }
            catch (Exception ex)
            {
                return ex.Message;
            }

            // Reads the receipt status from the same entity that validation just worked on. Only
            // an invoice left at Finalizado goes on to the manifestation; any other status returns
            // an empty string.
            if (notasApoio != null && notasApoio.Count() > 0 && (int?)notasApoio[0].LX_STATUS_RECEBIMENTO == Convert.ToByte(Domains.LX_STATUS_RECEBIMENTO.Finalizado.Value))
            {
                var retorno = string.Empty;

                EntradaDeNota entradaMid = new EntradaDeNota(contextoAdm);

                // The parameter decides between two exclusive paths. One queues the invoice with
                // EnviarFilaClassificacaoDome and returns at once. The other creates the pointer,
                // sends the manifestation, may generate the balance and reads the response codes.
                bool utilizaIntegracaoDome = UtilizaIntegracaoDome();

                string label = utilizaIntegracaoDome ? "Dome" : "MID-e";

                try
                {
                    // The queue path returns straight after enqueuing. It skips
                    // CriaPonteiroConfirmaRecusaNF, EnviaManifestacao and
                    // GerarSaldoNotaFiscalEntrada.
                    if (utilizaIntegracaoDome)
                    {
                        entradaMid.EnviarFilaClassificacaoDome(notasApoio[0]);
                        return "Nota confirmada com Sucesso. Dome está processando a manifestação.";    
                    }

                    // retorno holds the text from CriaPonteiroConfirmaRecusaNF and is appended to
                    // the success message and to the error messages below.
                    retorno = entradaNota.CriaPonteiroConfirmaRecusaNF(notasApoio[0].ID_NOTA_FISCAL_ENTRADA);
                    var result = entradaMid.EnviaManifestacao(notasApoio[0], 210200, null);
                    
                    // The balance is generated for an own invoice whose LX_STATUS_NFE is 8, the
                    // code ObterDescricaoStatusNfe labels Autorizado. It is also generated for a
                    // third-party invoice whose receipt status is 3. This step does not depend on
                    // the manifestation's result code.
                    if ((notasApoio[0].INDICA_NF_PROPRIA == true && (int?)notasApoio[0].LX_STATUS_NFE == 8)
                        || (notasApoio[0].INDICA_NF_PROPRIA == false && (int?)notasApoio[0].LX_STATUS_RECEBIMENTO == 3))
                    {
                        regraNF.regraNotaFiscalEntrada.GerarSaldoNotaFiscalEntrada(notasApoio[0].ID_NOTA_FISCAL_ENTRADA);
                    }
                                                   
                    // cStat 135 or 136 gives the plain success text. A xMotivo containing
                    // mensagemProdMid gives a short message with that text hidden. Any other code
                    // reports xMotivo, prefixed with "(SEFAZ) " unless cStat starts with "M".
                    if (result.cStat == "135" || result.cStat == "136")
                    {
                        return "Nota confirmada com Sucesso." + retorno;
                    }
                    else if (result.xMotivo.Contains(mensagemProdMid))
                    {
                        return "A nota foi confirmada.";
                    }
                    else
                    {
                        return "A nota foi confirmada. Retorno do MID-e referente a Manifestação do Destinatário: " + (result.cStat.Left(1) == "M" ? "" : "(SEFAZ) ") + result.xMotivo + retorno;
                    }
                }
                catch (Exception eMANIFESTACAO)
                {
                    // An exception at this stage does not undo the confirmation already saved by
                    // validation; only the reported text changes. The label names the path taken,
                    // and a message containing mensagemProdMid is replaced by an empty string.
                    return "A nota foi confirmada. Retorno do " + label + " referente a Manifestação do Destinatário: " + (eMANIFESTACAO.Message.Contains(mensagemProdMid) ? string.Empty : eMANIFESTACAO.Message) + " " + retorno;
                }
            }

            // Reached when validation left the invoice in any status other than Finalizado. No
            // manifestation is sent.
            return string.Empty;
        }

        /// <summary>
        /// For each invoice, processed in descending ID_NOTA_FISCAL_ENTRADA order, it validates
        /// through RegraNotaFiscalEntrada and generates the romaneio. It then restores deleted
        /// apportionment rows and saves before recording the id and receipt status in the returned
        /// list. The rule and the repository are both built over the caller's context, so the
        /// invoice entities passed in are the ones changed and saved.
        /// </summary>
        public List<NotasRetorno> ValidaNotaFiscalEntrada(BeltaroAdministrativo contexto, List<LNF_NOTA_FISCAL_ENTRADA> lstNotas, bool confirmaNota, bool confirmaSomenteSeRelacionarPedido = false,
            bool confirmaEntradaEstoque = true, bool validaCfop = false, bool validaCfopDosItens = true)
        {

            RepositorioNotaFiscal nfRepositorio = new RepositorioNotaFiscal(contexto);
            RegraNotaFiscalEntrada regraNotaFiscalEntrada = new RegraNotaFiscalEntrada(nfRepositorio);

            List<NotasRetorno> lstNotasRetorno = new List<NotasRetorno>();

            BeltaroOperacional contextoOper = new BeltaroOperacional();

            string erro = string.Empty;

            foreach (LNF_NOTA_FISCAL_ENTRADA notaApoio in lstNotas.OrderByDescending(o=>o.ID_NOTA_FISCAL_ENTRADA))
            {
                try
                {

                   
                        // erro keeps the rule's Item2 message and is set before GeraRomaneio. A
                        // later failure in GeraRomaneio or SaveChanges is therefore rethrown with
                        // this text when confirming.
                        erro = regraNotaFiscalEntrada.ValidaNotaFiscalEntrada(notaApoio, confirmaNota, confirmaSomenteSeRelacionarPedido, confirmaEntradaEstoque, validaCfop, validaCfopDosItens).Item2;

                        regraNotaFiscalEntrada.GeraRomaneio(notaApoio.ID_NOTA_FISCAL_ENTRADA, confirmaEntradaEstoque);
                    if (notaApoio.LNF_NOTA_FISCAL_RATEIO_LISTA.Any())
                    {
                        foreach (LNF_NOTA_FISCAL_RATEIO rateio in notaApoio.LNF_NOTA_FISCAL_RATEIO_LISTA)
                        {
                            if (rateio.ID_NOTA_FISCAL_RATEIO > 0)
                            {
                                // Only rows that already exist (id above zero) and are marked
                                // Deleted are switched to Modified. SaveChanges then updates those
                                // rows instead of deleting them; new rows are left as they are.
                                if (contexto.Entry(rateio).State == EntityState.Deleted)
                                    contexto.Entry(rateio).State = EntityState.Modified;
                            }
                        }
                    }
                    if (notaApoio.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.Any())
                    {
                        foreach (var item in notaApoio.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA)
                        {
                            if (item.LNF_NOTA_FISCAL_ITEM_RATEIO_LISTA.Any())
                            {
                                if (item.LNF_NOTA_FISCAL_ITEM_RATEIO_LISTA != null)
                                {
                                    foreach (LNF_NOTA_FISCAL_ITEM_RATEIO itemRateio in item.LNF_NOTA_FISCAL_ITEM_RATEIO_LISTA)
                                    {
                                        if (itemRateio.ID_NOTA_FISCAL_ITEM_RATEIO > 0)
                                        {
                                            if (contexto.Entry(itemRateio).State == EntityState.Deleted)
                                                contexto.Entry(itemRateio).State = EntityState.Modified;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Saving and recording happen per invoice, so invoices before a failing one
                    // stay saved and listed. An invoice that fails never appears in the list.
                    nfRepositorio.SaveChanges();
                        lstNotasRetorno.Add(new NotasRetorno { IdNotaFiscalEntrada = notaApoio.ID_NOTA_FISCAL_ENTRADA, LxStatusRecebimento = notaApoio.LX_STATUS_RECEBIMENTO });
                }
                catch (Exception)
                {
                    // A failure is rethrown only while confirming, with the rule's message when it
                    // gave one; otherwise the invoice is skipped silently and left out of
                    // the returned list.
                    if (!string.IsNullOrEmpty(erro) && confirmaNota)
                    {
                        throw new Exception(erro);
                    }
                    if (confirmaNota)
                        throw;
                }
            }

            return lstNotasRetorno;
        }

        /// <summary>
        /// Both dates are required: calling .Value on a null dataInicial or dataFinal throws
        /// InvalidOperationException before the query runs. The result is null rather than empty
        /// when the repository finds nothing.
        /// </summary>
        public List<FiltroNotaSimbolica> BuscaNotaFiscalDevolucao(DateTime? dataInicial, DateTime? dataFinal, int? idFilial, string chaveAcesso,
            short? lxStatusGeracaoNotaSimbolica, int? idPfjDestinatario, byte? lxStatusNfe, long? numeroNf)
        {
            List<FiltroNotaSimbolica> resultado = new List<FiltroNotaSimbolica>();

            // Fixed operation/finalidade ids passed to the repository as the filter for which
            // entrada invoices count here.
            List<int?> listaOperFinal = new List<int?> { 1591999, 1599990, 1599999 };

            var consulta = NotaFiscalEntradaRepository.ObterNotasDeDevolucao(listaOperFinal, idFilial,
               dataInicial.Value, dataFinal.Value, chaveAcesso, lxStatusGeracaoNotaSimbolica, idPfjDestinatario, lxStatusNfe, numeroNf
               );

            resultado = convertParaNotaDevolucao(consulta);
            return resultado;
        }

        /// <summary>
        /// Returns null for an id of zero or less and when the lookup fails. It returns an empty
        /// list when the lookup succeeds without data, and otherwise a one-element list.
        /// </summary>
        public List<NotaFiscalDevolucaoPedido> RetornaNotasDevolucao(long idNotaEntrada)
        {
            if (idNotaEntrada <= 0)
                return null;

            List<NotaFiscalDevolucaoPedido> lstRetorno = new List<NotaFiscalDevolucaoPedido>();

            // Goes through ObterNotaFiscalEntradaEItensPorId, so the symbolic status used below is
            // the one refreshed by the separate status query.
            var notaEntradaResponse = ObterNotaFiscalEntradaEItensPorId(idNotaEntrada);
            if (notaEntradaResponse.Success)
            {
                var notaEntrada = notaEntradaResponse?.Data;
                if (notaEntrada != null)
                {
                    lstRetorno.Add(new NotaFiscalDevolucaoPedido()
                    {
                        IdNotaEntrada = notaEntrada.ID_NOTA_FISCAL_ENTRADA,

                        Filial = notaEntrada?.TBC_FILIAL?.NOME_FILIAL,
                        ChaveAcesso = notaEntrada.NF_DANFE_CHAVE,
                        CodigoDestinatario = notaEntrada?.DESTINATARIO?.CODIGO_PFJ,
                        CodigoFilial = notaEntrada?.EMISSOR?.CODIGO_PFJ,
                        DataEmissao = notaEntrada?.DATA_EMISSAO ?? DateTime.MinValue,
                        Destinatario = notaEntrada?.DESTINATARIO?.NOME_FANTASIA_APELIDO,
                        NumeroNF = (int)notaEntrada.NF_NUMERO.Value,
                        Serie = notaEntrada.NF_SERIE,
                        StatusGeracaoSimbolica = ObterStatusGeracaoNotaSimbolica(notaEntrada.LX_STATUS_GERACAO_NOTA_SIMBOLICA),

                        IdOperacaoFinalidade = notaEntrada.ID_OPERACAO_FINALIDADE,
                        DescOperacaoFinalidade = notaEntrada?.LCF_OPERACAO_FINALIDADE?.DESC_OPERACAO_FINALIDADE
                    });
                }

                // NF_NUMERO.Value above throws when the number is null. A missing emission date
                // falls back to DateTime.MinValue instead.
                return lstRetorno;
            }

            return null;
        }

        /// <summary>
        /// Unlike RetornaNotasDevolucao, an invalid id or a failed link lookup returns an empty
        /// list, never null.
        /// </summary>
        public List<NotasFiscais> RetornaNotasDevolucaoNfSaida(long idNotaEntrada)
        {
            List<NotasFiscais> lstRetorno = new List<NotasFiscais>();

            if (idNotaEntrada <= 0)
                return lstRetorno;

            List<LNF_NOTA_FISCAL_SAIDA> notasFiscaisSaida = new List<LNF_NOTA_FISCAL_SAIDA>();

            var notaFiscalVinculo = NotaFiscalVinculoUseCase.ObterNotaFiscalVinculoPorIdNotaFiscalEntrada(idNotaEntrada);

            // Builds one entry per linked saída invoice. The number and the emission date are read
            // with .Value, so a link without a saída invoice or with those fields null throws.
            if (notaFiscalVinculo.Success)
            {
                foreach (var nfVinculo in notaFiscalVinculo?.Data)
                    lstRetorno.Add(new NotasFiscais
                    {
                        ChaveAcesso = nfVinculo?.NotaFiscalSaida?.NF_DANFE_CHAVE,
                        Filial = nfVinculo?.NotaFiscalSaida?.TBC_FILIAL?.NOME_FILIAL,
                        CodigoFilial = nfVinculo?.NotaFiscalSaida?.TBC_FILIAL?.CODIGO_FILIAL,
                        Serie = nfVinculo?.NotaFiscalSaida?.NF_SERIE,
                        NumeroNF = (int)(nfVinculo?.NotaFiscalSaida?.NF_NUMERO).Value,
                        DataEmissao = (nfVinculo?.NotaFiscalSaida?.DATA_EMISSAO).Value,
                        IdOperacaoFinalidade = nfVinculo?.IdOperacaoFinalidade,
                        DescOperacaoFinalidade = nfVinculo?.DescOperacaoFinalidade,
                        SituacaoNFe = ObterDescricaoStatusNfe(nfVinculo?.NotaFiscalSaida?.LX_STATUS_NFE),
                    });
            }

            return lstRetorno;
        }

        #region Helper desse useCase

        /// <summary>
        /// Returns null for a null or empty input. Each invoice needs TBC_FILIAL, DESTINATARIO,
        /// DATA_EMISSAO and NF_NUMERO present, since they are dereferenced or cast directly.
        /// </summary>
        private List<FiltroNotaSimbolica> convertParaNotaDevolucao(List<LNF_NOTA_FISCAL_ENTRADA> listaNotas)
        {
            if (listaNotas == null || listaNotas?.Count == 0)
                return null;

            List<FiltroNotaSimbolica> lstRetorno = new List<FiltroNotaSimbolica>();

            foreach (var nota in listaNotas)
            {
                // A null status is reported as PendenteDevolucaoSimb in both the numeric field and
                // the name. This keeps the pair consistent with ObterStatusGeracaoNotaSimbolica,
                // which also maps null to that text.
                var consulta = nota.LX_STATUS_GERACAO_NOTA_SIMBOLICA == null ?
                    (short)Enums.EnumStatusGeracaoNotaSimbolica.PendenteDevolucaoSimb :
                    nota.LX_STATUS_GERACAO_NOTA_SIMBOLICA;
                string consultaNome = ObterStatusGeracaoNotaSimbolica(consulta);

                lstRetorno.Add(new FiltroNotaSimbolica
                {
                    CodigoFilial = nota.TBC_FILIAL.CODIGO_FILIAL,
                    NomeFilial = nota.TBC_FILIAL.NOME_FILIAL,
                    DataEmissao = (DateTime)nota.DATA_EMISSAO,
                    NumeroNF = nota.NF_NUMERO.Value,

                    StatusGeracaoNotaSimbolicaName = consultaNome,
                    StatusGeracaoNotaSimbolica = consulta,

                    ChaveAcesso = nota.NF_DANFE_CHAVE,
                    CodDestinatario = nota.DESTINATARIO.CODIGO_PFJ,
                    Destinatario = nota.DESTINATARIO.NOME_FANTASIA_APELIDO,
                    IdNotaFiscalEntrada = nota.ID_NOTA_FISCAL_ENTRADA,
                    IdFilialPfj = nota.TBC_FILIAL.ID_FILIAL_PFJ,
                    IdPfjDestinatario = nota.DESTINATARIO.ID_PFJ
                });
            }

            return lstRetorno;
        }
        
        #endregion

        #region Métodos do Dispose

        /// <summary>
        /// Releases only the entrada repository's context, and only when it implements
        /// IRepositoryBase. The field is cleared so the NotaFiscalEntradaRepository property
        /// creates a new one on next use.
        /// </summary>
        public void DisposeRepository()
        {
            if (_INotaFiscalEntradaRepository is IRepositoryBase repositorio)
                repositorio.DbContextDispose();

            _INotaFiscalEntradaRepository = null;
        }

        #endregion

        #region Helpers Modulo NF

        /// <summary>
        /// Maps LX_STATUS_NFE codes to display text. A null or unlisted code gives an empty string;
        /// for example, 8 gives "Autorizado" and 0 gives "".
        /// </summary>
        public static string ObterDescricaoStatusNfe(short? status)
        {
            if (!status.HasValue)
                return string.Empty;

            switch (status.Value)
            {
                case 14:
                    return "Aguardando Informações";
                case 8:
                    return "Autorizado";
                case 5:
                    return "Autorizando";
                case 11:
                    return "Cancelado";
                case 7:
                    return "Consultando";
                case 13:
                    return "Denegado";
                case 17:
                    return "Divergência NF-e entre UX x MID-e";
                case 9:
                    return "Erro na Comunicação com o MID-e";
                case 10:
                    return "Erro da SEFAZ";
                case 2:
                    return "Erro na Solicitação do XML";
                case 12:
                    return "Inutilizado";
                case 16:
                    return "NF não Eletrônica";
                case 18:
                    return "Nota Espelho";
                case 4:
                    return "Pendente de Autorização";
                case 6:
                    return "Pendente de Consulta";
                case 15:
                    return "Recebimento de NF-e de Entrada";
                case 3:
                    return "Solicitando XML";
                case 1:
                    return "Solicitar XML";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// A null status and any value outside the three enum members both give "Pendente Devolução
        /// Simbólica". Callers therefore cannot tell a missing status from an unknown one by the
        /// text.
        /// </summary>
        public static string ObterStatusGeracaoNotaSimbolica(short? status)
        {
            if (!status.HasValue)
                return "Pendente Devolução Simbólica";

            switch (status)
            {
                case (short)Enums.EnumStatusGeracaoNotaSimbolica.PendenteDevolucaoSimb:
                    return "Pendente Devolução Simbólica";
                case (short)Enums.EnumStatusGeracaoNotaSimbolica.PendenteTransferenciaSimb:
                    return "Pendente Transferência Simbólica";
                case (short)Enums.EnumStatusGeracaoNotaSimbolica.NotaSimbolicaGerada:
                    return "Notas Simbólicas Geradas";
                default:
                    return "Pendente Devolução Simbólica";
            }
        }

        /// <summary>
        /// Reads UTILIZA_INTEGRACAO_DOME for the current economic group. It yields true only when a
        /// value is returned and contains "TRUE" ignoring case, so "true" and "True" both enable
        /// it. A null result, a missing entry or an empty value give false.
        /// </summary>
        private bool UtilizaIntegracaoDome()
        {
            bool utilizaIntegracaoDome = false;
            int? tbcGpecon = new SecurityHelper().GetCurrentIdGpecon();
            Dictionary<string, string> parametersVariations = new Dictionary<string, string>();
            // When there is no current group id, the variation is sent as an empty string rather
            // than being left out.
            parametersVariations.Add("TBC_GRUPO_ECONOMICO", (tbcGpecon.HasValue ? tbcGpecon.Value.ToString() : ""));

            List<ParameterRequestValue> parametersResult = BeltaroParameters.GetParameterbyList(new List<ParameterRequestInfo>() {
                        new ParameterRequestInfo { Title = Enums.LX_PARAMETROS.UTILIZA_INTEGRACAO_DOME.ToString(), VariationValues = parametersVariations }
                    });

            if (parametersResult != null)
            {
                var parametroUtilizaIntegracaoDome = parametersResult.Where(w => w.Title == Enums.LX_PARAMETROS.UTILIZA_INTEGRACAO_DOME.ToString());

                if (parametroUtilizaIntegracaoDome.Count() == 0 || parametroUtilizaIntegracaoDome.First().Value.IsNullOrEmpty())
                    utilizaIntegracaoDome = false;
                else
                {
                    var valorParametro = parametroUtilizaIntegracaoDome.First().Value;

                    if(valorParametro.ToUpper().Contains("TRUE"))
                        utilizaIntegracaoDome = true;
                }
            }

            return utilizaIntegracaoDome;
        }

        #endregion
    }
}
