/*
 * Sends store order status changes to an external order management service (OMS) and keeps the
 * local order rows in step with what that service accepted. The two public batch entry points both
 * run ProcessaListaPedidosOms, which loads a batch through the repository and marks it as
 * processing. It then fills in missing channel and delivery type, builds one status payload per
 * fulfillment with MontaNotaAtendimentoOMS and sends each with EnviaStatusOMS before saving the
 * result on the order. GetIdPedidos and AtualizarStatusPedidoOMS list and bulk-update orders
 * through the same repository, wrapping errors in a response object. The OMS address, credentials,
 * client id and fiscal-validation flag are read once per instance in the constructor and shared by
 * every send.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.IO;
using Beltaro.Operacional.PedidoLoja.BV.Helper;
using System.Net.Http;
using System.Web.Http;
using Newtonsoft.Json;
using Beltaro.Operacional.PedidoLoja.BV.CrossCutting.Response;
using Beltaro.Operacional.PedidoLoja.BV.CrossCutting.Base;
using Beltaro.Operacional.PedidoLoja.BV.UseCase.Interface;
using Beltaro.Operacional.PedidoLoja.BV.Domains;
using System.Linq;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.PedidoLoja.BV.CrossCutting.Request;
using Beltaro.Tools;
using Beltaro.Operacional.PedidoLoja.BV.Enums;
using Newtonsoft.Json.Linq;
using Beltaro.Operacional.PedidoLoja.BV.Repository.Interfaces;
using Beltaro.Operacional.PedidoLoja.BV.Repository;
using Beltaro.Business.Tools;

namespace Beltaro.Operacional.PedidoLoja.BV.UseCase
{
    /// <summary>
    /// Every repository access goes through the _IdPedidoOMSRepository property, so a repository
    /// assigned before the first call replaces the default one for all methods below.
    /// </summary>
    public class PedidoOMSUseCase : IPedidoOMSUseCase
    {
        /// <summary>
        /// Backing field for _IdPedidoOMSRepository; it stays null until the property is first read
        /// or set.
        /// </summary>
        private IPedidoOMSRepository _IGetIdPedidosCanceladoRepository;
        /// <summary>
        /// Lazily creates a PedidoOMSRepository on the first read when nothing was assigned through
        /// the setter; later reads return that same instance.
        /// </summary>
        public IPedidoOMSRepository _IdPedidoOMSRepository
        {
            get
            {
                if (_IGetIdPedidosCanceladoRepository == null)
                {
                    _IGetIdPedidosCanceladoRepository = new PedidoOMSRepository();
                }
                return _IGetIdPedidosCanceladoRepository;
            }
            set { _IGetIdPedidosCanceladoRepository = value; }
        }

        /// <summary>
        /// Base address used as the prefix of every status URL built in EnviaStatusOMS and
        /// EnviaBillingConfirmationOMS.
        /// </summary>
        private string _enderecoEnvioPedido;
        /// <summary>
        /// User and password are joined as "user:pass" for the Basic authorization header of each
        /// OMS request.
        /// </summary>
        private string _usuarioOms;
        private string _passwordOMS;
        /// <summary>
        /// Client id goes into the URL path, into the clientId of each payload, and is compared in
        /// validaChannelId to decide whether channel mapping runs.
        /// </summary>
        private string _clienteID;
        /// <summary>
        /// Chooses between the validating and non-validating branches of MontaNotaAtendimentoOMS.
        /// </summary>
        private bool _validaDocFiscal;

        /// <summary>
        /// Reads the five OMS parameters once, so every instance reads them when it is created and
        /// keeps those values for its lifetime.
        /// </summary>
        public PedidoOMSUseCase()
        {
            _enderecoEnvioPedido = BeltaroParameters.GetParameter<string>("OMS_URL_PEDIDO");
            _usuarioOms = BeltaroParameters.GetParameter<string>("OMS_USER");
            _passwordOMS = BeltaroParameters.GetParameter<string>("OMS_PASS");
            _clienteID = BeltaroParameters.GetParameter<string>("OMS_CLIENT_ID");
            _validaDocFiscal = BeltaroParameters.GetParameter<bool>("VALIDA_DOC_FISCAL");
        }

        /// <summary>
        /// Returns the order ids that match a status, an updated-in-OMS flag and a canceled flag. A
        /// request without Data uses Encerrado, false and true, which are the same values an empty
        /// request field falls back to. A null list from the repository leaves Success untouched
        /// and TotalRecords unset. Exceptions are not rethrown; they become a failed response
        /// carrying the message.
        /// </summary>
        public PedidoOMSListResponse GetIdPedidos(PedidoOMSRequest requestPedidoOMS)
        {
            PedidoOMSListResponse response = new PedidoOMSListResponse();

            try
            {
                if (requestPedidoOMS != null && requestPedidoOMS.Data != null)
                {
                    // The cast runs before the zero check below, so a zero status is first cast
                    // and then replaced by Encerrado.
                    StatusPedidoOMS status = (StatusPedidoOMS)requestPedidoOMS?.Data?.lxStatusPedido;
                    // Missing flags fall back to false for "updated in OMS" and true for
                    // "canceled", matching the defaults used when no Data is sent.
                    bool atualizadoOMS = requestPedidoOMS?.Data?.statusAtualizacaoOMS ?? false;
                    bool indicaCancelado = requestPedidoOMS?.Data?.indicaCanceladoOMS ?? true;

                    // A status of 0 is treated as a request for closed orders, e.g. lxStatusPedido
                    // = 0 queries with StatusPedidoOMS.Encerrado.
                    if (requestPedidoOMS.Data.lxStatusPedido == 0)
                        status = StatusPedidoOMS.Encerrado;

                    var idPedidos = _IdPedidoOMSRepository.GetIdPedidos(status, atualizadoOMS, indicaCancelado);

                    if (idPedidos != null)
                    {
                        // The helper turns the id list into the response items; the count is set
                        // separately from the same list.
                        response = GetPedidoHelper.ToListResponse(idPedidos);
                        response.TotalRecords = idPedidos?.Count ?? 0;
                        response.Success = true;
                    }
                }
                else
                {
                    // No filter supplied: query closed orders not yet updated in OMS, with the
                    // canceled flag set to true.
                    var idPedidos = _IdPedidoOMSRepository.GetIdPedidos(StatusPedidoOMS.Encerrado, false, true);

                    if (idPedidos != null)
                    {
                        response = GetPedidoHelper.ToListResponse(idPedidos);
                        response.TotalRecords = idPedidos?.Count ?? 0;
                        response.Success = true;
                    }

                }

               return response;
            }
            catch (Exception ex)
            {
                // Any failure, including one from the repository, ends here with Success false and
                // the exception text in ValidationSummary.
                response.ValidationSummary = HelperBase.Validation("Houve um erro em GetIdPedidos =>  " + ex.Message, "", "", null);
                response.Success = false;

                return response;
            }


        }

        /// <summary>
        /// Updates OMS flags on orders in slices of 500 ids, pausing one second after each slice.
        /// Ids from the request are used with the request's flags; without ids, the closed,
        /// not-updated orders are loaded and updated with fixed flags. Example: 1,200 ids give
        /// slices of 500, 500 and 200, so three repository calls and about three seconds of
        /// sleeping. Success is true whenever no exception occurs, even when there was nothing to
        /// update.
        /// </summary>
        public PedidoOMSResponse AtualizarStatusPedidoOMS(PedidoOMSListUpdateRequest requestPedidoOMS)
        {
            PedidoOMSResponse response = new PedidoOMSResponse();

            try
            {
                if (requestPedidoOMS != null && requestPedidoOMS.Data != null && requestPedidoOMS?.Data?.IdPedidoOMS != null)
                {
                    int i = 0;
                    int porLote = 500;

                    // The first slice starts at offset 0; Skip past the end returns an empty list,
                    // which is what ends the loop.
                    var listaIdPedidos = requestPedidoOMS?.Data?.IdPedidoOMS.Skip(i).Take(porLote).ToList();

                    while (listaIdPedidos.Count > 0)
                    {
                        // The first argument is the opposite of the requested status, e.g.
                        // statusAtualizacaoOMS true sends false first and true as the fourth
                        // argument.
                        bool indicaAtualizadoOMS = !requestPedidoOMS.Data.statusAtualizacaoOMS;
                        bool statusAtualizacaoOMS = requestPedidoOMS.Data.statusAtualizacaoOMS;
                        bool IndicaCanceladoOMSUpdate = requestPedidoOMS.Data.indicaCanceladoOMS;

                        _IdPedidoOMSRepository.AtualizarStatusPedidoOMS(indicaAtualizadoOMS, listaIdPedidos, StatusPedidoOMS.Encerrado, statusAtualizacaoOMS, IndicaCanceladoOMSUpdate);

                        // Mesmo com thread.sleep, as vezes o banco demorar a normalizar o DBMS
                        System.Threading.Thread.Sleep(1000);

                        // Move the window forward by one slice size, so the next Skip begins where
                        // this Take ended.
                        i = i + porLote;
                        listaIdPedidos = requestPedidoOMS?.Data?.IdPedidoOMS.Skip(i).Take(porLote).ToList();
                    }
                }
                else
                {
                    // This branch uses the same filter as the default query in GetIdPedidos.
                    List<long> idPedidos = new List<long>();
                    var i = 0;
                    var porLote = 500;

                    idPedidos = _IdPedidoOMSRepository.GetIdPedidos(StatusPedidoOMS.Encerrado, false, true);

                    // With no matching ids there are no repository updates and the method still
                    // reports success.
                    if (idPedidos != null && idPedidos.Count > 0)
                    {
                        var listaIdPedidos = idPedidos.Skip(i).Take(porLote).ToList();

                        while (listaIdPedidos.Count > 0)
                        {
                            // Fixed flags for the automatic path: updated true, status false and
                            // canceled true.
                            bool indicaAtualizadoOMS = true;
                            bool statusAtualizacaoOMS = false;
                            bool IndicaCanceladoOMSUpdate = true;

                            _IdPedidoOMSRepository.AtualizarStatusPedidoOMS(indicaAtualizadoOMS, listaIdPedidos, StatusPedidoOMS.Encerrado, statusAtualizacaoOMS, IndicaCanceladoOMSUpdate);

                            // Mesmo com thread.sleep, as vezes o banco demorar a normalizar o DBMS
                            System.Threading.Thread.Sleep(1000);

                            i = i + porLote;
                            // The slices come from the loaded list, so rows changed by the update
                            // are not re-queried between slices.
                            listaIdPedidos = idPedidos.Skip(i).Take(porLote).ToList();
                        }
                    }
                }

                // Reached after either branch, whether or not any slice was processed.
                response.Success = true;
                return response;
            }
            catch (Exception ex)
            {
                response.ValidationSummary = HelperBase.Validation("Houve um erro em AtualizarStatusPedidoOMS =>  " + ex.Message, "", "", null);
                response.Success = false;
                return response;
            }
        }

        /// <summary>
        /// Builds the status payload for one fulfillment from the order's service record and its
        /// fiscal note. It returns null when no service record exists. When a note is used it
        /// checks that the note is authorized; if not, it logs, marks the order as Erro and throws.
        /// If no invoice can be attached, it returns a status-only payload. Every exception is
        /// logged against the order and rethrown to the caller.
        /// </summary>
        public Statuspedido MontaNotaAtendimentoOMS(string statusAtualizar, long idPedido, string channelId, string clientId, string idFulfillment, string codPedidoExterno)
        {
            Statuspedido pedidoOMS = null;

            try
            {
                bool notaEncontra = false;
                var orderId = "";

                // Service record lookup by order id; when it is null or empty the method returns
                // null without building anything.
                AtenfimentoNotaOMS atendimentoNotaOMS = _IdPedidoOMSRepository.GetAtendimentoOMS(idPedido);

                if (!atendimentoNotaOMS.IsNullOrEmpty())
                {
                    orderId += string.Format("Atendimento Encontrado ({0}/{1})", atendimentoNotaOMS.IdAtendimento, atendimentoNotaOMS.ModeleoDocumento);
                    NotaOMS notaOMS = _IdPedidoOMSRepository.GetNotaOMS(atendimentoNotaOMS.IdAtendimento);

                    // The flag decides whether NFC-e and SAT documents may be sent without a note
                    // row; without validation only the presence of a note row matters.
                    if (_validaDocFiscal)
                    {
                        // An invoice is built when a note row exists or the document model is
                        // NFC-e or SAT. Models are compared as Int16 so the record's model and the
                        // enum values are matched numerically.
                        if (!notaOMS.IsNullOrEmpty() || (Convert.ToInt16(atendimentoNotaOMS.ModeleoDocumento) == Convert.ToInt16(ModeloDocFiscal.NFCe) || Convert.ToInt16(atendimentoNotaOMS.ModeleoDocumento) == Convert.ToInt16(ModeloDocFiscal.Sat)))
                        {
                            if (notaOMS.IsNullOrEmpty() && (Convert.ToInt16(atendimentoNotaOMS.ModeleoDocumento) == Convert.ToInt16(ModeloDocFiscal.NFCe) || Convert.ToInt16(atendimentoNotaOMS.ModeleoDocumento) == Convert.ToInt16(ModeloDocFiscal.Sat)))
                                orderId += ",Nota Encontra (Sem numero de NF para NFC-E e SAT /" + atendimentoNotaOMS.SerieDocumento + ")";
                            else
                                orderId += string.Format(",Nota Encontra ({0}/{1})", notaOMS.NfNumero, notaOMS.Serie);

                            // The authorization protocol is read from the service record for
                            // NFC-e/SAT without a note row, and from the note row in every other
                            // case.
                            if (notaOMS.IsNullOrEmpty() && (Convert.ToInt16(atendimentoNotaOMS.ModeleoDocumento) == Convert.ToInt16(ModeloDocFiscal.NFCe) || Convert.ToInt16(atendimentoNotaOMS.ModeleoDocumento) == Convert.ToInt16(ModeloDocFiscal.Sat)))
                            {
                                if (atendimentoNotaOMS.ProtocoloAutorizacao.IsNullOrEmpty())
                                {
                                    // An unauthorized document is logged and the order is set to
                                    // Erro before throwing; the catch at the end of this method
                                    // logs the message again and rethrows.
                                    _IdPedidoOMSRepository.GravaLogPedido(idPedido, "Nota não está autorizada");
                                    AtualizaStatusProcesso(idPedido, Convert.ToInt32(LxStatusProcesso.Erro));
                                    throw new Exception("Nota não autorizada");
                                }
                            }
                            else
                            {
                                if (notaOMS.ProtocoloAutorizacao.IsNullOrEmpty())
                                {
                                    _IdPedidoOMSRepository.GravaLogPedido(idPedido, "Nota não está autorizada");
                                    AtualizaStatusProcesso(idPedido, Convert.ToInt32(LxStatusProcesso.Erro));
                                    throw new Exception("Nota não está autorizada");
                                }
                            }

                            // Marks that a full payload was built, so the status-only fallback
                            // below is skipped.
                            notaEncontra = true;

                            // The payload identifies the fulfillment by its id and the order by
                            // its external code, not by the local order id.
                            pedidoOMS = new Statuspedido()
                            {
                                id = idFulfillment,
                                orderId = codPedidoExterno,
                                channelId = channelId,
                                clientId = clientId
                            };

                            // Every payload carries the same fixed operator with Id "01".
                            pedidoOMS.operador = new StatusPedidoOperador()
                            {
                                Id = "01",
                                name = "Beltaro Omni POS"
                            };

                            // processedAt uses UTC; status is whatever the caller passed, for
                            // example "PICKUP_PAID" or "BILLED".
                            pedidoOMS.processedAt = DateTime.UtcNow;
                            pedidoOMS.status = statusAtualizar;

                            pedidoOMS.invoices = new List<Invoices>();
                            // Each ternary depends only on the model: NFC-e/SAT read the key,
                            // number, series and protocol from the service record, other models
                            // read them from the note row. series always gets the document model,
                            // and the note's series goes into nfe.serialNumber. For NFC-e/SAT,
                            // processedAt uses the authorization time or now, and type is always
                            // "sale"; for other models, type follows Saida.
                            pedidoOMS.invoices.Add(new Invoices()
                            {
                                id = (Convert.ToInt16(atendimentoNotaOMS.ModeleoDocumento) == Convert.ToInt16(ModeloDocFiscal.NFCe) || Convert.ToInt16(atendimentoNotaOMS.ModeleoDocumento) == Convert.ToInt16(ModeloDocFiscal.Sat)) ? atendimentoNotaOMS.ChaveAcesso.ToString().Trim() : notaOMS.NfeDanfeChave.ToString().Trim(),
                                number = (Convert.ToInt16(atendimentoNotaOMS.ModeleoDocumento) == Convert.ToInt16(ModeloDocFiscal.NFCe) || Convert.ToInt16(atendimentoNotaOMS.ModeleoDocumento) == Convert.ToInt16(ModeloDocFiscal.Sat)) ? atendimentoNotaOMS.NumeroDocumento.ToString().Trim() : notaOMS.NfNumero.ToString(),
                                series = atendimentoNotaOMS.ModeleoDocumento.ToString(),

                                nfe = new NFE()
                                {
                                    operation = (Convert.ToInt16(atendimentoNotaOMS.ModeleoDocumento) == Convert.ToInt16(ModeloDocFiscal.NFCe) || Convert.ToInt16(atendimentoNotaOMS.ModeleoDocumento) == Convert.ToInt16(ModeloDocFiscal.Sat)) ? "" : notaOMS.OperacaoFinalidade,
                                    invoiceXml = (Convert.ToInt16(atendimentoNotaOMS.ModeleoDocumento) == Convert.ToInt16(ModeloDocFiscal.NFCe) || Convert.ToInt16(atendimentoNotaOMS.ModeleoDocumento) == Convert.ToInt16(ModeloDocFiscal.Sat)) ? "" : notaOMS.XmlGerado,
                                    eletronicKey = (Convert.ToInt16(atendimentoNotaOMS.ModeleoDocumento) == Convert.ToInt16(ModeloDocFiscal.NFCe) || Convert.ToInt16(atendimentoNotaOMS.ModeleoDocumento) == Convert.ToInt16(ModeloDocFiscal.Sat)) ? atendimentoNotaOMS.ChaveAcesso : notaOMS.NfeDanfeChave,
                                    serialNumber = (Convert.ToInt16(atendimentoNotaOMS.ModeleoDocumento) == Convert.ToInt16(ModeloDocFiscal.NFCe) || Convert.ToInt16(atendimentoNotaOMS.ModeleoDocumento) == Convert.ToInt16(ModeloDocFiscal.Sat)) ? atendimentoNotaOMS.SerieDocumento : notaOMS.Serie,
                                    authorizationProtocol = (Convert.ToInt16(atendimentoNotaOMS.ModeleoDocumento) == Convert.ToInt16(ModeloDocFiscal.NFCe) || Convert.ToInt16(atendimentoNotaOMS.ModeleoDocumento) == Convert.ToInt16(ModeloDocFiscal.Sat)) ? atendimentoNotaOMS.ProtocoloAutorizacao : notaOMS.ProtocoloAutorizacao
                                },

                                createdAt = DateTime.UtcNow,
                                updatedAt = DateTime.UtcNow,
                                processedAt = (Convert.ToInt16(atendimentoNotaOMS.ModeleoDocumento) == Convert.ToInt16(ModeloDocFiscal.NFCe) || Convert.ToInt16(atendimentoNotaOMS.ModeleoDocumento) == Convert.ToInt16(ModeloDocFiscal.Sat)) ? (atendimentoNotaOMS.DataHoraAutorizacao.IsNullOrEmpty() ? (DateTime?)DateTime.UtcNow : atendimentoNotaOMS.DataHoraAutorizacao) : DateTime.UtcNow,
                                issuedAt = (Convert.ToInt16(atendimentoNotaOMS.ModeleoDocumento) != Convert.ToInt16(ModeloDocFiscal.NFCe) && Convert.ToInt16(atendimentoNotaOMS.ModeleoDocumento) != Convert.ToInt16(ModeloDocFiscal.Sat)) ? (notaOMS.DataEmissao ?? DateTime.UtcNow) : DateTime.UtcNow,
                                type = (Convert.ToInt16(atendimentoNotaOMS.ModeleoDocumento) != Convert.ToInt16(ModeloDocFiscal.NFCe) && Convert.ToInt16(atendimentoNotaOMS.ModeleoDocumento) != Convert.ToInt16(ModeloDocFiscal.Sat)) ? (notaOMS.Saida ? "sale" : "return") : "sale"
                            });
                        }
                    }
                    else // não valida nota
                    {
                        // Without validation a note row is required; the model is not used to pick
                        // the invoice fields here.
                        if (!notaOMS.IsNullOrEmpty())
                        {
                            orderId += string.Format(",Nota Encontrada ({0}/{1})", notaOMS.NfNumero, notaOMS.Serie);

                            notaEncontra = true;

                            pedidoOMS = new Statuspedido()
                            {
                                id = idFulfillment,
                                orderId = codPedidoExterno,
                                channelId = channelId,
                                clientId = clientId
                            };

                            pedidoOMS.operador = new StatusPedidoOperador()
                            {
                                Id = "01",
                                name = "Beltaro Omni POS"
                            };

                            pedidoOMS.processedAt = DateTime.UtcNow;
                            pedidoOMS.status = statusAtualizar;

                            pedidoOMS.invoices = new List<Invoices>();
                            // All invoice data comes from the note row; only processedAt still
                            // looks at the service record's authorization time for NFC-e/SAT.
                            pedidoOMS.invoices.Add(new Invoices()
                            {
                                id = notaOMS.NfeDanfeChave.ToString().Trim(),
                                number = notaOMS.NfNumero.ToString(),
                                series = atendimentoNotaOMS.ModeleoDocumento.ToString(),

                                nfe = new NFE()
                                {
                                    operation = notaOMS.OperacaoFinalidade,
                                    invoiceXml = notaOMS.XmlGerado,
                                    eletronicKey = notaOMS.NfeDanfeChave,
                                    serialNumber = notaOMS.Serie,
                                    authorizationProtocol = notaOMS?.ProtocoloAutorizacao ?? ""
                                },

                                createdAt = DateTime.UtcNow,
                                updatedAt = DateTime.UtcNow,
                                processedAt = (Convert.ToInt16(atendimentoNotaOMS.ModeleoDocumento) == Convert.ToInt16(ModeloDocFiscal.NFCe) || Convert.ToInt16(atendimentoNotaOMS.ModeleoDocumento) == Convert.ToInt16(ModeloDocFiscal.Sat)) ? atendimentoNotaOMS.DataHoraAutorizacao.IsNullOrEmpty() ? (DateTime?)DateTime.UtcNow : atendimentoNotaOMS.DataHoraAutorizacao : DateTime.UtcNow,
                                issuedAt = notaOMS.DataEmissao ?? DateTime.UtcNow,
                                type = notaOMS.Saida ? "sale" : "return",
                            });
                        }


                    }

                    // Fallback with no invoices, e.g. validation on, a model other than NFC-e/SAT
                    // and no note row, or validation off with no note row.
                    if (!notaEncontra)
                    {
                        pedidoOMS = new Statuspedido()
                        {
                            id = idFulfillment.ToString(),
                            orderId = codPedidoExterno.ToString(),
                            channelId = channelId,
                            clientId = clientId.ToString(),

                            operador = new StatusPedidoOperador()
                            {
                                Id = "01",
                                name = "Beltaro Omni POS"
                            },

                            processedAt = DateTime.UtcNow,
                            status = statusAtualizar
                        };
                    }

                }

                // Null here means no service record was found; callers test it with IsNullOrEmpty.
                return pedidoOMS;

            }
            catch (Exception ex)
            {
                // Logs against the order and rethrows with `throw;`, so the caller's catch still
                // sees the original exception.
                _IdPedidoOMSRepository.GravaLogPedido(idPedido, ex.Message.ToString());
                throw;
            }

        }

        /// <summary>
        /// Runs one batch for the given process type and returns a totals text. The closed-order
        /// type first resets stuck orders, fixes inconsistent ones, then loads closed OMS orders.
        /// The error type loads orders in error. Both then mark the batch Processando and fill in
        /// channel and delivery type before sending each fulfillment. Any failure outside the
        /// per-order catch becomes an HttpResponseException with status 400.
        /// </summary>
        string ProcessaListaPedidosOms(int tipoProcesso)
        {
            // Batch size comes from LIMITA_LOTE_PEDIDO_OMS; a zero or empty value becomes 100.
            int maxQtdLote = BeltaroParameters.GetParameter<int>("LIMITA_LOTE_PEDIDO_OMS");  //  Consultar qtd de Registros que será processado em cada lote

            if (maxQtdLote.IsNullOrEmpty() || maxQtdLote == 0)
                maxQtdLote = 100;

            int totalPedidos = 0;
            int totalPedidosEnviados = 0;
            int totalPedidosInconsistentesENaoEnviados = 0;
            List<string> retorno = new List<string>();

            try
            {
                // Orders are filtered by the origin code of the OMS value of LX_PEDIDO_ORIGEM,
                // converted to a byte.
                byte StatusPedidoOMSEnviado = Convert.ToByte(LX_PEDIDO_ORIGEM.OMS.Value);
                List<LJV_PEDIDO> pedidosList = new List<LJV_PEDIDO>();
                List<LJV_PEDIDO_ENTREGA> orderList = new List<LJV_PEDIDO_ENTREGA>();

                if (tipoProcesso == Convert.ToInt32(ProcessoApiOMS.AlteraStatusPedidoOMSEncerrado))
                {
                    // These two calls run before the batch query, so the repository changes they
                    // make are already applied when the closed orders are loaded.
                    BuscaPedidosOmsParaReprocessamento();

                    BuscaECorrigePedidosInconsistentes();

                    // The batch size limits how many closed orders are loaded in this call.
                    pedidosList = _IdPedidoOMSRepository.GetPedidosEncerrados(StatusPedidoOMSEnviado, maxQtdLote);

                    // Delivery rows for the whole batch are loaded in one repository call keyed by
                    // the order ids.
                    if (pedidosList != null && pedidosList?.Count > 0)
                    {
                        // The batch is set to Processando in the database and in memory before
                        // anything is sent.
                        pedidosList = AtualizaStatusProcesso(Convert.ToInt32(LxStatusProcesso.Processando), pedidosList);

                        orderList = _IdPedidoOMSRepository.GetPedidoEntregaListByID(pedidosList.Select(x => x.ID_PEDIDO).ToList());

                        // The channel is filled before the delivery type; both helpers write to
                        // the database and update the same in-memory objects.
                        pedidosList = validaChannelId(pedidosList, orderList);

                        pedidosList = validaTipoEntrega(pedidosList, orderList);
                    }
                }
                else if(tipoProcesso == Convert.ToInt32(ProcessoApiOMS.AlteraStatusPedidoProcessoErro))
                {
                    // The error branch skips the reprocessing window and the inconsistency fix and
                    // loads only orders in error.
                    pedidosList = _IdPedidoOMSRepository.GetPedidosEncerradosErro(StatusPedidoOMSEnviado, maxQtdLote);
                    // As in the closed-order branch, the Count check keeps an empty error list
                    // away from AtualizaStatusProcesso, which throws on it.
                    if (pedidosList != null && pedidosList?.Count > 0)
                    {
                        pedidosList = AtualizaStatusProcesso(Convert.ToInt32(LxStatusProcesso.Processando), pedidosList);

                        orderList = _IdPedidoOMSRepository.GetPedidoEntregaListByID(pedidosList.Select(s => s.ID_PEDIDO).ToList());

                        pedidosList = validaChannelId(pedidosList, orderList);

                        pedidosList = validaTipoEntrega(pedidosList, orderList);
                    }
                }

                // Counts every order in the batch, including those later skipped for lacking a
                // delivery row.
                totalPedidos = pedidosList.Count();

                foreach (var pedido in pedidosList)
                {
                    string orderId = "";
                    try
                    {

                        // Prefers the row from the bulk query and otherwise uses the first entry
                        // of the order's own delivery list.
                        LJV_PEDIDO_ENTREGA pedidoEntrega = orderList.Where(w => w.ID_PEDIDO == pedido.ID_PEDIDO).FirstOrDefault()
                            ?? pedido?.LJV_PEDIDO_ENTREGA_LISTA?.FirstOrDefault();

                        // A missing delivery row is recorded and counted. Any such entry makes the
                        // method end with an exception instead of returning totals.
                        if (pedidoEntrega == null)
                        {
                            retorno.Add("Pedido de ID " + pedido.ID_PEDIDO + " não possui LJV_PEDIDO_ENTREGA.");
                            totalPedidosInconsistentesENaoEnviados += 1;
                            continue;
                        }

                        var jsonPedido = new JObject();
                        List<string> fulfillments = new List<string>();
                        var channelId = string.Empty;

                        // With no delivery options stored, a JSON string is made from a Fulfilm
                        // whose FfIds list holds only ID_FULFILLMENT, so the parse below still
                        // finds the ids to send.
                        if (Tools.ObjectExtension.IsNullOrEmpty(pedidoEntrega.OPCAO_ENTREGA))
                        {
                            var fulfillment = pedidoEntrega.ID_FULFILLMENT;
                            fulfillments.Add(fulfillment);

                            var fulfillmentList = new Fulfilm
                            {
                                FfIds = fulfillments
                            };

                            var json = JsonConvert.SerializeObject(fulfillmentList);
                            pedidoEntrega.OPCAO_ENTREGA = json;
                        }

                        // channelId is taken from the first element of a "fulfillments" array when
                        // present; the generated JSON has none, so it is null in that case.
                        jsonPedido = JObject.Parse(pedidoEntrega.OPCAO_ENTREGA);
                        channelId = jsonPedido["fulfillments"]?.First?["channelId"]?.ToString();

                        // enviado starts true for each order and is never reset inside it, so
                        // after one null payload no later fulfillment of the order is sent;
                        // fulfillmentEnviado records any successful send.
                        bool enviado = true;
                        bool fulfillmentEnviado = false;

                        // One status call per fulfillment id; a JSON without "FfIds" makes this
                        // foreach throw, and the per-order catch turns that into Erro.
                        foreach (var fulID in jsonPedido["FfIds"])
                        {
                            // The status follows the delivery type: Pickup sends PICKUP_PAID and
                            // Shipment sends BILLED. Any other type keeps the empty string from
                            // the start of the order.
                            if (pedido.LX_TIPO_ENTREGA == Convert.ToInt32(LX_TIPO_ENTREGA.Pickup.Value))
                                orderId = "PICKUP_PAID";

                            if (pedido.LX_TIPO_ENTREGA == Convert.ToInt32(LX_TIPO_ENTREGA.Shipment.Value))
                                orderId = "BILLED";

                            // Errors from payload building, such as an unauthorized note, go to
                            // the per-order catch, which marks the order as Erro and counts it.
                            var pedidoOMS = MontaNotaAtendimentoOMS(
                                orderId,
                                pedido.ID_PEDIDO,
                                pedido.CHANNEL_ID,
                                _clienteID,
                                fulID.ToString(),
                                pedidoEntrega?.COD_PEDIDO_EXTERNO?.ToString());

                            // A null payload means no service record exists for the order; its
                            // process status is updated through the repository and no send
                            // happens.
                            if (pedidoOMS.IsNullOrEmpty() && Convert.ToInt32(ProcessoApiOMS.AlteraStatusPedidoOMSEncerrado) == 1)
                            {
                                _IdPedidoOMSRepository.PedidoUpdateStatusProcesso(pedido);
                                enviado = false;
                            }

                            if (enviado)
                            {
                                // The serialized payload is sent with the external order code as
                                // the order id in the URL.
                                var stringPedidoOMS = JsonConvert.SerializeObject(pedidoOMS);

                                // EnviaStatusOMS returns false when a skip rule applies and true
                                // on success or on a conflict it handled; other failures throw.
                                if (EnviaStatusOMS(pedido, stringPedidoOMS, pedidoEntrega.COD_PEDIDO_EXTERNO.ToString(), fulID.Value<string>(), orderId, channelId))
                                {
                                    totalPedidosEnviados += 1;
                                    fulfillmentEnviado = true;
                                    
                                }
                            }
                            else
                            {
                                // Counted once per fulfillment that was not sent, so one order
                                // with two fulfillments can add 2.
                                totalPedidosInconsistentesENaoEnviados += 1;
                            }
                        }

                        // One successful fulfillment is enough to close the order and save it as
                        // Processado. Orders where every send returned false stay in the
                        // Processando status set at the start of the batch.
                        if (fulfillmentEnviado)
                        {
                            pedido.INDICA_ENCERRADO = true;
                            pedido.ATUALIZADO_OMS = true;
                            pedido.LX_STATUS_PROCESSO = Convert.ToByte(LxStatusProcesso.Processado);
                            _IdPedidoOMSRepository.PedidoUpdate(pedido);
                        }

                        if (enviado)
                            continue;
                    }
                    catch (Exception)
                    {
                        // A failure affects only this order: it is set to Erro, counted, and the
                        // loop moves on to the next order.
                        AtualizaStatusProcesso(pedido.ID_PEDIDO, Convert.ToInt32(LxStatusProcesso.Erro));
                        totalPedidosInconsistentesENaoEnviados += 1;
                    }
                }

                // Only missing delivery rows add entries here; send failures are counted but not
                // listed.
                if (retorno.Count > 0)
                {
                    // Example line: "Total de Pedidos: 10 || Total enviados: 7 || Total não
                    // enviados: 3".
                    retorno.Add(string.Format("Total de Pedidos: {0} || Total enviados: {1} || Total não enviados: {2}", totalPedidos, totalPedidosEnviados, totalPedidosInconsistentesENaoEnviados));

                    var content = new StringContent(JsonConvert.SerializeObject(retorno.ToList(), Formatting.Indented, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }));

                    var responseMessage = new HttpResponseMessage(HttpStatusCode.BadRequest)
                    {
                        Content = content,
                        ReasonPhrase = "Erro na atualização de status do pedido."
                    };

                    // This throw is inside the try, so the catch below replaces it with its own
                    // 400 response made from the totals and the exception message.
                    throw new HttpResponseException(responseMessage);
                }
                else
                    return string.Format("Total de Pedidos: {0} || Total enviados: {1} || Total não enviados: {2}", totalPedidos, totalPedidosEnviados, totalPedidosInconsistentesENaoEnviados);
            }
            catch (Exception ex)
            {
                // Totals as counted so far, plus the error message; when there is no inner
                // exception, the outer message is repeated in its place.
                var content = new StringContent(string.Format("Total de Pedidos: {0} || Total enviados: {1} || Total não enviados: {2}", totalPedidos, totalPedidosEnviados, totalPedidosInconsistentesENaoEnviados) + "\nErro: " + ex.Message + " Inner Exception: " + (ex.InnerException != null ? ex.InnerException.Message : ex.Message));

                var responseMessage = new HttpResponseMessage(HttpStatusCode.BadRequest)
                {
                    Content = content,
                    ReasonPhrase = "Erro na atualização de status do pedido."
                };

                throw new HttpResponseException(responseMessage);
            }
        }

        /// <summary>
        /// Loads orders the repository reports as inconsistent and passes their ids on in one
        /// update; nothing happens for a null or empty list.
        /// </summary>
        private void BuscaECorrigePedidosInconsistentes()
        {
            List<LJV_PEDIDO> pedidosInconsistentes = _IdPedidoOMSRepository.getPedidosInconsistentesList();

            if (pedidosInconsistentes != null && pedidosInconsistentes.Count > 0)
                AtualizaIndicaProntoAtualizadoPdv(pedidosInconsistentes);
        }

        /// <summary>
        /// Once a day, within a one-hour window, moves every order the repository reports as still
        /// processing to Erro. The start hour comes from HORA_REPROCESSO_PEDIDOS_OMS; 0 or values
        /// above 20 become 4. Example: hour 4 gives a window from 04:00 to 05:00 local time, and a
        /// run at 04:30 resets those orders.
        /// </summary>
        private void BuscaPedidosOmsParaReprocessamento()
        {
            int horaReprocessamento = 4;

            horaReprocessamento = BeltaroParameters.GetParameter<int>("HORA_REPROCESSO_PEDIDOS_OMS");
            if (horaReprocessamento.IsNullOrEmpty() || horaReprocessamento == 0 || horaReprocessamento > 20)
                horaReprocessamento = 4;

            // Only the time of day of these values is compared below, so the date part does not
            // matter.
            DateTime dtInicio = DateTime.Today.AddHours(horaReprocessamento);
            DateTime dtFim = DateTime.Today.AddHours(horaReprocessamento + 1);

            DateTime dtAgora = DateTime.Now;

            // Both ends are inclusive, so a run at exactly 05:00 with hour 4 still falls inside
            // the window.
            if (dtAgora.TimeOfDay >= dtInicio.TimeOfDay && dtAgora.TimeOfDay <= dtFim.TimeOfDay)
            {
                List<LJV_PEDIDO> pedidosProcessandoList = _IdPedidoOMSRepository.getPedidosProcessandoList();

                if (pedidosProcessandoList != null && pedidosProcessandoList.Count > 0)
                {
                    // Alterar pedidos para erro. Reprocessar depois.
                    AtualizaStatusProcesso(Convert.ToInt32(LxStatusProcesso.Erro), pedidosProcessandoList);
                }
            }
        }

        /// <summary>
        /// Entry point for closed orders; see ProcessaListaPedidosOms for the full flow and failure
        /// behavior.
        /// </summary>
        public string AlteraStatusPedidoOMSEncerrado()
        {
            return ProcessaListaPedidosOms(Convert.ToInt32(ProcessoApiOMS.AlteraStatusPedidoOMSEncerrado));
        }

        /// <summary>
        /// Entry point for retrying orders whose process status is in error.
        /// </summary>
        public string AlteraStatusPedidoProcessoErro()
        {
            return ProcessaListaPedidosOms(Convert.ToInt32(ProcessoApiOMS.AlteraStatusPedidoProcessoErro));
        }

        /// <summary>
        /// Variant of the batch loop that takes already loaded orders and delivery rows and does no
        /// status marking or filling beforehand. A null payload only updates the process status. On
        /// a successful send the order is always saved, but it is closed only for PICKUP_PAID or
        /// BILLED. A per-order error marks Erro and rethrows, so the rest of the list is not
        /// processed and the outer catch returns a 400.
        /// </summary>
        string ProcessaListaPedidosOmsEncerrados(List<LJV_PEDIDO> pedidos, List<LJV_PEDIDO_ENTREGA> orders)
        {
            int totalPedidos = 0;
            int totalPedidosEnviados = 0;
            int totalPedidosInconsistenentesENaoEnviados = 0;
            List<string> retorno = new List<string>();

            try
            {
                foreach (var pedido in pedidos)
                {
                    string orderId = "";

                    try
                    {
                        // Same lookup as in ProcessaListaPedidosOms: the bulk row first, then the
                        // order's own delivery list.
                        LJV_PEDIDO_ENTREGA pedidoEntrega = orders.Where(w => w.ID_PEDIDO == pedido.ID_PEDIDO).FirstOrDefault()
                            ?? pedido?.LJV_PEDIDO_ENTREGA_LISTA?.FirstOrDefault();

                        if (pedidoEntrega == null)
                        {
                            retorno.Add("Pedido de ID " + pedido.ID_PEDIDO + " não possui LJV_PEDIDO_ENTREGA.");
                            totalPedidosInconsistenentesENaoEnviados += 1;
                            continue;
                        }

                        var jsonPedido = new JObject();
                        List<string> fulfillments = new List<string>();
                        var channelId = string.Empty;

                        // With no stored delivery options, the ids come from ID_FULFILLMENT, as in
                        // the main batch loop.
                        if (Tools.ObjectExtension.IsNullOrEmpty(pedidoEntrega.OPCAO_ENTREGA))
                        {
                            var fulfillment = pedidoEntrega.ID_FULFILLMENT;
                            fulfillments.Add(fulfillment);

                            var fulfillmentList = new Fulfilm
                            {
                                FfIds = fulfillments
                            };

                            var json = JsonConvert.SerializeObject(fulfillmentList);
                            pedidoEntrega.OPCAO_ENTREGA = json;
                        }
                        jsonPedido = JObject.Parse(pedidoEntrega.OPCAO_ENTREGA);
                        channelId = jsonPedido["fulfillments"]?.First?["channelId"]?.ToString();

                        foreach (var fulID in jsonPedido["FfIds"])
                        {
                            if (pedido.LX_TIPO_ENTREGA == Convert.ToInt32(LX_TIPO_ENTREGA.Pickup.Value))
                                orderId = "PICKUP_PAID";

                            if (pedido.LX_TIPO_ENTREGA == Convert.ToInt32(LX_TIPO_ENTREGA.Shipment.Value))
                                orderId = "BILLED";

                            var pedidoOMS = MontaNotaAtendimentoOMS(
                                orderId,
                                pedido.ID_PEDIDO,
                                pedido.CHANNEL_ID,
                                _clienteID,
                                fulID.ToString(),
                                pedidoEntrega?.COD_PEDIDO_EXTERNO?.ToString());

                            if (pedidoOMS.IsNullOrEmpty())
                            {
                                _IdPedidoOMSRepository.PedidoUpdateStatusProcesso(pedido);
                            }
                            else
                            {
                                var stringPedidoOMS = JsonConvert.SerializeObject(pedidoOMS);

                                if (EnviaStatusOMS(pedido, stringPedidoOMS, pedidoEntrega.COD_PEDIDO_EXTERNO.ToString(), fulID.Value<string>(), orderId, channelId))
                                {
                                    // Only these two statuses close the order; with an empty
                                    // status the order is still saved below without the closing
                                    // flags.
                                    if (orderId == "PICKUP_PAID" || orderId == "BILLED")
                                    {
                                        pedido.INDICA_ENCERRADO = true;
                                        pedido.ATUALIZADO_OMS = true;
                                        pedido.LX_STATUS_PROCESSO = Convert.ToByte(LxStatusProcesso.Processado);
                                    }
                                    totalPedidosEnviados += 1;
                                    _IdPedidoOMSRepository.PedidoUpdate(pedido);
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                        AtualizaStatusProcesso(pedido.ID_PEDIDO, Convert.ToInt32(LxStatusProcesso.Erro));

                        // Rethrowing here stops the loop; the outer catch turns the error into a
                        // 400 response with the totals so far.
                        throw;
                    }
                }

                if (retorno.Count > 0)
                {
                    retorno.Add(string.Format("Total de Pedidos: {0} || Total enviados: {1} || Total não enviados: {2}", totalPedidos, totalPedidosEnviados, totalPedidosInconsistenentesENaoEnviados));

                    var content = new StringContent(JsonConvert.SerializeObject(retorno.ToList(), Formatting.Indented, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }));

                    var responseMessage = new HttpResponseMessage(HttpStatusCode.BadRequest)
                    {
                        Content = content,
                        ReasonPhrase = "Erro na atualização de status do pedido."
                    };

                    throw new HttpResponseException(responseMessage);
                }
                else
                    return string.Format("Total de Pedidos: {0} || Total enviados: {1} || Total não enviados: {2}", totalPedidos, totalPedidosEnviados, totalPedidosInconsistenentesENaoEnviados);
            }
            catch (Exception ex)
            {
                var content = new StringContent(string.Format("Total de Pedidos: {0} || Total enviados: {1} || Total não enviados: {2}", totalPedidos, totalPedidosEnviados, totalPedidosInconsistenentesENaoEnviados) + "\nErro: " + ex.Message + " Inner Exception: " + (ex.InnerException != null ? ex.InnerException.Message : ex.Message));

                var responseMessage = new HttpResponseMessage(HttpStatusCode.BadRequest)
                {
                    Content = content,
                    ReasonPhrase = "Erro na atualização de status do pedido."
                };

                throw new HttpResponseException(responseMessage);
            }
        }

        /// <summary>
        /// Orders whose delivery type is 0 or null take the type from their delivery row when that
        /// row says Pickup or Shipment; other row types leave them unchanged. Example: orders 1 and
        /// 2 empty, with row 1 Pickup and row 2 Shipment, gives two repository updates, "1" with
        /// Pickup and "2" with Shipment, and both objects are updated in memory.
        /// </summary>
        private List<LJV_PEDIDO> validaTipoEntrega(List<LJV_PEDIDO> pedidos, List<LJV_PEDIDO_ENTREGA> orders)
        {
            List<long> pedidosTipoEntregaVazio = pedidos.Where(w => w.LX_TIPO_ENTREGA == 0 || w.LX_TIPO_ENTREGA == null).Select(s => s.ID_PEDIDO).ToList();

            if (!pedidosTipoEntregaVazio.IsNullOrEmpty() && pedidos.Count > 0)
            {
                // Only delivery rows of orders with an empty type are looked at; rows for other
                // orders are ignored.
                var lxPedidoEntrega = orders.Where(x => pedidosTipoEntregaVazio.Contains(x.ID_PEDIDO)).Select(s => new { s.ID_PEDIDO, s.LX_TIPO_ENTREGA }).ToList();

                var pedidoEntregaTipoPickup = lxPedidoEntrega.Where(w => w.LX_TIPO_ENTREGA == Convert.ToInt32(LxTipoEntrega.Pickup)).ToList();
                var pedidoEntregaTipoShipment = lxPedidoEntrega.Where(w => w.LX_TIPO_ENTREGA == Convert.ToInt32(LxTipoEntrega.Shipment)).ToList();

                if (!pedidoEntregaTipoPickup.IsNullOrEmpty() && pedidoEntregaTipoPickup.Count > 0)
                    pedidos = atualizaLxTipoEntrega(pedidos, pedidoEntregaTipoPickup.Select(s => s.ID_PEDIDO).ToList(), Convert.ToInt32(LxTipoEntrega.Pickup));

                if (!pedidoEntregaTipoShipment.IsNullOrEmpty() && pedidoEntregaTipoShipment.Count > 0)
                    pedidos = atualizaLxTipoEntrega(pedidos, pedidoEntregaTipoShipment.Select(s => s.ID_PEDIDO).ToList(), Convert.ToInt32(LxTipoEntrega.Shipment));

                return pedidos;
            }
            else
                return pedidos;
        }

        /// <summary>
        /// Fills a null CHANNEL_ID only when the client id is "zalvirel", ignoring case, based on
        /// markers in the external order code. "BOT" maps to "zalvirel", "QDB" to "qdb" and "SHW"
        /// to "showroomingboti". Contains is case-sensitive. A code with two markers is updated by
        /// each mapping in turn, so the later one wins. Codes with no marker keep a null channel,
        /// and EnviaStatusOMS then uses the channel from the delivery JSON.
        /// </summary>
        List<LJV_PEDIDO> validaChannelId(List<LJV_PEDIDO> pedidos, List<LJV_PEDIDO_ENTREGA> orders)
        {
            List<long> pedidosChannelIdNull = pedidos.Where(w => w.CHANNEL_ID == null).Select(s => s.ID_PEDIDO).ToList();

            if (!pedidosChannelIdNull.IsNullOrEmpty() && pedidosChannelIdNull.Count > 0)
            {
                var lstPedidosChannelIdCodPedidoExt = orders.Where(w => pedidosChannelIdNull.Contains(w.ID_PEDIDO)).Select(s => new { s.ID_PEDIDO, s.COD_PEDIDO_EXTERNO }).ToList();

                if (_clienteID.ToLower() == "zalvirel")
                {
                    var pedidosBotis = lstPedidosChannelIdCodPedidoExt.Where(w => w.COD_PEDIDO_EXTERNO.Contains("BOT")).ToList();
                    var pedidosOmniq = lstPedidosChannelIdCodPedidoExt.Where(w => w.COD_PEDIDO_EXTERNO.Contains("QDB")).ToList();
                    var pedidosShwDorverel = lstPedidosChannelIdCodPedidoExt.Where(w => w.COD_PEDIDO_EXTERNO.Contains("SHW")).ToList();

                    if (!pedidosBotis.IsNullOrEmpty() && pedidosBotis.Count > 0)
                        pedidos = atualizaChannelId(pedidos, pedidosBotis.Select(s => s.ID_PEDIDO).ToList(), "zalvirel");

                    if (!pedidosOmniq.IsNullOrEmpty() && pedidosOmniq.Count > 0)
                        pedidos = atualizaChannelId(pedidos, pedidosOmniq.Select(s => s.ID_PEDIDO).ToList(), "qdb");

                    if (!pedidosShwDorverel.IsNullOrEmpty() && pedidosShwDorverel.Count > 0)
                        pedidos = atualizaChannelId(pedidos, pedidosShwDorverel.Select(s => s.ID_PEDIDO).ToList(), "showroomingboti");

                    return pedidos;
                }
            }

            return pedidos;
        }

        /// <summary>
        /// Ids are joined with commas, e.g. orders 10 and 11 give "10,11", and sent in one
        /// repository call.
        /// </summary>
        void AtualizaIndicaProntoAtualizadoPdv(List<LJV_PEDIDO> pedidosInconsistentes)
        {
            // Objetivo: pegar pedidos que ficaram inconsistentes e não serão reprocessados pelos ponteiros, mas precisam ser atualizados para indica pronto 1 e indica atualizados 1

            string pedidos = string.Join(",", pedidosInconsistentes.Select(s => s.ID_PEDIDO).ToList());

            _IdPedidoOMSRepository.AtualizaIndicaProntoEAtualizadoPdv(pedidos);
        }

        /// <summary>
        /// Writes the type for all listed ids in one repository call and copies it to the matching
        /// objects, so the send loop sees the new type without reloading. An empty or null list
        /// makes no call.
        /// </summary>
        List<LJV_PEDIDO> atualizaLxTipoEntrega(List<LJV_PEDIDO> pedidos, List<long> idPedidoList, int lxTipoEntrega)
        {
            if (idPedidoList != null && idPedidoList.Count > 0)
            {
                string idPedidos = string.Join(",", idPedidoList);

                _IdPedidoOMSRepository.AtualizaLxTipoEntrega(idPedidos, lxTipoEntrega);

                pedidos.ForEach(pedido =>
                {
                    if (idPedidoList.Contains(pedido.ID_PEDIDO))
                    {
                        pedido.LX_TIPO_ENTREGA = lxTipoEntrega;
                    }
                });
            }

            return pedidos;
        }

        /// <summary>
        /// Same pattern as atualizaLxTipoEntrega for the channel: one repository call for the
        /// comma-joined ids, then the in-memory objects are updated.
        /// </summary>
        List<LJV_PEDIDO> atualizaChannelId(List<LJV_PEDIDO> pedidos, List<long> idPedido, string channelId)
        {
            if (idPedido != null && idPedido.Count > 0)
            {
                string idPedidos = string.Join(",", idPedido);

                _IdPedidoOMSRepository.AtualizaChannelId(idPedidos, channelId);

                pedidos.ForEach(pedido =>
                {
                    if (idPedido.Contains(pedido.ID_PEDIDO))
                    {
                        pedido.CHANNEL_ID = channelId;
                    }
                });

                return pedidos;
            }
            else
                return pedidos;
        }

        /// <summary>
        /// Sets one process status for a list of orders in one call, e.g. ids 5 and 6 give "5,6".
        /// An empty list gives an empty string and throws, so callers check Count first. The byte
        /// value is then copied to every object.
        /// </summary>
        List<LJV_PEDIDO> AtualizaStatusProcesso(int statusProcesso, List<LJV_PEDIDO> pedidos)
        {
            try
            {
                string iDPedidos = string.Join(",", pedidos.Select(x => x.ID_PEDIDO.ToString())).ToString();

                if (!iDPedidos.IsNullOrEmpty())
                    _IdPedidoOMSRepository.AtualizaStatusProcesso(iDPedidos, statusProcesso);
                else
                    throw new Exception("Não foram encontrados pedidos para atualização do status");

                pedidos.ForEach(pedido => pedido.LX_STATUS_PROCESSO = Convert.ToByte(statusProcesso));

                return pedidos;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Single-order variant; ids that are not positive are ignored and return "". Otherwise it
        /// returns whatever string the repository returns.
        /// </summary>
        string AtualizaStatusProcesso(long idPedido, int statusProcesso)
        {
            if (!idPedido.IsNullOrEmpty() && idPedido > 0)
            {
                var retorno = _IdPedidoOMSRepository.AtualizaStatusProcesso(idPedido.ToString(), statusProcesso);
                return retorno;
            }
            else
                return "";
        }

        #region Metodos Comuns

        ///  <summary>
        /// Envia status do pedido da Beltaro para OMS
        /// </summary>
        /// <param name="jsonStatusPedido">Conforme Especificação de serviços neogrid/oms</param>
        /// <returns></returns>
        public bool EnviaStatusOMS(LJV_PEDIDO pedido, object jsonStatusPedido, string orderId, string fulfillment, string status, string channelId)
        {
            // Applies the process-wide TLS and Expect100Continue settings before each request.
            CreateServicePointManager();

            long idPedido = pedido.ID_PEDIDO;
            string enderecoEnvioPedido = _enderecoEnvioPedido;
            string usuarioOms = _usuarioOms;
            string passwordOMS = _passwordOMS;
            string clienteID = _clienteID;
            string sCanal = pedido.CHANNEL_ID;
            // The order's own channel wins; the channel from the delivery JSON is used only when
            // the order has none.
            if (Tools.ObjectExtension.IsNullOrEmpty(sCanal) && !Tools.ObjectExtension.IsNullOrEmpty(channelId))
                sCanal = channelId;

            // Set when an OMS rejection is treated as already done; the final catch then returns
            // true instead of rethrowing.
            bool indicaCanceladoAlterado = false;
            var indicaPronto = pedido.INDICA_PRONTO;

            try
            {
                // Skip rules that return false with no HTTP call: BILLING_CONFIRMATION for an
                // order already marked ready, and PICKUP_PAID/BILLED for an order already closed
                // and updated.
                if (status.Equals("BILLING_CONFIRMATION") && indicaPronto == true)
                    return false;

                if ((status == "PICKUP_PAID" || status == "BILLED") && pedido.INDICA_ENCERRADO && pedido.ATUALIZADO_OMS)
                    return false;

                // The full payload is logged before the request, so it stays recorded even when
                // the send fails.
                _IdPedidoOMSRepository.GravaLogPedido(idPedido, jsonStatusPedido.ToString());

                UTF8Encoding encoding = new UTF8Encoding();
                byte[] postDataBytes = encoding.GetBytes(jsonStatusPedido.ToString());

                // Example: base + "v1/clients/C/channels/K/orders/O/fulfillments/F/status/BILLED".
                // The base is joined as is, so OMS_URL_PEDIDO needs a trailing "/" for a
                // well-formed path.
                string endPointPedido = enderecoEnvioPedido + "v1/clients/" + clienteID + "/channels/" + sCanal + "/orders/" +
                                        orderId + "/fulfillments/" + fulfillment + "/status/" + status;
                HttpWebRequest requestParceiro = (HttpWebRequest)HttpWebRequest.Create(endPointPedido);
                // Basic authentication: "user:pass" encoded with Encoding.Default and then Base64.
                requestParceiro.Headers["Authorization"] = "Basic " + Convert.ToBase64String(Encoding.Default.GetBytes(usuarioOms + ":" + passwordOMS));
                requestParceiro.Method = "PUT";
                // The second assignment replaces the first, so the request is sent as
                // application/json.
                requestParceiro.ContentType = "raw";
                requestParceiro.ContentType = "application/json";
                // ContentLength is the UTF-8 byte count, not the character count, and is set
                // before the body is written.
                requestParceiro.ContentLength = postDataBytes.Length;

                Stream postStream = requestParceiro.GetRequestStream();
                postStream.Write(postDataBytes, 0, postDataBytes.Length);
                postStream.Close();

                // Send Request
                try
                {
                    // HttpWebRequest throws WebException for error status codes, so reaching this
                    // block means OMS accepted the status.
                    using (HttpWebResponse webResponse = (HttpWebResponse)requestParceiro.GetResponse())
                    {
                        if (pedido.INDICA_FALHA_STATUS_OMS == false || !Tools.ObjectExtension.IsNullOrEmpty(pedido.INDICA_FALHA_STATUS_OMS))
                            _IdPedidoOMSRepository.AtualizarIndicaFalhaOMS(pedido, false);
                    }
                }
                catch (System.Net.WebException webEx)
                {
                    // The error body is parsed as JSON with status, code, message and errors, and
                    // the errors text is matched against known state-transition messages.
                    using (WebResponse response = webEx.Response)
                    {
                        if (pedido.INDICA_FALHA_STATUS_OMS != false || Tools.ObjectExtension.IsNullOrEmpty(pedido.INDICA_FALHA_STATUS_OMS))
                            _IdPedidoOMSRepository.IndicaFalhaStatusOMSTrue(pedido);

                        HttpWebResponse httpResponse = (HttpWebResponse)response;
                        var result = string.Empty;
                        using (Stream data = response.GetResponseStream())
                        using (var reader = new StreamReader(data))
                        {
                            var conteudo = reader.ReadToEnd();
                            dynamic json_exception = Newtonsoft.Json.Linq.JObject.Parse(conteudo);
                            // OMS already has the order as canceled: the order is flagged canceled
                            // locally and the call is treated as done.
                            if (json_exception.errors.ToString().Contains("from CANCELED to"))
                            {
                                _IdPedidoOMSRepository.IndicaCanceladoOmsUpdate(pedido);
                                _IdPedidoOMSRepository.GravaLogPedido(idPedido, "Pedido anteriormente cancelado no OMS, agora atualizado no NeoX(UX)");
                                indicaCanceladoAlterado = true;
                            }
                            else if (json_exception.errors.ToString().Contains("from PICKUP_READY to BILLING_CONFIRMATION") == true ||
                                     json_exception.errors.ToString().Contains("from DELIVERED to BILLING_CONFIRMATION") == true ||
                                     json_exception.errors.ToString().Contains("from DELIVERED to PICKUP_PAID") == true ||
                                     json_exception.errors.ToString().Contains("from PICKUP_PAID to PICKUP_PAID") == true)
                            {
                                _IdPedidoOMSRepository.IndicaAtualizadoOmsUpdate(pedido, true);
                                _IdPedidoOMSRepository.GravaLogPedido(idPedido, "Pedido com retorno: 'from PICKUP_READY to BILLING_CONFIRMATION' ou 'from DELIVERED to BILLING_CONFIRMATION/PICKUP_PAID', atualizado no NeoX(UX)");
                                indicaCanceladoAlterado = true;
                            }
                            else if (json_exception.errors.ToString().Contains("from BILLING_CONFIRMATION to PICKUP_PAID") == true)
                            {
                                _IdPedidoOMSRepository.GravaLogPedido(idPedido, "Pedido com retorno: 'from BILLING_CONFIRMATION to PICKUP_PAID', atualizado no NeoX(UX)");
                                indicaCanceladoAlterado = false;
                            }
                            else if (json_exception.errors.ToString().Contains("from DELIVERED to BILLED") == true ||
                                     json_exception.errors.ToString().Contains("from BILLED to BILLED") == true)
                            {
                                _IdPedidoOMSRepository.IndicaAtualizadoOmsUpdate(pedido, true);
                                _IdPedidoOMSRepository.GravaLogPedido(idPedido, "Pedido com retorno: 'from DELIVERED to BILLED' ou 'BILLED to BILLED', atualizado no NeoX(UX)");
                                indicaCanceladoAlterado = true;
                            }
                            else if (json_exception.errors.ToString().Contains("from BILLING to PICKUP_PAID") == true)
                            {
                                // OMS is in BILLING, so a payload without invoices is sent as
                                // BILLING_CONFIRMATION first. This call still counts as failed; a
                                // failure of that send propagates from here.
                                jsonStatusPedido = AjustaJson(jsonStatusPedido);
                                EnviaBillingConfirmationOMS(pedido, jsonStatusPedido, orderId, fulfillment, channelId);

                                _IdPedidoOMSRepository.GravaLogPedido(idPedido, "Pedido com retorno: 'from BILLING to PICKUP_PAID', atualizado no NeoX(UX).");
                                indicaCanceladoAlterado = false;
                            }

                            // Summary of the OMS error; it is thrown just below into the outer
                            // catch, which decides whether to return true or rethrow.
                            result = $"status: {json_exception.status} - code: {json_exception.code} - message: {json_exception.message} - error: {json_exception.errors}";
                        }

                        throw new Exception(result);
                    }
                }

                // Reached only after a successful response.
                _IdPedidoOMSRepository.GravaLogPedido(idPedido, "(EnviaStatusOMS) Status '" + status + "' enviado com sucesso para OMS.");

                return true;
            }
            catch (Exception ex)
            {
                // Every failure, handled or not, sets the order's failure flag through the
                // repository.
                if (pedido.INDICA_FALHA_STATUS_OMS != false || Tools.ObjectExtension.IsNullOrEmpty(pedido.INDICA_FALHA_STATUS_OMS))
                    _IdPedidoOMSRepository.IndicaFalhaStatusOMSTrue(pedido);

                // Unhandled failures are logged and rethrown; handled conflicts return true, so
                // the batch counts the order as sent and closes it.
                if (!indicaCanceladoAlterado)
                {
                    _IdPedidoOMSRepository.GravaLogPedido(idPedido, "(EnviaStatusOMS) Problema no envio de status para OMS: " + ex.ToString());
                    throw ex;
                }
                else
                    return true;
            }
        }

        /// <summary>
        /// Rebuilds the payload with only its identity fields, the fixed operator, a new UTC time
        /// and status BILLING_CONFIRMATION, dropping the invoices. The input must be JSON text that
        /// deserializes to Statuspedido. The result is a JSON string returned as object.
        /// </summary>
        public object AjustaJson(object jsonStatusPedido)
        {
            // Ajustar o json para não enviar os dados da nota
            var pedidoOMS = JsonConvert.DeserializeObject<Statuspedido>(jsonStatusPedido.ToString());
            var statusPedido = new Statuspedido()
            {
                id = pedidoOMS.id,
                orderId = pedidoOMS.orderId,
                channelId = pedidoOMS.channelId,
                clientId = pedidoOMS.clientId,

                operador = new StatusPedidoOperador()
                {
                    Id = "01",
                    name = "Beltaro Omni POS"
                },

                processedAt = DateTime.UtcNow,
                status = "BILLING_CONFIRMATION"
            };
            jsonStatusPedido = JsonConvert.SerializeObject(statusPedido);

            return jsonStatusPedido;
        }

        /// <summary>
        /// Sends BILLING_CONFIRMATION for one fulfillment using the same URL, authentication and
        /// body handling as EnviaStatusOMS, but with no skip rules and no handled conflicts. Any
        /// failure sets the order to Erro, logs it, sets the failure flag and rethrows.
        /// </summary>
        public bool EnviaBillingConfirmationOMS(LJV_PEDIDO pedido, object jsonStatusPedido, string orderId, string fulfillment, string channelId)
        {
            CreateServicePointManager();

            long idPedido = pedido.ID_PEDIDO;
            string enderecoEnvioPedido = _enderecoEnvioPedido;
            string usuarioOms = _usuarioOms;
            string passwordOMS = _passwordOMS;
            string clienteID = _clienteID;
            string sCanal = pedido.CHANNEL_ID;
            if (Tools.ObjectExtension.IsNullOrEmpty(sCanal) && !Tools.ObjectExtension.IsNullOrEmpty(channelId))
                sCanal = channelId;

            var indicaPronto = pedido.INDICA_PRONTO;

            try
            {
                _IdPedidoOMSRepository.GravaLogPedido(idPedido, jsonStatusPedido.ToString());

                UTF8Encoding encoding = new UTF8Encoding();
                byte[] postDataBytes = encoding.GetBytes(jsonStatusPedido.ToString());

                // Same path as EnviaStatusOMS with the status segment fixed to
                // BILLING_CONFIRMATION.
                string endPointPedido = enderecoEnvioPedido + "v1/clients/" + clienteID + "/channels/" + sCanal + "/orders/" + orderId + "/fulfillments/" + fulfillment + "/status/BILLING_CONFIRMATION";
                HttpWebRequest requestParceiro = (HttpWebRequest)HttpWebRequest.Create(endPointPedido);
                requestParceiro.Headers["Authorization"] = "Basic " + Convert.ToBase64String(Encoding.Default.GetBytes(usuarioOms + ":" + passwordOMS));
                requestParceiro.Method = "PUT";
                requestParceiro.ContentType = "raw";
                requestParceiro.ContentType = "application/json";
                requestParceiro.ContentLength = postDataBytes.Length;

                Stream postStream = requestParceiro.GetRequestStream();
                postStream.Write(postDataBytes, 0, postDataBytes.Length);
                postStream.Close();

                // Send Request
                try
                {
                    using (HttpWebResponse webResponse = (HttpWebResponse)requestParceiro.GetResponse())
                    {
                        if (pedido.INDICA_FALHA_STATUS_OMS == false || !Tools.ObjectExtension.IsNullOrEmpty(pedido.INDICA_FALHA_STATUS_OMS))
                            _IdPedidoOMSRepository.AtualizarIndicaFalhaOMS(pedido, false);
                    }
                }
                catch (System.Net.WebException webEx)
                {
                    using (WebResponse response = webEx.Response)
                    {
                        if (pedido.INDICA_FALHA_STATUS_OMS != false || Tools.ObjectExtension.IsNullOrEmpty(pedido.INDICA_FALHA_STATUS_OMS))
                            _IdPedidoOMSRepository.IndicaFalhaStatusOMSTrue(pedido);

                        HttpWebResponse httpResponse = (HttpWebResponse)response;
                        var result = string.Empty;
                        using (Stream data = response.GetResponseStream())
                        using (var reader = new StreamReader(data))
                        {
                            // The error body is read as JSON, and its status, code, message and
                            // errors form the message thrown to the catch below.
                            result = reader.ReadToEnd();
                            dynamic json_exception = Newtonsoft.Json.Linq.JObject.Parse(result);

                            throw new Exception(
                                    $"status: {json_exception.status} - code: {json_exception.code} - message: {json_exception.message} - error: {json_exception.errors}");
                        }
                    }
                }

                _IdPedidoOMSRepository.GravaLogPedido(idPedido, "(EnviaBillingConfirmationOMS) Status 'BILLING_CONFIRMATION' enviado com sucesso para OMS.");

                return true;
            }
            catch (Exception ex)
            {
                // The order is set to Erro before logging, so a failed confirmation leaves it
                // ready for the error run.
                AtualizaStatusProcesso(pedido.ID_PEDIDO, Convert.ToInt32(LxStatusProcesso.Erro));
                _IdPedidoOMSRepository.GravaLogPedido(idPedido, "(EnviaBillingConfirmationOMS) Problema no envio de status para OMS: " + ex.ToString());

                if (pedido.INDICA_FALHA_STATUS_OMS != false || Tools.ObjectExtension.IsNullOrEmpty(pedido.INDICA_FALHA_STATUS_OMS))
                    _IdPedidoOMSRepository.IndicaFalhaStatusOMSTrue(pedido);

                throw ex;
            }
        }

        /// <summary>
        /// Changes static ServicePointManager settings, which apply to every later HttpWebRequest
        /// in the process. It allows TLS 1.0, 1.1 and 1.2 and always returns true.
        /// </summary>
        public static bool CreateServicePointManager()
        {
            ServicePointManager.Expect100Continue = true;
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls
                                                                        | SecurityProtocolType.Tls11
                                                                        | SecurityProtocolType.Tls12;
            return true;
        }

        #endregion
    }
}
